/*
 * Runs a three-level servo selection page in WPF. Picking a drive family fills the model list and
 * the drive specification. Picking a model fills the motor list, the motor count and the motor
 * text. Picking a motor fills the encoder and power order codes and, for drives 3 to 6, a rating
 * line. Every level reads only the SelectedIndex values of the three combo boxes, so the order of
 * the Add calls in driveMapping, subDriveMapping and motorMapping is exactly what
 * CbMotorMapping_SelectionChanged decodes. The drive and model handlers clear everything below
 * them before refilling, so selections must flow drive, then model, then motor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace valbeRo.Pages
{
    /// <summary>
    /// Interaction logic for esSelectorPage.xaml
    /// </summary>
    public partial class esSelectorPage : Page
    {
        /// <summary>
        /// Fills the drive family list once. No family is selected yet, so the model and motor
        /// lists stay empty until the user picks one.
        /// </summary>
        public esSelectorPage()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates cbDriveMapping. The seven entries
            // added here give drive indexes 0 to 6, which every later lookup switches on.
            driveMapping();
        }
        /// <summary>
        /// Runs when the drive family changes. It wipes every output that belongs to the old
        /// family, empties both lower lists, and rebuilds the model list for the new family.
        /// </summary>
        private void CbDriveMapping_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // All six text boxes are reset, including the drive-level ones. subDriveMapping only
            // writes them for indexes 0 to 6, so with any other index they stay empty rather than
            // showing the previous family's data.
            tbBrakeEncoderSpec.Text = null;
            tbDriveSpecification.Text = null;
            tbQuantityOfMotor.Text = null;
            tbEncoderOrderCode.Text = null;
            tbPowerOrderCode.Text = null;
            tbEsViewVersion.Text = null;
            // Both lower lists are emptied so that no model or motor index from the old family can
            // be read against the new family's tables. If a list had a selected entry, clearing it
            // sets its SelectedIndex to -1, which matches no case in motorMapping or the motor
            // handler.
            cbSubDriveMapping.Items.Clear();
            cbMotorMapping.Items.Clear();
            // Rebuilds the model list and writes the drive specification and the ES View text for
            // the new family. The motor list stays empty until a model is picked.
            subDriveMapping();
        }

        /// <summary>
        /// Runs when the model changes. It keeps the drive specification, quantity source and ES
        /// View text set for the family, but drops the motor list and the motor-level outputs
        /// before motorMapping rebuilds them.
        /// </summary>
        private void CbSubDriveMapping_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The motor list is cleared before the text resets and before motorMapping. If the
            // clear raises a motor selection change, anything that handler writes, such as a
            // rating line from motorSpcPrint, is then replaced by the steps that follow.
            cbMotorMapping.Items.Clear();
            tbBrakeEncoderSpec.Text = null;
            tbEncoderOrderCode.Text = null;
            tbPowerOrderCode.Text = null;
            
            // Fills the motor list, the motor count and the motor text for the current drive and
            // model pair.
            motorMapping();
        }



        /// <summary>
        /// Maps the chosen motor to its encoder and power order codes. The drive index picks the
        /// block, the model index (where checked) picks the table, and the motor index picks the
        /// entry, so these tables must match the item order built in motorMapping. The drive blocks
        /// are separate ifs rather than else-if, but SelectedIndex holds one value, so at most one
        /// block runs. In drives 3 to 6 it then also overwrites the motor text with a rating line.
        /// </summary>
        private void CbMotorMapping_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Drive 0 ignores the model index because both of its models get the same twelve-motor
            // list. Even indexes 0 to 6 are the EM3A entries ending in 222 and odd ones end in
            // 242; both share one encoder code but take different power codes. For example,
            // EM3A-08AFA242 sits at index 5, so it shows ES3S-I1724-05 with EC3P-B0718.
            if (cbDriveMapping.SelectedIndex == 0)
            {


                // There is no default case. Any index outside 0 to 11, including -1 after the list
                // is emptied, leaves both code boxes unchanged.
                switch (cbMotorMapping.SelectedIndex)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 6:

                        tbEncoderOrderCode.Text = "ES3S-I1724-05";
                        tbPowerOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                    case 3:
                    case 5:
                    case 7:

                        tbEncoderOrderCode.Text = "ES3S-I1724-05";
                        tbPowerOrderCode.Text = "EC3P-B0718";
                        break;
                    // Indexes 8 to 11 are the EMG and EML motors, and all four share one code pair
                    // regardless of suffix.
                    case 8:
                    case 9:
                    case 10:
                    case 11:

                        tbEncoderOrderCode.Text = "ES3S-I1324-05";
                        tbPowerOrderCode.Text = "JA16-F9";
                        break;



                }



            }


            // Drive 1 splits by model. Indexes 0 and 1 are the APC models and use the first table;
            // every other model index falls to the else branch with the APG codes (the drive 1
            // model list holds four entries, so that means 2 and 3).
            if (cbDriveMapping.SelectedIndex == 1)
            {
                // The single | evaluates both comparisons; with plain bools the result is the same
                // as ||.
                if (cbSubDriveMapping.SelectedIndex == 0 | cbSubDriveMapping.SelectedIndex == 1)
                {
                    // Both EMJ-01 entries (indexes 0 and 1) share one code pair. From index 2 to
                    // 7, even indexes are the 22 entries and odd ones the 24 entries, and the odd
                    // ones get a second power-code line. For example, EMJ-04APB24-WR at index 3
                    // shows JE18-CW-F4 with BR-C-F2 on the next line.
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:

                            tbEncoderOrderCode.Text = "PMP-JO24-05";
                            tbPowerOrderCode.Text = "PBM-JO20-05";
                            break;
                        case 2:
                        case 4:
                        case 6:

                            tbEncoderOrderCode.Text = "BMP-JB24-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4";
                            break;
                        case 1:

                            tbEncoderOrderCode.Text = "PMP-JO24-05";
                            tbPowerOrderCode.Text = "PBM-JO20-05";
                            break;
                        case 3:
                        case 5:
                        case 7:

                            tbEncoderOrderCode.Text = "BMP-JB24-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4\n BR-C-F2";
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:

                            // The four EMG and EML entries at 8 to 11 share BMP-GA24-05 and
                            // JA16-F9.
                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "JA16-F9";
                            break;

                    }
                }
                else
                {
                    // Uses the same index layout as the APC table above, but with the APG codes.
                    // The 01 pair at 0 and 1 differs only in the power code, PDM versus PDMB.
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:

                            tbEncoderOrderCode.Text = "PSP-JB24-05";

                            tbPowerOrderCode.Text = "PDM-JB18-05";
                            break;
                        case 2:
                        case 4:
                        case 6:
                            tbEncoderOrderCode.Text = "PBP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4";
                            break;
                        case 1:
                            tbEncoderOrderCode.Text = "PSP-JB24-05";
                            tbPowerOrderCode.Text = "PDMB-JB18-05";
                            break;
                        case 3:
                        case 5:
                        case 7:
                            tbEncoderOrderCode.Text = "PBP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4\n BR-C-F2";
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            // The APG list's four EMG and EML entries share PSP-GA24-05-II and
                            // JA16-F9.
                            tbEncoderOrderCode.Text = "PSP-GA24-05-II";
                            tbPowerOrderCode.Text = "JA16-F9";
                            break;

                    }

                }

            }
            // Drive 2 also ignores the model index. Each ED3L model in motorMapping lists only its
            // 222 and 242 EM3A motors, so index 0 gives JE18-CW-F4 and index 1 gives EC3P-B0718,
            // with the same encoder code for every model.
            if (cbDriveMapping.SelectedIndex == 2)
            {
                switch (cbMotorMapping.SelectedIndex)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 6:

                        tbEncoderOrderCode.Text = "ES3S-I1724-05";
                        tbPowerOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                    case 3:
                    case 5:
                    case 7:

                        tbEncoderOrderCode.Text = "ES3S-I1724-05";
                        tbPowerOrderCode.Text = "EC3P-B0718";
                        break;


                }

            }

            // Drive 3 has one table per model because its model lists differ in size and order.
            // The model checks are separate ifs, and only one of them can match.
            if (cbDriveMapping.SelectedIndex == 3)
            {
                // Model 0 lists only the two EM3A 01 motors, so the pattern is the same as drive 2
                // but with the ES3S-I2724-05 encoder.
                if (cbSubDriveMapping.SelectedIndex == 0)
                {
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:

                            tbEncoderOrderCode.Text = "ES3S-I2724-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4";
                            break;
                        case 1:

                            tbEncoderOrderCode.Text = "ES3S-I2724-05";
                            tbPowerOrderCode.Text = "EC3P-B0718";
                            break;

                    }

                }
                // Models 1 and 2 list four motors that alternate EMj and EM3A: 0 is EMj 22, 1 is
                // EM3A 222, 2 is EMj 24 and 3 is EM3A 242. EMj entries take the PBP encoder and
                // EM3A entries the ES3S one, and the 24 variants change the power code, so index 2
                // shows JE18-CW-F4 followed by BRC-W-F2.
                if (cbSubDriveMapping.SelectedIndex == 1 | cbSubDriveMapping.SelectedIndex == 2)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                            tbEncoderOrderCode.Text = "PBP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4";
                            break;

                        case 1:
                            tbEncoderOrderCode.Text = "ES3S-I2724-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4";
                            break;
                        case 2:
                            tbEncoderOrderCode.Text = "PBP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-CW-F4\n BRC-W-F2";
                            break;
                        case 3:

                            tbEncoderOrderCode.Text = "ES3S-I2724-05";
                            tbPowerOrderCode.Text = "EC3P-B0718";
                            break;



                    }

                // Model 3 keeps the same first four entries as models 1 and 2. It appends EMG 22
                // and 24 at 4 and 5 and EML 22 and 24 at 6 and 7, and all four of those share
                // PBP-GM24-05 and JA16-F9.
                if (cbSubDriveMapping.SelectedIndex == 3)
                switch (cbMotorMapping.SelectedIndex)
                {
                    case 0:
                        tbEncoderOrderCode.Text = "PBP-JE24-05";
                        tbPowerOrderCode.Text = "JE18-CW-F4";
                        break;

                    case 1:
                        tbEncoderOrderCode.Text = "ES3S-I2724-05";
                        tbPowerOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderOrderCode.Text = "PBP-JE24-05";
                        tbPowerOrderCode.Text = "JE18-CW-F4\n BRC-W-F2";
                        break;
                    case 3:

                        tbEncoderOrderCode.Text = "ES3S-I2724-05";
                        tbPowerOrderCode.Text = "EC3P-B0718";
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        tbEncoderOrderCode.Text = "PBP-GM24-05";
                        tbPowerOrderCode.Text = "JA16-F9";
                        break;



                }

                // Model 4 lists only the two EMG-15 motors, which share one code pair.
                if (cbSubDriveMapping.SelectedIndex == 4)
                    if (cbMotorMapping.SelectedIndex == 0 | cbMotorMapping.SelectedIndex == 1)
                    {
                        tbEncoderOrderCode.Text = "PBP-GM24-05";
                        tbPowerOrderCode.Text = "JA16-F9";
                    }
                // Model 5 lists EMG-20 at 0 and 1 and EML-20 at 2 and 3. The EMG pair shares one
                // code pair, while the EML 24 entry at index 3 adds BRC-F3 to its power code.
                if (cbSubDriveMapping.SelectedIndex == 5)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            tbEncoderOrderCode.Text = "PBP-GM24-05";
                            tbPowerOrderCode.Text = "JA16-F9";
                            break;
                        case 2:
                            tbEncoderOrderCode.Text = "PBP-GJ24-05";
                            tbPowerOrderCode.Text = "JD12-F4";
                            break;
                        case 3:

                            tbEncoderOrderCode.Text = "PBP-GJ24-05";
                            tbPowerOrderCode.Text = "JD12-F4\n BRC-F3";
                            break;


                    }
                // These motorSpcPrint calls run in sequence, and each later match overwrites the
                // rating text. For model 3, the first call sets the EMj rating for every motor,
                // and the next two replace it for the EMG motors (indexes 4 and 5) and the EML
                // motors (6 and 7). Keep the general call first and the narrower ones after it.
                if (cbSubDriveMapping.SelectedIndex == 3)
                { motorSpcPrint("1000", "EMj 3000", "200", "6.9", "3.18"); }
                // The | binds tighter than &&, so this reads as model == 3 && (motor == 4 | motor
                // == 5). Removing the | in favour of || would change the grouping.
                if (cbSubDriveMapping.SelectedIndex == 3 &&
                    cbMotorMapping.SelectedIndex == 4 |
                    cbMotorMapping.SelectedIndex == 5)
                { motorSpcPrint("1000", "EMG 2000", "200", "5.8", "4.78"); }
                // This is the EML override for model 3, using the same grouping as the EMG call
                // above, for motor 6 or 7.
                if (cbSubDriveMapping.SelectedIndex == 3 &&
                    cbMotorMapping.SelectedIndex == 6 |
                    cbMotorMapping.SelectedIndex == 7)
                { motorSpcPrint("1000", "EML 1000", "200", "5.5", "9.55"); }
                // Model 5 follows the same general-then-narrow order: EMG 2000 is written for any
                // motor, then the next call replaces it for indexes 2 and 3, the EML-20 entries.
                // For example, EML-20AFD24 at index 3 ends with Watt = 2000, Rated speed = EML
                // 1000, 12.0 A and 19.1 N.m.
                if (cbSubDriveMapping.SelectedIndex == 5)
                { motorSpcPrint("2000", "EMG 2000", "200", "11.3", "9.55"); }

                if (cbSubDriveMapping.SelectedIndex == 5 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("2000", "EML 1000", "200", "12.0", "19.1"); }


            }
            // Drive 4 (400 V) uses one table per model. Models 0 to 2 list EMG 22, EMG 24, EML 22
            // and EML 24; models 3 to 6 list a single EMB pair.
            if (cbDriveMapping.SelectedIndex == 4)
            {

                // For model 0, the two EMG-20 entries share PBP-GM24-05 and JA16-F9. The EML-20
                // entries take PBP-GJ24-05 with GD12-F4, and the 24 variant at index 3 adds
                // BRC-F3.
                if (cbSubDriveMapping.SelectedIndex == 0)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            tbEncoderOrderCode.Text = "PBP-GM24-05";
                            tbPowerOrderCode.Text = "JA16-F9";
                            break;
                        case 2:
                            tbEncoderOrderCode.Text = "PBP-GJ24-05";
                            tbPowerOrderCode.Text = "GD12-F4";
                            break;
                        case 3:

                            tbEncoderOrderCode.Text = "PBP-GJ24-05";
                            tbPowerOrderCode.Text = "GD12-F4\n BRC-F3";
                            break;


                    }
                // For models 1 and 2, all four motors share PBP-GJ24-05, and the pairing is by
                // suffix rather than by family. Even indexes (22) get JD12-F4 and odd ones (24)
                // add BRC-F3.
                if (cbSubDriveMapping.SelectedIndex == 1 | cbSubDriveMapping.SelectedIndex == 2)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 2:

                            tbEncoderOrderCode.Text = "PBP-GJ24-05";
                            tbPowerOrderCode.Text = "JD12-F4";
                            break;


                        case 1:
                        case 3:

                            tbEncoderOrderCode.Text = "PBP-GJ24-05";
                            tbPowerOrderCode.Text = "JD12-F4\n BRC-F3";
                            break;


                    }
                // The EMB motors of model 3 show PAP-GA24-05 and a two-line power text instead of
                // a cable code.
                if (cbSubDriveMapping.SelectedIndex == 3)
                    if (cbMotorMapping.SelectedIndex == 0 | cbMotorMapping.SelectedIndex == 1)
                    {
                        tbEncoderOrderCode.Text = "PAP-GA24-05";
                        tbPowerOrderCode.Text = "-------\n Terminal type";
                    }
                // Models 4 to 6 list their EMB pair the same way and get the same texts as model
                // 3.
                if (cbSubDriveMapping.SelectedIndex == 4 | cbSubDriveMapping.SelectedIndex == 5
                    | cbSubDriveMapping.SelectedIndex == 6)
                    if (cbMotorMapping.SelectedIndex == 0 | cbMotorMapping.SelectedIndex == 1)
                    {
                        tbEncoderOrderCode.Text = "PAP-GA24-05";
                        tbPowerOrderCode.Text = "-------\n Terminal type";
                    }
                // Rating lines exist only for models 0 to 2; models 3 to 6 keep the fixed text
                // motorMapping wrote for their EMB motor. Each model writes its EMG rating first,
                // and then its EML rating replaces it for motors 2 and 3, so the general call must
                // stay before the narrow one.
                if (cbSubDriveMapping.SelectedIndex == 0)
                { motorSpcPrint("2000", "EMG 2000", "400", "5.7", "9.55"); }
                if (cbSubDriveMapping.SelectedIndex == 0 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("2000", "EML 1000", "400", "6.2", "19.1"); }
                if (cbSubDriveMapping.SelectedIndex == 1)
                { motorSpcPrint("3000", "EMG 2000", "400", "8.8", "14.3"); }
                if (cbSubDriveMapping.SelectedIndex == 1 &&
                   cbMotorMapping.SelectedIndex == 2 |
                   cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("3000", "EML 1000", "400", "9.0", "28.7"); }
                // Model 2 pairs a 5000 W EMG rating with a 4000 W EML rating, matching the EMG-50
                // and EML-40 entries its motor list holds.
                if (cbSubDriveMapping.SelectedIndex == 2)
                { motorSpcPrint("5000", "EMG 2000", "400", "15.0", "23.9"); }
                if (cbSubDriveMapping.SelectedIndex == 2 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("4000", "EML 1000", "400", "12.2", "38.2"); }
            }
            // Drive 5 (PRONET-E, 200 V) has the most model tables. Its motor lists hold two, four
            // or six entries depending on the model.
            if (cbDriveMapping.SelectedIndex == 5)
            {
                // Model 0 lists the two EMj-01 motors. The 24 entry at index 1 adds SC_MC28-A1
                // under the power code.
                if (cbSubDriveMapping.SelectedIndex == 0)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:

                            tbEncoderOrderCode.Text = "PMP-JO24-05";
                            tbPowerOrderCode.Text = "PDM-JO20-05";
                            break;


                        case 1:

                            tbEncoderOrderCode.Text = "PMP-JO24-05";
                            tbPowerOrderCode.Text = "PDM-JO20-05\n SC_MC28-A1";
                            break;


                    }
                // Models 1 and 2 (EMj-04 and EMj-08) share BMP-JE24-05. Index 1, the 24 entry,
                // gets the two-line JE18 power text.
                if (cbSubDriveMapping.SelectedIndex == 1 | cbSubDriveMapping.SelectedIndex == 2)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:

                            tbEncoderOrderCode.Text = "BMP-JE24-05";
                            tbPowerOrderCode.Text = "JB18-C-W-F4";
                            break;


                        case 1:

                            tbEncoderOrderCode.Text = "BMP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-C-W-F4\n BRC-C-W-F2";
                            break;


                    }

                // Model 3 lists EMj 22 and 24 at 0 and 1, EMG at 2 and 3, and EML at 4 and 5. This
                // table and the rating calls below therefore use different indexes from drive 3's
                // model 3, where EMG sits at 4 and 5.
                if (cbSubDriveMapping.SelectedIndex == 3)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:

                            tbEncoderOrderCode.Text = "BMP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-C-W-F4";
                            break;
                        case 1:

                            tbEncoderOrderCode.Text = "BMP-JE24-05";
                            tbPowerOrderCode.Text = "JE18-C-W-F4\n BRC-C-W-F2";
                            break;

                        case 2:
                        case 3:
                        case 4:
                        case 5:


                            tbEncoderOrderCode.Text = "PMP-JA24-05II";
                            tbPowerOrderCode.Text = "JA16-F9";
                            break;

                    }

                // Model 4 holds only the EMG-15 pair.
                if (cbSubDriveMapping.SelectedIndex == 4)
                    if (cbMotorMapping.SelectedIndex == 0 | cbMotorMapping.SelectedIndex == 1)
                    {
                        tbEncoderOrderCode.Text = "PMP-GA24-05II";
                        tbPowerOrderCode.Text = "GA16-F9";
                    }
                // Model 5 lists EMG-20 at 0 and 1 and EML-20 at 2 and 3. This mirrors drive 3's
                // model 5, but with PMP and BMP encoders and GA16 and GD12 power codes.
                if (cbSubDriveMapping.SelectedIndex == 5)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            tbEncoderOrderCode.Text = "PMP-GA24-05II";
                            tbPowerOrderCode.Text = "GA16-F9";
                            break;

                        case 2:
                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4";
                            break;
                        case 3:

                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4\n BRC-F3";
                            break;
                    }

                // Models 6 and 7 pair by suffix, like drive 4's models 1 and 2. Even indexes get
                // GD12-F4 and odd ones add BRC-F3, all with BMP-GA24-05.
                if (cbSubDriveMapping.SelectedIndex == 6 | cbSubDriveMapping.SelectedIndex == 7)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 2:

                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4";
                            break;


                        case 1:
                        case 3:

                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4\n BRC-F3";
                            break;
                    }
                // Model 3 starts with the EMj rating for any motor, then the next two calls
                // replace it for EMG at 2 and 3 and for EML at 4 and 5, so the general call must
                // stay first. For example, EML-10APB24 at index 5 ends with Watt = 1000, Rated
                // speed = EML 1000, 5.5 A and 9.55 N.m.
                if (cbSubDriveMapping.SelectedIndex == 3)
                { motorSpcPrint("1000", "EMj 3000", "200", "6.9", "3.18"); }
                if (cbSubDriveMapping.SelectedIndex == 3 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("1000", "EMG 2000", "200", "5.8", "4.78"); }
                if (cbSubDriveMapping.SelectedIndex == 3 &&
                    cbMotorMapping.SelectedIndex == 4 |
                    cbMotorMapping.SelectedIndex == 5)
                { motorSpcPrint("1000", "EML 1000", "200", "5.5", "9.55"); }
                // Models 5 to 7 repeat the EMG-then-EML order, with EML at indexes 2 and 3. Model
                // 4 has no call and keeps its fixed EMG-15 text from motorMapping.
                if (cbSubDriveMapping.SelectedIndex == 5)
                { motorSpcPrint("2000", "EMG 2000", "200", "11.3", "9.55"); }
                if (cbSubDriveMapping.SelectedIndex == 5 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("2000", "EML 1000", "200", "12.0", "19.1"); }
                if (cbSubDriveMapping.SelectedIndex == 6)
                { motorSpcPrint("3000", "EMG 2000", "200", "18.0", "14.3"); }
                if (cbSubDriveMapping.SelectedIndex == 6 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("3000", "EML 1000", "200", "18.0", "28.7"); }
                // Model 7 pairs a 5000 W EMG rating with a 4000 W EML rating, matching its EMG-50
                // and EML-40 entries.
                if (cbSubDriveMapping.SelectedIndex == 7)
                { motorSpcPrint("5000", "EMG 2000", "200", "28.0", "23.9"); }
                if (cbSubDriveMapping.SelectedIndex == 7 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("4000", "EML 1000", "200", "24.0", "38.2"); }

            }
            // Drive 6 (PRONET-E, 400 V) lists EMG before EML in every model that has four motors.
            if (cbDriveMapping.SelectedIndex == 6)
            {
                // Model 0 gives all four motors, EMG-10 and EML-10 alike, the same encoder and
                // power codes.
                if (cbSubDriveMapping.SelectedIndex == 0)
                    if (cbMotorMapping.SelectedIndex == 0 | cbMotorMapping.SelectedIndex == 1 |
                        cbMotorMapping.SelectedIndex == 2 | cbMotorMapping.SelectedIndex == 3)
                    {

                        tbEncoderOrderCode.Text = "PMP-GA24-05II";
                        tbPowerOrderCode.Text = "GA16-F9";
                    }
                // Model 1 lists only the EMG-15 pair.
                if (cbSubDriveMapping.SelectedIndex == 1)
                    if (cbMotorMapping.SelectedIndex == 0 | cbMotorMapping.SelectedIndex == 1)
                    {
                        tbEncoderOrderCode.Text = "PMP-GA24-05II";
                        tbPowerOrderCode.Text = "GA16-F9";
                    }
                // Model 2 has the same layout and codes as drive 5's model 5.
                if (cbSubDriveMapping.SelectedIndex == 2)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            tbEncoderOrderCode.Text = "PMP-GA24-05II";
                            tbPowerOrderCode.Text = "GA16-F9";
                            break;

                        case 2:
                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4";
                            break;
                        case 3:

                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4\n BRC-F3";
                            break;
                    }

                // Models 3 and 4 pair by suffix. Even indexes get GD12-F4 and odd ones add BRC-F3.
                if (cbSubDriveMapping.SelectedIndex == 3 | cbSubDriveMapping.SelectedIndex == 4)
                    switch (cbMotorMapping.SelectedIndex)
                    {
                        case 0:
                        case 2:

                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4";
                            break;


                        case 1:
                        case 3:

                            tbEncoderOrderCode.Text = "BMP-GA24-05";
                            tbPowerOrderCode.Text = "GD12-F4\n BRC-F3";
                            break;
                    }
                // Model 0 lists the EMG motors at indexes 0 and 1 and the EML motors at 2 and 3.
                if (cbSubDriveMapping.SelectedIndex == 0 &&
                    cbMotorMapping.SelectedIndex == 0 |
                    cbMotorMapping.SelectedIndex == 1)
                { motorSpcPrint("1000", "EMG 2000", "400", "3.0", "4.78"); }
                if (cbSubDriveMapping.SelectedIndex == 0 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("1000", "EML 1000", "400", "2.8", "9.55"); }


                // For models 2 to 4, the EMG rating is written for any motor, and the EML call
                // that follows replaces it for indexes 2 and 3. Model 1 has no call and keeps the
                // fixed EMG-15 text from motorMapping.
                if (cbSubDriveMapping.SelectedIndex == 2)
                { motorSpcPrint("2000", "EMG 2000", "400", "5.7", "9.55"); }

                if (cbSubDriveMapping.SelectedIndex == 2 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("2000", "EML 1000", "400", "6.2", "19.1"); }

                if (cbSubDriveMapping.SelectedIndex == 3)
                { motorSpcPrint("3000", "EMG 2000", "400", "8.8", "14.3"); }
                // The parentheses make explicit the same grouping the other calls get from |
                // binding tighter than &&.
                if (cbSubDriveMapping.SelectedIndex == 3 &&
                    (cbMotorMapping.SelectedIndex == 2 | cbMotorMapping.SelectedIndex == 3))
                { motorSpcPrint("3000", "EML 1000", "400", "9.0", "28.7"); }
                if (cbSubDriveMapping.SelectedIndex == 4)
                { motorSpcPrint("5000", "EMG 2000", "400", "15.0", "23.9"); }
                if (cbSubDriveMapping.SelectedIndex == 4 &&
                    cbMotorMapping.SelectedIndex == 2 |
                    cbMotorMapping.SelectedIndex == 3)
                { motorSpcPrint("4000", "EML 1000", "400", "12.2", "38.2"); }

            }
        }

        /// <summary>
        /// Adds the seven drive families, and their order defines drive indexes 0 to 6 used in
        /// subDriveMapping, motorMapping and the motor handler. Inserting an entry anywhere but the
        /// end shifts every later index, so every index check would have to change with it.
        /// </summary>
        void driveMapping()

        {
            cbDriveMapping.Items.Add("ED3M/200V");
            cbDriveMapping.Items.Add("ETS/200V");
            cbDriveMapping.Items.Add("ED3L/200V");
            cbDriveMapping.Items.Add("PRONET-AMG/200V");
            cbDriveMapping.Items.Add("PRONET-DMG/400V");
            cbDriveMapping.Items.Add("PRONET-E/A/200V");
            cbDriveMapping.Items.Add("PRONET-E/D/400V");


        }
        /// <summary>
        /// Called from the drive handler. For the selected family it writes one fixed specification
        /// string, fills the model list and sets the ES View text. An index outside 0 to 6 matches
        /// no case and leaves all three as the caller reset them.
        /// </summary>
        void subDriveMapping()
        {

            switch (cbDriveMapping.SelectedIndex)
            {
                case 0:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: NO | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 17 bit absolute (131,072 P/R) & 20 bit incremental (1,048,576 P/R) & 23 bit absolute (8,388,608 P/R)";

                    // The model entries added after this clear define the model indexes that
                    // motorMapping and the motor handler check for this family.
                    cbSubDriveMapping.Items.Clear();
                    cbSubDriveMapping.Items.Add("ED3M-1010AMA");
                    cbSubDriveMapping.Items.Add("ED3M-101010AMA");

                    tbEsViewVersion.Text = "ES View V4.0.16";
                    break;
                case 1:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: NO | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 2500 PULSE (10.000 pulse) in APC series and 20 bit incremental (1,048,576 P/R) in APG series";

                    cbSubDriveMapping.Items.Clear();
                    // For drive 1, indexes 0 and 1 are the APC models and 2 and 3 the APG models,
                    // which is the split the motor handler's if/else relies on.
                    cbSubDriveMapping.Items.Add("ETS-1010APC");
                    cbSubDriveMapping.Items.Add("ETS-101010APC");
                    cbSubDriveMapping.Items.Add("ETS-1010APG");
                    cbSubDriveMapping.Items.Add("ETS-101010APG");

                    tbEsViewVersion.Text = "ES View V102";
                    break;
                case 2:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 240VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: NO | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 17 bit absolute (131,072 P/R) & 20 bit incremental (1,048,576 P/R) & 23 bit absolute (8,388,608 P/R)";

                    cbSubDriveMapping.Items.Clear();
                    cbSubDriveMapping.Items.Add("ED3L-01AMA");
                    cbSubDriveMapping.Items.Add("ED3L-04AMA");
                    cbSubDriveMapping.Items.Add("ED3L-08AMA");
                    cbSubDriveMapping.Items.Add("ED3L-10AMA");

                    tbEsViewVersion.Text = "ES View V4.0.16";
                    break;
                case 3:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: YES | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 17 bit absolute (131,072 P/R) & 20 bit incremental (1,048,576 P/R)";

                    cbSubDriveMapping.Items.Clear();
                    // Six models, indexes 0 to 5. motorMapping gives models 3 and 5 mixed lists
                    // that need a motor choice before a rating is shown.
                    cbSubDriveMapping.Items.Add("Pronet-01AMG");
                    cbSubDriveMapping.Items.Add("Pronet-04AMG");
                    cbSubDriveMapping.Items.Add("Pronet-08AMG");
                    cbSubDriveMapping.Items.Add("Pronet-10AMG");
                    cbSubDriveMapping.Items.Add("Pronet-15AMG");
                    cbSubDriveMapping.Items.Add("Pronet-20AMG");

                    tbEsViewVersion.Text = "ES View V329";
                    break;
                case 4:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: YES | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 17 bit absolute (131,072 P/R) & 20 bit incremental (1,048,576 P/R)";

                    cbSubDriveMapping.Items.Clear();
                    // Indexes 0 to 2 are the DMG models with EMG and EML choices. Indexes 3 to 6
                    // are the DMA models, each with one EMB pair and a fixed rating text.
                    cbSubDriveMapping.Items.Add("Pronet-20DMG");
                    cbSubDriveMapping.Items.Add("Pronet-30DMG");
                    cbSubDriveMapping.Items.Add("Pronet-50DMG");
                    cbSubDriveMapping.Items.Add("Pronet-75DMA");
                    cbSubDriveMapping.Items.Add("Pronet-1ADMA");
                    cbSubDriveMapping.Items.Add("Pronet-1EDMA");
                    cbSubDriveMapping.Items.Add("Pronet-2BDMA");

                    tbEsViewVersion.Text = "ES View V329";
                    break;
                case 5:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: YES | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 2500 pulse (10.000 PULSE) ";

                    cbSubDriveMapping.Items.Clear();
                    // Eight models, indexes 0 to 7, the most of any family.
                    cbSubDriveMapping.Items.Add("Pronet-E-01A");
                    cbSubDriveMapping.Items.Add("Pronet-E-04A");
                    cbSubDriveMapping.Items.Add("Pronet-E-08A");
                    cbSubDriveMapping.Items.Add("Pronet-E-10A");
                    cbSubDriveMapping.Items.Add("Pronet-E-15A");
                    cbSubDriveMapping.Items.Add("Pronet-E-20A");
                    cbSubDriveMapping.Items.Add("Pronet-E-30A");
                    cbSubDriveMapping.Items.Add("Pronet-E-50A");

                    tbEsViewVersion.Text = "ES View V210";
                    break;
                case 6:
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) +10% ~ -15% | Control Method=SVPWM \n DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: Yes | ENCODER PULSE FEEDBACK: Yes | COMMUNICATION: CANopen - Modbus 485 \n POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B) \nEncoder feedback = 2500 pulse (10.000 PULSE)";

                    cbSubDriveMapping.Items.Clear();
                    // Five models, indexes 0 to 4.
                    cbSubDriveMapping.Items.Add("Pronet-E-10D");
                    cbSubDriveMapping.Items.Add("Pronet-E-15D");
                    cbSubDriveMapping.Items.Add("Pronet-E-20D");
                    cbSubDriveMapping.Items.Add("Pronet-E-30D");
                    cbSubDriveMapping.Items.Add("Pronet-E-50D");


                    tbEsViewVersion.Text = "ES View V210";
                    break;

            }
        }
        /// <summary>
        /// Called from the model handler. For the drive and model pair it fills the motor list,
        /// sets the motor count and writes the motor text. Where a model offers several motor
        /// families, the text is a prompt, which the motor handler replaces with a rating once a
        /// motor is chosen.
        /// </summary>
        void motorMapping()
        {

            // Drive 0 gives both models the same twelve motors: four EM3A sizes in 222/242 pairs,
            // then EMG and EML in 22/24 pairs. This order sets the indexes decoded in the motor
            // handler.
            if (cbDriveMapping.SelectedIndex == 0)
            {
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                    case 1:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EM3A-01AFA222");
                        cbMotorMapping.Items.Add("EM3A-01AFA242");

                        cbMotorMapping.Items.Add("EM3A-04AFA222");
                        cbMotorMapping.Items.Add("EM3A-04AFA242");


                        cbMotorMapping.Items.Add("EM3A-08AFA222");
                        cbMotorMapping.Items.Add("EM3A-08AFA242");

                        cbMotorMapping.Items.Add("EM3A-10AFA222");
                        cbMotorMapping.Items.Add("EM3A-10AFA242");

                        cbMotorMapping.Items.Add("EMG-10AFD22");
                        cbMotorMapping.Items.Add("EMG-10AFD24");
                        cbMotorMapping.Items.Add("EML-10AFD22");
                        cbMotorMapping.Items.Add("EML-10AFD24");

                        tbBrakeEncoderSpec.Text = "Rated speed = EM3A 3000 up to 6000 RPM | EMJ 3000 RPM | EMG 2000 RPM | EML 1000 RPM \n" +
                        "Insulation = F | Protection = IP65 | water proof conectors = YES IP68";
                        // The count is the only difference between the two models: model 0 gives 2
                        // PCS and model 1 gives 3 PCS.
                        if (cbSubDriveMapping.SelectedIndex == 0)
                        {
                            tbQuantityOfMotor.Text = "2 PCS";
                        }
                        else
                        {
                            tbQuantityOfMotor.Text = "3 PCS";
                        }
                        break;
                }







            }



            // Drive 1 builds a list only for models 0 to 3. The APC models get one set of twelve
            // names and the APG models another, in the same slot order, so the motor handler can
            // use one index layout for both.
            if (cbDriveMapping.SelectedIndex == 1)
            {
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                    case 1:
                        {
                            cbMotorMapping.Items.Clear();

                            cbMotorMapping.Items.Add("EMJ-01APA22");
                            cbMotorMapping.Items.Add("EMJ-01APA24");

                            cbMotorMapping.Items.Add("EMJ-04APB22-WR");
                            cbMotorMapping.Items.Add("EMJ-04APB24-WR");

                            cbMotorMapping.Items.Add("EMJ-08APB22-WR");
                            cbMotorMapping.Items.Add("EMJ-08APB24-WR");

                            cbMotorMapping.Items.Add("EMJ-10APB22-WR");
                            cbMotorMapping.Items.Add("EMJ-10APB24-WR");

                            cbMotorMapping.Items.Add("EMG-10AFD22");
                            cbMotorMapping.Items.Add("EMG-10AFD24");
                            cbMotorMapping.Items.Add("EML-10AFD22");
                            cbMotorMapping.Items.Add("EML-10AFD24");



                            tbBrakeEncoderSpec.Text = "Rated speed = EMJ 3000 RPM | EMG 2000 RPM | EML 1000 RPM \n" +
                            "Insulation = F | Protection = IP65 | water proof conectors = YES IP68";
                            // Models 0 and 2 get 2 PCS, and models 1 and 3 get 3 PCS.
                            if (cbSubDriveMapping.SelectedIndex == 0)
                            {
                                tbQuantityOfMotor.Text = "2 PCS";
                            }
                            else
                            {
                                tbQuantityOfMotor.Text = "3 PCS";
                            }
                            break;
                        }


                    case 2:
                    case 3:
                        {
                            cbMotorMapping.Items.Clear();

                            cbMotorMapping.Items.Add("EMJ-01ASA22");
                            cbMotorMapping.Items.Add("EMJ-01ASA24");

                            cbMotorMapping.Items.Add("EMJ-04AFB22");
                            cbMotorMapping.Items.Add("EMJ-04AFB24");

                            cbMotorMapping.Items.Add("EMJ-08AFB22");
                            cbMotorMapping.Items.Add("EMJ-08AFB24");


                            cbMotorMapping.Items.Add("EMJ-10AFB22");
                            cbMotorMapping.Items.Add("EMJ-10AFB24");

                            cbMotorMapping.Items.Add("EMG-10AFB22");
                            cbMotorMapping.Items.Add("EMG-10AFB24");
                            cbMotorMapping.Items.Add("EML-10AFB22");
                            cbMotorMapping.Items.Add("EML-10AFB24");


                            tbBrakeEncoderSpec.Text = "Rated speed = EMJ 3000 RPM | EMG 2000 RPM | EML 1000 RPM \n" +
                            "Insulation = F | Protection = IP65 | water proof conectors = YES IP68";

                            if (cbSubDriveMapping.SelectedIndex == 2)
                            {
                                tbQuantityOfMotor.Text = "2 PCS";
                            }
                            else
                            {
                                tbQuantityOfMotor.Text = "3 PCS";
                            }
                            break;
                        }


                }





            }
            // From drive 2 on, the count is set to 1 PCS before the switch, so it is written even
            // when the model index matches no case. Drives 0 and 1 set it only inside a matching
            // case.
            if (cbDriveMapping.SelectedIndex == 2)
            {
                tbQuantityOfMotor.Text = "1 PCS";
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EM3A-01AFA222");
                        cbMotorMapping.Items.Add("EM3A-01AFA242");


                        // Each ED3L model gets a two-entry motor list and a complete fixed rating
                        // text, so the motor handler adds no rating for drive 2.
                        tbBrakeEncoderSpec.Text = "Watt = 100W | Rated speed = EMJ 3000 up to 6000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 1.1 A  \n" +
                        "Cont. Torque = 0.32 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";



                        break;
                    case 1:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EM3A-04AFA222");
                        cbMotorMapping.Items.Add("EM3A-04AFA242");


                        tbBrakeEncoderSpec.Text = "Watt = 400W | Rated speed = EMJ 3000 up to 6000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 2.9 A  \n" +
                        "Cont. Torque = 1.27 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 2:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EM3A-08AFA222");
                        cbMotorMapping.Items.Add("EM3A-08AFA242");


                        tbBrakeEncoderSpec.Text = "Watt = 750W | Rated speed = EMJ 3000 up to 6000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 5.1 A  \n" +
                        "Cont. Torque = 2.39 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 3:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EM3A-10AFA222");
                        cbMotorMapping.Items.Add("EM3A-10AFA242");


                        tbBrakeEncoderSpec.Text = "Watt = 1000W | Rated speed = EMJ 3000 up to 6000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 6.9 A  \n" +
                        "Cont. Torque = 3.18 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                }

            }

            // In drive 3, models 0, 1, 2 and 4 get fixed rating text. Models 3 and 5 offer several
            // motor families and get a prompt that the motor handler replaces with a rating.
            if (cbDriveMapping.SelectedIndex == 3)
            {
                tbQuantityOfMotor.Text = "1 PCS";
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EM3A-01AFA222");
                        cbMotorMapping.Items.Add("EM3A-01AFA242");


                        tbBrakeEncoderSpec.Text = "Watt = 100W | Rated speed = EMJ 3000 up to 6000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 1.1 A  \n" +
                        "Cont. Torque = 0.32 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";



                        break;
                    case 1:
                        cbMotorMapping.Items.Clear();
                        // EMj and EM3A entries alternate here (22, 222, 24, 242), which is the
                        // order the motor handler's model 1 and 2 table depends on.
                        cbMotorMapping.Items.Add("EMj-04AFD22");
                        cbMotorMapping.Items.Add("EM3A-04AFA222");


                        cbMotorMapping.Items.Add("EMj-04AFD24");
                        cbMotorMapping.Items.Add("EM3A-04AFA242");




                        tbBrakeEncoderSpec.Text = "Watt = 400W | Rated speed = EMJ 3000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 2.9 A  \n" +
                        "Cont. Torque = 1.27 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 2:
                        cbMotorMapping.Items.Clear();


                        cbMotorMapping.Items.Add("EMj-08AFD22");
                        cbMotorMapping.Items.Add("EM3A-08AFA222");

                        cbMotorMapping.Items.Add("EMj-08AFD24");
                        cbMotorMapping.Items.Add("EM3A-08AFA242");


                        tbBrakeEncoderSpec.Text = "Watt = 750W | Rated speed = EMJ 3000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 5.1 A  \n" +
                        "Cont. Torque = 2.39 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 3:
                        cbMotorMapping.Items.Clear();

                        // Model 3 keeps the alternating EMj/EM3A start and appends the EMG and EML
                        // pairs at indexes 4 to 7.
                        cbMotorMapping.Items.Add("EMj-10AFD22");
                        cbMotorMapping.Items.Add("EM3A-10AFA222");

                        cbMotorMapping.Items.Add("EMj-10AFD24");
                        cbMotorMapping.Items.Add("EM3A-10AFA242");


                        cbMotorMapping.Items.Add("EMG-10AFD22");
                        cbMotorMapping.Items.Add("EMG-10AFD24");
                        cbMotorMapping.Items.Add("EML-10AFD22");
                        cbMotorMapping.Items.Add("EML-10AFD24");

                        // A prompt replaces the rating because the listed motors differ in speed.
                        // The motor handler overwrites it through motorSpcPrint.
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 4:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-15AFD22");
                        cbMotorMapping.Items.Add("EMG-15AFD24");


                        tbBrakeEncoderSpec.Text = "Watt = 1500W | Rated speed = EMG 2000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 8.2 A  \n" +
                        "Cont. Torque = 7.16 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 5:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-20AFD22");
                        cbMotorMapping.Items.Add("EMG-20AFD24");

                        cbMotorMapping.Items.Add("EML-20AFD22");
                        cbMotorMapping.Items.Add("EML-20AFD24");

                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                }

            }

            // In drive 4, models 0 to 2 offer EMG and EML pairs and get a prompt. Models 3 to 6
            // offer one EMB pair with a fixed rating, which the motor handler does not replace.
            if (cbDriveMapping.SelectedIndex == 4)
            {
                tbQuantityOfMotor.Text = "1 PCS";
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-20DFA22");
                        cbMotorMapping.Items.Add("EMG-20DFA24");

                        cbMotorMapping.Items.Add("EML-20DFA22");
                        cbMotorMapping.Items.Add("EML-20DFA24");

                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 1:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-30DFA22");
                        cbMotorMapping.Items.Add("EMG-30DFA24");


                        cbMotorMapping.Items.Add("EML-30DFA22");
                        cbMotorMapping.Items.Add("EML-30DFA24");

                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 2:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-50DFA22");
                        cbMotorMapping.Items.Add("EMG-50DFA24");


                        // Model 2 pairs EMG-50 with EML-40, matching the 5000 W and 4000 W ratings
                        // the motor handler prints for it.
                        cbMotorMapping.Items.Add("EML-40DFA22");
                        cbMotorMapping.Items.Add("EML-40DFA24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 3:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMB-75DSA22");
                        cbMotorMapping.Items.Add("EMB-75DSA24");

                        tbBrakeEncoderSpec.Text = "Watt = 7.5KW | Rated speed = EMG 1500 RPM | VOLTAGE = 400V 3~ | RATED CUrrent = 18.0 A  \n" +
                        "Cont. Torque = 47.8 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 4:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMB-1ADSA22");
                        cbMotorMapping.Items.Add("EMB-1ADSA24");

                        tbBrakeEncoderSpec.Text = "Watt = 11KW | Rated speed = EMG 1500 RPM | VOLTAGE = 400V 3~ | RATED CUrrent = 28.0 A  \n" +
                        "Cont. Torque = 70.0 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 5:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMB-1EDSA22");
                        cbMotorMapping.Items.Add("EMB-1EDSA24");

                        tbBrakeEncoderSpec.Text = "Watt = 15KW | Rated speed = EMG 1500 RPM | VOLTAGE = 400V 3~ | RATED CUrrent = 38.0 A  \n" +
                        "Cont. Torque = 95.5 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 6:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMB-2BDSA22");
                        cbMotorMapping.Items.Add("EMB-2BDSA24");

                        tbBrakeEncoderSpec.Text = "Watt = 22KW | Rated speed = EMG 1500 RPM | VOLTAGE = 400V 3~ | RATED CUrrent = 52.0 A  \n" +
                        "Cont. Torque = 140.0 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                }

            }

            // Drive 5 follows the same pattern: the single-family models 0, 1, 2 and 4 get fixed
            // text, and the mixed models 3, 5, 6 and 7 get the prompt.
            if (cbDriveMapping.SelectedIndex == 5)
            {
                tbQuantityOfMotor.Text = "1 PCS";
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMj-01APA22");
                        cbMotorMapping.Items.Add("EMj-01APA24");


                        tbBrakeEncoderSpec.Text = "Watt = 100W | Rated speed = EMJ 3000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 1.1 A  \n" +
                        "Cont. Torque = 0.32 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 1:
                        cbMotorMapping.Items.Clear();
                        cbMotorMapping.Items.Add("EMj-04APB22-WR");

                        cbMotorMapping.Items.Add("EMj-04APB24-WR");




                        tbBrakeEncoderSpec.Text = "Watt = 400W | Rated speed = EMJ 3000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 2.9 A  \n" +
                        "Cont. Torque = 1.27 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 2:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMj-08APB22-WR");

                        cbMotorMapping.Items.Add("EMj-08APB24-WR");



                        tbBrakeEncoderSpec.Text = "Watt = 750W | Rated speed = EMJ 3000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 5.1 A  \n" +
                        "Cont. Torque = 2.39 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 3:
                        cbMotorMapping.Items.Clear();

                        // Model 3 places EMG at indexes 2 and 3 and EML at 4 and 5, right after
                        // the EMj pair.
                        cbMotorMapping.Items.Add("EMj-10APB22-WR");

                        cbMotorMapping.Items.Add("EMj-10APB24-WR");



                        cbMotorMapping.Items.Add("EMG-10APB22");
                        cbMotorMapping.Items.Add("EMG-10APB24");
                        cbMotorMapping.Items.Add("EML-10APB22");
                        cbMotorMapping.Items.Add("EML-10APB24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";


                        break;
                    case 4:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-15APB22");
                        cbMotorMapping.Items.Add("EMG-15APB24");


                        tbBrakeEncoderSpec.Text = "Watt = 1500W | Rated speed = EMG 2000 RPM | VOLTAGE = 200V 3~ | RATED CUrrent = 8.2 A  \n" +
                        "Cont. Torque = 7.16 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";


                        break;
                    case 5:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-20APB22");
                        cbMotorMapping.Items.Add("EMG-20APB24");

                        cbMotorMapping.Items.Add("EML-20APB22");
                        cbMotorMapping.Items.Add("EML-20APB24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";


                        break;
                    case 6:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-30APB22");
                        cbMotorMapping.Items.Add("EMG-30APB24");


                        cbMotorMapping.Items.Add("EML-30APB22");
                        cbMotorMapping.Items.Add("EML-30APB24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";


                        break;
                    case 7:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-50APB22");
                        cbMotorMapping.Items.Add("EMG-50APB24");


                        cbMotorMapping.Items.Add("EML-40APB22");
                        cbMotorMapping.Items.Add("EML-40APB24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";
                        break;
                }
                
            }

            // In drive 6, only model 1 holds a single family and gets fixed text. Models 0, 2, 3
            // and 4 get the prompt.
            if (cbDriveMapping.SelectedIndex == 6)
            {
                tbQuantityOfMotor.Text = "1 PCS";
                switch (cbSubDriveMapping.SelectedIndex)
                {
                    case 0:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-10DPA22");
                        cbMotorMapping.Items.Add("EMG-10DPA24");

                        cbMotorMapping.Items.Add("EML-10DPA22");
                        cbMotorMapping.Items.Add("EML-10DPA24");

                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 1:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-15DPA22");
                        cbMotorMapping.Items.Add("EMG-15DPA24");

                        tbBrakeEncoderSpec.Text = "Watt = 1500W | Rated speed = EMG 2000 RPM | VOLTAGE = 400V 3~ | RATED CUrrent = 4.3 A  \n" +
                        "Cont. Torque = 7.16 N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68";

                        break;
                    case 2:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-20DPA22");
                        cbMotorMapping.Items.Add("EMG-20DPA24");

                        cbMotorMapping.Items.Add("EML-20DPA22");
                        cbMotorMapping.Items.Add("EML-20DPA24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 3:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-30DPA22");
                        cbMotorMapping.Items.Add("EMG-30DPA24");


                        cbMotorMapping.Items.Add("EML-30DPA22");
                        cbMotorMapping.Items.Add("EML-30DPA24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";

                        break;
                    case 4:
                        cbMotorMapping.Items.Clear();

                        cbMotorMapping.Items.Add("EMG-50DPA22");
                        cbMotorMapping.Items.Add("EMG-50DPA24");


                        cbMotorMapping.Items.Add("EML-40DPA22");
                        cbMotorMapping.Items.Add("EML-40DPA24");
                        tbBrakeEncoderSpec.Text = "Please choose the third part! - Servo motor range";
                        break;
                }
                
            }

        }

        /// <summary>
        /// Builds the two-line motor text from five strings; the insulation and protection part is
        /// fixed. The speed argument carries the family name, so the arguments 2000, EML 1000, 200,
        /// 12.0 and 19.1 give Watt = 2000 | Rated speed = EML 1000 RPM | VOLTAGE = 200 V 3~ | RATED
        /// CUrrent = 12.0 A, and a second line starting Cont. Torque = 19.1 N.m. No unit is
        /// appended after the watt value.
        /// </summary>
        void motorSpcPrint(string _watt,string _speed, string _volt,string _current, string _tourqe)
        { tbBrakeEncoderSpec.Text = "Watt = " + _watt + " | Rated speed = " + _speed + " RPM | VOLTAGE = " + _volt + " V 3~ | RATED CUrrent = " + _current + " A  \n" +
                        "Cont. Torque = " + _tourqe + " N.m | Insulation = F | Protection = IP65 | water proof conectors = YES IP68"; }

        /// <summary>
        /// Leaves this page for a newly created menuPage through the page's NavigationService. The
        /// selections made on this page are not passed along.
        /// </summary>
        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            menuPage menuPage = new menuPage();
            NavigationService.Navigate(menuPage);
        }
    }
}
