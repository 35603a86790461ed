using System.Windows;
using System.Windows.Controls;

namespace valbeRo.Pages
{
    /// <summary>
    /// Interaction logic for infoPage.xaml
    /// </summary>
    public partial class infoPage : Page
    {
        public infoPage()
        {
            // Initialize all UI components
            InitializeComponent();
        }
        /// <summary>
        /// Navigates through this page's NavigationService, which is only set once the page is
        /// hosted in a navigation container; a fresh menuPage is created on each click.
        /// </summary>
        private void NextBtn_Click(object sender, RoutedEventArgs e)
        {
            // Create a new instance of the 'menuPage'
            menuPage page = new menuPage();

            // Navigate to the 'menuPage'
            NavigationService.Navigate(page);
        }
    }
}
