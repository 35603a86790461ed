/*
 * Sizes a motor for a rotary move. The constructor fills the unit labels and restores earlier
 * entries. The Calculate and Next buttons run readDataCommand, which converts the typed dimensions
 * and weights to inches and pounds, then computes times, inertia, torques, speed and power through
 * shared double fields. Each step writes a formatted string into outParameters and reads the
 * fields that earlier steps set, so the call order in readDataCommand matters. checkMotorLimits
 * compares the results with the limits in motorValues and sets tbStatus to PASSED or FAILED. Next
 * then saves the raw entries in pageDataMemory, gathers labels, values and units, and hands
 * everything to rotaryPage2, while Back returns to secondPage.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for rotaryPage1.xaml
    /// </summary>
    public partial class rotaryPage1 : Page
    {
        /// <summary>
        /// The constructor replaces this with the caller's array, which is shared by reference. Any
        /// entry this page changes from null to "0" is therefore also seen by whoever holds that
        /// array. Index 8 is shown as the motor name and copied into appInfo together with index 7.
        /// </summary>
        private String[] motorValues = new String[10];
        private int selectedIndex;
        private String radioSelector;
        /// <summary>
        /// The constructor also replaces this with the caller's array. pageDataLogger writes the
        /// raw box texts and combo indexes into slots 0 to 18 (slot 10 is unused), and
        /// loadUserValues reads them back.
        /// </summary>
        private String[] pageDataMemory = new String[50];
        /// <summary>
        /// rdDim and rdWeight are the unit names chosen earlier, and UnitCheck converts only when
        /// they equal "mm" or "Kg". testStatus takes tbStatus's text when the page is logged.
        /// </summary>
        private String rdDim, rdWeight, testStatus;
        /// <summary>
        /// outParameters slots 0 to 17 hold the formatted results. inputDataRead fills slots 0 to
        /// 17 of inpDetails, inpValue and inpUnit. appInfo slots 1 and 2 come from motorValues.
        /// </summary>
        private String[] outParameters = new String[30], appInfo = new String[5], inpDetails = new String[30], inpValue = new String[30], inpUnit = new String[30];
        /// <summary>
        /// After UnitCheck, rotary1, 2, 3, 17 and 18 hold the unit-sensitive inputs in pounds and
        /// inches. The rest are intermediate results that later steps read, and each keeps its
        /// value from the last run until it is recomputed.
        /// </summary>
        private double rotary1, rotary2, rotary3, rotary17, rotary18, totalMoveTime, totalCycleTime, feedRollInertia, totalInertia,
            reflectedInertia, motorMoveRevolutions, loadTorque, frictionTorque, reflectedTorque, inertiaRatio, motorMoveDistance, accelerationTorque,
            rmsTorque, peakMoveSpeed;
        /// <summary>
        /// mv and pdm are kept by reference. cbIdx, rs, dim and weight are kept only to be passed
        /// back to secondPage or on to rotaryPage2.
        /// </summary>
        public rotaryPage1(String[] mv, int cbIdx, String rs, String[] pdm, String dim, String weight)
        {
            InitializeComponent();
            rdDim = dim;
            rdWeight = weight;
            // These unit labels are copied into inpUnit later, so the units sent to rotaryPage2
            // match the units chosen earlier.
            tbDimConDiameter.Text = dim;
            tbDimConThikness.Text = (dim + "(steel only)");
            tbWeiConFeedRoll.Text = weight;
            tbWeiConTension.Text = (weight + "(CAL)");
            tbDimConTensionRadius.Text = (dim + " from center(r)");
            //Displaying values------------------- 
            motorValues = mv;
            tbMotorNamePresent.Text = "Selected Motor:  " + motorValues[8];
            //-----------------------------------
            selectedIndex = cbIdx;
            radioSelector = rs;
            pageDataMemory = pdm;
            //Adding the items within the comboboxes
            cbRotary0.Items.Add("Steel"); cbRotary0.Items.Add("Other");
            // The items are added before loadUserValues runs, so that restoring a saved
            // SelectedIndex of 0 or 1 selects an item that exists.
            cbRotary8.Items.Add("Linear"); cbRotary8.Items.Add("S-Curve");
            loadUserValues();
        }
        //Button_Back Logic--------------------------
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only the earlier selections and unit names are passed back.
            secondPage secondPage_instance = new secondPage(selectedIndex, radioSelector, rdDim, rdWeight);
            NavigationService.Navigate(secondPage_instance);
        }
        //----------------------------------------
        //Button_Next Logic--------------------------
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Runs the whole calculation first so that tbStatus reflects the current entries. A
            // FormatException from any step stops here, before anything is saved or navigated.
            try { readDataCommand(); }
            catch (System.FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            // checkMotorLimits has just set tbStatus. A failed check still lets the user go on
            // after confirming, and Cancel keeps this page open.
            if (tbStatus.Text == "FAILED")
            {
                MessageBoxResult question = MessageBox.Show("The calculation has a fault!", "Information", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Warning);
                if (question == MessageBoxResult.OK)
                {
                    // Logging must happen before rotaryPage2 is built, because testStatus and
                    // pageDataMemory are filled here and then passed in.
                    pageDataLogger();
                    inputDataRead();
                    rotaryPage2 rotaryPage2_instance = new rotaryPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                    NavigationService.Navigate(rotaryPage2_instance);
                }
            }
            else
            {
                pageDataLogger();
                inputDataRead();
                rotaryPage2 rotaryPage2_instance = new rotaryPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                NavigationService.Navigate(rotaryPage2_instance);
            }
        }
        /// <summary>
        /// The order matters. UnitCheck fills the converted inputs and pageCalculateFunc fills the
        /// times. Each later step reads fields set by the steps before it; for example,
        /// reflectedTorque needs the load and friction torques, and the inertia ratio needs
        /// reflectedInertia.
        /// </summary>
        private void readDataCommand()
        {
            UnitCheck();
            pageCalculateFunc();
            dutyCycleFunc();
            feedRollInertiaFunc();
            loadTorqueFunc();
            frictionTorqueFunc();
            reflectedTorqueFunc();
            inertiaRatioFunc();
            motorMoveDistanceFunc();
            accelerationTorqueFunc();
            peakMoveSpeedFunc();
            // accelerationTorqueFunc runs twice. The first call comes before peakMoveSpeedFunc, so
            // it uses whatever peakMoveSpeed held before this run. This second call comes after
            // the speed is computed, and its result is the one that rmsTorqueFunc, the power and
            // peak steps, and checkMotorLimits use.
            accelerationTorqueFunc();
            rmsTorqueFunc();
            peakMechOutputPowerFunc();
            requiredContFunc();
            requiredPeakFunc();
            // Runs last so that the PASSED and FAILED marks use the final torque and speed values.
            checkMotorLimits();
            // appInfo is filled only after a calculation that got this far without a
            // FormatException.
            appInfo[1] = motorValues[7];
            appInfo[2] = motorValues[8];
        }
        //-------------------------------------------
        //unitCheck--------
        private void UnitCheck()
        {
            // A box that is not a number throws FormatException up to the button, which shows
            // "Invalid Data!" and stops, so no value from the previous run is used.
            try
            {
                if (rdDim == "mm")
                {
                    // Converts millimetres to inches, rounded to two places. For example, 50 mm
                    // gives 1.9685, stored as 1.97. Small values lose precision: 1 mm becomes
                    // 0.04.
                    rotary2 = Math.Round(double.Parse(tbRotary2.Text, CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    rotary3 = Math.Round(double.Parse(tbRotary3.Text, CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    rotary18 = Math.Round(double.Parse(tbRotary18.Text, CultureInfo.InvariantCulture) * 0.03937007874, 2);
                }
                else
                {
                    // Any unit other than "mm" is taken as already being in inches.
                    rotary2 = double.Parse(tbRotary2.Text, CultureInfo.InvariantCulture);
                    rotary3 = double.Parse(tbRotary3.Text, CultureInfo.InvariantCulture);
                    rotary18 = double.Parse(tbRotary18.Text, CultureInfo.InvariantCulture);
                }
                if (rdWeight == "Kg")
                {
                    // Converts kilograms to pounds, rounded to two places. For example, 10 kg
                    // gives 22.0462262, stored as 22.05. Boxes other than these five are parsed
                    // directly in later steps and are never converted.
                    rotary1 = Math.Round(double.Parse(tbRotary1.Text, CultureInfo.InvariantCulture) * 2.20462262, 2);
                    rotary17 = Math.Round(double.Parse(tbRotary17.Text, CultureInfo.InvariantCulture) * 2.20462262, 2);
                }
                else
                {
                    rotary1 = double.Parse(tbRotary1.Text, CultureInfo.InvariantCulture);
                    rotary17 = double.Parse(tbRotary17.Text, CultureInfo.InvariantCulture);
                }
            }
            catch (System.OverflowException) { }
            catch (System.NullReferenceException) { }
        }
        //functions----------
        private void pageCalculateFunc()
        {
            try
            {
                // Move time is the sum of boxes 9, 11 and 12, and cycle time adds box 13. For
                // example, 0.1 + 0.3 + 0.1 = 0.5, and with 0.5 in box 13 the cycle is 1.0. Both
                // are shown to three decimals in boxes 14 and 15.
                totalMoveTime = (double.Parse(tbRotary9.Text, CultureInfo.InvariantCulture) + double.Parse(tbRotary11.Text, CultureInfo.InvariantCulture) + double.Parse(tbRotary12.Text, CultureInfo.InvariantCulture));
                tbRotary14.Text = totalMoveTime.ToString("0.000");
                totalCycleTime = totalMoveTime + double.Parse(tbRotary13.Text, CultureInfo.InvariantCulture);
                tbRotary15.Text = totalCycleTime.ToString("0.000");
            }
            catch (System.NullReferenceException) { }
        }
        //input change
        private void tbRotary11_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Puts "0" in any empty input box so that later double.Parse calls find a number.
            // Boxes 14 and 15 are left alone because pageCalculateFunc writes them.
            try
            {
                if (string.IsNullOrEmpty(tbRotary1.Text)) { tbRotary1.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary2.Text)) { tbRotary2.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary3.Text)) { tbRotary3.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary4.Text)) { tbRotary4.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary5.Text)) { tbRotary5.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary6.Text)) { tbRotary6.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary7.Text)) { tbRotary7.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary9.Text)) { tbRotary9.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary11.Text)) { tbRotary11.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary12.Text)) { tbRotary12.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary13.Text)) { tbRotary13.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary16.Text)) { tbRotary16.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary17.Text)) { tbRotary17.Text = "0"; }
                if (string.IsNullOrEmpty(tbRotary18.Text)) { tbRotary18.Text = "0"; }
            }
            catch (System.NullReferenceException) { }
        }
        //----------
        private void cbRotary0_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        //----------Output Parameters-------------
        private void dutyCycleFunc()
        {
            try
            {
                // Duty cycle is move time as a percentage of cycle time. For example, 0.5 / 1.0 *
                // 100 gives "50.00". With all four times at 0, the division gives NaN rather than
                // throwing.
                outParameters[0] = ((totalMoveTime / totalCycleTime) * 100).ToString("00.00");
            }
            catch (System.NullReferenceException) { }

        }
        private void feedRollInertiaFunc()
        {
            try
            {
                // cbRotary0.Text is the selected item's text. "Other" uses rotary2 squared and the
                // weight rotary1. Any other text, including "Steel", uses rotary2 to the fourth
                // power and rotary3, and ignores rotary1.
                if (cbRotary0.Text == "Other")
                {
                    feedRollInertia = Math.Pow(rotary2, 2) * rotary1 / 193.125 / 141.6;
                    outParameters[1] = feedRollInertia.ToString("0.00000");
                    // Box 7 is added as extra inertia without any unit conversion.
                    totalInertia = feedRollInertia + double.Parse(tbRotary7.Text, CultureInfo.InvariantCulture);
                    outParameters[2] = totalInertia.ToString("0.00000");
                    if (motorValues[0] == null) { motorValues[0] = "0"; }
                    // Total inertia is divided by box 6 squared times box 5 as a fraction, and
                    // then motorValues[0] is added. For example, 0.5 / (10² × 0.90) = 0.005556,
                    // and adding 0.001 gives 0.006556. A null motorValues[0] is first set to "0"
                    // in the shared array.
                    reflectedInertia = (totalInertia / (Math.Pow(double.Parse(tbRotary6.Text, CultureInfo.InvariantCulture), 2) * (double.Parse(tbRotary5.Text, CultureInfo.InvariantCulture) / 100))) + double.Parse(motorValues[0], CultureInfo.InvariantCulture);
                    outParameters[3] = reflectedInertia.ToString("0.00000");
                }
                else
                {
                    feedRollInertia = Math.Pow(rotary2, 4) * rotary3 / 875 / 141.6;
                    outParameters[1] = feedRollInertia.ToString("0.00000");
                    totalInertia = feedRollInertia + double.Parse(tbRotary7.Text, CultureInfo.InvariantCulture);
                    outParameters[2] = totalInertia.ToString("0.00000");
                    if (motorValues[0] == null) { motorValues[0] = "0"; }
                    reflectedInertia = (totalInertia / (Math.Pow(double.Parse(tbRotary6.Text, CultureInfo.InvariantCulture), 2) * (double.Parse(tbRotary5.Text, CultureInfo.InvariantCulture) / 100))) + double.Parse(motorValues[0], CultureInfo.InvariantCulture);
                    outParameters[3] = reflectedInertia.ToString("0.00000");
                }
            }
            catch (System.NullReferenceException) { }
        }
        private void loadTorqueFunc()
        {
            try
            {
                // Uses rotary17 and rotary18 after conversion. For example, 5 × 2 × 16 / 141.6 =
                // 0.113. The "00.00" format pads to two integer digits, so the stored text is
                // "00.11".
                loadTorque = rotary17 * rotary18 * 16 / 141.6;
                outParameters[4] = loadTorque.ToString("00.00");
            }
            catch (System.NullReferenceException) { }
        }
        private void frictionTorqueFunc()
        {
            try
            {
                // Multiplies rotary1 by box 4 and scales the result the same way as load torque.
                // For example, 10 × 0.1 × 16 / 141.6 = 0.113.
                frictionTorque = rotary1 * double.Parse(tbRotary4.Text, CultureInfo.InvariantCulture) * 16 / 141.6;
                outParameters[5] = frictionTorque.ToString("00.00");
            }
            catch (System.NullReferenceException) { }
        }
        private void reflectedTorqueFunc()
        {
            try
            {
                // Divides the sum of load and friction torque by box 5 as a fraction times box 6.
                // For example, 0.226 / (0.90 × 10) = 0.0251. If box 5 or box 6 is 0, the result is
                // infinity rather than an exception.
                reflectedTorque = (loadTorque + frictionTorque) / ((double.Parse(tbRotary5.Text, CultureInfo.InvariantCulture) / 100) * double.Parse(tbRotary6.Text, CultureInfo.InvariantCulture));
                outParameters[6] = reflectedTorque.ToString("0.00");
            }
            catch (System.NullReferenceException) { }
        }
        //CalculateCommand------------------
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Runs the same calculation as Next, without saving or navigating. "Calculated!"
            // appears even when the checks failed, because the verdict is shown in tbStatus.
            try { readDataCommand(); }
            catch (System.FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            MessageBox.Show("Calculated!", "Information", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
        }
        //----------
        private void inertiaRatioFunc()
        {
            try
            {
                if (motorValues[0] == null) { motorValues[0] = "0"; }
                // reflectedInertia already includes motorValues[0], so subtracting it leaves the
                // load part, which is then divided by motorValues[0]. For example, (0.006556 −
                // 0.001) / 0.001 = 5.56. With motorValues[0] at 0 the result is infinity or NaN,
                // and checkMotorLimits fails both.
                inertiaRatio = (reflectedInertia - double.Parse(motorValues[0], CultureInfo.InvariantCulture)) / double.Parse(motorValues[0], CultureInfo.InvariantCulture);
                outParameters[7] = inertiaRatio.ToString("0.00");
            }
            catch (System.NullReferenceException) { }
        }
        private void motorMoveDistanceFunc()
        {
            try
            {
                // Multiplies box 6 by box 16, then divides by 360 per revolution. For example, 10
                // × 90 = 900, which gives 2.5 revolutions.
                motorMoveDistance = (double.Parse(tbRotary6.Text, CultureInfo.InvariantCulture) * double.Parse(tbRotary16.Text, CultureInfo.InvariantCulture));
                motorMoveRevolutions = motorMoveDistance / 360;
                outParameters[8] = motorMoveDistance.ToString("000.0");
                outParameters[9] = motorMoveRevolutions.ToString("0.000");
            }
            catch (System.NullReferenceException) { }
        }
        private void accelerationTorqueFunc()
        {
            try
            {
                // Divides the speed by box 9, scales it by 0.1047, multiplies by reflectedInertia
                // and adds reflectedTorque. Slot 11 holds the same value times 100.
                accelerationTorque = ((peakMoveSpeed / double.Parse(tbRotary9.Text, CultureInfo.InvariantCulture)) * 0.1047) * reflectedInertia + reflectedTorque;
                outParameters[10] = accelerationTorque.ToString("0.00");
                outParameters[11] = (accelerationTorque * 100).ToString("000.0");
            }
            catch (System.NullReferenceException) { }
        }
        private void rmsTorqueFunc()
        {
            // For example, with an acceleration torque of 1.0, a reflected torque of 0.1, times of
            // 0.1, 0.3 and 0.1, and a dwell of 0.5: (1.0 × 0.1 + 0.01 × 0.3 + 0.64 × 0.1) / 1.0 =
            // 0.167, so the RMS torque is 0.41.
            try
            {
                // RMS torque weights each segment's squared torque by its duration. The divisor
                // includes the dwell, so a longer dwell lowers the RMS value. accelerationTorque
                // already holds reflectedTorque, so deceleration takes the inertial part less it.
                rmsTorque = Math.Sqrt((Math.Pow(accelerationTorque, 2) * double.Parse(tbRotary9.Text, CultureInfo.InvariantCulture) + Math.Pow(reflectedTorque, 2) * double.Parse(tbRotary11.Text, CultureInfo.InvariantCulture) + Math.Pow(accelerationTorque - 2 * reflectedTorque, 2) * double.Parse(tbRotary12.Text, CultureInfo.InvariantCulture)) / (double.Parse(tbRotary9.Text, CultureInfo.InvariantCulture) + double.Parse(tbRotary11.Text, CultureInfo.InvariantCulture) + double.Parse(tbRotary12.Text, CultureInfo.InvariantCulture) + double.Parse(tbRotary13.Text, CultureInfo.InvariantCulture)));
                outParameters[12] = rmsTorque.ToString("0.00");
                outParameters[13] = (rmsTorque * 100).ToString("000.0");
            }
            catch (System.NullReferenceException) { }
        }
        private void peakMoveSpeedFunc()
        {
            try
            {
                // The ramps count at half their length, so revolutions are divided by box 9 / 2 +
                // box 11 + box 12 / 2 and multiplied by 60. For example, 2.5 / (0.05 + 0.3 + 0.05)
                // × 60 = 375. If boxes 9, 11 and 12 are all 0, the result is infinity or NaN.
                peakMoveSpeed = motorMoveRevolutions / (double.Parse(tbRotary9.Text, CultureInfo.InvariantCulture) / 2 + double.Parse(tbRotary11.Text, CultureInfo.InvariantCulture) + double.Parse(tbRotary12.Text, CultureInfo.InvariantCulture) / 2) * 60;
                outParameters[14] = peakMoveSpeed.ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }
        private void peakMechOutputPowerFunc()
        {
            try
            {
                // Uses the second acceleration torque and this run's peak speed. For example, 1.0
                // / 16 × 375 / 84.45 × 141.6 = 39.3.
                outParameters[15] = ((accelerationTorque / 16) * peakMoveSpeed / 84.45 * 141.6).ToString("00.0");
            }
            catch (System.NullReferenceException) { }
        }
        private void requiredContFunc()
        {
            try
            {
                if (motorValues[4] == null) { motorValues[4] = "0"; }
                // Divides RMS torque by motorValues[4]. For example, 0.41 / 0.5 = 0.8. A null
                // entry is set to "0" first, and a 0 divisor gives infinity.
                outParameters[16] = (rmsTorque / double.Parse(motorValues[4], CultureInfo.InvariantCulture)).ToString("0.0");
            }
            catch (System.NullReferenceException) { }
        }
        private void requiredPeakFunc()
        {
            try
            {
                // Linear uses the acceleration torque as it is, while S-Curve multiplies the ratio
                // by 1.6. For example, 1.0 / 0.5 = 2.0 becomes 3.2. With neither item selected,
                // slot 17 keeps its earlier value.
                if (cbRotary8.Text == "Linear")
                {
                    if (motorValues[4] == null) { motorValues[4] = "0"; }
                    outParameters[17] = (accelerationTorque / double.Parse(motorValues[4], CultureInfo.InvariantCulture)).ToString("00.0");
                }
                if (cbRotary8.Text == "S-Curve")
                {
                    if (motorValues[4] == null) { motorValues[4] = "0"; }
                    outParameters[17] =(accelerationTorque / double.Parse(motorValues[4], CultureInfo.InvariantCulture) * 1.6).ToString("00.0");
                }
            }
            catch (System.NullReferenceException) { }
        }

        //----------Page Data Logger
        private void pageDataLogger()
        {
            try
            {
                // The boxes are stored as typed, so a restore shows them in the units chosen on
                // secondPage. The combo boxes are stored by index.
                pageDataMemory[0] = cbRotary0.SelectedIndex.ToString();
                pageDataMemory[8] = cbRotary8.SelectedIndex.ToString();
                pageDataMemory[1] = tbRotary1.Text;
                pageDataMemory[2] = tbRotary2.Text;
                pageDataMemory[3] = tbRotary3.Text;
                pageDataMemory[4] = tbRotary4.Text;
                pageDataMemory[5] = tbRotary5.Text;
                pageDataMemory[6] = tbRotary6.Text;
                pageDataMemory[7] = tbRotary7.Text;
                pageDataMemory[9] = tbRotary9.Text;
                pageDataMemory[11] = tbRotary11.Text;
                pageDataMemory[12] = tbRotary12.Text;
                pageDataMemory[13] = tbRotary13.Text;
                // Boxes 14 and 15 hold the computed times and are saved so that they reappear on
                // restore.
                pageDataMemory[14] = tbRotary14.Text;
                pageDataMemory[15] = tbRotary15.Text;
                pageDataMemory[16] = tbRotary16.Text;
                pageDataMemory[17] = tbRotary17.Text;
                pageDataMemory[18] = tbRotary18.Text;
                // Copying tbStatus here gives rotaryPage2 the verdict of the last run.
                testStatus = tbStatus.Text;
            }
            catch (System.NullReferenceException) { }
        }
        //Loader the user values
        private void loadUserValues()
        {
            try
            {
                // A set slot 4 is taken as the sign that saved data exists. Otherwise both combo
                // boxes start on their first items, Steel and Linear.
                if (pageDataMemory[4] != null)
                {
                    if (string.IsNullOrEmpty(pageDataMemory[0]))
                    { tbRotary1.Text = "0"; }
                    if (string.IsNullOrEmpty(pageDataMemory[8]))
                    { tbRotary1.Text = "0"; }
                    // pageDataLogger stores the combo indexes as text, and they are parsed back
                    // here.
                    cbRotary0.SelectedIndex = Convert.ToInt32(pageDataMemory[0]);
                    tbRotary1.Text = pageDataMemory[1];
                    tbRotary2.Text = pageDataMemory[2];
                    tbRotary3.Text = pageDataMemory[3];
                    tbRotary4.Text = pageDataMemory[4];
                    tbRotary5.Text = pageDataMemory[5];
                    tbRotary6.Text = pageDataMemory[6];
                    tbRotary7.Text = pageDataMemory[7];
                    cbRotary8.SelectedIndex = Convert.ToInt32(pageDataMemory[8]);
                    tbRotary9.Text = pageDataMemory[9];
                    tbRotary11.Text = pageDataMemory[11];
                    tbRotary12.Text = pageDataMemory[12];
                    tbRotary13.Text = pageDataMemory[13];
                    // Boxes 14 and 15 get the times computed in the earlier run.
                    tbRotary14.Text = pageDataMemory[14];
                    tbRotary15.Text = pageDataMemory[15];
                    tbRotary16.Text = pageDataMemory[16];
                    tbRotary17.Text = pageDataMemory[17];
                    tbRotary18.Text = pageDataMemory[18];
                }
                else
                {
                    cbRotary0.SelectedIndex = 0;
                    cbRotary8.SelectedIndex = 0;
                }
            }
            catch (System.NullReferenceException) { }
        }
        private void checkMotorLimits()
        {
            try
            {
                // Missing limits become "0" in the shared array, so any positive torque or speed
                // fails against them.
                if (motorValues[1] == null) { motorValues[1] = "0"; }
                if (motorValues[2] == null) { motorValues[2] = "0"; }
                if (motorValues[3] == null) { motorValues[3] = "0"; }
                if (motorValues[5] == null) { motorValues[5] = "0"; }
                if (motorValues[6] == null) { motorValues[6] = "0"; }
                // The single | evaluates both comparisons, and either one fails the check.
                // Continuous torque is compared with motorValues[1] alone, and with
                // motorValues[1] reduced by motorValues[5] times peak speed.
                if ((rmsTorque) > double.Parse(motorValues[1], CultureInfo.InvariantCulture) - double.Parse(motorValues[5], CultureInfo.InvariantCulture) * peakMoveSpeed | rmsTorque > double.Parse(motorValues[1], CultureInfo.InvariantCulture) | double.IsNaN(rmsTorque))
                {
                    // For example, motorValues[1] at 2, motorValues[5] at 0.001 and a speed of 375
                    // give a limit of 1.625. An RMS torque of 1.8 therefore fails, even though it
                    // is below 2.
                    tbW1.Text = "FAILED"; tbW1.Foreground = System.Windows.Media.Brushes.Red;
                }
                else { tbW1.Text = "PASSED"; tbW1.Foreground = System.Windows.Media.Brushes.Green; }
                // Peak torque is compared in the same way, against motorValues[2] and against
                // motorValues[2] reduced by motorValues[6] times peak speed.
                if ((accelerationTorque > double.Parse(motorValues[2], CultureInfo.InvariantCulture)) | accelerationTorque > double.Parse(motorValues[2], CultureInfo.InvariantCulture) - double.Parse(motorValues[6], CultureInfo.InvariantCulture) * (peakMoveSpeed) | double.IsNaN(accelerationTorque))
                {
                    tbW2.Text = "FAILED"; tbW2.Foreground = System.Windows.Media.Brushes.Red;
                }
                else { tbW2.Text = "PASSED"; tbW2.Foreground = System.Windows.Media.Brushes.Green; }
                // Peak speed must not exceed motorValues[3], and NaN fails.
                if (peakMoveSpeed > double.Parse(motorValues[3], CultureInfo.InvariantCulture) | double.IsNaN(peakMoveSpeed))
                {
                    tbW3.Text = "FAILED"; tbW3.Foreground = System.Windows.Media.Brushes.Red;
                }
                else { tbW3.Text = "PASSED"; tbW3.Foreground = System.Windows.Media.Brushes.Green; }
                // The inertia ratio passes at 10 or below. A NaN result of any check fails it.
                if (inertiaRatio > 10 | double.IsNaN(inertiaRatio))
                {
                    tbW4.Text = "FAILED"; tbW4.Foreground = System.Windows.Media.Brushes.Red;
                }
                else { tbW4.Text = "PASSED"; tbW4.Foreground = System.Windows.Media.Brushes.Green; }
                // tbStatus combines the four marks, and Button_Click_1 reads its text to decide
                // whether to ask before moving on.
                if (tbW1.Text == "FAILED" || tbW2.Text == "FAILED" || tbW3.Text == "FAILED" || tbW4.Text == "FAILED")
                {
                    tbStatus.Text = "FAILED";
                    tbStatus.Background = System.Windows.Media.Brushes.Red;
                    tbStatus.Foreground = System.Windows.Media.Brushes.White;
                }
                else
                {
                    tbStatus.Text = "PASSED";
                    tbStatus.Background = System.Windows.Media.Brushes.Lime;
                    tbStatus.Foreground = System.Windows.Media.Brushes.Black;
                }
            }
            catch (System.NullReferenceException) { }
        }
        //-------- Inputs to the inputList
        private void inputDataRead()
        {
            // Slots 0 to 17 hold one row per input, in the same order in all three arrays. Slots
            // 18 to 20 are set to null.
            inpDetails[0] = tbInpParam1.Text;
            inpDetails[1] = tbInpParam2.Text;
            inpDetails[2] = tbInpParam3.Text;
            inpDetails[3] = tbInpParam4.Text;
            inpDetails[4] = tbInpParam5.Text;
            inpDetails[5] = tbInpParam6.Text;
            inpDetails[6] = tbInpParam7.Text;
            inpDetails[7] = tbInpParam8.Text;
            inpDetails[8] = tbInpParam9.Text;
            inpDetails[9] = tbInpParam10.Text;
            inpDetails[10] = tbInpParam11.Text;
            inpDetails[11] = tbInpParam12.Text;
            inpDetails[12] = tbInpParam13.Text;
            inpDetails[13] = tbInpParam14.Text;
            inpDetails[14] = tbInpParam15.Text;
            inpDetails[15] = tbInpParam16.Text;
            inpDetails[16] = tbInpParam17.Text;
            inpDetails[17] = tbInpParam18.Text;
            inpDetails[18] = null;
            inpDetails[19] = null;
            inpDetails[20] = null;

            // The values are the raw texts in the units chosen earlier, not the converted fields.
            // Slots 0 and 8 take the combo texts. Because there is no box 10, from slot 10 on slot
            // i holds box i + 1.
            inpValue[0] = cbRotary0.Text;
            inpValue[1] = (tbRotary1.Text);
            inpValue[2] = (tbRotary2.Text);
            inpValue[3] = (tbRotary3.Text);
            inpValue[4] = (tbRotary4.Text);
            inpValue[5] = (tbRotary5.Text);
            inpValue[6] = (tbRotary6.Text);
            inpValue[7] = (tbRotary7.Text);
            inpValue[8] = cbRotary8.Text;
            inpValue[9] = (tbRotary9.Text);
            inpValue[10] = (tbRotary11.Text);
            inpValue[11] = (tbRotary12.Text);
            inpValue[12] = (tbRotary13.Text);
            inpValue[13] = (tbRotary14.Text);
            inpValue[14] = (tbRotary15.Text);
            inpValue[15] = (tbRotary16.Text);
            inpValue[16] = (tbRotary17.Text);
            inpValue[17] = (tbRotary18.Text);
            inpValue[18] = null;
            inpValue[19] = null;
            inpValue[20] = null;

            inpUnit[0] = tbInpUnit1.Text;
            // Rows 1, 2, 3, 16 and 17 take the unit labels the constructor built from the chosen
            // units. The other rows come from the tbInpUnit texts.
            inpUnit[1] = tbWeiConFeedRoll.Text;
            inpUnit[2] = tbDimConDiameter.Text;
            inpUnit[3] = tbDimConThikness.Text;
            inpUnit[4] = tbInpUnit5.Text;
            inpUnit[5] = tbInpUnit6.Text;
            inpUnit[6] = tbInpUnit7.Text;
            inpUnit[7] = tbInpUnit8.Text;
            inpUnit[8] = tbInpUnit9.Text;
            inpUnit[9] = tbInpUnit10.Text;
            inpUnit[10] = tbInpUnit11.Text;
            inpUnit[11] = tbInpUnit12.Text;
            inpUnit[12] = tbInpUnit13.Text;
            inpUnit[13] = tbInpUnit14.Text;
            inpUnit[14] = tbInpUnit15.Text;
            inpUnit[15] = tbInpUnit16.Text;
            inpUnit[16] = tbWeiConTension.Text;
            inpUnit[17] = tbDimConTensionRadius.Text;
            inpUnit[18] = null;
            inpUnit[19] = null;
            inpUnit[20] = null;
        }
    }
}
