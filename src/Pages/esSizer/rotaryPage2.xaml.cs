/*
 * Shows the computed results of the rotary application step in a WPF navigation flow and passes
 * the accumulated state forward or back. The constructor stores the arrays and selections it
 * receives, fills eighteen result text blocks from the output array, then copies eighteen detail
 * labels and unit labels from the page's own text blocks into arrays. Next builds a customerPage
 * with those arrays plus application info, and Previous rebuilds rotaryPage1 from a smaller
 * subset. Arrays are handed over by reference, so every page works on the same instances.
 */
using System.Windows;
using System.Windows.Controls;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for rotaryPage2.xaml
    /// </summary>
    public partial class rotaryPage2 : Page
    {
        /// <summary>
        /// For motorValues, pageDataMemory, outParameters and the inp arrays, the constructor
        /// replaces these initial arrays with the caller's, so the sizes here do not limit what is
        /// received.
        /// </summary>
        string[] motorValues = new string[8];
        string[] pageDataMemory = new string[50];
        string[] outParameters = new string[30];
        /// <summary>
        /// These two keep their own 30-slot arrays; only indices 0 to 17 are filled by readDetail
        /// and readUnit, and the rest stay null.
        /// </summary>
        string[] paramDetail = new string[30];
        string[] paramUnit = new string[30];
        /// <summary>
        /// Slot 0 gets fixed text and slots 1 and 2 are copied from the caller, while slots 3 and 4
        /// stay null.
        /// </summary>
        string[] appInfo = new string[5];

        int selectedIndex;
        string radioSelector = "";
        string rdDim = "";
        string rdWeight = "";

        string testStatus;

        string[] inpDetails = new string[30];
        string[] inpValue = new string[30];
        string[] inpUnit = new string[30];
        public rotaryPage2(
                         string[] mv,
                         string[] dm,
                         string[] op,
                         string[] ai,
                         int cbIdx,
                         string rs,
                         string dim,
                         string weight,

                         string[] inpD,
                         string[] inpV,
                         string[] inpU,
                         string ts

                         )
        {
            InitializeComponent();

            rdDim = dim;
            rdWeight = weight;
            testStatus = ts;
            // The test status string is shown unchanged and is also carried forward to the next
            // page.
            tbTestResault.Text = testStatus;
            motorValues = mv;
            pageDataMemory = dm;
            outParameters = op;
            selectedIndex = cbIdx;
            radioSelector = rs;

            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;

            // pageRefresh reads indices 0 to 17, so outParameters must hold at least 18 elements
            // or an IndexOutOfRangeException is thrown.
            pageRefresh();

            // These run after InitializeComponent because they read text blocks that it creates
            // from the XAML.
            readDetail();
            readUnit();

            // ai must hold at least three elements; its values are copied, not its reference, so
            // later changes to ai do not reach appInfo.
            appInfo[0] = "Application joint type is Rotary";
            appInfo[1] = ai[1];
            appInfo[2] = ai[2];
        }
        private void Button_Click_1(object sender, RoutedEventArgs e) //Next
        {
            // The labels and units read from this page travel with the result values, index by
            // index, so entry 5 of each array describes the same quantity.
            customerPage pg2 = new customerPage(
                                                outParameters,
                                                paramDetail,
                                                paramUnit,
                                                appInfo,
                                                motorValues,
                                                pageDataMemory,
                                                selectedIndex,
                                                radioSelector,
                                                rdDim,
                                                rdWeight,
                                                inpDetails,
                                                inpValue,
                                                inpUnit,
                                                testStatus
                                                );
            // Page.NavigationService is null when the page is not hosted in a navigation
            // container, so this call needs a Frame or NavigationWindow host.
            this.NavigationService.Navigate(pg2);
        }
        private void pageRefresh()
        {
            tbResult0.Text = outParameters[0];
            tbResult1.Text = outParameters[1];
            tbResult2.Text = outParameters[2];
            tbResult3.Text = outParameters[3];
            tbResult4.Text = outParameters[4];
            tbResult5.Text = outParameters[5];
            tbResult6.Text = outParameters[6];
            tbResult7.Text = outParameters[7];
            tbResult8.Text = outParameters[8];
            tbResult9.Text = outParameters[9];
            tbResult10.Text = outParameters[10];
            tbResult11.Text = outParameters[11];
            tbResult12.Text = outParameters[12];
            tbResult13.Text = outParameters[13];
            tbResult14.Text = outParameters[14];
            tbResult15.Text = outParameters[15];
            tbResult16.Text = outParameters[16];
            tbResult17.Text = outParameters[17];
        }
        private void readDetail()
        {
            paramDetail[0] = tbDetail0.Text;
            paramDetail[1] = tbDetail1.Text;
            paramDetail[2] = tbDetail2.Text;
            paramDetail[3] = tbDetail3.Text;
            paramDetail[4] = tbDetail4.Text;
            paramDetail[5] = tbDetail5.Text;
            paramDetail[6] = tbDetail6.Text;
            paramDetail[7] = tbDetail7.Text;
            paramDetail[8] = tbDetail8.Text;
            paramDetail[9] = tbDetail9.Text;

            paramDetail[10] = tbDetail10.Text;
            paramDetail[11] = tbDetail11.Text;
            paramDetail[12] = tbDetail12.Text;
            paramDetail[13] = tbDetail13.Text;
            paramDetail[14] = tbDetail14.Text;
            paramDetail[15] = tbDetail15.Text;
            paramDetail[16] = tbDetail16.Text;
            paramDetail[17] = tbDetail17.Text;

        }
        private void readUnit()
        {
            paramUnit[0] = tbUnit0.Text;
            paramUnit[1] = tbUnit1.Text;
            paramUnit[2] = tbUnit2.Text;
            paramUnit[3] = tbUnit3.Text;
            paramUnit[4] = tbUnit4.Text;
            paramUnit[5] = tbUnit5.Text;
            paramUnit[6] = tbUnit6.Text;
            paramUnit[7] = tbUnit7.Text;
            paramUnit[8] = tbUnit8.Text;
            paramUnit[9] = tbUnit9.Text;

            paramUnit[10] = tbUnit10.Text;
            paramUnit[11] = tbUnit11.Text;
            paramUnit[12] = tbUnit12.Text;
            paramUnit[13] = tbUnit13.Text;
            paramUnit[14] = tbUnit14.Text;
            paramUnit[15] = tbUnit15.Text;
            paramUnit[16] = tbUnit16.Text;
            paramUnit[17] = tbUnit17.Text;

        }

        private void Button_Click(object sender, RoutedEventArgs e) // previous button
        {
            // Only the inputs rotaryPage1 takes are passed back; outParameters, the inp arrays and
            // testStatus are not handed to it.
            rotaryPage1 pg1 = new rotaryPage1(motorValues, selectedIndex, radioSelector, pageDataMemory, rdDim, rdWeight);
            this.NavigationService.Navigate(pg1);
        }
    }
}
