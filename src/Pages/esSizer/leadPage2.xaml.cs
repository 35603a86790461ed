/*
 * Shows the output values of a lead-screw sizing calculation on a WPF page and keeps the user's
 * state while moving between pages. The constructor stores the arrays and choices passed in from
 * earlier pages and fills the result text blocks from outParameters. It then copies the page's own
 * detail and unit labels into paramDetail and paramUnit. The back button rebuilds leadPage1 from
 * the stored state. The forward button passes the results, labels, application info and original
 * inputs on to customerPage.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for leadPage2.xaml
    /// </summary>
    public partial class leadPage2 : Page
    {
        /// <summary>
        /// The constructor replaces these arrays with the caller's arrays. It keeps the same
        /// references rather than copies. paramDetail, paramUnit and appInfo still use the arrays
        /// allocated here.
        /// </summary>
        string[] motorValues = new string[8];
        string[] pageDataMemory = new string[50];
        string[] outParameters = new string[30];
        string[] paramDetail = new string[30];
        string[] paramUnit = new string[30];
        string[] appInfo = new string[5];
        string[] inpDetails = new string[30];
        string[] inpValue = new string[30];
        string[] inpUnit = new string[30];
        int selectedIndex;
        string radioSelector;
        string rdDim;
        string rdWeight;
        string testStatus;

        public leadPage2(string[] mv, string[] dm, string[] op,string[] ai, int cbIdx, string rs, string dim, string weight, string[] inpD, string[] inpV, string[] inpU, string ts)
        {
            InitializeComponent();
            rdDim = dim;
            rdWeight = weight;
            testStatus = ts;
            tbTestResault.Text = testStatus;
            // Setting tbUnit8 before readUnit runs means paramUnit[8] records the chosen dimension
            // unit rather than the label's default text.
            tbUnit8.Text = dim;
            motorValues = mv;
            pageDataMemory = dm;
            outParameters = op;
            selectedIndex = cbIdx;
            radioSelector = rs;
            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;
            // Must come after outParameters and rdDim are assigned, because pageRefresh reads
            // both.
            pageRefresh();
            
            // These run after InitializeComponent, so they read the label texts defined in the
            // page markup. Only indices 0 to 24 are filled, so entries 25 to 29 of both arrays
            // stay null.
            readDetail();
            readUnit();

            // Only ai[1] and ai[2] are copied, so ai needs at least three elements. appInfo[3] and
            // appInfo[4] stay null.
            appInfo[0] = "Application joint type is LeadScrew";
            appInfo[1] = ai[1];
            appInfo[2] = ai[2];
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Returns to leadPage1 with the same selection, stored page data and unit choices, so
            // that page can restore its earlier inputs.
            leadPage1 previousPage = new leadPage1(motorValues, selectedIndex, radioSelector, pageDataMemory,rdDim, rdWeight);
            NavigationService.Navigate(previousPage);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // paramDetail and paramUnit were captured in the constructor, so the labels sent here
            // are the ones from page creation.
            customerPage childPage = new customerPage(outParameters,paramDetail,paramUnit,appInfo, motorValues, pageDataMemory, selectedIndex, radioSelector,rdDim,rdWeight,inpDetails,inpValue,inpUnit, testStatus);
            NavigationService.Navigate(childPage);
        }
        void pageRefresh()
        {
            // outParameters needs at least 25 entries, because indices 0 to 24 are read directly.
            tbResult0.Text = outParameters[0];
            tbResult1.Text = outParameters[1];
            tbResult2.Text = outParameters[2];
            tbResult3.Text = outParameters[3];
            tbResult4.Text = outParameters[4];
            tbResult5.Text = outParameters[5];
            tbResult6.Text = outParameters[6];
            tbResult7.Text = outParameters[7];
            // Only result 8 is converted between units. The other results are shown exactly as
            // received.
            if (rdDim == "mm")
            {
                try
                {
                    // The value is multiplied by 25.4 (inches to millimetres) and rounded to three
                    // decimals. For example, "1.5" becomes 38.1. If the text cannot be parsed or
                    // the conversion overflows, the exception is swallowed and tbResult8 keeps its
                    // previous text.
                    tbResult8.Text = Math.Round((Convert.ToDouble(outParameters[8]) * 25.4),3).ToString();
                }
                catch (FormatException) { }
                catch (OverflowException) { }
                catch (NullReferenceException) { }
               
            }
            else tbResult8.Text = outParameters[8];
            tbResult9.Text = outParameters[9];
            tbResult10.Text = outParameters[10];
            tbResult11.Text = outParameters[11];
            tbResult12.Text = outParameters[12];
            tbResult13.Text = outParameters[13];
            tbResult14.Text = outParameters[14];
            tbResult15.Text = outParameters[15];
            tbResult16.Text = outParameters[16];
            tbResult17.Text = outParameters[17];
            tbResult18.Text = outParameters[18];
            tbResult19.Text = outParameters[19];
            tbResult20.Text = outParameters[20];
            tbResult21.Text = outParameters[21];
            tbResult22.Text = outParameters[22];
            tbResult23.Text = outParameters[23];
            tbResult24.Text = outParameters[24];
        }
        /// <summary>
        /// Copies the description label of each result row into paramDetail, so the next page can
        /// show the same labels.
        /// </summary>
        void readDetail()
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
            paramDetail[18] = tbDetail18.Text;
            paramDetail[19] = tbDetail19.Text;
            paramDetail[20] = tbDetail20.Text;
            paramDetail[21] = tbDetail21.Text;
            paramDetail[22] = tbDetail22.Text;
            paramDetail[23] = tbDetail23.Text;
            paramDetail[24] = tbDetail24.Text;
        }
        /// <summary>
        /// Copies the unit label of each result row into paramUnit, in the same index order as
        /// paramDetail and outParameters.
        /// </summary>
        void readUnit()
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
            paramUnit[18] = tbUnit18.Text;
            paramUnit[19] = tbUnit19.Text;
            paramUnit[20] = tbUnit20.Text;
            paramUnit[21] = tbUnit21.Text;
            paramUnit[22] = tbUnit22.Text;
            paramUnit[23] = tbUnit23.Text;
            paramUnit[24] = tbUnit24.Text;
        }
    }
}
