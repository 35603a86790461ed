using System.Windows;

namespace valbeRo
{
    public partial class App : Application
    {
    }
}
