/*
 * Backs a WPF page where a drive is chosen in cbDrive and a motor in cbMotor, and shows hard-coded
 * specification text, accessory order codes, seven dimension values and two drawings for that
 * pair. motorDefineFunction fills cbMotor and writes the base drive and brake/encoder texts for
 * the drive index, then stores them in two fields. cbMotor_SelectionChanged first calls
 * mechanicalSpecFunc, which appends power and resistor text to those stored bases and sets
 * dimensions and pictures by (drive index, motor index). It then sets the order codes by the drive
 * index and the exact motor name. Drive indices 0 to 9, the motor order in each list and the motor
 * name strings have to stay in step across all three methods.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace valbeRo.Pages
{
    /// <summary>
    /// Interaction logic for esOptionPage.xaml
    /// </summary>
    public partial class esOptionPage : Page
    {
      
        /// <summary>
        /// Fills cbDrive with ten fixed drive names, selects the first one and builds the matching
        /// motor list and base texts. The shown code never selects a motor here, so the dimension
        /// boxes, order codes and drawings keep what the XAML gives them until a motor is picked.
        /// </summary>
        public esOptionPage()
        {
            // InitializeComponent loads the XAML and assigns the named controls such as cbDrive
            // and cbMotor, so it has to run before any of them is used below.
            InitializeComponent();
            // The position of each drive name is its index, and every other method here switches
            // on cbDrive.SelectedIndex rather than on the name. Inserting or reordering an entry
            // shifts the indices, so the cases in motorDefineFunction, the regions in
            // cbMotor_SelectionChanged and the conditions in mechanicalSpecFunc would all point at
            // another drive. For example, PRONET-xxDMA is index 9 and is matched as 9 in all three
            // places.
            cbDrive.Items.Add("ED3M-xxxxxxAMA");
            cbDrive.Items.Add("ETS-xxxxxxAPC");
            cbDrive.Items.Add("ETS-xxxxxxAPG");
            cbDrive.Items.Add("ED3L-xxAMA");
            cbDrive.Items.Add("PRONET-xxAMG");
            cbDrive.Items.Add("PRONET-xxDMG");
            cbDrive.Items.Add("PRONET-xxAMF");
            cbDrive.Items.Add("PRONET-E-xxA");
            cbDrive.Items.Add("PRONET-E-xxD");
            cbDrive.Items.Add("PRONET-xxDMA");
            // Index 0 must be set before the call below, because motorDefineFunction switches on
            // SelectedIndex. With -1 no case runs and cbMotor stays empty.
            cbDrive.SelectedIndex = 0;
            // Called directly so that, once construction ends, cbMotor holds the six motors of
            // drive 0 and the two base-text fields hold drive 0's texts.
            motorDefineFunction();
        }
        /// <summary>
        /// Builds a new menuPage on each click and navigates to it through this page's
        /// NavigationService. No selection state from this page is passed to it.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            menuPage page = new menuPage();
            this.NavigationService.Navigate(page);
        }
        /// <summary>
        /// Snapshots of the drive text and the brake/encoder text for the current drive, written at
        /// the end of motorDefineFunction. Every block in mechanicalSpecFunc that writes these
        /// texts starts from them and appends one suffix, so the shown text carries only one power
        /// or resistor suffix. Until motorDefineFunction first runs they are null, and
        /// concatenating a null string yields just the suffix.
        /// </summary>
        private string baseDriveSpecification, baseBrakeEncoderSpec;
        /// <summary>
        /// The handler clears the two spec texts first and then calls motorDefineFunction, which
        /// writes the new base texts. Clearing after that call would wipe the new drive's data, and
        /// baseDriveSpecification and baseBrakeEncoderSpec would be left holding it while nothing
        /// shows on screen.
        /// </summary>
        private void cbChange_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            tbDriveSpecification.Text = null;
            tbBrakeEncoderSpec.Text = null;
            motorDefineFunction();
            // These resets come after motorDefineFunction, so any order code, dimension or drawing
            // written while it ran is cleared. The page then shows blank boxes and the placeholder
            // pictures until mechanicalSpecFunc and cbMotor_SelectionChanged write them again for
            // a chosen motor.
            tbEncoderCableOrderCode.Text = null;
            tbPowerSocketOrderCode.Text = null;
            tbSpec1.Text = null;
            tbSpec2.Text = null;
            tbSpec3.Text = null;
            tbSpec4.Text = null;
            tbSpec5.Text = null;
            tbSpec6.Text = null;
            tbSpec7.Text = null;
            // Both drawings fall back to the same notFound.jpg resource, each through its own new
            // BitmapImage. A relative Uri that starts with a slash resolves against the
            // application root.
            opImage1.Source = new BitmapImage(new Uri("/Images/Motor/notFound.jpg", UriKind.Relative));
            opImage2.Source = new BitmapImage(new Uri("/Images/Motor/notFound.jpg", UriKind.Relative));
        }
        /// <summary>
        /// This fills cbMotor for the selected drive and writes the base drive and brake/encoder
        /// texts. The order of motors added in each case sets the cbMotor.SelectedIndex values that
        /// mechanicalSpecFunc tests against, and the names must also match the case labels in
        /// cbMotor_SelectionChanged exactly. If the drive index is -1 or out of range, no case
        /// matches, the motor list stays as it was, and baseDriveSpecification and
        /// baseBrakeEncoderSpec take whatever text is currently shown.
        /// </summary>
        void motorDefineFunction()
        {
            // Each case first clears cbMotor, so lists from an earlier drive never pile up. It
            // then adds that drive's motors and writes both base texts. No case reads cbMotor, so
            // the result does not depend on an earlier motor choice.
            switch (cbDrive.SelectedIndex)
            {
                case 0:
                    // Clearing the items also drops the current motor selection, so
                    // cbMotor.SelectedIndex becomes -1. mechanicalSpecFunc matches none of its
                    // blocks until a new motor is picked.
                    cbMotor.Items.Clear();
                    // For drive 0, these positions map to mechanicalSpecFunc blocks: 0 is EMJ-01,
                    // 1 is 400 Watt, 2 is 750 Watt, 3 is 1 KW EMJ, 4 is 1 KW EMG and 5 is 1 KW
                    // EML. Moving an entry changes which dimensions appear for it.
                    cbMotor.Items.Add("EM3A-01AFAxxx");
                    cbMotor.Items.Add("EM3A-04AFAxxx");
                    cbMotor.Items.Add("EM3A-08AFAxxx");
                    cbMotor.Items.Add("EM3A-10AFAxxx");
                    cbMotor.Items.Add("EMG-10AFDxx");
                    cbMotor.Items.Add("EML-10AFDxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit absolute (131072P/R) & 20 bit incremental (ONLY AFD series) (1048576P/R) & 23 bit absolute (8388608P/R) | ";
                    // Drive 0's text states ENCODER PULSE FEEDBACK: NO and no analog input. Drives
                    // 1 and 2 differ from it only in feedback, while drives 3 to 9 list two analog
                    // channels.
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: NO | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 1:
                    cbMotor.Items.Clear();
                    // Drive 1 lists eleven motors. mechanicalSpecFunc pairs index 1 with 4, 2 with
                    // 5 and 3 with 6, so a -WR entry and the plain entry of the same size get the
                    // same dimensions. Indices 7 and 9 use the 1 KW EMG block, and 8 and 10 use
                    // the 1 KW EML block.
                    cbMotor.Items.Add("EMJ-01APAxx");
                    cbMotor.Items.Add("EMJ-04APBxx-WR");
                    cbMotor.Items.Add("EMJ-08APBxx-WR");
                    cbMotor.Items.Add("EMJ-10APBxx-WR");
                    cbMotor.Items.Add("EMJ-04APBxx");
                    cbMotor.Items.Add("EMJ-08APBxx");
                    cbMotor.Items.Add("EMJ-10APBxx");
                    cbMotor.Items.Add("EMG-10APBxx");
                    cbMotor.Items.Add("EML-10APBxx");
                    cbMotor.Items.Add("EMG-10APAxx");
                    cbMotor.Items.Add("EML-10APAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental(ONLY APB series) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 2:
                    cbMotor.Items.Clear();
                    // Drive 2's five motors match the first five of drive 6. mechanicalSpecFunc
                    // maps drive 2 indices 0 to 4 to the 400 Watt, 750 Watt, 1 KW EMJ, 1 KW EMG
                    // and 1 KW EML blocks.
                    cbMotor.Items.Add("EMJ-04AFBxx");
                    cbMotor.Items.Add("EMJ-08AFBxx");
                    cbMotor.Items.Add("EMJ-10AFBxx");
                    cbMotor.Items.Add("EMG-10AFBxx");
                    cbMotor.Items.Add("EML-10AFBxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit absolute (131072P/R) & 20 bit incremental(ONLY AFB series) (1048576P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 3:
                    cbMotor.Items.Clear();
                    // Drive 3 repeats the first four motors of drive 0 in the same order, so
                    // mechanicalSpecFunc tests drive 3 with indices 0 to 3 in the same way it
                    // tests drive 0.
                    cbMotor.Items.Add("EM3A-01AFAxxx");
                    cbMotor.Items.Add("EM3A-04AFAxxx");
                    cbMotor.Items.Add("EM3A-08AFAxxx");
                    cbMotor.Items.Add("EM3A-10AFAxxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit incremental & absolute (131072P/R) & 20 bit incremental (1048576P/R) & 23 bit absolute (8388608P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 240VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 4:
                    cbMotor.Items.Clear();
                    // Drive 4 holds twelve motors, indices 0 to 11. Drive 6 puts the same sizes at
                    // the same positions, so mechanicalSpecFunc tests drives 4 and 6 with
                    // identical motor indices in every block. For example, index 8 is the 3 KW EMG
                    // block for both.
                    cbMotor.Items.Add("EMJ-04AFDxx");
                    cbMotor.Items.Add("EMJ-08AFDxx");
                    cbMotor.Items.Add("EMJ-10AFDxx");
                    cbMotor.Items.Add("EMG-10AFDxx");
                    cbMotor.Items.Add("EML-10AFDxx");
                    cbMotor.Items.Add("EMG-15AFDxx");
                    cbMotor.Items.Add("EMG-20AFDxx");
                    cbMotor.Items.Add("EML-20AFDxx");
                    cbMotor.Items.Add("EMG-30AFDxx");
                    cbMotor.Items.Add("EML-30AFDxx");
                    cbMotor.Items.Add("EMG-50AFDxx");
                    cbMotor.Items.Add("EML-40AFDxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit Absolute (131072P/R) & 20 bit incremental(ONLY AFD series) (1048576P/R) & 23 bit Absolute & Resolver (8388608P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 5:
                    cbMotor.Items.Clear();
                    // Drive 5 has four motors, so its indices 0 to 3 map to the 3 KW EMG, 3 KW
                    // EML, 5 KW EMG and 4 KW EML blocks. No smaller size is tested for it.
                    cbMotor.Items.Add("EMG-30DFAxx");
                    cbMotor.Items.Add("EML-30DFAxx");
                    cbMotor.Items.Add("EMG-50DFAxx");
                    cbMotor.Items.Add("EML-40DFAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit Absolute (131072P/R) & 20 bit incremental(ONLY DFA series) (1048576P/R) & 23 bit Absolute & Resolver (8388608P/R) | ";
                    // Drives 5, 8 and 9 are the only ones whose base text gives a 3P 380 to 440VAC
                    // input. The rest give 200 to 230VAC, or 200 to 240VAC for drive 3.
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 6:
                    cbMotor.Items.Clear();
                    // Drive 6 uses AFB names for indices 0 to 6 and AFA names from index 7 on.
                    // cbMotor_SelectionChanged matches these exact strings, so the suffix letter
                    // must agree between this list and the case labels there.
                    cbMotor.Items.Add("EMJ-04AFBxx");
                    cbMotor.Items.Add("EMJ-08AFBxx");
                    cbMotor.Items.Add("EMJ-10AFBxx");
                    cbMotor.Items.Add("EMG-10AFBxx");
                    cbMotor.Items.Add("EML-10AFBxx");
                    cbMotor.Items.Add("EMG-15AFBxx");
                    cbMotor.Items.Add("EMG-20AFBxx");
                    cbMotor.Items.Add("EML-20AFAxx");
                    cbMotor.Items.Add("EMG-30AFAxx");
                    cbMotor.Items.Add("EML-30AFAxx");
                    cbMotor.Items.Add("EMG-50AFAxx");
                    cbMotor.Items.Add("EML-40AFAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 20 bit incremental(ONLY AFB series) (1048576P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 7:
                    cbMotor.Items.Clear();
                    // Drive 7 holds twenty-one motors, indices 0 to 20. Its first seven match
                    // drive 1, but indices 7 to 10 come in another order: here 7 and 8 are the APA
                    // pair and 9 and 10 the APB pair. mechanicalSpecFunc maps 7 and 9 to EMG and 8
                    // and 10 to EML for both drives, so the swap leaves the dimensions unchanged.
                    // From index 11 on, each size has A and B entries; for example, 11 and 12 are
                    // both 1.5 KW.
                    cbMotor.Items.Add("EMJ-01APAxx");
                    cbMotor.Items.Add("EMJ-04APBxx-WR");
                    cbMotor.Items.Add("EMJ-08APBxx-WR");
                    cbMotor.Items.Add("EMJ-10APBxx-WR");
                    cbMotor.Items.Add("EMJ-04APBxx");
                    cbMotor.Items.Add("EMJ-08APBxx");
                    cbMotor.Items.Add("EMJ-10APBxx");
                    cbMotor.Items.Add("EMG-10APAxx");
                    cbMotor.Items.Add("EML-10APAxx");
                    cbMotor.Items.Add("EMG-10APBxx");
                    cbMotor.Items.Add("EML-10APBxx");
                    cbMotor.Items.Add("EMG-15APAxx");
                    cbMotor.Items.Add("EMG-15APBxx");
                    cbMotor.Items.Add("EMG-20APAxx");
                    cbMotor.Items.Add("EML-20APAxx");
                    cbMotor.Items.Add("EMG-20APBxx");
                    cbMotor.Items.Add("EML-20APBxx");
                    cbMotor.Items.Add("EMG-30APAxx");
                    cbMotor.Items.Add("EML-30APAxx");
                    cbMotor.Items.Add("EMG-50APAxx");
                    cbMotor.Items.Add("EML-40APAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental (ONLY APB/APA series) (10000P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 8:
                    cbMotor.Items.Clear();
                    // Drive 8 holds fourteen motors, indices 0 to 13, grouped by size. For
                    // example, 0 and 2 are the two 1 KW EMG entries and 1 and 3 the two 1 KW EML
                    // entries, and mechanicalSpecFunc tests them that way.
                    cbMotor.Items.Add("EMG-10DPAxx");
                    cbMotor.Items.Add("EML-10DPAxx");
                    cbMotor.Items.Add("EMG-10DPBxx");
                    cbMotor.Items.Add("EML-10DPBxx");
                    cbMotor.Items.Add("EMG-15DPAxx");
                    cbMotor.Items.Add("EMG-15DPBxx");
                    cbMotor.Items.Add("EMG-20DPAxx");
                    cbMotor.Items.Add("EML-20DPAxx");
                    cbMotor.Items.Add("EMG-20DPBxx");
                    cbMotor.Items.Add("EML-20DPBxx");
                    cbMotor.Items.Add("EMG-30DPAxx");
                    cbMotor.Items.Add("EML-30DPAxx");
                    cbMotor.Items.Add("EMG-50DPAxx");
                    cbMotor.Items.Add("EML-40DPAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental (ONLY DPB/DPA series) (10000P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                case 9:
                    cbMotor.Items.Clear();
                    // Drive 9 has a single motor, so cbMotor.SelectedIndex 0 is the only index
                    // that selects it. cbMotor_SelectionChanged and mechanicalSpecFunc both test
                    // that index rather than the name.
                    cbMotor.Items.Add("EMB-75DSAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit Absolute (131072P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                /////////////////end drive/////////////////////////
              
            }
            // These snapshots must be taken after the switch has set the base texts. If they were
            // taken earlier, baseDriveSpecification and baseBrakeEncoderSpec would keep the
            // previous drive's text and every later suffix would sit on the wrong drive data.
            baseDriveSpecification = tbDriveSpecification.Text;
            baseBrakeEncoderSpec = tbBrakeEncoderSpec.Text;
        }
        /// <summary>
        /// Runs mechanicalSpecFunc first and then sets the encoder cable and power socket order
        /// codes. The order-code step picks one region by cbDrive.SelectedIndex and matches the
        /// motor by its exact shown name, except drive 9, which uses the motor index. Each region
        /// is guarded by a different index, so at most one region writes. A name that is not listed
        /// leaves both order-code boxes as they were.
        /// </summary>
        private void cbMotor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // mechanicalSpecFunc rebuilds tbDriveSpecification and tbBrakeEncoderSpec from
            // baseDriveSpecification and baseBrakeEncoderSpec. It is safe to call again because
            // each match overwrites the text instead of appending to it.
            mechanicalSpecFunc();
            #region ED3M - xxxxxxAMA
            if (cbDrive.SelectedIndex == 0)
            {
                // Convert.ToString turns a null SelectedItem into an empty string, which matches
                // no case label. With no motor selected, both order-code boxes keep their current
                // text.
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EM3A-01AFAxxx":
                    case "EM3A-04AFAxxx":
                    case "EM3A-08AFAxxx":
                    case "EM3A-10AFAxxx":
                        // All four EM3A sizes on drive 0 share one encoder cable code and one
                        // power socket code. The two 1 KW AFD motors below use different ones.
                        tbEncoderCableOrderCode.Text = "ECS3-I1724-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case "EMG-10AFDxx":
                    case "EML-10AFDxx":
                        tbEncoderCableOrderCode.Text = "ECS3-I1324-05";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                }
            }
            #endregion

            #region ETS - xxAPC
            // Drive 1 groups motors by connector family: the -WR entries share one cable and
            // socket pair, the plain APB entries another, and the 1 KW APB and APA entries each
            // have their own pair. For example, EMJ-08APBxx-WR yields BMP-JE24-05 and JE18-CW-F4.
            if (cbDrive.SelectedIndex == 1)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    // EMJ-01APAxx is the only motor on drive 1 whose cable and socket codes both
                    // carry JO.
                    case "EMJ-01APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-JO24-05";
                        tbPowerSocketOrderCode.Text = "PDM-JO20-05";
                        break;
                    case "EMJ-04APBxx-WR":
                    case "EMJ-08APBxx-WR":
                    case "EMJ-10APBxx-WR":
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case "EMJ-04APBxx":
                    case "EMJ-08APBxx":
                    case "EMJ-10APBxx":
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case "EMG-10APBxx":
                    case "EML-10APBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                    case "EMG-10APAxx":
                    case "EML-10APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                }
            }
            #endregion

            #region ETS - xxAPG
            // For the 1 KW EMG and EML motors, drive 2 puts two cable codes in one string,
            // separated by a slash, and shows the string as written.
            if (cbDrive.SelectedIndex == 2)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EMJ-04AFBxx":
                    case "EMJ-08AFBxx":
                    case "EMJ-10AFBxx":
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case "EMG-10AFBxx":
                    case "EML-10AFBxx":
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05 / PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                }
            }
            #endregion

            #region ED3L - xxAMA
            // Drive 3 has one case group that covers every motor in its list, so any motor
            // selected on this drive writes the same two codes.
            if (cbDrive.SelectedIndex == 3)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EM3A-01AFAxxx":
                    case "EM3A-04AFAxxx":
                    case "EM3A-08AFAxxx":
                    case "EM3A-10AFAxxx":
                        tbEncoderCableOrderCode.Text = "EC3S-I1724-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                }
            }
            #endregion

            #region PRONET - xxAMG
            // Drive 4 has a case for each of its twelve listed motors. Several cases write
            // identical strings; for example, EMG-20AFDxx writes the same pair as the 1 KW group.
            // The shown codes depend only on the string values, not on how the cases are grouped.
            if (cbDrive.SelectedIndex == 4)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EMJ-04AFDxx":
                    case "EMJ-08AFDxx":
                    case "EMJ-10AFDxx":
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case "EMG-10AFDxx":
                    case "EML-10AFDxx":
                    case "EMG-15AFDxx":
                        // Here the two cable codes are joined with two spaces on each side of the
                        // slash, while drive 2 uses one. The text is shown exactly as written.
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-20AFDxx":
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    // EML-20AFDxx gets only the GM cable code, unlike EMG-20AFDxx just above it.
                    case "EML-20AFDxx":
                        tbEncoderCableOrderCode.Text = "PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-30AFDxx":
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EML-30AFDxx":
                    case "EMG-50AFDxx":
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EML-40AFDxx":
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                }
            }
            #endregion

            #region PRONET - xxDMG 
            // Drive 5's four motors fall into two case groups that write the same socket code.
            // Only the cable string differs, and only in spacing.
            if (cbDrive.SelectedIndex == 5)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EMG-30DFAxx":
                    case "EML-30DFAxx":
                        // The leading space here, and the trailing and leading spaces on
                        // PSP-GA24-05 in the PRONET - xxAMF block, end up in the displayed text
                        // exactly as written.
                        tbEncoderCableOrderCode.Text = " PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EMG-50DFAxx":
                    case "EML-40DFAxx":
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;

                }
            }
            #endregion

            #region PRONET - xxAMF
            // Drive 6 uses the same names as its motor list in motorDefineFunction, with AFB
            // labels up to EMG-20AFBxx and AFA labels after that. A label spelled with the other
            // suffix would never match.
            if (cbDrive.SelectedIndex == 6)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EMJ-04AFBxx":
                    case "EMJ-08AFBxx":
                    case "EMJ-10AFBxx":
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case "EMG-10AFBxx":
                    case "EML-10AFBxx":
                    case "EMG-15AFBxx":
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-20AFBxx":
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    // EML-20AFAxx gets only the GA cable code, while the EMG 2 KW motor above it
                    // gets both alternatives.
                    case "EML-20AFAxx":
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-30AFAxx":
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EML-30AFAxx":
                    case "EMG-50AFAxx":
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05 ";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EML-40AFAxx":
                        tbEncoderCableOrderCode.Text = " PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                }
            }
            #endregion

            #region PRONET - E -xxA
            // Drive 7 covers all twenty-one listed motors. Among the EMG and EML motors, APA
            // entries get BMP-GA24-05 and APB entries get PMP-GA24-05II with a GA16_F9 socket.
            // From 3 KW up, the socket becomes GD12-F4.
            if (cbDrive.SelectedIndex == 7)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EMJ-01APAxx":
                        // On drive 7 the EMJ-01APAxx motor gets GO codes, while drive 1 gives the
                        // same motor name JO codes. The two regions are independent, so changing
                        // one leaves the other as it is.
                        tbEncoderCableOrderCode.Text = "PMP-GO24-05";
                        tbPowerSocketOrderCode.Text = "PDM-GO20-05";
                        break;
                    case "EMJ-04APBxx-WR":
                    case "EMJ-08APBxx-WR":
                    case "EMJ-10APBxx-WR":
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case "EMJ-04APBxx":
                    case "EMJ-08APBxx":
                    case "EMJ-10APBxx":
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case "EMG-10APAxx":
                    case "EML-10APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case "EMG-10APBxx":
                    case "EML-10APBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-15APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case "EMG-15APBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-20APAxx":
                    case "EML-20APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case "EML-20APBxx":
                    case "EMG-20APBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-30APAxx":
                    case "EML-30APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EMG-50APAxx":
                    case "EML-40APAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                }
            }
            #endregion

            #region PRONET - E -xxD
            // Drive 8 follows the same pattern as drive 7 with DPA and DPB names. DPA gives
            // BMP-GA24-05 with GA16_F4, DPB gives PMP-GA24-05II with GA16_F9, and the 3 KW and
            // larger motors use GD12-F4.
            if (cbDrive.SelectedIndex == 8)
            {
                string search = Convert.ToString(cbMotor.SelectedItem);
                switch (search)
                {
                    case "EMG-10DPAxx":
                    case "EML-10DPAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case "EMG-10DPBxx":
                    case "EML-10DPBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-15DPAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case "EMG-15DPBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-20DPAxx":
                    case "EML-20DPAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case "EML-20DPBxx":
                    case "EMG-20DPBxx":
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case "EMG-30DPAxx":
                    case "EML-30DPAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case "EMG-50DPAxx":
                    case "EML-40DPAxx":
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                }
            }
            #endregion

            #region PRONET - xxDMA
            // Drive 9 has only one motor, so this region checks cbMotor.SelectedIndex == 0 instead
            // of the name. With no selection the index is -1 and nothing is written. The socket
            // box gets a double dash rather than a code.
            if (cbDrive.SelectedIndex == 9)
            {
                if (cbMotor.SelectedIndex == 0)
                {
                    tbEncoderCableOrderCode.Text = "PAP-GA24-05";
                    tbPowerSocketOrderCode.Text = "--";
                }
            }
            #endregion
        }
        /// <summary>
        /// Each block tests a set of (drive index, motor index) pairs that share one motor size. It
        /// writes the seven dimension boxes and both drawings, and appends the power and resistor
        /// text to the baseDriveSpecification and baseBrakeEncoderSpec snapshots. The blocks run in
        /// sequence without else, so if a pair matched more than one block, the later block would
        /// win. When nothing matches, for example with motor index -1, all fields keep their
        /// earlier values.
        /// </summary>
        private void mechanicalSpecFunc()
        {
            
            #region EMJ-01
            // Covers index 0 on drives 0, 1, 3 and 7: EM3A-01AFAxxx on drives 0 and 3, and
            // EMJ-01APAxx on drives 1 and 7. Drives 2, 4, 5, 6, 8 and 9 are left out because their
            // index 0 is another size, handled by a later block.
            if ((cbDrive.SelectedIndex == 0 || cbDrive.SelectedIndex == 1 || cbDrive.SelectedIndex == 3  || cbDrive.SelectedIndex == 7) && cbMotor.SelectedIndex == 0)
            {
                tbSpec1.Text = "40";
                tbSpec2.Text = "8";
                tbSpec3.Text = "100";
                tbSpec4.Text = "134.5";
                tbSpec5.Text = "46";
                tbSpec6.Text = "4.5";
                tbSpec7.Text = "M3*10";
                // Each block sets opImage2 to a GRAPH picture and opImage1 to a DIM picture. The
                // DIM file here is used by this size only.
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMJ01GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMJ01DIM.jpg", UriKind.Relative));
                // The null write is replaced by the next assignment, so the visible text is the
                // base followed by exactly one suffix.
                tbDriveSpecification.Text = null;
                // Starting from baseDriveSpecification, with drive 1 and the first motor, the
                // result is the drive 1 base text followed by " | POWER = 100 Watt". Picking
                // another motor starts again from baseDriveSpecification, so the old suffix does
                // not stay.
                tbDriveSpecification.Text = baseDriveSpecification+ " | POWER = 100 Watt";
                tbBrakeEncoderSpec.Text = null;
                // The resistor fields read -- for this size, while the other blocks give ohm and
                // watt values.
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = -- | External Resistor Specification = --";
            }
            #endregion
            #region 400 Watt
            // Lists each 400 W motor by its index on each drive. Drives 1 and 7 each have two, the
            // -WR and plain EMJ-04APB entries at indices 1 and 4. Drives 2, 4 and 6 have it at
            // index 0 because their lists start at 400 W, and drives 0 and 3 have it at index 1.
            if (cbDrive.SelectedIndex == 0 && cbMotor.SelectedIndex == 1 ||
                cbDrive.SelectedIndex == 1 && (cbMotor.SelectedIndex == 1 || cbMotor.SelectedIndex == 4)||
                cbDrive.SelectedIndex == 2 && cbMotor.SelectedIndex == 0 ||
                cbDrive.SelectedIndex == 3 && cbMotor.SelectedIndex == 1 ||
                cbDrive.SelectedIndex == 7 && cbMotor.SelectedIndex == 1|| cbDrive.SelectedIndex== 7 && cbMotor.SelectedIndex == 4||
                cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 0 ||
                cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 0
                )
            {
                tbSpec1.Text = "60";
                tbSpec2.Text = "14";
                tbSpec3.Text = "131";
                tbSpec4.Text = "171";
                tbSpec5.Text = "70";
                tbSpec6.Text = "5.5";
                tbSpec7.Text = "M5*10L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMJ04GRAPH.jpg", UriKind.Relative));
                // EMJ040810DIM.jpg is shared by the 400 Watt, 750 Watt and 1 KW EMJ blocks. Only
                // the GRAPH picture and the numbers differ between them.
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMJ040810DIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 400 Watt";
                tbBrakeEncoderSpec.Text = null;
                // The 400 Watt, 750 Watt and all three 1 KW blocks write this same resistor text.
                // It changes from the 1.5 KW block on.
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion
            #region 750 Watt
            // Each drive's 750 W entry sits one index above its 400 W entry. For example, drive 2
            // moves from 0 to 1, and drive 1 from 1 and 4 to 2 and 5, matching the list order set
            // in motorDefineFunction.
            if ((cbDrive.SelectedIndex == 0 && cbMotor.SelectedIndex == 2) ||
                (cbDrive.SelectedIndex == 2 && cbMotor.SelectedIndex == 1) ||
                (cbDrive.SelectedIndex == 1 && (cbMotor.SelectedIndex == 2 || cbMotor.SelectedIndex == 5)) ||
                (cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 2 || cbMotor.SelectedIndex == 5)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 1) ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 1) ||
                (cbDrive.SelectedIndex == 3 && cbMotor.SelectedIndex == 2)
                )
            {
                // Compared with the 400 Watt block, this block changes all seven values but keeps
                // the same DIM picture.
                tbSpec1.Text = "80";
                tbSpec2.Text = "19";
                tbSpec3.Text = "138";
                tbSpec4.Text = "181";
                tbSpec5.Text = "90";
                tbSpec6.Text = "7";
                tbSpec7.Text = "M6*15L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMJ08GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMJ040810DIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 750 Watt";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion
            #region 1 KW (EMJ)
            // 1 KW EMJ shares tbSpec1, tbSpec2, tbSpec5, tbSpec6 and tbSpec7 with 750 W. Only
            // tbSpec3 and tbSpec4 grow, from 138 to 156 and from 181 to 199, each by 18.
            if ((cbDrive.SelectedIndex == 0 && cbMotor.SelectedIndex == 3) ||
                (cbDrive.SelectedIndex == 2 && cbMotor.SelectedIndex == 2) ||
                (cbDrive.SelectedIndex == 1 && (cbMotor.SelectedIndex == 3 || cbMotor.SelectedIndex == 6)) ||
                (cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 3 || cbMotor.SelectedIndex == 6)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 2) ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 2) ||
                (cbDrive.SelectedIndex == 3 && cbMotor.SelectedIndex == 3)
                )
            {
                tbSpec1.Text = "80";
                tbSpec2.Text = "19";
                tbSpec3.Text = "156";
                tbSpec4.Text = "199";
                tbSpec5.Text = "90";
                tbSpec6.Text = "7";
                tbSpec7.Text = "M6*15L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMJ10GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMJ040810DIM.jpg", UriKind.Relative));

                tbDriveSpecification.Text = null;
                // Three blocks append the same " | POWER = 1 KW" suffix. They differ only in
                // dimensions, pictures and which indices they match.
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 1 KW";
                
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion
            #region 1 KW (EMG)
            // Matches the 1 KW EMG motors. Drives 1 and 7 both use indices 7 and 9, even though
            // the two lists order the APA and APB entries differently. On drive 8 the EMG pair
            // sits at 0 and 2. Drives 3 and 5 are absent because their lists hold no 1 KW EMG
            // motor.
            if ((cbDrive.SelectedIndex == 0 && cbMotor.SelectedIndex == 4) ||
                (cbDrive.SelectedIndex == 2 && cbMotor.SelectedIndex == 3) ||
                (cbDrive.SelectedIndex == 1 && (cbMotor.SelectedIndex == 7|| cbMotor.SelectedIndex == 9)) ||
                (cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 7 || cbMotor.SelectedIndex == 9)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 3) ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 3) ||
                (cbDrive.SelectedIndex == 8 && (cbMotor.SelectedIndex == 0|| cbMotor.SelectedIndex == 2))
                )
            {
                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "160";
                tbSpec4.Text = "214.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMG10GRAPH.jpg", UriKind.Relative));
                // Every EMG block from 1 KW to 5 KW reuses EMGDIM.jpg, each with its own GRAPH
                // picture.
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 1 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion

            #region 1 KW (EML)
            // Mirrors the 1 KW EMG block one index up on each drive. Drive 0 goes from 4 to 5,
            // drives 2, 4 and 6 from 3 to 4, drives 1 and 7 from 7 and 9 to 8 and 10, and drive 8
            // from 0 and 2 to 1 and 3.
            if ((cbDrive.SelectedIndex == 0 && cbMotor.SelectedIndex == 5) ||
                (cbDrive.SelectedIndex == 2 && cbMotor.SelectedIndex == 4) ||
                (cbDrive.SelectedIndex == 1 && (cbMotor.SelectedIndex == 8|| cbMotor.SelectedIndex == 10)) ||
                (cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 8 || cbMotor.SelectedIndex == 10)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 4) ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 4) ||
                (cbDrive.SelectedIndex == 8 && (cbMotor.SelectedIndex == 1 || cbMotor.SelectedIndex == 3))
                )
            {
                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                // Compared with 1 KW EMG, only tbSpec3 and tbSpec4 change, each by 50: from 160 to
                // 210 and from 214.5 to 264.5.
                tbSpec3.Text = "210";
                tbSpec4.Text = "264.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EML10GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 1 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion
            #region 1.5 KW (EMG)
            // 1.5 KW has only EMG variants. Drives 4 and 6 have it at index 5, drive 7 has the A
            // and B entries at 11 and 12, and drive 8 has them at 4 and 5. Drives 0 to 3, 5 and 9
            // never reach this block.
            if ((cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 11 || cbMotor.SelectedIndex == 12)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 5) ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 5) ||
                (cbDrive.SelectedIndex == 8 && (cbMotor.SelectedIndex == 4 || cbMotor.SelectedIndex == 5))
                )
            {
                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "185";
                tbSpec4.Text = "239.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMG15GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 1.5 KW";
                tbBrakeEncoderSpec.Text = null;
                // From 1.5 KW on, the internal resistor text changes to 60 ohm/ 80 W, while the
                // external text stays the same as for 1 KW.
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 60 ohm/ 80 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion

            #region 2 KW (EMG)
            // Drive 7's 2 KW EMG entries sit at 13 and 15 and its EML entries at 14 and 16,
            // because the list alternates EMG-20APA, EML-20APA, EMG-20APB and EML-20APB. Drive 8
            // uses 6 and 8 for the same reason.
            if ((cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 13 || cbMotor.SelectedIndex == 15)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 6) ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 6) ||
                (cbDrive.SelectedIndex == 8 && (cbMotor.SelectedIndex == 6 || cbMotor.SelectedIndex == 8))
                )
            {
                // 2 KW EMG shows the same seven values as 1 KW EML (130, 22, 210, 264.5, 145, 9,
                // M6*20L), but with its own GRAPH picture and the EMG DIM picture.
                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "210";
                tbSpec4.Text = "264.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMG20GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 2 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = 60 ohm/ 80 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            #endregion

            #region 2 KW (EML)
            // Drives 4 to 8 can all reach this size, so the resistor text gives both the A (200 to
            // 230VAC) and D (380 to 440VAC) values. The base text from baseDriveSpecification shows
            // which series applies.
            if ((cbDrive.SelectedIndex == 7 && (cbMotor.SelectedIndex == 14 || cbMotor.SelectedIndex == 16)) ||
                (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 7)  ||
                (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 7)  ||
                (cbDrive.SelectedIndex == 8 && (cbMotor.SelectedIndex == 7 || cbMotor.SelectedIndex == 9))
                )
            {
                // The 2 KW EML motor moves to the larger values shared by every block from here
                // through 4 KW: tbSpec1 180, tbSpec2 35, tbSpec5 200, tbSpec6 13.5 and tbSpec7
                // M8*16L.
                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "253";
                tbSpec4.Text = "322";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EML20GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 2 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = A series(60 ohm/ 80 W) / D series(200 ohm/ 80 W) | External Resistor Specification = A series(25 ohm/200~300 W) / D series(40 ohm/ 200~300 W)";

            }
            #endregion
            #region 3 KW (EMG)
            // 3 KW EMG is the first block that drive 5 reaches, at index 0, since drive 5's list
            // starts at this size. Drives 4 and 6 use index 8, drive 7 index 17 and drive 8 index
            // 10.
            if ((cbDrive.SelectedIndex == 7 && cbMotor.SelectedIndex == 17) ||
            (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 8)  ||
            (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 8)  ||
            (cbDrive.SelectedIndex == 8 && cbMotor.SelectedIndex == 10)||
            (cbDrive.SelectedIndex== 5 && cbMotor.SelectedIndex == 0)
            )
            {
                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                // Within this frame, only tbSpec3 and tbSpec4 vary by motor: 228 and 299 here, 293
                // and 364 for 3 KW EML, 278 and 349 for 5 KW EMG, and 333 and 399 for 4 KW EML.
                tbSpec3.Text = "228";
                tbSpec4.Text = "299";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMG30GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 3 KW";
                tbBrakeEncoderSpec.Text = null;
                // The 3 KW resistor text gives separate A and D series values. The 5 KW EMG block
                // differs from it only in the D series external value.
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(35 ohm/ 500~600 W)";

            }
            #endregion
            #region 3 KW (EML)
            // Each 3 KW EML index is one above the 3 KW EMG index on the same drive: 18, 9, 9, 11
            // and 1 for drives 7, 6, 4, 8 and 5.
            if ((cbDrive.SelectedIndex == 7 && cbMotor.SelectedIndex == 18) ||
            (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 9) ||
            (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 9) ||
            (cbDrive.SelectedIndex == 8 && cbMotor.SelectedIndex == 11) ||
            (cbDrive.SelectedIndex == 5 && cbMotor.SelectedIndex == 1)
            )
            {
                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "293";
                tbSpec4.Text = "364";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EML30GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 3 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(35 ohm/ 500~600 W)";

            }
            #endregion
            #region 5 KW (EMG)
            // 5 KW EMG sits two indices above 3 KW EMG on each drive it covers: 19, 10, 10, 12 and
            // 2 for drives 7, 6, 4, 8 and 5.
            if ((cbDrive.SelectedIndex == 7 && cbMotor.SelectedIndex == 19) ||
            (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 10) ||
            (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 10) ||
            (cbDrive.SelectedIndex == 8 && cbMotor.SelectedIndex == 12) ||
            (cbDrive.SelectedIndex == 5 && cbMotor.SelectedIndex == 2)
            )
            {
                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "278";
                tbSpec4.Text = "349";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMG50GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 5 KW";
                tbBrakeEncoderSpec.Text = null;
                // In this block the D series external resistor is 20 ohm/ 600~1000 W, while the 3
                // KW and 4 KW blocks give 35 ohm/ 500~600 W.
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(20 ohm/ 600~1000 W)";

            }
            #endregion

            #region 4 KW (EML)
            // 4 KW EML is the last entry on drives 4, 5, 6, 7 and 8, at indices 11, 3, 11, 20 and
            // 13, so it is also the highest index each of those lists reaches.
            if ((cbDrive.SelectedIndex == 7 && cbMotor.SelectedIndex == 20) ||
            (cbDrive.SelectedIndex == 6 && cbMotor.SelectedIndex == 11) ||
            (cbDrive.SelectedIndex == 4 && cbMotor.SelectedIndex == 11) ||
            (cbDrive.SelectedIndex == 8 && cbMotor.SelectedIndex == 13) ||
            (cbDrive.SelectedIndex == 5 && cbMotor.SelectedIndex == 3)
            )
            {
                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "333";
                tbSpec4.Text = "399";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EML40GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 4 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(35 ohm/ 500~600 W)";

            }
            #endregion
            #region EMB-75
            // Only drive 9 reaches this block, at its single index 0. Drive 9's index 0 stays out
            // of the EMJ-01 block, which tests index 0 only for drives 0, 1, 3 and 7.
            if (cbDrive.SelectedIndex == 9 && cbMotor.SelectedIndex == 0)
            {
                tbSpec1.Text = "220";
                tbSpec2.Text = "42";
                tbSpec3.Text = "414";
                tbSpec4.Text = "509";
                tbSpec5.Text = "235";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M16*32L";
                opImage2.Source = new BitmapImage(new Uri("/Images/Option/EMB75GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/Images/Option/EMBDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                // POWER = 7.5 KW is the largest suffix. The resistor text gives only D series
                // values, next to the 380 to 440VAC base text that drive 9 writes in
                // motorDefineFunction.
                tbDriveSpecification.Text = baseDriveSpecification + " | POWER = 7.5 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = baseBrakeEncoderSpec + " | Internal Resistor = D series(20 ohm/ 1500 W) | External Resistor Specification = D series(17 ohm/ 2000~3000 W)";

            }
            #endregion

        }
    }
}
