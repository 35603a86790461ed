/*
 * Shows the computed results of a belt drive sizing on a WPF page and carries the sizing state
 * between pages. The constructor stores the arrays and selections handed over by the previous step
 * and writes the output values into the result text blocks. It then copies the page's own detail
 * and unit labels into arrays, and those arrays go to the customer page with the results. The two
 * buttons rebuild either the previous belt page or the customer page from the stored state and
 * navigate to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for beltPage2.xaml
    /// </summary>
    
    public partial class beltPage2 : Page
    {
        int selectedIndex;
        string radioSelector;
        /// <summary>
        /// These initial arrays are replaced by the constructor with the caller's arrays, so the
        /// page shares those arrays with the page that created it rather than holding copies.
        /// </summary>
        private string[] motorValues = new string[8];
        private string[] pageDataMemory = new string[50];
        private string[] outParameters = new string[30];
        /// <summary>
        /// Built on this page and not passed in. readDetail and readUnit fill indexes 0 to 25 from
        /// the labels, and the rest stay null.
        /// </summary>
        private string[] paramDetail = new string[30];
        private string[] paramUnit = new string[30];
        /// <summary>
        /// Only indexes 0 to 2 are filled. Entry 0 is fixed text and entries 1 and 2 come from the
        /// caller, so the ai argument needs at least three elements.
        /// </summary>
        private string[] appInfo = new string[5];
        private string[] inpDetails = new string[30];
        private string[] inpValue = new string[30];
        private string[] inpUnit = new string[30];
        private string rdDim;
        private string rdWeight;
        private string testStatus;

        public beltPage2(string[] mv, string[] dm, string[] op, string[] ai, int cbIdx, string rs, string dim, string weight, string[] inpD, string[] inpV, string[] inpU, string ts)
        {
            InitializeComponent();
            
            rdDim = dim;
            rdWeight = weight;
            testStatus = ts;
            tbTestResault.Text = testStatus;
            
            // Must run before readUnit, so the unit captured for result 9 includes the chosen
            // dimension unit, for example "mm/rev".
            tbUnit9.Text = dim + "/rev";

            motorValues = mv;
            pageDataMemory = dm;
            outParameters = op;
            selectedIndex = cbIdx;
            radioSelector = rs;
            
            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;

            // pageRefresh reads rdDim, so the assignments above must come first.
            pageRefresh();
            readDetail();
            readUnit();

            // Entry 0 of ai is ignored and replaced by this fixed description of the joint type.
            appInfo[0] = "Application joint type is BeltDrive";
            appInfo[1] = ai[1];
            appInfo[2] = ai[2];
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
            
            
            // Only result 9 is converted. With "mm" the stored value is multiplied by 25.4, and
            // every other result is shown exactly as passed in.
            if (rdDim == "mm")
            {
                try
                {
                    // For example "0.5" becomes 12.7. Text that cannot be parsed or overflows is
                    // caught, and tbResult9 then keeps whatever text it had before.
                    tbResult9.Text = (Math.Round(Convert.ToDouble(outParameters[9]) * 25.4, 3)).ToString();
                }
                catch (System.FormatException) { }
                catch (System.OverflowException) { }
                catch (System.NullReferenceException) { }
            }
            else
            {
                tbResult9.Text = outParameters[9];
            }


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
            tbResult25.Text = outParameters[25];
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Recreates the first belt page from the stored motor values, selections and page
            // memory, so the earlier inputs reappear there.
            beltPage1 previousPage = new beltPage1(motorValues,selectedIndex,radioSelector,pageDataMemory,rdDim,rdWeight);
            NavigationService.Navigate(previousPage);
        }


        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Passes the results together with the detail and unit labels gathered at
            // construction, along with all the state needed to come back to these pages.
            customerPage nextPage = new customerPage(outParameters,paramDetail,paramUnit,appInfo,
                motorValues, pageDataMemory, selectedIndex, radioSelector, rdDim,rdWeight, 
                inpDetails, inpValue, inpUnit,testStatus);
            NavigationService.Navigate(nextPage);
        }
        /// <summary>
        /// Copies the 26 detail labels into paramDetail by index, so paramDetail[i] describes
        /// outParameters[i] for the customer page.
        /// </summary>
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
            paramDetail[18] = tbDetail18.Text;
            paramDetail[19] = tbDetail19.Text;
            paramDetail[20] = tbDetail20.Text;
            paramDetail[21] = tbDetail21.Text;
            paramDetail[22] = tbDetail22.Text;
            paramDetail[23] = tbDetail23.Text;
            paramDetail[24] = tbDetail24.Text;
            paramDetail[25] = tbDetail25.Text;
        }
        /// <summary>
        /// Same mapping for units. tbUnit9 already holds the unit set in the constructor, so
        /// paramUnit[9] matches the converted result 9.
        /// </summary>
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
            paramUnit[18] = tbUnit18.Text;
            paramUnit[19] = tbUnit19.Text;
            paramUnit[20] = tbUnit20.Text;
            paramUnit[21] = tbUnit21.Text;
            paramUnit[22] = tbUnit22.Text;
            paramUnit[23] = tbUnit23.Text;
            paramUnit[24] = tbUnit24.Text;
            paramUnit[25] = tbUnit25.Text;
        }
    }
}
