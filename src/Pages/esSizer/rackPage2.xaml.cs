/*
 * Shows the Rack&Pinion result page. The constructor keeps the arrays and selections passed in,
 * copies the result strings into the result text blocks, and then stores copies of the page's
 * detail and unit label texts in arrays. The back button rebuilds the first rack page from the
 * kept inputs. The forward button passes results, labels, units, inputs and application info on to
 * the customer page. Arrays are stored by reference, so this page and the pages it creates share
 * the same array instances.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for rackPage2.xaml
    /// </summary>
    public partial class rackPage2 : Page
    {
        /// <summary>
        /// The constructor replaces this array, and those in the other fields assigned there, with
        /// the caller's arrays, so these initial allocations are not the ones used.
        /// </summary>
        private string[] motorValues= new string[8];
        private int selectedIndex;
        private string radioSelector;
        private string[] pageDataMemory = new string[50];
        private string[] outParameters = new string[30];
        private string rdDim;
        private string rdWeight;
        private string testStatus;
        /// <summary>
        /// Filled only from this page's text blocks at indices 0 to 23, matching the result
        /// indices, so entries 24 to 29 stay null.
        /// </summary>
        private string[] paramDetail = new string[30];
        private string[] paramUnit = new string[30];
        /// <summary>
        /// Only entries 0 to 2 are set, so entries 3 and 4 stay null when passed on.
        /// </summary>
        private string[] appInfo = new string[5];
        private string[] inpDetails = new string[30];
        private string[] inpValue = new string[30];
        private string[] inpUnit = new string[30];
        public rackPage2(string[] mv, string[] dm, string[] op, string[] ai, int cbIdx, string rs, string dim, string weight, string[] inpD, string[] inpV, string[] inpU, string ts)
        {
            InitializeComponent();
            rdDim = dim;
            rdWeight = weight;
            testStatus = ts;
            tbTestResault.Text = testStatus;
            // This must run before readUnit so that paramUnit[8] records the chosen dimension unit
            // instead of the XAML default.
            tbUnit8.Text = dim;
            motorValues = mv;
            pageDataMemory = dm;
            outParameters = op;
            selectedIndex = cbIdx;
            radioSelector = rs;
            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;
            pageRefresh();
            readDetail();
            readUnit();
            // ai[0] is ignored and replaced by fixed text, so ai needs at least three entries or
            // an IndexOutOfRangeException is thrown.
            appInfo[0] = "Application joint type is Rack&Pinion";
            appInfo[1] = ai[1];
            appInfo[2] = ai[2];
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Only the selections and input data go back; the computed results and label arrays
            // are not passed to the first page.
            rackPage1 back = new rackPage1(motorValues, selectedIndex, radioSelector, pageDataMemory, rdDim, rdWeight);
            this.NavigationService.Navigate(back);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // paramDetail and paramUnit were filled in the constructor, so their label texts reach
            // the customer page by the same index as each result in outParameters.
            customerPage cp = new customerPage(outParameters, paramDetail, paramUnit, appInfo, motorValues, pageDataMemory, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
            this.NavigationService.Navigate(cp);
        }
        private void pageRefresh()
        {
            // outParameters must hold at least 24 entries, since indices 0 to 23 are read
            // directly.
            tbResult0.Text = outParameters[0];
            tbResult1.Text = outParameters[1];
            tbResult2.Text = outParameters[2];
            tbResult3.Text = outParameters[3];
            tbResult4.Text = outParameters[4];
            tbResult5.Text = outParameters[5];
            tbResult6.Text = outParameters[6];
            tbResult7.Text = outParameters[7];
            // Only result 8 is converted, from inches to millimetres, rounded to three decimals,
            // for example "2" gives 50.8. If parsing fails or overflows, tbResult8 keeps its
            // previous text.
            if (rdDim == "mm")
            {
                try
                {
                    tbResult8.Text = (Math.Round(Convert.ToDouble(outParameters[8]) * 25.4, 3)).ToString();
                }
                catch (System.FormatException)                  // to avoid system format exception
                {
                }
                catch (System.OverflowException)                  // to avoid overflow exception
                {
                }
                catch (System.NullReferenceException)                  // to avoid null reference exception
                {
                }
            }
            else
            {
                tbResult8.Text = outParameters[8];
            }
            // Results 9 to 23 are shown exactly as received, with no unit conversion.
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
        }
        /// <summary>
        /// Reads the label texts so the customer page receives the descriptions as they appear
        /// here.
        /// </summary>
        private void readDetail()
        {
            paramDetail[0] = tbDetail0.Text;         // read detail textblocks of the program 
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
        }
        /// <summary>
        /// Reads unit labels after the constructor has set tbUnit8, so slot 8 carries the selected
        /// dimension unit.
        /// </summary>
        private void readUnit()
        {
            paramUnit[0] = tbUnit0.Text;                   // read unit textblocks of the program 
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
        }
    }
}
