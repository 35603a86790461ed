/*
 * Checks whether the selected motor can drive a screw-driven load, from masses, screw dimensions,
 * a move profile and motor data passed in from secondPage. The calculate and next buttons both run
 * readDataCommand, which converts units, fills the double fields step by step and writes each
 * result as a formatted string into outParameters. checkMotorLimits then marks four limit checks
 * and the overall tbStatus as PASSED or FAILED. Going forward copies the input boxes into
 * pageDataMemory and the three inp arrays and hands everything to leadPage2. The back button
 * returns to secondPage with only the page selection and unit choices.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for leadPage1.xaml
    /// </summary>
    public partial class leadPage1 : Page
    {
        /// <summary>
        /// selectedIndex and radioSelector are only kept so they can be passed back to secondPage
        /// or on to leadPage2.
        /// </summary>
        int selectedIndex;
        string radioSelector;
        /// <summary>
        /// The constructor replaces this array with the caller's. By use: index 0 is added to the
        /// reflected inertia, indices 1 to 5 feed the limit and ratio checks, and indices 7 and 8
        /// are copied into appInfo, with 8 also shown as the motor name.
        /// </summary>
        string[] motorValues = new string[10];
        string[] pageDataMemory = new string[50];
        /// <summary>
        /// Slots 0 to 24 are filled in pipeline order, each as text already formatted for display,
        /// and the array goes to leadPage2 as is.
        /// </summary>
        string[] outParameters = new string[30];
        string[] appInfo = new string[5];
        string rdDim, rdWeight;
        /// <summary>
        /// inpDetails, inpValue and inpUnit are parallel: the same index holds the label, the
        /// entered value and the unit of one input row.
        /// </summary>
        string[] inpDetails = new string[30];
        string[] inpValue = new string[30];
        string[] inpUnit = new string[30];
        string testStatus;

        /// <summary>
        /// The lead fields hold inputs after unit conversion, and the rest hold intermediate
        /// results. All persist between runs, so a step that exits through a caught exception
        /// leaves the value from the previous run in place.
        /// </summary>
        double lead0, lead3, lead4, lead5, lead16, lead17, totalMovetime, totalCycleTime,
            loadInertia, ballscrewInertia, totalLoadInertia, reflectedInertia, reqCont,
            reqPeak, rmsTorque, peakMotorSpeed, profileAvreageSpeed, peakOutputLinearSpeed, mechOutputPowerPeak,
            mechOutputPowerRms, loadTorque, frictionTorque, reflectedTorque, linearTravel, inertiaRatio,
            motorMoveDistance, accelerationTorque, accelerationRates;

        public leadPage1(string[] mv, int cbIdx, string rs, string[] pdm, string dim, string weight)
        {
            InitializeComponent();
            // The unit labels follow the units picked on secondPage. The lead label gets "/rev"
            // appended, so "mm" shows as "mm/rev".
            rdDim = dim; rdWeight = weight; tbWeiConload.Text = weight; tbWeiThrust.Text = weight; tbDimConBallscrewDia.Text = dim; tbDimConBallscrewLead.Text = dim + "/rev";
            tbDimConBallscrewLength.Text = dim; tbDimConMoveDistance.Text = dim;

            // Only the reference is stored, so when later steps replace null entries with "0", the
            // caller's array changes as well.
            motorValues = mv;
            tbMotorNamePresent.Text = "Selected Motor:  " + motorValues[8];
            selectedIndex = cbIdx;
            radioSelector = rs;
            // As with motorValues, pageDataLogger writes into the caller's array, not a copy.
            pageDataMemory = pdm;
            cbLead8.Items.Add("Linear");
            cbLead8.Items.Add("S-Curve");
            // The list is filled and index 0 selected before loadUserValues runs, because that
            // method may set a stored index that has to exist in the list.
            cbLead8.SelectedIndex = 0;
            loadUserValues();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only the page selection and unit choices go back. The entered values stay in
            // pageDataMemory, which this call does not pass.
            secondPage SecondPage = new secondPage(selectedIndex, radioSelector, rdDim, rdWeight);
            NavigationService.Navigate(SecondPage);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Calculation methods catch only null-reference and overflow exceptions, so a
            // FormatException from any double.Parse reaches this handler, shows a warning and
            // stops before navigating.
            try { readDataCommand(); }
            catch (FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            // tbStatus was just set by checkMotorLimits. On FAILED, OK continues exactly like a
            // pass, and Cancel stays on the page.
            if (tbStatus.Text == "FAILED")
            {
                MessageBoxResult res = MessageBox.Show("The calculation has a fault!", "Information", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                if (res == MessageBoxResult.OK)
                {
                    // pageDataLogger must run first because it sets testStatus, which is passed
                    // into the leadPage2 constructor.
                    pageDataLogger();
                    inputDataRead();
                    leadPage2 leadPage2 = new leadPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit,testStatus);
                    NavigationService.Navigate(leadPage2);
                }
            }
            else 
            { 

                pageDataLogger();
                inputDataRead();
                leadPage2 leadPage2 = new leadPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit,testStatus);
                NavigationService.Navigate(leadPage2);
            }
        }

        /// <summary>
        /// Writes "0" into every empty input box so that later double.Parse calls don't fail on
        /// blank text. tbLead14 and tbLead15 are left out because pageCalculateFunc writes them. A
        /// NullReferenceException, for example from a box that isn't assigned yet while the page
        /// loads, is ignored.
        /// </summary>
        private void tbLead9_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbLead1.Text))
                {
                    tbLead1.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead2.Text))
                {
                    tbLead2.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead3.Text))
                {
                    tbLead3.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead4.Text))
                {
                    tbLead4.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead5.Text))
                {
                    tbLead5.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead6.Text))
                {
                    tbLead6.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead7.Text))
                {
                    tbLead7.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead0.Text))
                {
                    tbLead0.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead9.Text))
                {
                    tbLead9.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead11.Text))
                {
                    tbLead11.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead12.Text))
                {
                    tbLead12.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead13.Text))
                {
                    tbLead13.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead16.Text))
                {
                    tbLead16.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead17.Text))
                {
                    tbLead17.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead18.Text))
                {
                    tbLead18.Text = "0";
                }
                if (string.IsNullOrEmpty(tbLead19.Text))
                {
                    tbLead19.Text = "0";
                }
            }
            catch(NullReferenceException) { }
        }

        /// <summary>
        /// reqPeakFunc reads cbLead8.Text at calculation time, so a change of selection needs no
        /// handling here.
        /// </summary>
        private void cbLead8_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// The order matters because each step reads fields set earlier: UnitCheck must come first,
        /// reflectedInertia needs totalLoadInertia, motorMoveDistance needs linearTravel, and
        /// accelerationTorque and profileAvreageSpeed need peakMotorSpeed. Division by zero on
        /// doubles raises no exception and gives NaN or Infinity, which checkMotorLimits turns into
        /// FAILED.
        /// </summary>
        private void readDataCommand()
        {
            UnitCheck();
            pageCalculateFunc();
            dutyCycleFunc();
            loadInertiaFunc();
            ballscrewInertiaFunc();
            totalLoadInertiaFunc();
            reflectedInertiaFunc();
            loadTorqueFunc();
            frictionTorqueFunc();
            reflectedTorqueFunc();
            linearTravelFunc();
            inertiaRatioFunc();
            motorMoveDistanceFunc();
            peakMotorSpeedFunc();
            accelerationTorqueFunc();
            rmsTorqueFunc();
            profileAvreageSpeedFunc();
            peakOutputLinearSpeedFunc();
            mechOutputPowerPeakFunc();
            mechOutputPowerRmsFunc();
            reqContFunc();
            reqPeakFunc();
            accelerationRatesFunc();
            // checkMotorLimits compares the computed values against the motor limits and sets
            // tbStatus, which Button_Click_1 reads right after this method returns.
            checkMotorLimits();

            // Only slots 1 and 2 of appInfo are written here.
            appInfo[1] = motorValues[7];
            appInfo[2] = motorValues[8];
        }

        /// <summary>
        /// Converts dimensions and weights to inches and pounds, rounded to two decimals before
        /// use. With "mm" and 10 in tbLead5: 10 × 0.03937007874 = 0.3937, stored as 0.39.
        /// </summary>
        private void UnitCheck()
        {
            try
            {
                if (rdDim == "mm")
                {
                    lead3 = Math.Round(double.Parse(tbLead3.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    lead4 = Math.Round(double.Parse(tbLead4.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    lead5 = Math.Round(double.Parse(tbLead5.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                    lead16 = Math.Round(double.Parse(tbLead16.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.03937007874, 2);
                }
                else
                {
                    lead3 = double.Parse(tbLead3.Text, System.Globalization.CultureInfo.InvariantCulture);
                    lead4 = double.Parse(tbLead4.Text, System.Globalization.CultureInfo.InvariantCulture);
                    lead5 = double.Parse(tbLead5.Text, System.Globalization.CultureInfo.InvariantCulture);
                    lead16 = double.Parse(tbLead16.Text, System.Globalization.CultureInfo.InvariantCulture);
                }
                // With "Kg" and 5 in tbLead0: 5 × 2.20462262 = 11.023, stored as 11.02. Any other
                // unit text is used as entered.
                if (rdWeight == "Kg")
                {
                    lead0 = Math.Round(double.Parse(tbLead0.Text, System.Globalization.CultureInfo.InvariantCulture) * 2.20462262, 2);
                    lead17 = Math.Round(double.Parse(tbLead17.Text, System.Globalization.CultureInfo.InvariantCulture) * 2.20462262, 2);
                }
                else
                {
                    lead0 = double.Parse(tbLead0.Text, System.Globalization.CultureInfo.InvariantCulture);
                    lead17 = double.Parse(tbLead17.Text, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (OverflowException){     }
            catch (NullReferenceException){ }
        }

        private void pageCalculateFunc()
        {
            try
            {
                // The three profile segments are summed into the move time and the dwell is added
                // for the cycle. 0.1 + 0.5 + 0.1 gives "0.700", and a dwell of 0.3 gives "1.000".
                totalMovetime = double.Parse(tbLead9.Text, System.Globalization.CultureInfo.InvariantCulture)
                        + double.Parse(tbLead11.Text, System.Globalization.CultureInfo.InvariantCulture)
                        + double.Parse(tbLead12.Text, System.Globalization.CultureInfo.InvariantCulture);
                tbLead14.Text = totalMovetime.ToString("0.000");


                totalCycleTime = totalMovetime
                    + double.Parse(tbLead13.Text, System.Globalization.CultureInfo.InvariantCulture);
                tbLead15.Text = totalCycleTime.ToString("0.000");
            }
            catch(NullReferenceException) { }
        }

        private void dutyCycleFunc()
        {
            try
            {
                // For 0.7 / 1.0 the result is "70.0", and for a 7.5% duty cycle the "00.0" format
                // gives "07.5". A cycle time of 0 gives NaN.
                outParameters[0] = ((totalMovetime / totalCycleTime) * 100).ToString("00.0");
            }
            catch(NullReferenceException) { }
        }

        private void loadInertiaFunc()
        {
            try
            {
                // The screw lead enters squared. With lead0 = 10 and lead5 = 0.2: 10 × 16 × 0.04 /
                // 15000 / 141.6 ≈ 3.0e-6, which the five-decimal format shows as "0.00000"
                // although the full value is kept for later steps.
                loadInertia = (lead0 * 16 * Math.Pow(lead5, 2)) / 15000 / 141.6;
                outParameters[1] = loadInertia.ToString("0.00000");
            }
            catch(NullReferenceException) { }
        }

        private void ballscrewInertiaFunc()
        {
            try
            {
                // The diameter enters to the fourth power, so doubling it multiplies this inertia
                // by 16, while length scales it linearly.
                ballscrewInertia = Math.Pow(lead3, 4) * lead4 / 14000 * 16 / 141.6;
                outParameters[2] = ballscrewInertia.ToString("0.00000");
            }
            catch(NullReferenceException) { }
        }

        private void totalLoadInertiaFunc()
        {
            try
            {
                totalLoadInertia = loadInertia + ballscrewInertia
                        + double.Parse(tbLead18.Text, System.Globalization.CultureInfo.InvariantCulture)
                        + double.Parse(tbLead19.Text, System.Globalization.CultureInfo.InvariantCulture);
                outParameters[3] = totalLoadInertia.ToString("0.00000");
            }
            catch(NullReferenceException) { }
        }

        private void reflectedInertiaFunc()
        {
            try
            {
                // A missing motor value is treated as 0, and this write also reaches the caller's
                // array.
                if (motorValues[0] == null) { motorValues[0] = "0"; }
                // The load inertia is divided by the square of tbLead7 and by tbLead6 read as a
                // percentage, and then motorValues[0] is added. For example, 0.001 / (2² × 0.90) ≈
                // 0.000278 plus the motor value.
                reflectedInertia = (totalLoadInertia / (Math.Pow(double.Parse(tbLead7.Text, System.Globalization.CultureInfo.InvariantCulture), 2)
                    * (double.Parse(tbLead6.Text, System.Globalization.CultureInfo.InvariantCulture) / 100)))
                    + double.Parse(motorValues[0], System.Globalization.CultureInfo.InvariantCulture);
                outParameters[4] = reflectedInertia.ToString("0.00000");
            }
            catch(NullReferenceException) { }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Runs the same calculation as the next button but stays on the page. "Calculated!"
            // appears whether the status is PASSED or FAILED.
            try { readDataCommand(); }
            catch (FormatException) { MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation); return; }
            MessageBox.Show("Calculated!", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void loadTorqueFunc()
        {
            try
            {
                // tbLead1 is read in degrees and converted to radians. At 0 the sine term drops
                // out and only the lead17 term remains, and at 90 the full lead0 term is added.
                loadTorque = (((lead17 * lead5) / 6.28318) +
                    (Math.Sin(((Math.PI / 180) * double.Parse(tbLead1.Text, System.Globalization.CultureInfo.InvariantCulture)))
                    * (lead0 * lead5 / 6.28318))) * 16 / 141.6;
                outParameters[5] = loadTorque.ToString("0.00");
            }
            catch(NullReferenceException) { }
        }

        private void frictionTorqueFunc()
        {
            try
            {
                // tbLead2 scales the lead0 term linearly, and 6.28318 is 2π.
                frictionTorque = ((lead0 * double.Parse(tbLead2.Text, System.Globalization.CultureInfo.InvariantCulture) * lead5) / 6.28318) * 16 / 141.6;
                outParameters[6] = frictionTorque.ToString("0.00");
            }
            catch(NullReferenceException) { }
        }

        private void reflectedTorqueFunc()
        {
            try
            {
                // Both torques are divided by the tbLead6 percentage and by tbLead7. For example,
                // 0.5 / (0.9 × 2) ≈ 0.28.
                reflectedTorque = (loadTorque + frictionTorque) / ((double.Parse(tbLead6.Text, System.Globalization.CultureInfo.InvariantCulture) / 100) *
                    double.Parse(tbLead7.Text, System.Globalization.CultureInfo.InvariantCulture));
                outParameters[7] = reflectedTorque.ToString("0.00");
            }
            catch(NullReferenceException) { }

        }

        private void linearTravelFunc()
        {
            try
            {
                // The lead divided by the tbLead7 value gives travel per motor revolution, which
                // motorMoveDistanceFunc divides into the move.
                linearTravel = lead5 / double.Parse(tbLead7.Text, System.Globalization.CultureInfo.InvariantCulture);
                outParameters[8] = linearTravel.ToString("0.00");
            }
            catch(NullReferenceException) { }
        }

        private void inertiaRatioFunc()
        {
            try
            {
                if (motorValues[0] == null) { motorValues[0] = "0"; }
                // The motor inertia is subtracted back out of reflectedInertia to get
                // load-to-motor inertia. A motor inertia of 0 makes this NaN or Infinity, and
                // checkMotorLimits fails either.
                inertiaRatio = (reflectedInertia - double.Parse(motorValues[0], System.Globalization.CultureInfo.InvariantCulture))
                    / (double.Parse(motorValues[0], System.Globalization.CultureInfo.InvariantCulture));
                outParameters[9] = inertiaRatio.ToString("0.0");
            }
            catch(NullReferenceException) { }
        }

        private void motorMoveDistanceFunc()
        {
            try
            {
                // With lead16 = 10 and linearTravel = 0.2, the move is 50 revolutions, shown as
                // "18000.0" degrees and "50.00" revolutions. The "0000.0" format only sets a
                // minimum number of digits.
                motorMoveDistance = (lead16 / linearTravel) * 360;
                outParameters[10] = motorMoveDistance.ToString("0000.0");
                outParameters[11] = (motorMoveDistance / 360).ToString("00.00");
            }
            catch(NullReferenceException) { }
        }

        private void accelerationTorqueFunc()
        {
            try
            {
                // peakMotorSpeed must already be computed. Dividing by the first segment time
                // tbLead9 gives the acceleration part, and reflectedTorque is added on top.
                accelerationTorque = (peakMotorSpeed / double.Parse(tbLead9.Text, System.Globalization.CultureInfo.InvariantCulture) * 0.1047 * reflectedInertia) + reflectedTorque;
                outParameters[12] = accelerationTorque.ToString("0.00");
                outParameters[13] = (accelerationTorque * 100).ToString("000.0");
            }
            catch(NullReferenceException) { }
        }

        private void rmsTorqueFunc()
        {
            try
            {
                // Time-weighted RMS over the whole cycle: acceleration, constant-speed and
                // deceleration segments, with the dwell counted only through the totalCycleTime
                // divisor. accelerationTorque already contains reflectedTorque, so it stands alone
                // in acceleration, and deceleration takes the inertial part less the load torque.
                rmsTorque = Math.Sqrt((Math.Pow(accelerationTorque, 2) * double.Parse(tbLead9.Text, System.Globalization.CultureInfo.InvariantCulture) +
                        Math.Pow(reflectedTorque, 2) * double.Parse(tbLead11.Text, System.Globalization.CultureInfo.InvariantCulture) +
                        Math.Pow(accelerationTorque - 2 * reflectedTorque, 2) * double.Parse(tbLead12.Text, System.Globalization.CultureInfo.InvariantCulture)) / totalCycleTime);
                // For example, accelerationTorque 1.0, reflectedTorque 0.2, segments 0.1/0.5/0.1
                // and cycle 1.0 give (0.1 + 0.02 + 0.036) / 1 = 0.156, and its square root ≈ 0.395
                // is shown as "0.39".
                outParameters[14] = rmsTorque.ToString("0.00");
                outParameters[15] = (rmsTorque * 100).ToString("000.0");
            }
            catch(NullReferenceException) { }
        }

        private void peakMotorSpeedFunc()
        {
            try
            {
                // Averages lead16 over the first two and the last two segments, converts to per
                // minute with 60, divides by the lead and multiplies by tbLead7. With 10 / 0.6
                // twice, lead 0.2 and tbLead7 = 1: 16.667 × 60 / 0.2 = 5000.
                peakMotorSpeed = ((((lead16 / (double.Parse(tbLead9.Text, System.Globalization.CultureInfo.InvariantCulture) + double.Parse(tbLead11.Text, System.Globalization.CultureInfo.InvariantCulture)))
                        + (lead16 / (double.Parse(tbLead11.Text, System.Globalization.CultureInfo.InvariantCulture) + double.Parse(tbLead12.Text, System.Globalization.CultureInfo.InvariantCulture)))) / 2)
                        * 60 / lead5) * (double.Parse(tbLead7.Text, System.Globalization.CultureInfo.InvariantCulture));

                outParameters[16] = peakMotorSpeed.ToString("0000.0");
            }
            catch(NullReferenceException) { }
        }

        private void profileAvreageSpeedFunc()
        {
            try
            {
                // Ramps count at half the peak speed. With a peak of 5000 and segments
                // 0.1/0.5/0.1: (250 + 2500 + 250) / 0.7 ≈ 4285.7.
                profileAvreageSpeed = ((peakMotorSpeed / 2 * double.Parse(tbLead9.Text, System.Globalization.CultureInfo.InvariantCulture))
                            + (peakMotorSpeed * double.Parse(tbLead11.Text, System.Globalization.CultureInfo.InvariantCulture))
                            + (peakMotorSpeed / 2 * double.Parse(tbLead12.Text, System.Globalization.CultureInfo.InvariantCulture)))
                            / totalMovetime;
                outParameters[17] = profileAvreageSpeed.ToString("0000.0");
            }
            catch(NullReferenceException) { }
        }

        private void peakOutputLinearSpeedFunc()
        {
            try
            {
                // With a peak of 5000, lead 0.2 and tbLead7 = 1: 5000 / 60 × 0.2 ≈ 16.67, shown as
                // "16.7".
                peakOutputLinearSpeed = (peakMotorSpeed / 60) * lead5 / double.Parse(tbLead7.Text, System.Globalization.CultureInfo.InvariantCulture);
                outParameters[18] = peakOutputLinearSpeed.ToString("00.0");
            }
            catch(NullReferenceException) { }
        }

        private void mechOutputPowerPeakFunc()
        {
            try
            {
                // Peak power uses the peak torque and speed, and mechOutputPowerRmsFunc below uses
                // the RMS torque and average speed with the same constants.
                mechOutputPowerPeak = (((accelerationTorque) / 16) * peakMotorSpeed) / 84.45 * 141.6;
                outParameters[19] = mechOutputPowerPeak.ToString("000.0");
            }
            catch(NullReferenceException) { }
        }

        private void mechOutputPowerRmsFunc()
        {
            try
            {
                mechOutputPowerRms = ((rmsTorque / 16) * profileAvreageSpeed) / 84.45 * 141.6;
                outParameters[20] = mechOutputPowerRms.ToString("000.0");
            }
            catch(NullReferenceException) { }
        }

        private void reqContFunc()
        {
            try
            {
                if (motorValues[4] == null) { motorValues[4] = "0"; }
                // A motorValues[4] of "0" gives Infinity rather than an exception.
                reqCont = rmsTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture);
                outParameters[21] = reqCont.ToString("0.0");
            }
            catch(NullReferenceException) { }
        }

        private void reqPeakFunc()
        {
            try
            {
                // The selected profile text picks the branch, and S-Curve multiplies by 1.6. If
                // the text matches neither, reqPeak and slot 22 keep their previous values.
                if (cbLead8.Text == "Linear")
                {
                    if (motorValues[4] == null) { motorValues[4] = "0"; }
                    reqPeak = accelerationTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture);
                    outParameters[22] = reqPeak.ToString("00.0");
                }
                if (cbLead8.Text == "S-Curve")
                {
                    if (motorValues[4] == null) { motorValues[4] = "0"; }
                    reqPeak = (accelerationTorque / double.Parse(motorValues[4], System.Globalization.CultureInfo.InvariantCulture)) * 1.6;
                    outParameters[22] = reqPeak.ToString("00.0");
                }

            }
            catch(NullReferenceException) { }
        }

        private void accelerationRatesFunc()
        {
            try
            {
                // 16.67 over an acceleration time of 0.1 gives "166.7", and dividing by 384 gives
                // "0.434".
                accelerationRates = peakOutputLinearSpeed / double.Parse(tbLead9.Text, System.Globalization.CultureInfo.InvariantCulture);
                outParameters[23] = accelerationRates.ToString("000.0");
                outParameters[24] = (accelerationRates / 384).ToString("0.000");
            }
            catch(NullReferenceException) { }
        }

        private void pageDataLogger()
        {
            try
            {
                // The boxes are stored as typed, in the units chosen on secondPage; loadUserValues
                // writes them back into the text boxes unchanged.
                pageDataMemory[0] = tbLead0.Text;
                pageDataMemory[1] = tbLead1.Text;
                pageDataMemory[2] = tbLead2.Text;
                pageDataMemory[3] = tbLead3.Text;
                pageDataMemory[4] = tbLead4.Text;
                pageDataMemory[5] = tbLead5.Text;
                pageDataMemory[6] = tbLead6.Text;
                pageDataMemory[7] = tbLead7.Text;
                // The combo box is stored by index, not text. Slot 10 is skipped so each slot
                // number matches its box number.
                pageDataMemory[8] = cbLead8.SelectedIndex.ToString();
                pageDataMemory[9] = tbLead9.Text;
                pageDataMemory[11] = tbLead11.Text;
                pageDataMemory[12] = tbLead12.Text;
                pageDataMemory[13] = tbLead13.Text;
                pageDataMemory[14] = tbLead14.Text;
                pageDataMemory[15] = tbLead15.Text;
                pageDataMemory[16] = tbLead16.Text;
                pageDataMemory[17] = tbLead17.Text;
                pageDataMemory[18] = tbLead18.Text;
                pageDataMemory[19] = tbLead19.Text;
                // testStatus carries the overall result to leadPage2.
                testStatus = tbStatus.Text;
               
            }
            catch(NullReferenceException) { }
        }

        private void loadUserValues()
        {
            try
            {
                // A non-null slot 4 is taken to mean values were saved before. Otherwise the boxes
                // keep their XAML defaults.
                if(pageDataMemory[4] != null)
                {
                    if(string.IsNullOrEmpty(pageDataMemory[12]))
                    {
                        cbLead8.Text = "0";
                    }

                    tbLead0.Text = pageDataMemory[0];
                    tbLead1.Text = pageDataMemory[1];
                    tbLead2.Text = pageDataMemory[2];
                    tbLead3.Text = pageDataMemory[3];
                    tbLead4.Text = pageDataMemory[4];
                    tbLead5.Text = pageDataMemory[5];
                    tbLead6.Text = pageDataMemory[6];
                    tbLead7.Text = pageDataMemory[7];
                    // Convert.ToInt32 returns 0 for a null string, which selects "Linear".
                    cbLead8.SelectedIndex = Convert.ToInt32(pageDataMemory[8]);
                    tbLead9.Text = pageDataMemory[9];
                    tbLead11.Text = pageDataMemory[11];
                    tbLead12.Text = pageDataMemory[12];
                    tbLead13.Text = pageDataMemory[13];
                    tbLead14.Text = pageDataMemory[14];
                    tbLead15.Text = pageDataMemory[15];
                    tbLead16.Text = pageDataMemory[16];
                    tbLead17.Text = pageDataMemory[17];
                    tbLead18.Text = pageDataMemory[18];
                    tbLead19.Text = pageDataMemory[19];
                }
                else { cbLead8.SelectedIndex = 0; }
            }
            catch(NullReferenceException) { }
        }

        private void checkMotorLimits()
        {
            try
            {
                if (motorValues[1] == null) { motorValues[1] = "0"; }
                if (motorValues[2] == null) { motorValues[2] = "0"; }
                if (motorValues[3] == null) { motorValues[3] = "0"; }
                if (motorValues[5] == null) { motorValues[5] = "0"; }
                if (motorValues[6] == null) { motorValues[6] = "0"; }

                // The RMS limit falls as speed rises. With motorValues[1] = 2, motorValues[5] =
                // 0.0001 and a peak speed of 3000, the limit is 1.7, so an RMS of 1.8 fails. An
                // Infinity result also fails, because it compares greater.
                if (rmsTorque > (double.Parse(motorValues[1], System.Globalization.CultureInfo.InvariantCulture) - double.Parse(motorValues[5], System.Globalization.CultureInfo.InvariantCulture) * peakMotorSpeed) || rmsTorque > (double.Parse(motorValues[1], System.Globalization.CultureInfo.InvariantCulture)) || double.IsNaN(rmsTorque))
                {
                    tbW1.Text = "FAILED"; tbW1.Foreground = Brushes.Red;
                    
                }
                else { tbW1.Text = "PASSED"; tbW1.Foreground = Brushes.Green;  }

                // The peak-torque and speed checks compare directly against motorValues[2] and
                // motorValues[3].
                if (accelerationTorque > double.Parse(motorValues[2], System.Globalization.CultureInfo.InvariantCulture) || double.IsNaN(accelerationTorque)) { tbW2.Text = "FAILED"; tbW2.Foreground = Brushes.Red;
                   
                }
                else { tbW2.Text = "PASSED"; tbW2.Foreground = Brushes.Green; }

                if (peakMotorSpeed > double.Parse(motorValues[3], System.Globalization.CultureInfo.InvariantCulture) || double.IsNaN(peakMotorSpeed)) { tbW3.Text = "FAILED"; tbW3.Foreground = Brushes.Red;
                    
                }
                else { tbW3.Text = "PASSED"; tbW3.Foreground = Brushes.Green; }

                // Inertia ratio over 10:1 fails, and so does a NaN result in any of these checks.
                if (inertiaRatio > 10 || double.IsNaN(inertiaRatio)) { tbW4.Text = "FAILED"; tbW4.Foreground = Brushes.Red;
                  
                }
                else { tbW4.Text = "PASSED"; tbW4.Foreground = Brushes.Green; }

                // The overall status fails if any one of the four checks failed, and
                // Button_Click_1 reads this text.
                if (tbW1.Text == "FAILED" || tbW2.Text == "FAILED" || tbW3.Text == "FAILED" || tbW4.Text == "FAILED") 
                { tbStatus.Text = "FAILED"; tbStatus.Background = Brushes.Red; tbStatus.Foreground = Brushes.White; }
                else {
                    
                    tbStatus.Text = "PASSED"; tbStatus.Background = Brushes.Lime; tbStatus.Foreground = Brushes.Black;
                }
            }
            catch (NullReferenceException) { }

        }

        /// <summary>
        /// inpDetails and inpValue take the label and value of each row, and inpUnit below takes
        /// its unit. Slots 19 and 20 are set to null, and slots 21 to 29 stay unassigned.
        /// </summary>
        private void inputDataRead()
        {
            inpDetails[0] = tbInpParam1.Text; inpDetails[1] = tbInpParam2.Text; inpDetails[2] = tbInpParam3.Text; inpDetails[3] = tbInpParam4.Text;
            inpDetails[4] = tbInpParam5.Text; inpDetails[5] = tbInpParam6.Text; inpDetails[6] = tbInpParam7.Text; inpDetails[7] = tbInpParam8.Text;
            inpDetails[8] = tbInpParam9.Text; inpDetails[9] = tbInpParam10.Text; inpDetails[10] = tbInpParam11.Text; inpDetails[11] = tbInpParam12.Text;
            inpDetails[12] = tbInpParam13.Text; inpDetails[13] = tbInpParam14.Text; inpDetails[14] = tbInpParam15.Text; inpDetails[15] = tbInpParam16.Text;
            inpDetails[16] = tbInpParam17.Text; inpDetails[17] = tbInpParam18.Text; inpDetails[18] = tbInpParam19.Text; inpDetails[19] = null; inpDetails[20] = null;

            inpValue[0] = tbLead0.Text; inpValue[1] = tbLead1.Text; inpValue[2] = tbLead2.Text; inpValue[3] = tbLead3.Text;
            inpValue[4] = tbLead4.Text; inpValue[5] = tbLead5.Text; inpValue[6] = tbLead6.Text; inpValue[7] = tbLead7.Text;
            // Unlike pageDataMemory, these arrays are packed with no gap for box 10, so tbLead11
            // lands in slot 10, and the profile is stored as its text.
            inpValue[8] = cbLead8.Text; inpValue[9] = tbLead9.Text; inpValue[10] = tbLead11.Text; inpValue[11] = tbLead12.Text;
            inpValue[12] = tbLead13.Text; inpValue[13] = tbLead14.Text; inpValue[14] = tbLead15.Text; inpValue[15] = tbLead16.Text;
            inpValue[16] = tbLead17.Text; inpValue[17] = tbLead18.Text; inpValue[18] = tbLead19.Text; inpValue[19] = null; inpValue[20] = null;

            // The weight and dimension units come from the labels set in the constructor, and the
            // others from fixed unit boxes.
            inpUnit[0] = tbWeiConload.Text; inpUnit[1] = tbInpUnit2.Text; inpUnit[2] = tbInpUnit3.Text; inpUnit[3] = tbDimConBallscrewDia.Text;
            inpUnit[4] = tbDimConBallscrewLength.Text; inpUnit[5] = tbDimConBallscrewLead.Text; inpUnit[6] = tbInpUnit7.Text; inpUnit[7] = tbInpUnit8.Text;
            inpUnit[8] = tbInpUnit9.Text; inpUnit[9] = tbInpUnit10.Text; inpUnit[10] = tbInpUnit11.Text; inpUnit[11] = tbInpUnit12.Text;
            inpUnit[12] = tbInpUnit13.Text; inpUnit[13] = tbInpUnit14.Text; inpUnit[14] = tbInpUnit15.Text; inpUnit[15] = tbDimConMoveDistance.Text;
            inpUnit[16] = tbWeiThrust.Text; inpUnit[17] = tbInpUnit18.Text; inpUnit[18] = tbInpUnit19.Text; inpUnit[19] = null; inpUnit[20] = null;
        }
    }
}
