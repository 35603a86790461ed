using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using valbeRo.Pages.esSizer;

namespace valbeRo.Pages
{
    public partial class menuPage : Page
    {
        /// <summary>
        /// These four values are the sizer's starting state; they are never changed here, so every
        /// visit opens the sizer with these defaults.
        /// </summary>
        private int selectedIndex = 10; // The 'selectedIndex' variable holds the default selected option passed to the sizer.
        private string radioSelector = "rbLead"; // The 'radioSelector' variable holds the selected lead option. The default selection is 'lead'.
        private string rdDim = "inch";   // The 'rdDim' variable holds the selected dimension unit. The default selection is 'inch'.
        /// <summary>
        /// The sizer receives this exact string, so the spelling must match what it expects.
        /// </summary>
        private string rdWeight = "Ibs"; // The 'rdWeight' variable holds the selected weight unit. The default selection is pounds.

        public menuPage()
        {
            // Initialize all UI components
            InitializeComponent();
        }
        /// <summary>
        /// The two images in the first row share this handler; it does nothing, so clicks on them
        /// are ignored.
        /// </summary>
        private void Image_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }
        private void Image_PreviewMouseDown_1(object sender, MouseButtonEventArgs e)
        {
        }

        private void Image_PreviewMouseDown_2(object sender, MouseButtonEventArgs e)
        {
        }

        private void EsGearBtn_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to the 'esGearPage' when the 'ES Gear' button is clicked
            esGearPage page = new esGearPage();
            NavigationService.Navigate(page);
        }

        /// <summary>
        /// Arguments must stay in the order secondPage expects: index, lead option, dimension unit,
        /// weight unit.
        /// </summary>
        private void EsSizerBtn_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to the 'secondPage' inside the 'esSizer' folder and pass selectedIndex, radioSelector, rdDim, and rdWeight values to the 'secondPage'
            esSizer.secondPage page = new esSizer.secondPage(selectedIndex, radioSelector, rdDim, rdWeight);
            NavigationService.Navigate(page);
        }

        private void EsOptionBtn_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to the 'esOptionPage' when the 'ES Options' button is clicked
            esOptionPage page = new esOptionPage();
            NavigationService.Navigate(page);
        }

        private void EsSelectorBtn_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to the 'esSelectorPage' when the 'ES Selector' button is clicked
            esSelectorPage page = new esSelectorPage();
            NavigationService.Navigate(page);
        }

        private void EsFaultBtn_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to the 'esFaultPage' when the 'ES Fault' button is clicked
            esFaultPage page = new esFaultPage();
            NavigationService.Navigate(page);
        }

        /// <summary>
        /// Left empty, so the ES Mode button does nothing when clicked.
        /// </summary>
        private void EsModeBtn_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
