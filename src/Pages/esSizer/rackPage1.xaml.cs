/*
 * Sizes a motor for a rack-and-pinion axis. The page takes the chosen motor's ratings, the
 * remembered entries and the unit labels from the previous page. It reads load, pinion and
 * motion-profile boxes, converts metric entries to inches and pounds, and works out inertias,
 * torques, speeds and power. It then marks each motor limit PASSED or FAILED. One calculation runs
 * a fixed chain of private methods that pass results to each other through shared fields and write
 * display strings into outParameters by slot. The Next button then copies inputs, labels and units
 * into parallel arrays and builds rackPage2 with them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for rackPage1.xaml
    /// </summary>
    public partial class rackPage1 : Page
    {
        /// <summary>
        /// Motor data by slot, as the methods below read it: 0 is added as motor inertia, 1 and 2
        /// are torque limits, 3 is a speed limit, 4 divides the required torques, 5 and 6 are
        /// derating slopes, and 7 and 8 are copied to appInfo. The constructor replaces this array
        /// with the caller's.
        /// </summary>
        string[] motorValues = new string[10];
        int selectedIndex;
        string radioSelector;
        /// <summary>
        /// Slots 0 to 20 hold the text of the tbRack box with the same number, slot 10 stays empty,
        /// and slot 12 holds the combo index as text. The constructor swaps in the caller's array,
        /// so writes here reach whoever shares it.
        /// </summary>
        string[] pageDataMemory = new string[50];

        /// <summary>
        /// Unit labels from the previous page; UnitCheck converts only on an exact match with "mm"
        /// or "Kg".
        /// </summary>
        string rdDim;
        string rdWeight;

        /// <summary>
        /// Inputs in inches and pounds, filled by UnitCheck; each number matches the tbRack box it
        /// was parsed from.
        /// </summary>
        double rack0;
        double rack1;
        double rack2;
        double rack3;
        double rack4;
        double rack5;
        double rack19;
        double rack20;
        /// <summary>
        /// Derived results; each is written by one ...Func method and read by the steps after it in
        /// readDataCommand.
        /// </summary>
        double totalMovetime;
        double totalCycleTime;
        double loadInertia;
        double pinionInertia;
        double totalLoadInertia;
        double reflectedInertia;
        double reqCont;
        double reqPeak;
        double thrustLoadTorque;
        double rmsTorque;
        double peakMotorSpeed;
        double peakOutputLinearSpeed;
        double mechOutputPowerPeak;
        double mechOutputPowerRms;
        double frictionTorque;
        double reflectedTorque;
        double linearTravel;
        double inertiaRatio;
        double motorMoveDistance;
        double accelerationTorque;
        double accelerationRates;
        /// <summary>
        /// Display strings by slot, 0 to 23 filled here, handed to rackPage2.
        /// </summary>
        string[] outParameters = new string[30];
        string[] appInfo = new string[5];
        /// <summary>
        /// Parallel arrays: index i of inpDetails, inpValue and inpUnit describes the same input
        /// row.
        /// </summary>
        string[] inpDetails = new string[30];
        string[] inpValue = new string[30];
        string[] inpUnit = new string[30];
        /// <summary>
        /// Copy of the overall status text, taken when the page data is logged before navigation.
        /// </summary>
        string testStatus;

        /// <summary>
        /// The weight and dim labels are written next to the mass and length boxes so the user sees
        /// which unit each entry is read in. Because the constructor indexes mv up to slot 8, mv
        /// needs at least nine elements.
        /// </summary>
        public rackPage1(string[] mv, int cbIdx, string rs, string[] pdm, string dim, string weight)
        {
            // Controls exist only after InitializeComponent, so every Text assignment below has to
            // follow it.
            InitializeComponent();
            //unit info from prveios page
            rdDim = dim;
            rdWeight = weight;
            tbWeiConLoad.Text = weight;
            tbWeiConPinionWeight.Text = weight;
            tbWeiConRack.Text = weight;
            tbWeiConThrust.Text = weight;
            tbDimConMoveDistance.Text = dim;
            tbDimConPinionInner.Text = dim;
            tbDimConPinionLenght.Text = dim;
            tbDimConPinionPitch.Text = dim;
            // From here on the caller's array is shared: the "0" written into null slots by later
            // steps stays in it.
            motorValues = mv;
            tbMotorNamePresent.Text = "Selected Motor:  " + motorValues[8];
            radioSelector = rs;
            selectedIndex = cbIdx;
            pageDataMemory = pdm;

            // Item order fixes the index: 0 is Linear and 1 is S-Curve. pageDataMemory[12] stores
            // this index, while reqPeakFunc matches on the item text.
            cbRack12.Items.Add("Linear");
            cbRack12.Items.Add("S-Curve");
            cbRack12.SelectedIndex = 0;

            // Runs after the combo items exist, so a restored index of 0 or 1 selects a real item.
            loadUserValues();


        }

        /// <summary>
        /// Back navigation builds a new secondPage from the selection index, the radio choice and
        /// the unit labels; motorValues and pageDataMemory are not passed to it.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            secondPage newPage = new secondPage(selectedIndex, radioSelector, rdDim, rdWeight);
            NavigationService.Navigate(newPage);
        }

        /// <summary>
        /// Next button: calculates, then forwards all results and inputs to rackPage2.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)

        {
            // A FormatException from any parse in the chain stops here, before navigation, and the
            // fields and slots assigned earlier in the chain keep their new values.
            try { readDataCommand(); }
            catch (System.FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            // tbStatus was just set by checkMotorLimits in this run. On FAILED the user may still
            // go on with OK or stay on the page with Cancel.
            if (tbStatus.Text == "FAILED")
            {
                MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show("The calculation has a fault!", "Information", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                if (messageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    // pageDataLogger has to run before the rackPage2 constructor, because it fills
                    // pageDataMemory and testStatus, which are passed in.
                    pageDataLogger();
                    inputDataRead();
                    rackPage2 newPage = new rackPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                    NavigationService.Navigate(newPage);
                }
            }
            else
            {
                // Same sequence as the OK branch, without the prompt.
                pageDataLogger();
                inputDataRead();
                rackPage2 newPage = new rackPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                NavigationService.Navigate(newPage);
            }

        }

        /// <summary>
        /// Writes "0" back into any emptied box so the later double.Parse calls see a number.
        /// Writing a box raises its TextChanged again; where this handler is attached, the repeat
        /// pass changes nothing because the box is no longer empty.
        /// </summary>
        private void tbRack13_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(tbRack1.Text)) //Rack Mass textbox value
                {
                    tbRack1.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack2.Text)) //Pinion OD textbox value
                {
                    tbRack2.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack3.Text)) //Pinion ID textbox value
                {
                    tbRack3.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack4.Text)) //Pinion length textbox value
                {
                    tbRack4.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack5.Text)) //Pinion mass textbox value
                {
                    tbRack5.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack6.Text)) //Friction coefficient textbox value
                {
                    tbRack6.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack7.Text)) // Sizing mechanism efficiency textbox value
                {
                    tbRack7.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack0.Text)) //Load mass textbox value
                {
                    tbRack0.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack8.Text))
                {
                    tbRack8.Text = "0";
                }
                if (String.IsNullOrEmpty(tbRack9.Text)) //Inertia downstream of the rack and pinion
                {
                    tbRack9.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack11.Text))
                {
                    tbRack11.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack20.Text)) //Thrust load textbox value
                {
                    tbRack20.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack13.Text)) //Accel time textbox value
                {
                    tbRack13.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack16.Text)) //Done Time time textbox value
                {
                    tbRack16.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack17.Text)) //Total Move time textbox value
                {
                    tbRack17.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack18.Text)) //Total Cycle time textbox value
                {
                    tbRack18.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack19.Text)) //Move Distance textbox value
                {
                    tbRack19.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack14.Text)) //Constant time textbox value
                {
                    tbRack14.Text = "0";
                }

                if (String.IsNullOrEmpty(tbRack15.Text)) //Decel time textbox value
                {
                    tbRack15.Text = "0";
                }
            }
            catch (System.NullReferenceException)
            {
            }

        }

        /// <summary>
        /// Nothing is done on a change; reqPeakFunc reads cbRack12.Text when the next calculation
        /// runs.
        /// </summary>
        private void cbRack12_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// The order matters: each step reads fields set by earlier steps. Move and cycle time come
        /// before the duty cycle, inertias come before reflectedInertia, linearTravel comes before
        /// motorMoveDistance, and peakMotorSpeed comes before accelerationTorque. It also runs
        /// before rmsTorque, the power figures and checkMotorLimits.
        /// </summary>
        private void readDataCommand()
        {
            // UnitCheck runs first because nearly every formula below reads the rack fields it
            // sets.
            UnitCheck();
            // Also overwrites tbRack17 and tbRack18 with computed totals, so anything typed there
            // is replaced.
            pageCalculateFunc();
            dutyCycleFunc();
            loadInertiaFunc();
            pinionInertiaFunc();
            totalLoadInertiaFunc();
            reflectedInertiaFunc();
            thrustLoadTorqueFunc();
            frictionTorqueFunc();
            reflectedTorqueFunc();
            linearTravelFunc();
            inertiaRatioFunc();
            motorMoveDistanceFunc();
            peakMotorSpeedFunc();
            accelerationTorqueFunc();
            rmsTorqueFunc();
            peakOutputLinearSpeedFunc();
            mechOutputPowerPeakFunc();
            mechOutputPowerRmsFunc();
            reqContFunc();
            reqPeakFunc();
            accelerationRatesFunc();
            // Sets tbStatus, which Button_Click_1 reads straight after this method returns.
            checkMotorLimits();
            // Copied last, after the checks, so these appInfo slots pick up any "0" written into
            // motorValues above.
            appInfo[1] = motorValues[7];
            appInfo[2] = motorValues[8];
        }

        /// <summary>
        /// Converts user units to inches and pounds, rounded to two decimals. 25 mm × 0.03937 =
        /// 0.98 in, and 10 kg × 2.2046 = 22.05 lb. Any other unit label is taken as already
        /// imperial. If a parse fails, FormatException goes up to the button, which shows
        /// "Invalid Data!" and stops the calculation.
        /// </summary>
        private void UnitCheck()
        {
            try
            {
                if (rdDim == "mm")
                {
                    // Rounding happens after conversion: 3 mm × 0.03937 = 0.11811, stored as 0.12
                    // in.
                    rack2 = Math.Round(double.Parse(tbRack2.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    rack3 = Math.Round(double.Parse(tbRack3.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    rack4 = Math.Round(double.Parse(tbRack4.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    rack19 = Math.Round(double.Parse(tbRack19.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                }
                else
                {
                    rack2 = double.Parse(tbRack2.Text, System.Globalization.CultureInfo.InvariantCulture);
                    rack3 = double.Parse(tbRack3.Text, System.Globalization.CultureInfo.InvariantCulture);
                    rack4 = double.Parse(tbRack4.Text, System.Globalization.CultureInfo.InvariantCulture);
                    rack19 = double.Parse(tbRack19.Text, System.Globalization.CultureInfo.InvariantCulture);
                }

                if (rdWeight == "Kg")
                {
                    rack0 = Math.Round(double.Parse(tbRack0.Text, System.Globalization.CultureInfo.InvariantCulture) * 2.20462262, 2);
                    rack1 = Math.Round(double.Parse(tbRack1.Text, System.Globalization.CultureInfo.InvariantCulture) * 2.20462262, 2);
                    rack5 = Math.Round(double.Parse(tbRack5.Text, System.Globalization.CultureInfo.InvariantCulture) * 2.20462262, 2);
                    rack20 = Math.Round(double.Parse(tbRack20.Text, System.Globalization.CultureInfo.InvariantCulture) * 2.20462262, 2);
                }
                else
                {
                    rack0 = double.Parse(tbRack0.Text, System.Globalization.CultureInfo.InvariantCulture);
                    rack1 = double.Parse(tbRack1.Text, System.Globalization.CultureInfo.InvariantCulture);
                    rack5 = double.Parse(tbRack5.Text, System.Globalization.CultureInfo.InvariantCulture);
                    rack20 = double.Parse(tbRack20.Text, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (System.OverflowException)
            {
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Times are parsed as typed, without conversion. Example: accel 0.2, constant 0.5, decel
        /// 0.2 gives a move time of 0.9; adding a dwell of 0.3 gives a cycle time of 1.2.
        /// </summary>
        private void pageCalculateFunc()
        {
            try
            {
                totalMovetime = double.Parse(tbRack13.Text, System.Globalization.CultureInfo.InvariantCulture) + double.Parse(tbRack14.Text, System.Globalization.CultureInfo.InvariantCulture) + double.Parse(tbRack15.Text, System.Globalization.CultureInfo.InvariantCulture);
                tbRack17.Text = totalMovetime.ToString("0.000");
                totalCycleTime = totalMovetime + double.Parse(tbRack16.Text, System.Globalization.CultureInfo.InvariantCulture);
                tbRack18.Text = totalCycleTime.ToString("0.000");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Example: 0.9 / 1.2 × 100 = 75, shown as "75.0". A zero cycle time raises no exception;
        /// the double division yields NaN or infinity.
        /// </summary>
        private void dutyCycleFunc()
        {
            try
            {
                outParameters[0] = (totalMovetime / totalCycleTime * 100).ToString("00.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Example: load 10 lb plus rack 5 lb with rack2 = 2 gives 15 × 4 / 1544 × 16 / 141.6 ≈
        /// 0.00439.
        /// </summary>
        private void loadInertiaFunc()
        {
            try
            {
                loadInertia = (rack0 + rack1) * (Math.Pow(rack2, 2) / 1544) * 16 / 141.6;//نسبت لختی بار
                outParameters[1] = loadInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException)
            {
            }

        }

        /// <summary>
        /// Reads rack2 to the fourth power and rack4. Example: rack2 = 2 and rack4 = 1 gives 16 ×
        /// 0.001143 / 141.6 ≈ 0.000129.
        /// </summary>
        private void pinionInertiaFunc()
        {
            try
            {
                pinionInertia = Math.Pow(rack2, 4) * rack4 * 0.001143 / 141.6;//لختی پینیون
                outParameters[2] = pinionInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException)
            {
            }

        }

        /// <summary>
        /// tbRack9 is parsed without unit conversion, so it is added in whatever unit the box
        /// holds.
        /// </summary>
        private void totalLoadInertiaFunc()
        {
            try
            {
                totalLoadInertia = loadInertia + pinionInertia + double.Parse(tbRack9.Text, System.Globalization.CultureInfo.InvariantCulture);
                outParameters[3] = totalLoadInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Divides by ratio squared times efficiency as a fraction, then adds motor inertia.
        /// Example: 0.0045 / (25 × 0.90) = 0.0002, plus 0.0001 gives 0.0003. A ratio of 0 makes the
        /// result infinite.
        /// </summary>
        private void reflectedInertiaFunc()
        {
            try
            {
                if (motorValues[0] == null)
                {
                    motorValues[0] = "0";
                }
                reflectedInertia = totalLoadInertia / (Math.Pow(double.Parse(tbRack8.Text, System.Globalization.CultureInfo.InvariantCulture), 2) * (double.Parse(tbRack7.Text, System.Globalization.CultureInfo.InvariantCulture) / 100)) + double.Parse(motorValues[0], System.Globalization.CultureInfo.InvariantCulture);
                outParameters[4] = reflectedInertia.ToString("0.00000");
            }
            catch (System.NullReferenceException)
            {
            }

        }

        /// <summary>
        /// Calculate-only button: runs the same chain with no navigation, and shows "Calculated!"
        /// whether the status passed or failed.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            try { readDataCommand(); }
            catch (System.FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            System.Windows.MessageBox.Show("Calculated!", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// π over 6.28318 cancels to one half. Example: thrust 20 lb, rack2 = 2 gives 20 × 2 / 2 ×
        /// 16 / 141.6 ≈ 2.26.
        /// </summary>
        private void thrustLoadTorqueFunc()
        {
            try
            {
                thrustLoadTorque = rack20 * rack2 * 3.14159 / (6.28318) * 16 / 141.6;//نیروی پیشران rack0 باار rack2 قطر پینیون
                outParameters[5] = thrustLoadTorque.ToString("0.00");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// The coefficient in tbRack6 is parsed as typed. Example: 15 lb × 0.1 × 2 / 2 × 16 / 141.6
        /// ≈ 0.17.
        /// </summary>
        private void frictionTorqueFunc()
        {
            try
            {
                frictionTorque = (rack0 + rack1) * double.Parse(tbRack6.Text, System.Globalization.CultureInfo.InvariantCulture) * rack2 * 3.14159 / (2 * 3.14159) * 16 / 141.6;
                outParameters[6] = frictionTorque.ToString("0.00");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// The efficiency enters once here, but as a square-free product with the ratio, unlike the
        /// ratio-squared divisor in reflectedInertiaFunc. Example: (2.26 + 0.17) / (0.90 × 5) ≈
        /// 0.54.
        /// </summary>
        private void reflectedTorqueFunc()
        {
            try
            {
                reflectedTorque = (thrustLoadTorque + frictionTorque) / (double.Parse(tbRack7.Text, System.Globalization.CultureInfo.InvariantCulture) / 100 * double.Parse(tbRack8.Text, System.Globalization.CultureInfo.InvariantCulture));
                outParameters[7] = reflectedTorque.ToString("0.00");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Travel per motor revolution. Example: 2 / 5 × π ≈ 1.26.
        /// </summary>
        private void linearTravelFunc()
        {
            try
            {
                linearTravel = rack2 / double.Parse(tbRack8.Text, System.Globalization.CultureInfo.InvariantCulture) * 3.1415927;//مسافت حرکت یک دور موتور
                outParameters[8] = linearTravel.ToString("0.00");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// A motor inertia of "0" makes the divisor zero, giving infinity or NaN, and
        /// checkMotorLimits fails either one. Example: (0.0003 − 0.0001) / 0.0001 = 2.0.
        /// </summary>
        private void inertiaRatioFunc()
        {
            try
            {
                if (motorValues[0] == null)
                {
                    motorValues[0] = "0";
                }
                inertiaRatio = (reflectedInertia - double.Parse(motorValues[0], System.Globalization.CultureInfo.InvariantCulture)) / double.Parse(motorValues[0], System.Globalization.CultureInfo.InvariantCulture);
                outParameters[9] = inertiaRatio.ToString("0.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Move distance in motor degrees, with slot 11 giving the same in revolutions. Example: 10
        /// / 1.2566 ≈ 7.96 rev, about 2864.8 degrees.
        /// </summary>
        private void motorMoveDistanceFunc()
        {
            try
            {
                motorMoveDistance = rack19 / linearTravel * 360;
                outParameters[10] = motorMoveDistance.ToString("0000.0");
                outParameters[11] = (motorMoveDistance / 360).ToString("00.00");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Reads peakMotorSpeed, so peakMotorSpeedFunc has to run first. Example: 682.1 / 0.2 ×
        /// 0.1047 × 0.0003 + 0.54 ≈ 0.65. Slot 13 shows the value × 100.
        /// </summary>
        private void accelerationTorqueFunc()
        {
            try
            {
                accelerationTorque = (peakMotorSpeed / double.Parse(tbRack13.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.1047 * reflectedInertia) + reflectedTorque;
                outParameters[12] = accelerationTorque.ToString("0.00");
                outParameters[13] = (accelerationTorque * 100).ToString("000.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Example with Ta = 0.65 and Tl = 0.54 over times 0.2, 0.5, 0.2 and a cycle of 1.2:
        /// (0.0845 + 0.1458 + 0.0370) / 1.2 ≈ 0.2228, whose root is ≈ 0.47.
        /// </summary>
        private void rmsTorqueFunc()
        {
            try
            {
                // RMS over the whole cycle. Ta already holds Tl, so accel uses Ta², constant speed
                // uses Tl², decel uses (Ta − 2Tl)², each weighted by its segment time. Dwell adds
                // time to the divisor but no torque.
                rmsTorque = Math.Sqrt(((Math.Pow(accelerationTorque, 2) * double.Parse(tbRack13.Text, System.Globalization.CultureInfo.InvariantCulture)) + (Math.Pow(reflectedTorque, 2) * double.Parse(tbRack14.Text, System.Globalization.CultureInfo.InvariantCulture)) + (Math.Pow(accelerationTorque - 2 * reflectedTorque, 2) * double.Parse(tbRack15.Text, System.Globalization.CultureInfo.InvariantCulture))) / (totalCycleTime));
                outParameters[14] = rmsTorque.ToString("0.00");
                outParameters[15] = (rmsTorque * 100).ToString("00.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Peak speed of a trapezoid, where half the accel and decel time counts at full speed.
        /// Example: 10 / (0.1 + 0.5 + 0.1) ≈ 14.29, then × 60 / 2 × 5 / π ≈ 682.1.
        /// </summary>
        private void peakMotorSpeedFunc()
        {
            try
            {
                peakMotorSpeed = (rack19 / ((double.Parse(tbRack13.Text, System.Globalization.CultureInfo.InvariantCulture) / 2) + double.Parse(tbRack14.Text, System.Globalization.CultureInfo.InvariantCulture) + (double.Parse(tbRack15.Text, System.Globalization.CultureInfo.InvariantCulture) / 2))) * (60 / rack2) * (double.Parse(tbRack8.Text, System.Globalization.CultureInfo.InvariantCulture) / 3.141592645);
                outParameters[16] = peakMotorSpeed.ToString("0000.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Inverts the speed conversion above, giving back the profile's peak linear speed.
        /// Example: 682.1 / 60 × 2 / 5 × π ≈ 14.29.
        /// </summary>
        private void peakOutputLinearSpeedFunc()
        {
            try
            {
                peakOutputLinearSpeed = peakMotorSpeed / 60 * rack2 / double.Parse(tbRack8.Text, System.Globalization.CultureInfo.InvariantCulture) * 3.141592654;
                outParameters[17] = peakOutputLinearSpeed.ToString("00.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Example: 0.65 / 16 × 682.1 / 84.45 × 141.6 ≈ 46.
        /// </summary>
        private void mechOutputPowerPeakFunc()
        {
            try
            {
                mechOutputPowerPeak = accelerationTorque / 16 * peakMotorSpeed / 84.45 * 141.6;
                outParameters[18] = mechOutputPowerPeak.ToString("000.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Same form as the peak figure, with rmsTorque in place of accelerationTorque and still
        /// multiplied by peak motor speed. Example: 0.47 → about 33.7.
        /// </summary>
        private void mechOutputPowerRmsFunc()
        {
            try
            {
                mechOutputPowerRms = rmsTorque / 16 * peakMotorSpeed / 84.45 * 141.6;
                outParameters[19] = mechOutputPowerRms.ToString("00.0");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Both branches compute the same ratio. A missing slot 4 becomes "0", so the division
        /// gives infinity, or NaN when rmsTorque is 0.
        /// </summary>
        private void reqContFunc()
        {
            try
            {
                if (motorValues[4] == null)
                {
                    motorValues[4] = "0";
                    reqCont = rmsTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture);
                    outParameters[20] = reqCont.ToString("0.0");
                }
                else
                {
                    reqCont = rmsTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture);
                    outParameters[20] = reqCont.ToString("0.0");
                }

            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// The result depends on the combo text. Example with accelerationTorque 0.65 and slot 4 =
        /// 0.5: Linear gives 1.3 and S-Curve gives 1.3 × 1.6 ≈ 2.1. With any other text, reqPeak
        /// and slot 21 keep their previous values.
        /// </summary>
        private void reqPeakFunc()
        {
            try
            {
                if (cbRack12.Text == "Linear")
                {
                    if (motorValues[4] == null)
                    {
                        motorValues[4] = "0";
                        reqPeak = accelerationTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture);
                        outParameters[21] = reqPeak.ToString("00.0");
                    }
                    else
                    {
                        reqPeak = accelerationTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture);
                        outParameters[21] = reqPeak.ToString("00.0");
                    }
                }

                if (cbRack12.Text == "S-Curve")
                {
                    if (motorValues[4] == null)
                    {
                        motorValues[4] = "0";
                        reqPeak = accelerationTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture) * 1.6;
                        outParameters[21] = reqPeak.ToString("00.0");
                    }
                    else
                    {
                        reqPeak = accelerationTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture) * 1.6;
                        outParameters[21] = reqPeak.ToString("00.0");
                    }
                }
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Example: 14.29 / 0.2 ≈ 71.4 goes in slot 22, and 71.4 / 384 ≈ 0.186 goes in slot 23.
        /// </summary>
        private void accelerationRatesFunc()
        {
            try
            {
                accelerationRates = peakOutputLinearSpeed / double.Parse(tbRack13.Text, System.Globalization.CultureInfo.InvariantCulture);
                outParameters[22] = accelerationRates.ToString("000.0");
                outParameters[23] = (accelerationRates / 384).ToString("0.000");
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Stores the boxes as typed, so when they are restored they show the same numbers under
        /// the same unit labels.
        /// </summary>
        private void pageDataLogger()
        {
            try
            {
                pageDataMemory[0] = tbRack0.Text;
                pageDataMemory[1] = tbRack1.Text;
                pageDataMemory[2] = tbRack2.Text;
                pageDataMemory[3] = tbRack3.Text;
                pageDataMemory[4] = tbRack4.Text;
                pageDataMemory[5] = tbRack5.Text;
                pageDataMemory[6] = tbRack6.Text;
                pageDataMemory[7] = tbRack7.Text;
                pageDataMemory[8] = tbRack8.Text;
                pageDataMemory[9] = tbRack9.Text;
                pageDataMemory[11] = tbRack11.Text;
                // Stored as an index, as text, so loadUserValues can turn it back into a selection
                // with Convert.ToInt32.
                pageDataMemory[12] = cbRack12.SelectedIndex.ToString();
                pageDataMemory[13] = tbRack13.Text;
                pageDataMemory[14] = tbRack14.Text;
                pageDataMemory[15] = tbRack15.Text;
                pageDataMemory[16] = tbRack16.Text;
                pageDataMemory[17] = tbRack17.Text;
                pageDataMemory[18] = tbRack18.Text;
                pageDataMemory[19] = tbRack19.Text;
                pageDataMemory[20] = tbRack20.Text;
                // Taken after the calculation, so rackPage2 receives this run's overall status.
                testStatus = tbStatus.Text;

            }
            catch (System.NullReferenceException)
            {
            }
        }

        private void loadUserValues()
        {
            try
            {
                // A non-null slot 4 is the sign that the array was filled before; otherwise the
                // boxes keep their XAML defaults.
                if (pageDataMemory[4] != null)
                {
                    if (String.IsNullOrEmpty(pageDataMemory[12])) { cbRack12.Text = "0"; }
                    tbRack0.Text = pageDataMemory[0];
                    tbRack1.Text = pageDataMemory[1];
                    tbRack2.Text = pageDataMemory[2];
                    tbRack3.Text = pageDataMemory[3];
                    tbRack4.Text = pageDataMemory[4];
                    tbRack5.Text = pageDataMemory[5];
                    tbRack6.Text = pageDataMemory[6];
                    tbRack7.Text = pageDataMemory[7];
                    tbRack8.Text = pageDataMemory[8];
                    tbRack9.Text = pageDataMemory[9];
                    tbRack11.Text = pageDataMemory[11];
                    // Convert.ToInt32 on a null slot returns 0, which selects Linear.
                    cbRack12.SelectedIndex = Convert.ToInt32 (pageDataMemory[12]);
                    tbRack13.Text = pageDataMemory[13];
                    tbRack14.Text = pageDataMemory[14];
                    tbRack15.Text = pageDataMemory[15];
                    tbRack16.Text = pageDataMemory[16];
                    tbRack17.Text = pageDataMemory[17];
                    tbRack18.Text = pageDataMemory[18];
                    tbRack19.Text = pageDataMemory[19];
                    tbRack20.Text = pageDataMemory[20];

                }
                else
                {
                    cbRack12.SelectedIndex = 0;
                }

            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Pass/fail checks against the motor. Continuous torque is derated linearly by slot 5 ×
        /// rpm, and peak torque by slot 6 × rpm. Speed is checked against slot 3, and the inertia
        /// ratio against a fixed 10; the user's limit in box 11 is not used. Missing slots default
        /// to "0", which makes every torque check fail, and a NaN result fails its check.
        /// </summary>
        private void checkMotorLimits()
        {
            try
            {
                if (motorValues[1] == null)
                { motorValues[1] = "0"; }
                if (motorValues[2] == null)
                { motorValues[2] = "0"; }
                if (motorValues[3] == null)
                { motorValues[3] = "0"; }
                if (motorValues[5] == null)
                { motorValues[5] = "0"; }
                if (motorValues[6] == null)
                { motorValues[6] = "0"; }

                // The `|` operator evaluates every operand, so all parses run. Example: slot 1 =
                // 1.0 and slot 5 = 0.0002 at 682.1 rpm give a limit of about 0.864, so an
                // rmsTorque of 0.47 passes.
                if (rmsTorque > double.Parse(motorValues[1], System.Globalization.CultureInfo.InvariantCulture) - (double.Parse(motorValues[5], System.Globalization.CultureInfo.InvariantCulture) * peakMotorSpeed) | rmsTorque > double.Parse(motorValues[1], System.Globalization.CultureInfo.InvariantCulture) | double.IsNaN(rmsTorque))
                {
                    tbW1.Text = "FAILED";
                    tbW1.Foreground = System.Windows.Media.Brushes.Red;
                }
                else
                {
                    tbW1.Text = "PASSED";
                    tbW1.Foreground = System.Windows.Media.Brushes.Green;
                }

                // Same pattern for peak torque, with slot 2 as the limit and slot 6 as the slope.
                if (accelerationTorque > double.Parse(motorValues[2], System.Globalization.CultureInfo.InvariantCulture) | accelerationTorque > (double.Parse(motorValues[2], System.Globalization.CultureInfo.InvariantCulture) - (double.Parse(motorValues[6], System.Globalization.CultureInfo.InvariantCulture)) * peakMotorSpeed) | double.IsNaN(accelerationTorque))
                {
                    tbW2.Text = "FAILED";
                    tbW2.Foreground = System.Windows.Media.Brushes.Red;
                }
                else
                {
                    tbW2.Text = "PASSED";
                    tbW2.Foreground = System.Windows.Media.Brushes.Green;
                }

                if (peakMotorSpeed > double.Parse(motorValues[3], System.Globalization.CultureInfo.InvariantCulture) | double.IsNaN(peakMotorSpeed))
                {
                    tbW3.Text = "FAILED";
                    tbW3.Foreground = System.Windows.Media.Brushes.Red;
                }
                else
                {
                    tbW3.Text = "PASSED";
                    tbW3.Foreground = System.Windows.Media.Brushes.Green;
                }

                // An infinite ratio from a zero motor inertia is greater than 10, so it fails too.
                if (inertiaRatio > 10 | double.IsNaN(inertiaRatio))
                {
                    tbW4.Text = "FAILED";
                    tbW4.Foreground = System.Windows.Media.Brushes.Red;
                }
                else
                {
                    tbW4.Text = "PASSED";
                    tbW4.Foreground = System.Windows.Media.Brushes.Green;
                }

                // The overall status is taken from the four box texts, so it has to follow the
                // four checks above.
                if (tbW1.Text == "FAILED" | tbW2.Text == "FAILED" | tbW3.Text == "FAILED" | tbW4.Text == "FAILED")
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
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Rows 0 to 19 line up across the three arrays, and row 20 of each is set to null. Row 10
        /// takes tbRack11, so from there on a row number is one lower than the box number, unlike
        /// pageDataMemory. Row 11 holds the combo's text, not its index. Values are the raw typed
        /// text, paired with the unit label shown beside them.
        /// </summary>
        private void inputDataRead()
        {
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
            inpDetails[18] = tbInpParam19.Text;
            inpDetails[19] = tbInpParam20.Text;
            inpDetails[20] = null;

            inpValue[0] = tbRack0.Text;
            inpValue[1] = tbRack1.Text;
            inpValue[2] = tbRack2.Text;
            inpValue[3] = tbRack3.Text;
            inpValue[4] = tbRack4.Text;
            inpValue[5] = tbRack5.Text;
            inpValue[6] = tbRack6.Text;
            inpValue[7] = tbRack7.Text;
            inpValue[8] = tbRack8.Text;
            inpValue[9] = tbRack9.Text;
            inpValue[10] = tbRack11.Text;
            inpValue[11] = cbRack12.Text;
            inpValue[12] = tbRack13.Text;
            inpValue[13] = tbRack14.Text;
            inpValue[14] = tbRack15.Text;
            inpValue[15] = tbRack16.Text;
            inpValue[16] = tbRack17.Text;
            inpValue[17] = tbRack18.Text;
            inpValue[18] = tbRack19.Text;
            inpValue[19] = tbRack20.Text;
            inpValue[20] = null;

            // Rows 0 to 5, 18 and 19 come from the unit labels the constructor filled from rdDim
            // and rdWeight; the other rows come from each input's own unit label box.
            inpUnit[0] = tbWeiConLoad.Text;
            inpUnit[1] = tbWeiConRack.Text;
            inpUnit[2] = tbDimConPinionPitch.Text;
            inpUnit[3] = tbDimConPinionInner.Text;
            inpUnit[4] = tbDimConPinionLenght.Text;
            inpUnit[5] = tbWeiConPinionWeight.Text;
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
            inpUnit[16] = tbInpUnit17.Text;
            inpUnit[17] = tbInpUnit18.Text;
            inpUnit[18] = tbDimConMoveDistance.Text;
            inpUnit[19] = tbWeiConThrust.Text;
            inpUnit[20] = null;
            }
    }
}
