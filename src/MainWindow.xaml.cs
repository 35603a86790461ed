/*
 * Main window that, after its XAML loads, shows a new startupPage in its frame and offers a public
 * method to close itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using valbeRo.Pages;

namespace valbeRo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // mainFrame exists only after InitializeComponent, so navigation must come after it.
            startupPage mypage = new startupPage();
            mainFrame.NavigationService.Navigate(mypage);
        }

        public void mainClose()
        {
            Close();
        }
    }
}
