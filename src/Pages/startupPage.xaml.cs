using System.Windows;
using System.Windows.Controls;

namespace valbeRo.Pages
{
    /// <summary>
    /// Interaction logic for startupPage.xaml
    /// </summary>
    public partial class startupPage : Page
    {
        public startupPage()
        {
            // Initialize all UI components
            InitializeComponent();
        }

        /// <summary>
        /// Moves to the information screen; a new infoPage is created on each click, so it starts
        /// from its initial state.
        /// </summary>
        private void BtnStart_Click(object sender, RoutedEventArgs e)
        {
            // Create a new instance of the 'infoPage'
            infoPage page = new infoPage();

            // Navigate to the 'infoPage'
            NavigationService.Navigate(page);
        }
    }
}
