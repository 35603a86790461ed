/*
 * Sizes a motor for a belt-and-pulley drive. It reads the loads, pulley dimensions and move times
 * typed on the page, converts mm and Kg entries to inch and lb, and derives inertias, torques,
 * speeds, power and acceleration figures. readDataCommand runs the calculation steps in a fixed
 * order; each step writes a numeric field and a formatted string into outParameters.
 * checkMotorLimits then grades the results against motorValues and sets the PASSED/FAILED
 * indicators. The next-page button calculates, asks for confirmation on FAILED, copies the inputs
 * into pageDataMemory and the inp arrays, and passes them with the results to beltPage2.
 * motorValues and pageDataMemory are held by reference, so writes here reach the caller's arrays.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Globalization;

namespace valbeRo.Pages.esSizer
{
    public partial class beltPage1 : Page
    {
        #region String arrays
        // Motor parameters read from .txt file and different values read from user
        // Variables to transfer all read data ot next page
        string[] motorValues = new string[10];
        /// <summary>
        /// Slots 0–20 hold this page's entries, except slot 10. The array is the caller's own, so
        /// entries logged here stay with whoever holds it. loadUserValues refills the page from it.
        /// </summary>
        string[] pageDataMemory = new string[50];
        /// <summary>
        /// Formatted result strings at slots 0–25, each written by one calculation method and
        /// handed to beltPage2. A slot a method skips keeps its earlier text or stays null.
        /// </summary>
        string[] outParameters = new string[30];
        /// <summary>
        /// Only slots 1 and 2 are filled here, from motorValues[7] and motorValues[8], at the end
        /// of readDataCommand.
        /// </summary>
        string[] appInfo = new string[5];
        /// <summary>
        /// Slots 0–19 line up with inpValue and inpUnit, giving the label, typed value and unit
        /// text of each input row.
        /// </summary>
        string[] inpDetails = new string[30];
        /// <summary>
        /// Holds the text as shown, so the combo boxes contribute their item text here, not their
        /// index.
        /// </summary>
        string[] inpValue = new string[30];
        /// <summary>
        /// Unit captions taken from the page, including the mm/inch and Kg/lb labels that the
        /// constructor sets.
        /// </summary>
        string[] inpUnit = new string[30];
        #endregion

        #region Variables

        // Variables to submit motor data from .txt file
        int selectedIndex;
        /// <summary>
        /// selectedIndex and radioSelector are never read in any calculation; they are only relayed
        /// to secondPage and beltPage2.
        /// </summary>
        string radioSelector;
        /// <summary>
        /// Compared with exactly "mm" and "Kg" in UnitCheck. Any other text, including a different
        /// case, makes the inputs be read as inch and lb unchanged.
        /// </summary>
        string rdDim;
        string rdWeight;

        /// <summary>
        /// A copy of tbStatus.Text taken by pageDataLogger, so it reflects the last calculation
        /// before navigation.
        /// </summary>
        string testStatus;

        // Input parameters from user
        double belt0,                    // User input (lb)         // 2
               belt2,                    // User input (lb)         // 3       
               belt3,                    // User input (inch)       // 4
               belt4,                    // User input (inch)       // 5

               belt5,                    // User input (lb/inch2)   // 6

               belt19,                   // User input (inch)       // 21
               belt20;                   // User input (lb)         // 22

        /// <summary>
        /// totalMovetime is the sum of acceleration, constant-speed and deceleration times;
        /// totalCycleTime adds dwell. Both are set in pageCalculateFunc and divided by later on.
        /// </summary>
        double totalMovetime, totalCycleTime;

        //Result variables
        double loadInertia,              // Load inertia (lb-inch-sec2), beltPage1 Result_1_a.
               beltInertia,              // Belt inertia (lb-inch-sec2), beltPage1 Result_1_b
               pulleyInertia,            // Pulley inertia (lb-inch-sec2), beltPage1 Result_1_c
               totalInertia;             //beltPage1 Result_1_d

        /// <summary>
        /// Every one of these keeps its value from the previous run if its method returns early, so
        /// the call order in readDataCommand decides what each sees.
        /// </summary>
        double reflectedInertia,         // Total inertia (referred to motor), beltPage1 Result_1_e.
               reqCont,                  // Required continuous torque (lb-inch), beltPage1 Result_1_g.
               reqPeak,                  // Required peak torque (lb-inch), beltPage1 Result_1_h.
               rmsTorque,                // RMS load torque (lb-inch), beltPage1 Result_1_f.
               peakMoveSpeed,            // Peak move speed, beltPage1 Result_1_k.
               mechOutputPowerPeak,      // Mechanical output power at peak torque (hp), beltPage1 Result_1_m.
               mechOutputPowerRms,       // Mechanical output power at RMS torque (hp), beltPage1 Result_1_l.
               thrustLoadTorque,         // Thrust load torque (lb-inch), beltPage1 Result_2_a.
               pkOutputLinearSpeed,      // Peak output linear speed, beltPage1 Result_2_f.
               frictionTorque,           // Friction torque (lb-inch), beltPage1 Result_2_b.
               reflectedTorque,          // Reflected torque (lb-inch), beltPage1 Result_2_c.
               linearTravel,             // Linear travel per screw revolution (inch), beltPage1 Result_3_a.
               inertiaRatio,             // Load to motor inertia ratio, beltPage1 Result_3_b.
               motorMoveDistance,        // Motor move distance (°), beltPage1 Result_3_c.
               accelerationTorque,       // Acceleration torque (lb-inch), beltPage1 Result_3_d.
               accelerationRates;        // Acceleration rates (inch/s2 - rev/s2 - rad/s2), beltPage1 Result_3_i.

				#endregion

        #region Constructor

        /// <summary>
        /// mv and pdm are stored as references, not copied. pdm is read back by loadUserValues,
        /// which fills the boxes only when pdm[4] is non-null.
        /// </summary>
        public beltPage1(string[] mv, int cbIdx, string rs, string[] pdm, string dim, string weight)
        {
            this.InitializeComponent();

            rdDim = dim;
            rdWeight = weight;

            // The unit captions next to the weight and dimension boxes show whichever unit the
            // caller chose. UnitCheck converts these same inputs.
            tbWeiConBeltWeight.Text = weight;
            // Pulley weight is read only in the "Other" branch of pulleyInertiaFunc, which is why
            // its caption carries the suffix.
            tbWeiConPulleyWeight.Text = weight + "(if not steel)";
            tbWeiConThrust.Text = weight;
            tbWeiConTotalLoad.Text = weight;

            tbDimConMoveDistance.Text = dim;
            tbDimConPulleyDiameter.Text = dim;
            tbDimConPulleyLenght.Text = dim;

            // Later methods write "0" into null slots 0–6 of this array, and the caller sees those
            // writes too.
            motorValues = mv;
            // Slot 8 is shown as the motor name and later copied to appInfo[2].
            tbMotorNamePresent.Text = "Selected Motor:  " + motorValues[8];
            selectedIndex = cbIdx;
            radioSelector = rs;

            pageDataMemory = pdm;

            // Item order sets the saved index: 0 is Steel and 1 is Other. pulleyInertiaFunc
            // compares the selected text with these exact strings.
            cbBelt1.Items.Add("Steel");
            cbBelt1.Items.Add("Other");
            cbBelt1.SelectedIndex = 0;

            // Index 0 is Linear and 1 is S-Curve. reqPeakFunc branches on this text, and only
            // S-Curve scales the required peak by 1.6.
            cbBelt12.Items.Add("Linear");
            cbBelt12.Items.Add("S-Curve");
            cbBelt12.SelectedIndex = 0;

            // Runs after the items are added, so a saved SelectedIndex has an item to select.
            loadUserValues();
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns to secondPage with the same selection and unit choices. pageDataLogger is not
        /// called on this path, and no pageDataMemory is passed back.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            secondPage secndPage = new secondPage(selectedIndex, radioSelector, rdDim, rdWeight);
            this.NavigationService.Navigate(secndPage);
        }

        /// <summary>
        /// Calculation runs first, so tbStatus, tbBelt17 and tbBelt18 hold fresh values before
        /// anything is logged or passed on.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)   // Next page
        {
            // Only a FormatException, from any double.Parse in the chain, is turned into the
            // warning. In that case no logging or navigation happens.
            try { readDataCommand(); }
            catch (FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
           
            // tbStatus was just set by checkMotorLimits. It reads "FAILED" if any one of the four
            // checks failed.
            if (tbStatus.Text == "FAILED")
            {
                // OK continues to beltPage2 with the failing results; Cancel leaves the user on
                // this page with the values as typed.
                MessageBoxResult mbr = MessageBox.Show("The calculation has a fault!", "Information", MessageBoxButton.OKCancel, MessageBoxImage.Warning);

                switch (mbr)
                {
                    case MessageBoxResult.OK:

                        // pageDataLogger must run before the beltPage2 constructor so that
                        // pageDataMemory and testStatus are current. inputDataRead fills the three
                        // inp arrays.
                        pageDataLogger(); inputDataRead();
                        beltPage2 bltPage2_1 = new beltPage2(
                                                                motorValues, pageDataMemory, outParameters, appInfo,
                                                                selectedIndex, radioSelector, rdDim, rdWeight,
                                                                inpDetails, inpValue, inpUnit, testStatus);
                        this.NavigationService.Navigate(bltPage2_1);

                        break;

                    case MessageBoxResult.Cancel:

                        break;
                }
            }

            else
            {
                // Same path as the OK branch above, taken without a prompt when the status is not
                // FAILED.
                pageDataLogger(); inputDataRead();
                beltPage2 bltPage2 = new beltPage2(
                                                        motorValues, pageDataMemory, outParameters, appInfo,
                                                        selectedIndex, radioSelector, rdDim, rdWeight,
                                                        inpDetails, inpValue, inpUnit, testStatus);
                this.NavigationService.Navigate(bltPage2);
            }
        }

        /// <summary>
        /// Every box it checks that is found empty gets "0", so a later double.Parse reads zero
        /// instead of throwing FormatException on empty text. tbBelt17 and tbBelt18 are outputs and
        /// are not checked.
        /// </summary>
        private void tbBelt13_TextChanged(object sender, TextChangedEventArgs e)
        {
            // If a control is still null when this runs, the NullReferenceException stops the
            // remaining fills and is swallowed.
            try
            {
                if (string.IsNullOrEmpty(tbBelt2.Text))
                {
                    tbBelt2.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt3.Text))
                {
                    tbBelt3.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt4.Text))
                {
                    tbBelt4.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt5.Text))
                {
                    tbBelt5.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt6.Text))
                {
                    tbBelt6.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt7.Text))
                {
                    tbBelt7.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt8.Text))
                {
                    tbBelt8.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt0.Text))
                {
                    tbBelt0.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt9.Text))
                {
                    tbBelt9.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt11.Text))
                {
                    tbBelt11.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt13.Text))
                {
                    tbBelt13.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt16.Text))
                {
                    tbBelt16.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt14.Text))
                {
                    tbBelt14.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt15.Text))
                {
                    tbBelt15.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt19.Text))
                {
                    tbBelt19.Text = "0";
                }

                if (string.IsNullOrEmpty(tbBelt20.Text))
                {
                    tbBelt20.Text = "0";
                }
            }
            catch (System.NullReferenceException) {}
        }

        private void cbBelt1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion

        #region Methods

        // User read data command. The all methods are called in it.
        private void readDataCommand()
        {
            // UnitCheck fills the belt fields that every later step reads. The other boxes are
            // parsed directly by the steps that use them, with no unit conversion.
            UnitCheck();

            // The order below is load-bearing. Each step reads fields set by the steps above it:
            // linear travel feeds move distance, move distance feeds peak speed, and peak speed
            // feeds acceleration torque and then RMS torque. checkMotorLimits runs last because it
            // grades the finished results.
            pageCalculateFunc();
            // pageCalculateFunc must precede dutyCycleFunc and rmsTorqueFunc, which divide by
            // totalCycleTime.
            dutyCycleFunc();
            loadInertiaFunc();
            beltInertiaFunc();
            pulleyInertiaFunc();
            totalInertiaFunc();
            // reflectedInertiaFunc needs totalInertia. reflectedTorqueFunc needs both friction and
            // thrust torque, so those two run before it.
            reflectedInertiaFunc();
            frictionTorqueFunc();
            thrustLoadTorqueFunc();
            reflectedTorqueFunc();
            linearTravelFunc();
            // inertiaRatioFunc reads reflectedInertia from the step above. It must run before
            // checkMotorLimits judges the ratio.
            inertiaRatioFunc();
            motorMoveDistanceFunc();
            peakMoveSpeedFunc();
            accelerationTorqueFunc();
            rmsTorqueFunc();
            pkOutputLinearSpeedFunc();
            mechOutputPowerPeakFunc();
            mechOutputPowerRmsFunc();
            reqContFunc();
            reqPeakFunc();
            accelerationRatesFunc();
            checkMotorLimits();

            // appInfo is refreshed on each calculation from motorValues slots 7 and 8.
            appInfo[1] = motorValues[7];
            appInfo[2] = motorValues[8];
        }

        // Dim and weight Recalculation
        private void UnitCheck()
        {
            // Only OverflowException and NullReferenceException are caught here. Fields parsed
            // before an overflow keep their new values, and the rest keep earlier ones.
            try
            {
                // mm input is multiplied by 0.03937007874 and rounded to 2 decimals. For example,
                // 50 mm gives 1.9685, stored as 1.97. Only belt3, belt4 and belt19 are converted.
                if (rdDim == "mm")
                {
                    // Linear travel
                    belt3 = Math.Round(double.Parse(tbBelt3.Text, CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    belt4 = Math.Round(double.Parse(tbBelt4.Text, CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    belt19 = Math.Round(double.Parse(tbBelt19.Text, CultureInfo.InvariantCulture) * 0.03937007874, 2);
                }

                else
                {
                    belt3 = double.Parse(tbBelt3.Text, CultureInfo.InvariantCulture);
                    belt4 = double.Parse(tbBelt4.Text, CultureInfo.InvariantCulture);
                    belt19 = double.Parse(tbBelt19.Text, CultureInfo.InvariantCulture);
                }


                // Kg input is multiplied by 2.20462262 and rounded to 2 decimals. For example, 10
                // kg gives 22.0462262, stored as 22.05. Only belt0, belt2, belt5 and belt20 are
                // converted.
                if (rdWeight == "Kg")
                {
                    // Load weight
                    belt0 = Math.Round(double.Parse(tbBelt0.Text, CultureInfo.InvariantCulture) * 2.20462262, 2);
                    belt2 = Math.Round(double.Parse(tbBelt2.Text, CultureInfo.InvariantCulture) * 2.20462262, 2);
                    belt5 = Math.Round(double.Parse(tbBelt5.Text, CultureInfo.InvariantCulture) * 2.20462262, 2);
                    belt20 = Math.Round(double.Parse(tbBelt20.Text, CultureInfo.InvariantCulture) * 2.20462262, 2);
                }

                else
                {
                    belt0 = double.Parse(tbBelt0.Text, CultureInfo.InvariantCulture);
                    belt2 = double.Parse(tbBelt2.Text, CultureInfo.InvariantCulture);
                    // UnitCheck must run first: every later step reads the belt fields it fills.
                    // A failed parse throws up to the button, which stops the calculation.
                    belt5 = double.Parse(tbBelt5.Text, CultureInfo.InvariantCulture);
                    belt20 = double.Parse(tbBelt20.Text, CultureInfo.InvariantCulture);
                }
            }
            catch (OverflowException) { }
            catch (System.NullReferenceException) { }

        }
        
        // Page move time calculation
        private void pageCalculateFunc()
        {
            // Acceleration 0.1 + constant 0.5 + deceleration 0.1 gives a move time of 0.7, shown
            // as "0.700". Adding dwell 0.3 gives a cycle of 1.0, shown as "1.000".
            try
            {
                totalMovetime = double.Parse(tbBelt13.Text, CultureInfo.InvariantCulture) +     // Acceler time
                                double.Parse(tbBelt14.Text, CultureInfo.InvariantCulture) +     // Costant speed time
                                double.Parse(tbBelt15.Text, CultureInfo.InvariantCulture);      // Declerate time

                // These results are written back into boxes on the page, so pageDataLogger and
                // inputDataRead store them alongside the typed inputs.
                tbBelt17.Text = totalMovetime.ToString("0.000");

                totalCycleTime = totalMovetime +
                                 double.Parse(tbBelt16.Text, CultureInfo.InvariantCulture);     // Dwell time

                tbBelt18.Text = totalCycleTime.ToString("0.000");
            }

            catch (System.NullReferenceException) { }
        }

        // Dury cycle calculation

        private void dutyCycleFunc()
        {
            // A move of 0.7 in a cycle of 1.0 gives 70 and the string "70.0". A zero cycle time
            // gives NaN or infinity by double division, not an exception.
            try
            {
                outParameters[0] = ((totalMovetime / totalCycleTime) * 100).ToString("00.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Load inertia calculation
        private void loadInertiaFunc()
        {
            // With belt0 = 10 and belt3 = 2, the squared term is 6.2832² = 39.4786. Then 10 ×
            // 39.4786 / 15000 × 16 / 141.6 = 0.0029739, stored as "0.00297".
            try
            {
                loadInertia = belt0 * (Math.Pow(((3.1416) * belt3), 2)) /15000 * 16 / 141.6;
                outParameters[1] = loadInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException) { }
        }

        // Belt inertia calculation
        private void beltInertiaFunc()
        {
            try
            {
                // The belt moves with the load, so it takes the pulley circumference squared too.
                beltInertia = belt2 * Math.Pow(3.1416 * belt3, 2) / 15000 * 16 / 141.6;
                // The formula matches loadInertiaFunc with belt2 in place of belt0, so equal
                // weights give equal results.
                outParameters[2] = beltInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException) { }
        }

        // Pulley inertia calculation
        private void pulleyInertiaFunc()
        {
            // If the combo text matches neither item, pulleyInertia and outParameters[3] keep
            // their earlier values. tbBelt6 multiplies both branches unconverted.
            try
            {
                if (cbBelt1.Text == "Steel")
                {
                    // Steel uses diameter⁴ × length and ignores belt5. With belt3 = 2, belt4 = 1
                    // and tbBelt6 = 2: 16 / 14000 × 2 × 16 / 141.6 = 0.00025827, stored as
                    // "0.00026".
                    pulleyInertia = Math.Pow(belt3, 4) * belt4 / 14000 * double.Parse(tbBelt6.Text, CultureInfo.InvariantCulture) * 16 / 141.6;
                    outParameters[3] = pulleyInertia.ToString("0.00000");
                }

                if (cbBelt1.Text == "Other")
                {
                    // Other uses the pulley weight belt5 times diameter² and ignores belt4.
                    pulleyInertia = belt5 * (Math.Pow(belt3, 2)) / 3090 * double.Parse(tbBelt6.Text, CultureInfo.InvariantCulture) * 16 / 141.6;
                    outParameters[3] = pulleyInertia.ToString("0.00000");
                }
            }
            catch (System.NullReferenceException) {  }
        }

        // Total inertia calculation
        private void totalInertiaFunc()
        {
            // pulleyInertia may be stale here if neither material branch ran on this pass.
            try
            {
                // Additional inertia is added unconverted, in the kg.m² unit shown next to its
                // box.
                totalInertia = loadInertia + beltInertia + pulleyInertia + 
                               double.Parse(tbBelt11.Text, CultureInfo.InvariantCulture);
                outParameters[4] = totalInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException) { }
        }

        /// <summary>
        /// Calculates and refreshes the on-page results without logging or navigating.
        /// "Calculated!" appears even when the status is FAILED.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            try { readDataCommand(); }
            catch (FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            MessageBox.Show("Calculated!", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        // Reflected intertia calculation
        private void reflectedInertiaFunc()
        {
            // Writing "0" into an empty motor slot changes the shared array that is later passed
            // to beltPage2.
            try
            {
                if (motorValues[0] == null)
                {
                    motorValues[0] = "0";
                }

                // Total inertia is divided by tbBelt9 squared times tbBelt8/100, and then motor
                // inertia is added. With total 0.003, tbBelt9 = 2, tbBelt8 = 90 and motor 0.0005:
                // 0.003 / 3.6 + 0.0005 = 0.00133. A zero in either box gives infinity.
                reflectedInertia = totalInertia / (Math.Pow(double.Parse(tbBelt9.Text, CultureInfo.InvariantCulture), 2) *
                                   double.Parse(tbBelt8.Text, CultureInfo.InvariantCulture) / 100) + double.Parse(motorValues[0], CultureInfo.InvariantCulture);
                outParameters[5] = reflectedInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException) { }
        }

        // Thrust load torque calculation
        private void thrustLoadTorqueFunc()
        {
            // Since 3.14159 / 6.28318 is exactly 0.5, this is belt20 × belt3 / 2 × 16 / 141.6.
            // With belt20 = 10 and belt3 = 2 it gives 1.13.
            try
            {
                thrustLoadTorque = belt20 * belt3 * 3.14159 / 6.28318 * 16 / 141.6;
                outParameters[6] = thrustLoadTorque.ToString("0.00");
            }
            catch (System.NullReferenceException) { }
        }

        // Friction torque
        private void frictionTorqueFunc()
        {
            // The friction factor tbBelt7 multiplies the weight of load plus belt; pulley weight
            // is not included. With 10 + 2, factor 0.1 and belt3 = 2: 1.2 × 16 / 141.6 = 0.14.
            try 
            {
                frictionTorque = (belt0 + belt2) * double.Parse(tbBelt7.Text, CultureInfo.InvariantCulture) *
                                 (belt3 * 3.14159) / 6.28318 * 16 / 141.6;
                outParameters[7] = frictionTorque.ToString("0.00");
            }
            catch (System.NullReferenceException) { }
        }

        // Reflected torque
        private void reflectedTorqueFunc()
        {
            // Unlike inertia, torque is divided by tbBelt9 to the first power. With 1.1299 +
            // 0.1356 over 0.9 × 2, the result is 0.70.
            try
            {
                reflectedTorque = (thrustLoadTorque + frictionTorque) /
                                  (double.Parse(tbBelt8.Text, CultureInfo.InvariantCulture) / 100 *
                                   double.Parse(tbBelt9.Text, CultureInfo.InvariantCulture));
                outParameters[8] = reflectedTorque.ToString("0.00");
            }
            catch (System.NullReferenceException) { }
        }

        // Linear travel per screw revolution
        private void linearTravelFunc()
        {
            // Pulley circumference over tbBelt9. With belt3 = 2 and tbBelt9 = 2 this gives
            // 3.14159, stored as "3.142". It becomes zero when belt3 is zero.
            try
            {
                linearTravel = 3.14159 * belt3 / double.Parse(tbBelt9.Text, CultureInfo.InvariantCulture);
                outParameters[9] = linearTravel.ToString("0.000");
            }
            catch (System.NullReferenceException) { }
        }

        // Inertia ratio
        private void inertiaRatioFunc()
        {
            try
            {
                // With reflected 0.00133 and motor 0.0005, the ratio is 0.00083 / 0.0005 = 1.67,
                // stored as "1.7".
                if (motorValues[0] == null)
                {
                    motorValues[0] = "0";
                }
                // The motor inertia is subtracted back out so the ratio compares load only to
                // motor. A motor inertia of "0" makes this Infinity or NaN rather than an
                // exception. checkMotorLimits fails any ratio above 10.
                inertiaRatio = (reflectedInertia - double.Parse(motorValues[0], CultureInfo.InvariantCulture)) /
                                double.Parse(motorValues[0], CultureInfo.InvariantCulture);
                outParameters[10] = inertiaRatio.ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Motor move distance
        private void motorMoveDistanceFunc()
        {
            // belt19 = 10 over a travel of 3.14159 gives 3.1831 revolutions. That is 1145.9
            // degrees, stored as "1145.9", and the revolution count is stored as "03.18".
            try
            {
                motorMoveDistance = belt19 / linearTravel * 360;
                outParameters[11] = motorMoveDistance.ToString("0000.0");
                outParameters[12] = (motorMoveDistance / 360).ToString("00.00");
            }
            catch (System.NullReferenceException) { }
        }

        // Acceleration torque
        private void accelerationTorqueFunc()
        {
            // A zero acceleration time makes this infinite. outParameters[14] is the same torque
            // times 100.
            try
            {
                accelerationTorque = peakMoveSpeed / double.Parse(tbBelt13.Text, CultureInfo.InvariantCulture) * 0.1047 * reflectedInertia + reflectedTorque;
                outParameters[13] = accelerationTorque.ToString("0.00");
                outParameters[14] = (accelerationTorque * 100).ToString("00.0");
            }
            catch (System.NullReferenceException) { }
        }

        // RMS torque calculation
        private void rmsTorqueFunc()
        {
            // This step reads accelerationTorque and reflectedTorque, so it must follow
            // accelerationTorqueFunc and reflectedTorqueFunc.
            try
            {
                // Each phase's torque squared is weighted by its duration, and the sum is divided
                // by the full cycle. Dwell therefore counts as zero torque but still lowers the
                // RMS value. accelerationTorque already holds the reflected torque, so deceleration
                // takes the inertial part less the reflected torque.
                rmsTorque = Math.Sqrt((Math.Pow(accelerationTorque, 2) * double.Parse(tbBelt13.Text, CultureInfo.InvariantCulture) 
                            + Math.Pow(reflectedTorque, 2) * double.Parse(tbBelt14.Text, CultureInfo.InvariantCulture) +
                            Math.Pow(accelerationTorque - 2 * reflectedTorque, 2) * double.Parse(tbBelt15.Text, CultureInfo.InvariantCulture)) / totalCycleTime);
                // With Ta 1.15, Tr 0.70, times 0.1, 0.5 and 0.1, and a cycle of 1.0, the sum is
                // 0.13225 + 0.245 + 0.00625 = 0.3835. Its square root, 0.62, is stored, and "61.9"
                // goes into slot 16.
                outParameters[15] = rmsTorque.ToString("0.00");
                outParameters[16] = (rmsTorque * 100).ToString("00.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Peak move speed calculation
        private void peakMoveSpeedFunc()
        {
            // Acceleration and deceleration count half, because speed ramps between zero and peak
            // over them. 3.1831 revolutions over 0.05 + 0.5 + 0.05 = 0.6, times 60, gives 318.3.
            try
            {
                peakMoveSpeed = motorMoveDistance / 360 / (double.Parse(tbBelt13.Text, CultureInfo.InvariantCulture) / 2 +
                                double.Parse(tbBelt14.Text, CultureInfo.InvariantCulture) +
                                double.Parse(tbBelt15.Text, CultureInfo.InvariantCulture) / 2) * 60;
                outParameters[17] = peakMoveSpeed.ToString("000.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Peak output speed calculation
        private void pkOutputLinearSpeedFunc()
        {
            // This recomputes the same travel per revolution as linearTravelFunc from the inputs.
            // For example, 318.3 / 60 × 3.14159 gives 16.7.
            try
            {
                pkOutputLinearSpeed = peakMoveSpeed / 60 * belt3 * 3.14159 / double.Parse(tbBelt9.Text, CultureInfo.InvariantCulture);
                outParameters[18] = pkOutputLinearSpeed.ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Mechanical output power at peak torque
        private void mechOutputPowerPeakFunc()
        {
            // With accelerationTorque 1.15 and peak speed 318.3: 1.15 / 16 × 318.3 / 84.45 × 141.6
            // = 38.4.
            try
            {
                mechOutputPowerPeak = accelerationTorque / 16 * peakMoveSpeed / 84.45 * 141.6;
                outParameters[19] = mechOutputPowerPeak.ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Mechanical output power at RMS torque
        private void mechOutputPowerRmsFunc()
        {
            // Same scaling as the peak-power step, with rmsTorque in place of accelerationTorque.
            try
            {
                mechOutputPowerRms = rmsTorque / 16 * peakMoveSpeed / 84.45 * 141.6;
                outParameters[20] = mechOutputPowerRms.ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Required continuous torque
        private void reqContFunc()
        {
            // Continuous torque from motorValues[4] divides RMS torque. For example, 0.62 / 0.5
            // gives "1.2". A null slot becomes "0", which makes the result infinite.
            try
            {
                if (motorValues[4] == null)
                {
                    motorValues[4] = "0";
                }

                reqCont = rmsTorque / double.Parse(motorValues[4], CultureInfo.InvariantCulture);
                outParameters[21] = reqCont.ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }

        // Required peak torque
        private void reqPeakFunc()
        {
            try
            {
                // Linear divides accelerationTorque by motorValues[4], so 1.15 / 0.5 gives "2.3".
                // If neither item text matches, reqPeak keeps its earlier value.
                if (cbBelt12.Text == "Linear")
                {
                    if (motorValues[4] == null)
                    {
                        motorValues[4] = "0";
                    }
                    reqPeak = accelerationTorque / double.Parse(motorValues[4], CultureInfo.InvariantCulture);
                    outParameters[22] = reqPeak.ToString("0.0");
                }
                if (cbBelt12.Text == "S-Curve")
                {
                    if (motorValues[4] == null)
                    {
                        motorValues[4] = "0";
                    }
                    // S-Curve scales only this reported figure, so 2.3 becomes "3.7".
                    // checkMotorLimits still grades the unscaled accelerationTorque.
                    reqPeak = accelerationTorque /
                            double.Parse(motorValues[4], CultureInfo.InvariantCulture) * 1.6;
                    outParameters[22] = reqPeak.ToString("0.0");
                }
            }
            catch (System.NullReferenceException) { }
        }

        // Acceleration rates 
        private void accelerationRatesFunc()
        {
            try
            {
                // belt3 and tbBelt9 cancel against the same factors inside pkOutputLinearSpeed.
                // For nonzero values this equals peakMoveSpeed × 3.14159 / 60 / acceleration time:
                // 318.3 gives 166.7.
                accelerationRates = pkOutputLinearSpeed / double.Parse(tbBelt13.Text, CultureInfo.InvariantCulture) *
                                    double.Parse(tbBelt9.Text, CultureInfo.InvariantCulture) / belt3;
                outParameters[23] = accelerationRates.ToString("000.0");
                // Slot 24 holds the rate divided by 384.0 and slot 25 holds it times 6.28. For
                // 166.7 these are "0.43" and "1047".
                outParameters[24] = (accelerationRates / 384.0).ToString("0.00");
                outParameters[25] = (accelerationRates * 6.28).ToString("000");
            }
            catch (System.NullReferenceException) { }
        }
     
        private void pageDataLogger()
        {
            // Combo boxes are stored by index so that loadUserValues can restore them through
            // SelectedIndex. tbBelt17 and tbBelt18 are saved as last calculated.
            try
            {
                // Entries are stored as typed, in the units chosen on secondPage. Index 10 is
                // never written here.
                pageDataMemory[0] = tbBelt0.Text;
                pageDataMemory[1] = cbBelt1.SelectedIndex.ToString();
                pageDataMemory[2] = tbBelt2.Text;
                pageDataMemory[3] = tbBelt3.Text;
                pageDataMemory[4] = tbBelt4.Text;
                pageDataMemory[5] = tbBelt5.Text;
                pageDataMemory[6] = tbBelt6.Text;
                pageDataMemory[7] = tbBelt7.Text;
                pageDataMemory[8] = tbBelt8.Text;
                pageDataMemory[9] = tbBelt9.Text;
                pageDataMemory[11] = tbBelt11.Text;
                pageDataMemory[12] = cbBelt12.SelectedIndex.ToString();
                pageDataMemory[13] = tbBelt13.Text;
                pageDataMemory[14] = tbBelt14.Text;
                pageDataMemory[15] = tbBelt15.Text;
                pageDataMemory[16] = tbBelt16.Text;
                pageDataMemory[17] = tbBelt17.Text;
                pageDataMemory[18] = tbBelt18.Text;
                pageDataMemory[19] = tbBelt19.Text;
                pageDataMemory[20] = tbBelt20.Text;

                // Copied from the page rather than recomputed, so it reflects the latest
                // checkMotorLimits result.
                testStatus = tbStatus.Text;
            }
            catch (System.NullReferenceException) { }
        }

        private void loadUserValues()
        {
            try
            {
                // A non-null slot 4 is taken to mean entries were saved before; otherwise both
                // combos start at index 0.
                if (pageDataMemory[4] != null)
                {
                    if (string.IsNullOrEmpty(pageDataMemory[1]))
                    {
                        cbBelt1.Text = "0";
                    }

                    if (string.IsNullOrEmpty(pageDataMemory[12]))
                    {
                        cbBelt12.Text = "0";
                    }

                    tbBelt0.Text = pageDataMemory[0];
                    // Convert.ToInt32 turns the saved index string back into a selection, 0 or 1,
                    // matching the item order set in the constructor.
                    cbBelt1.SelectedIndex = Convert.ToInt32(pageDataMemory[1]);
                    tbBelt2.Text = pageDataMemory[2];
                    tbBelt3.Text = pageDataMemory[3];
                    tbBelt4.Text = pageDataMemory[4];
                    tbBelt5.Text = pageDataMemory[5];
                    tbBelt6.Text = pageDataMemory[6];
                    tbBelt7.Text = pageDataMemory[7];
                    tbBelt8.Text = pageDataMemory[8];
                    tbBelt9.Text = pageDataMemory[9];
                    tbBelt11.Text = pageDataMemory[11];
                    cbBelt12.SelectedIndex = Convert.ToInt32(pageDataMemory[12]);
                    tbBelt13.Text = pageDataMemory[13];
                    tbBelt14.Text = pageDataMemory[14];
                    tbBelt15.Text = pageDataMemory[15];
                    tbBelt16.Text = pageDataMemory[16];
                    tbBelt17.Text = pageDataMemory[17];
                    tbBelt18.Text = pageDataMemory[18];
                    tbBelt19.Text = pageDataMemory[19];
                    tbBelt20.Text = pageDataMemory[20];
                }

                else
                {
                    cbBelt1.SelectedIndex = 0;
                    cbBelt12.SelectedIndex = 0;
                }
            }
            catch (System.NullReferenceException) { }
        }

        private void checkMotorLimits()
        {
            // Null motor slots 1, 2, 3, 5 and 6 become "0" in the shared array before parsing.
            // With a zero limit, any positive result fails.
            try
            {
                if (motorValues[1] == null) {
                    motorValues[1] = "0";
                }

                if (motorValues[2] == null) {
                    motorValues[2] = "0";
                }

                if (motorValues[3] == null) {
                    motorValues[3] = "0";
                }

                if (motorValues[5] == null) {
                    motorValues[5] = "0";
                }

                if (motorValues[6] == null) {
                    motorValues[6] = "0";
                }

                // RMS torque fails if it exceeds motorValues[1] or that value reduced by
                // motorValues[5] × peakMoveSpeed. NaN is tested on its own, since comparisons with
                // NaN are false. For example, with 2 − 0.001 × 318.3 = 1.68, an RMS of 0.62
                // passes.
                if (rmsTorque > double.Parse(motorValues[1], CultureInfo.InvariantCulture) - double.Parse(motorValues[5], CultureInfo.InvariantCulture) * peakMoveSpeed ||
                    rmsTorque > double.Parse(motorValues[1], CultureInfo.InvariantCulture) || double.IsNaN(rmsTorque))
                {
                    tbW1.Text = "FAILED";
                    tbW1.Foreground = Brushes.Red;
                }

                else
                {
                    tbW1.Text = "PASSED";
                    tbW1.Foreground = Brushes.Green;
                }

                // Peak torque fails if it exceeds motorValues[2], or that value reduced by
                // motorValues[6] times peak speed.
                if (accelerationTorque > double.Parse(motorValues[2], CultureInfo.InvariantCulture)
                    || accelerationTorque > double.Parse(motorValues[2], CultureInfo.InvariantCulture) -
                                             double.Parse(motorValues[6], CultureInfo.InvariantCulture) * peakMoveSpeed || double.IsNaN(accelerationTorque))
                {
                    tbW2.Text = "FAILED";
                    tbW2.Foreground = Brushes.Red;
                }

                else
                {
                    tbW2.Text = "PASSED";
                    tbW2.Foreground = Brushes.Green;
                }

                // Peak speed is graded against motorValues[3] alone. An infinite speed fails, and
                // NaN fails by the explicit test.
                if (peakMoveSpeed > double.Parse(motorValues[3], CultureInfo.InvariantCulture) || double.IsNaN(peakMoveSpeed))
                {
                    tbW3.Text = "FAILED";
                    tbW3.Foreground = Brushes.Red;
                }

                else
                {
                    tbW3.Text = "PASSED";
                    tbW3.Foreground = Brushes.Green;
                }

                // A ratio of exactly 10 passes.
                if (inertiaRatio > 10 || double.IsNaN(inertiaRatio))
                {
                    tbW4.Text = "FAILED";
                    tbW4.Foreground = Brushes.Red;
                }

                else
                {
                    tbW4.Text = "PASSED";
                    tbW4.Foreground = Brushes.Green;
                }

                // The overall status is built from the four indicator texts, and Button_Click_1
                // reads the exact string "FAILED" back from tbStatus.
                if (tbW1.Text == "FAILED" || tbW2.Text == "FAILED" || tbW3.Text == "FAILED" || tbW4.Text == "FAILED")
                {
                    tbStatus.Text = "FAILED";
                    tbStatus.Background = Brushes.Red;
                    tbStatus.Foreground = Brushes.White;
                }

                else
                {
                    tbStatus.Text = "PASSED";
                    tbStatus.Background = Brushes.Lime;
                    tbStatus.Foreground = Brushes.Black;
                }
            }
            catch (System.NullReferenceException) { }
        }

        private void inputDataRead()
        {
            // The row labels come from the page, slots 0 to 19 in order.
            inpDetails[0] = tbInpParam1.Text; inpDetails[1] = tbInpParam2.Text; inpDetails[2] = tbInpParam3.Text;
            inpDetails[3] = tbInpParam4.Text; inpDetails[4] = tbInpParam5.Text; inpDetails[5] = tbInpParam6.Text;
            inpDetails[6] = tbInpParam7.Text; inpDetails[7] = tbInpParam8.Text; inpDetails[8] = tbInpParam9.Text;
            inpDetails[9] = tbInpParam10.Text; inpDetails[10] = tbInpParam11.Text; inpDetails[11] = tbInpParam12.Text;
            inpDetails[12] = tbInpParam13.Text; inpDetails[13] = tbInpParam14.Text; inpDetails[14] = tbInpParam15.Text;
            inpDetails[15] = tbInpParam16.Text; inpDetails[16] = tbInpParam17.Text; inpDetails[17] = tbInpParam18.Text;
            inpDetails[18] = tbInpParam19.Text; inpDetails[19] = tbInpParam20.Text;
            inpDetails[20] = null;

            // From slot 10 on, the slot number is one less than the box number, because there is
            // no tbBelt10. inpValue[10] is tbBelt11, and inpValue[19] is tbBelt20.
            inpValue[0] = tbBelt0.Text; inpValue[1] = cbBelt1.Text; inpValue[2] = tbBelt2.Text;
            inpValue[3] = tbBelt3.Text; inpValue[4] = tbBelt4.Text; inpValue[5] = tbBelt5.Text;
            inpValue[6] = tbBelt6.Text; inpValue[7] = tbBelt7.Text; inpValue[8] = tbBelt8.Text; 
            inpValue[9] = tbBelt9.Text; inpValue[10] = tbBelt11.Text; inpValue[11] = cbBelt12.Text; 
            inpValue[12] = tbBelt13.Text; inpValue[13] = tbBelt14.Text; inpValue[14] = tbBelt15.Text;
            inpValue[15] = tbBelt16.Text; inpValue[16] = tbBelt17.Text; inpValue[17] = tbBelt18.Text;
            inpValue[18] = tbBelt19.Text; inpValue[19] = tbBelt20.Text;
            inpValue[20] = null;

            // Slots 0, 2, 3, 4, 5, 18 and 19 use the unit captions the constructor set from the
            // chosen units. The rest come from fixed unit text boxes.
            inpUnit[0] = tbWeiConTotalLoad.Text; inpUnit[1] = tbInpUnit1.Text; inpUnit[2] = tbWeiConBeltWeight.Text;
            inpUnit[3] = tbDimConPulleyDiameter.Text; inpUnit[4] = tbDimConPulleyLenght.Text;
            inpUnit[5] = tbWeiConPulleyWeight.Text; inpUnit[6] = tbInpUnit7.Text; inpUnit[7] = tbInpUnit8.Text;
            inpUnit[8] = tbInpUnit9.Text; inpUnit[9] = tbInpUnit10.Text; inpUnit[10] = tbInpUnit11.Text;
            inpUnit[11] = tbInpUnit12.Text; inpUnit[12] = tbInpUnit13.Text; inpUnit[13] = tbInpUnit14.Text;
            inpUnit[14] = tbInpUnit15.Text; inpUnit[15] = tbInpUnit16.Text; inpUnit[16] = tbInpUnit17.Text;
            inpUnit[17] = tbInpUnit18.Text; inpUnit[18] = tbDimConMoveDistance.Text; inpUnit[19] = tbWeiConThrust.Text;
            // Slot 20 is set to null in all three arrays. Slots 0–19 carry data, and later slots
            // are never written.
            inpUnit[20] = null;
        }

        #endregion
    }
}
