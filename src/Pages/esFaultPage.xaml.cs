/*
 * Shows a fixed alarm reference for a servo drive. At construction the page fills a drive-model
 * combo box and an alarm-code combo box, then writes a help text. When the user picks an alarm
 * code, one large switch writes that alarm's group, name, meaning and remedy into four text boxes.
 * The link between the alarm list and the switch is positional: the switch branches on
 * cbAlarmList.SelectedIndex, so the order of the Add calls in alarmList decides which case each
 * visible code reaches. InitializeComponent has to run before the fill methods, and the Back
 * button leaves by navigating to a newly built menu page.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace valbeRo.Pages
{
    public partial class esFaultPage : Page
    {
        /// <summary>
        /// Builds the page in a fixed order: the XAML controls first, then the two combo lists,
        /// then the help text. alarmList selects no alarm entry, so no alarm details are written by
        /// this code until the user picks one.
        /// </summary>
        public esFaultPage()
        {
            // InitializeComponent loads the XAML and assigns the named fields used below
            // (cbDriveMapping, cbAlarmList, tbHelp and the four detail boxes). Any call that
            // touches those fields has to come after it, or the fields would still be null.
            InitializeComponent();
            // Fills the drive combo and selects its first entry, so this combo shows a value as
            // soon as the page opens.
            driveMapping();
            // Adds all 107 alarm entries. It leaves the selection untouched, so the detail boxes
            // are not filled by this call.
            alarmList();
            // The help text explains the Gr.1, Gr.2 and Warning values that the switch writes into
            // tbClassification. Each '\n' starts a new line, and the spaces written around it stay
            // at the ends and starts of the displayed lines.
            tbHelp.Text = "Gr.1 : Stops the Motor according to the setting of Pn003.0. \n For details, refers to 5.4.1 Motor Stop Methods for Gr.1 Alarms, \n Safety State and Servo OFF.\n Gr.2 : Stops the Motor according to the setting of Pn004.0 \n For details, refers to 0\n Warning : Do not stop the Motor, and keep the current operation";
        }

        /// <summary>
        /// Handles the Back button by creating a new menuPage on every click instead of going back
        /// through the journal, so the menu's constructor runs again each time. The page must be
        /// hosted in a Frame or NavigationWindow, because NavigationService is null for a page that
        /// is not in a navigation host.
        /// </summary>
        private void BackBtn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            menuPage menuPage = new menuPage();
            // The new menuPage is held only in a local variable, so this page keeps no reference
            // to the menu after navigating.
            this.NavigationService.Navigate(menuPage);
        }
        /// <summary>
        /// Adds seven model/voltage labels as plain strings, in display order.
        /// CbAlarmList_SelectionChanged reads only cbAlarmList, so the label chosen here has no
        /// effect on which alarm text is shown.
        /// </summary>
        private void driveMapping()
        {
            // Each label is a model name followed by a slash and a supply voltage. Both 200V and
            // 400V labels appear in the list.
            cbDriveMapping.Items.Add("ED3M/200V");
            cbDriveMapping.Items.Add("ETS/200V");
            cbDriveMapping.Items.Add("ED3L/200V");
            cbDriveMapping.Items.Add("PRONET-AMG/200V");
            cbDriveMapping.Items.Add("PRONET-DMG/400V");
            cbDriveMapping.Items.Add("PRONET-E/200V");
            cbDriveMapping.Items.Add("PRONET-D/400V");
            // Index 0 exists because seven items were added just above. Selecting it makes the
            // first label visible at startup.
            cbDriveMapping.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the list whose positions the switch relies on. Index 0 is a placeholder, indices
        /// 1 to 94 are generated numeric codes, and indices 95 to 106 are twelve fixed codes that
        /// contain letters. That makes 107 entries in total, matching the switch's case labels 0 to
        /// 106 one for one.
        /// </summary>
        private void alarmList()
        {
            // Prefix shared by every generated entry. The trailing space separates it from the
            // number, so i = 7 gives 'A. 7'.
            string alarmStr = "A. ";
            // Index 0 placeholder. Choosing it sends the switch to case 0, which resets all four
            // detail boxes to '--' and so clears the display.
            cbAlarmList.Items.Add("--");

            // The bound is exclusive, so i runs from 1 to 94. Because one item precedes the loop,
            // each i lands at index i: selecting 'A. 42' gives SelectedIndex 42 and reaches case
            // 42. Changing the bound would shift the fixed codes below to other indices, away from
            // the cases that describe them.
            for (int i=1;i<95;i++)
            {
                // i.ToString() gives plain decimal digits with no padding, so entries read 'A. 1'
                // and 'A. 10', never 'A. 01'.
                cbAlarmList.Items.Add(alarmStr+i.ToString());
            }
            // The fixed codes start at index 95, right after 'A. 94'. 'A. 0A' is index 95 and 'A.
            // 1A' is index 96, continuing one per line to 'A. F0' at 106. Their order here must
            // match cases 95 to 106 in the switch.
            cbAlarmList.Items.Add("A. 0A");
            cbAlarmList.Items.Add("A. 1A");
            cbAlarmList.Items.Add("A. 1B");
            // 'A. 1C' sits at index 98, which the switch shows as Built-in Fan Error.
            cbAlarmList.Items.Add("A. 1C");
            cbAlarmList.Items.Add("A. 1D");
            cbAlarmList.Items.Add("A. 1E");
            cbAlarmList.Items.Add("A. 1F");
            // 'A. 4A' sits at index 102, which the switch shows as Encoder Overheated.
            cbAlarmList.Items.Add("A. 4A");
            // 'A. D1', 'A. D5' and 'A. D6' take indices 103 to 105. These are the only three cases
            // classified as Warning.
            cbAlarmList.Items.Add("A. D1");
            cbAlarmList.Items.Add("A. D5");
            cbAlarmList.Items.Add("A. D6");
            // 'A. F0' is the last entry, at index 106, the highest case label in the switch.
            cbAlarmList.Items.Add("A. F0");
        }

        /// <summary>
        /// Looks up the selected alarm purely by its position in the list and writes four fields as
        /// literal strings. Every case assigns all four text boxes, so no text from an earlier
        /// selection survives a later one. Any new case must also set all four boxes to keep that
        /// rule. tbClassification only ever receives Gr.1, Gr.2, Warning or '--'.
        /// </summary>
        private void CbAlarmList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, and -1 matches no case label.
            switch (cbAlarmList.SelectedIndex)
            {
                // default is written first, but C# takes it only when no case label matches: here
                // for -1, or for an index above 106 if more items are appended. It changes no text
                // box, so the previous details stay on screen.
                default:
                    break;
                // Placeholder entry: writes '--' to every box. This is also how a user clears the
                // details.
                case 0:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                // Case 1 is the entry shown as 'A. 1'. For indices 1 to 94 the case number equals
                // the digits after the prefix, so the case label can be read as the alarm code.
                case 1:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Parameter Checksum Error";
                    tbMeaning.Text = "There is an error in the parameter data in the FRAM.";
                    tbSolution.Text = "Reset the parameters to the default setting. If it does not work, contact ESTUN or the Authorized Distributor.";
                    break;
                // 'A. 2' has no description and writes the same '--' text as the placeholder.
                // Indices 29, 32, 38 to 41, 44, 57, 68, 77 to 80 and 84 to 89 do the same, so
                // these codes show as blank rather than falling to default.
                case 2:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                // 'A. 3'. The threshold is part of the meaning text only; the page does no
                // calculation with it.
                case 3:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Overspeed";
                    tbMeaning.Text = "The Motor speed has exceeded the calculated limit of 100 rpm or more.";
                    tbSolution.Text = "-Check the setting of Pn323, and increase the setting if necessary. \n -Check the power line wiring of the Motor. \n -Contact ESTUN or the Authorized Distributor.";
                    break;
                case 4:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Motor Overload";
                    // The meaning names a monitor value and a level as plain text. The page reads
                    // no live value from the drive.
                    tbMeaning.Text = "When the value of Un016 is accumulated to 100, the Motor is overloaded.";
                    tbSolution.Text = "Resizing the Drive and Motor to match the load condition.";
                    break;
                case 5:
                    tbClassification.Text = "Gr.1";
                    // The name 'Position Deviation Overflow' also appears at case 94. The detail
                    // boxes cannot tell the two apart; only the code selected in the combo does.
                    tbName.Text = "Position Deviation Overflow";
                    tbMeaning.Text = "The value of the position deviation counter exceeds 0x40000000.";
                    tbSolution.Text = "-Try to reduce the reference pulse frequency. \n Increase the position loop gain. \n-Check the mechanical.";
                    break;
                case 6:
                    tbClassification.Text = "Gr.1";
                    // Case 6 describes a variant of case 5. Its name extends the same wording, and
                    // its remedy repeats case 5's remedy with the list markers written slightly
                    // differently.
                    tbName.Text = "Position Deviation Overflow: the pulse exceeds the setting of Pn504";
                    tbMeaning.Text = "When Pn005.1 (Deviation Counter Alarm) is set to 1 (Enabled), the value of the deviation counter Ek exceeds the product that Pn504 multiplied by electronic gear.";
                    tbSolution.Text = "-Try to reduce the reference pulse frequency. \n -Increase the position loop gain. \n -Check the mechanical.";
                    break;
                // The meaning is one multi-line string listing a gear-ratio range for each encoder
                // bit count. The page only displays it and checks no ratio itself.
                case 7:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Electronic Gear Error";
                    tbMeaning.Text = "For Motor encoders with different bit, the setting ranges of the gear ratio are as following: \n -Bit of Motor encoder < 20, the setting range is 0.001 to 4000 \n -Bit of Motor encoder = 21, the setting range is 0.001 to 8000 \n -Bit of Motor encoder = 22, the setting range is 0.001 to 16000 \n -Bit of Motor encoder = 23, the setting range is 0.001 to 32000 \n -Bit of Motor encoder = 24, the setting range is 0.001 to 64000 \n If the setting exceeds the above range, this alarm will occur.";
                    tbSolution.Text = "Change the electronic gear ratio to a proper value.";
                    break;
                // Cases 8, 9, 31, 33, 35, 36, 43, 93, 95, 97, 98, 99 and 106 each hold their own
                // copy of one contact remedy string; case 104 puts an extra check in front of it.
                // Changing that text means editing every copy.
                case 8:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "1st Channel Current Detection Error";
                    tbMeaning.Text = "The average of the Iu digital quantity read from the 1st channel for 2048 times is greater than 1500 during Servo ON.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 9:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "2nd Channel Current Detection Error";
                    tbMeaning.Text = "The average of the Iv digital quantity read from the 2st channel for 2048 times is greater than 1500 during Servo ON.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                // Index 10 is the first entry that has a name and meaning but '--' for both group
                // and remedy. Cases 17, 19, 21 to 23, 25 to 28, 55, 56, 60 to 64, 66, 67 and 69
                // follow the same pattern.
                case 10:
                    tbClassification.Text = "--";
                    tbName.Text = "incremental Encoder is break off";
                    tbMeaning.Text = "At least one of incremental encoder PA,PB,PC is broken off";
                    tbSolution.Text = "--";
                    break;
                case 11:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "IPM Junction Temperature Error";
                    tbMeaning.Text = "The junction temperature of the Intelligent Power Module is greater than the setting value of Pn534." ;
                    tbSolution.Text = "Reduce the load." ;
                    break;
                case 12:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Overcurrent";
                    tbMeaning.Text = "An overcurrent flowed through the Intelligent Power Module.";
                    tbSolution.Text = "Check if the Motor was blocked.";
                    break;
                case 13:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Overvoltage";
                    // Cases 13 and 14 quote bus-voltage limits only as display text. No comparison
                    // is made anywhere in this page.
                    tbMeaning.Text = "The bus voltage is greater than 420 V.";
                    tbSolution.Text = "Try to modify the Motor running track to make it run more smoothly.";
                    break;
                case 14:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Undervoltage";
                    tbMeaning.Text = "The bus voltage is lower than 165 V.";
                    tbSolution.Text = "If the main power supply system is normal, contact ESTUN or the Authorized Distributor.";
                    break;
                // Case 15 is the first entry classified Gr.2. Its group is written as a literal
                // string like every other field, not derived from the code.
                case 15:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Discharge Resistor Damaged";
                    tbMeaning.Text = "The discharge resistor is damaged or unconnected.";
                    tbSolution.Text = "Check whether the regenerative resistor is connected";
                    break;
                case 16:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Discharging Error";
                    tbMeaning.Text = "The discharging operation is abnormal.";
                    tbSolution.Text = "Check the sizing of regenerative resistor.";
                    break;
                case 17:
                    tbClassification.Text = "--";
                    tbName.Text = "Resolver error";
                    tbMeaning.Text = "The communication of resolver is abnormal";
                    tbSolution.Text = "--";
                    break;
                case 18:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "IPM Overheated";
                    tbMeaning.Text = "The temperature of the Intelligent Power Module is greater than threshold.";
                    tbSolution.Text = "Check the ambient temperature and derating the load.";
                    break;
                case 19:
                    tbClassification.Text = "--";
                    tbName.Text = "Motor overheat Alarm";
                    tbMeaning.Text = "Motor temperaturemis too high";
                    tbSolution.Text = "--";
                    break;
                case 20:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Power Supply Line Lost";
                    tbMeaning.Text = "The voltage was low for more than one second for phase R, S, or T when the main power supply was ON." ;
                    tbSolution.Text = "Check if the three-phase power supply is connected to the Drive properly.";
                    break;
                case 21:
                    tbClassification.Text = "--";
                    tbName.Text = "Instaneous power off alarm";
                    tbMeaning.Text = "An power off for more than one period is occurred in AC.";
                    tbSolution.Text = "--";
                    break;
                case 22:
                    tbClassification.Text = "--";
                    tbName.Text = "Motor temperature detection sensor is break off";
                    tbMeaning.Text = "Encoder cable is error";
                    tbSolution.Text = "--";
                    break;
                case 23:
                    tbClassification.Text = "--";
                    tbName.Text = "Brake overcurrent alarm";
                    tbMeaning.Text = "Bleeder resistor is too small, or bleeder module is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 24:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Main Circuit Power Supply Wiring Error";
                    tbMeaning.Text = "The main circuit power supply wiring is incorrect.";
                    tbSolution.Text = "Check if the power supply (DC/AC) for the main circuit is consistent with the parameter settings.";
                    break;
                case 25:
                    tbClassification.Text = "--";
                    // Cases 25 to 27 differ only in the phase letter (U, V, W) in the name and
                    // meaning. They are separate copies that must be edited one by one.
                    tbName.Text = "Motor power line U over current";
                    tbMeaning.Text = "Mechanical stuck or motor line U phase sequence is wrong.";
                    tbSolution.Text = "--";
                    break;
                case 26:
                    tbClassification.Text = "--";
                    tbName.Text = "Motor power line V over current";
                    tbMeaning.Text = "Mechanical stuck or motor line V phase sequence is wrong.";
                    tbSolution.Text = "--";
                    break;
                case 27:
                    tbClassification.Text = "--";
                    tbName.Text = "Motor power line W over current";
                    tbMeaning.Text = "Mechanical stuck or motor line W phase sequence is wrong.";
                    tbSolution.Text = "--";
                    break;
                case 28:
                    tbClassification.Text = "--";
                    tbName.Text = "Nikon encoder temprature is too high";
                    // The meaning names a unit in parentheses, but the page shows no measured
                    // value; every field here is fixed text.
                    tbMeaning.Text = "Nikon encoder internal temprature.(Unit : C)";
                    tbSolution.Text = "--";
                    break;
                case 29:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 30:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "STO Disconnected";
                    tbMeaning.Text = "The STO module may not be connected or disconnected.";
                    tbSolution.Text = "Check if the terminal wiring of STO is correct.";
                    break;
                case 31:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "STO Circuit Failure";
                    tbMeaning.Text = "A failure occurred in the STO circuit.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 32:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 33:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "USB Power Supply Error";
                    tbMeaning.Text = "The power supply of USB is abnormal.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 34:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Control Board overheated";
                    tbMeaning.Text = "The key chip component is overheated within a long time.";
                    tbSolution.Text = "Improve the ambient temperature condition.";
                    break;
                case 35:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Control Board Temperature Sensor Disconnected";
                    tbMeaning.Text = "The temperature sensor on the control board was disconnected.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 36:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Key Chip Component Power Supply Error";
                    tbMeaning.Text = "The monitor signal of key chip component is abnormal.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 37:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Panel Operator Communication Error";
                    tbMeaning.Text = "The Panel Operator had failed communication for 1 second";
                    tbSolution.Text = "Repower up the system, or else, contact ESTUN or the Authorized Distributor.";
                    break;
                case 38:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 39:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 40:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 41:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 42:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Power Mismatch";
                    tbMeaning.Text = "The selection between the Drive and Motor was mismatched.";
                    tbSolution.Text = "Re-select the Motor to match the corresponding Drive.";
                    break;
                case 43:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Encoder Type Error";
                    tbMeaning.Text = "The data stored in the encoder E2ROM is different from the data read from the internal of the encoder.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 44:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 45:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Multi-turn Data Error";
                    tbMeaning.Text = "There is a multi-turn data error in the encoder. The cause may be code wheel pollution, strong electromagnetic interference.";
                    // Cases 45, 46 and 49 carry the same remedy text as independent string copies.
                    tbSolution.Text = "Check if the encoder battery is available, and try to reset the data by Fn010 or Fn011, then repower up the Drive.";
                    break;
                case 46:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Multi-turn Data Overflow";
                    tbMeaning.Text = "The multi-turn data exceeded the limit value.";
                    tbSolution.Text = "Check if the encoder battery is available, and try to reset the data by Fn010 or Fn011, then repower up the Drive.";
                    break;
                case 47:
                    tbClassification.Text = "Gr.1";
                    // Cases 47 and 48 differ only in the battery voltage figure written into the
                    // name and meaning.
                    tbName.Text = "Battery Error (lower than 2.45V)";
                    tbMeaning.Text = "The battery power of the absolute encoder is lower than 2.45V";
                    tbSolution.Text = "Replace the battery case.";
                    break;
                case 48:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Battery Error (lower than 3.1V)";
                    tbMeaning.Text = "The battery power of the absolute encoder is lower than 3.1V";
                    tbSolution.Text = "Replace the battery case.";
                    break;
                case 49:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Encoder Data Abnormal";
                    tbMeaning.Text = "There is an internal data error in the encoder.";
                    tbSolution.Text = "Check if the encoder battery is available, and try to reset the data by Fn010 or Fn011, then repower up the Drive.";
                    break;
                case 50:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Encoder Disconnected";
                    tbMeaning.Text = "The encoder may not be connected or disconnected.";
                    tbSolution.Text = "Check if the encoder cable is connected properly, and keep it away from the electromagnetic interference.";
                    break;
                case 51:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Overspeed Detected";
                    tbMeaning.Text = "The encoder detected the Motor has been overspeed, it may be caused by: \n -The battery power is too lower or disconnected. \n -The value of the Motor acceleration is too large";
                    tbSolution.Text = "Reduce the Motor speed.";
                    break;
                case 52:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Encoder Internal Error";
                    tbMeaning.Text = "There is an internal error in the encoder. The causes nay be code wheel contamination or damage, low encoder supply voltage, encoder aging.";
                    // Cases 52, 53 and 54 share the remedy 'Repower up the device.' as separate
                    // literals.
                    tbSolution.Text = "Repower up the device.";
                    break;
                case 53:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Single-turn Data Error";
                    tbMeaning.Text = "There is an internal error in the encoder. Maybe the read and write operations are too frequent, or internal BUSY was set.";
                    tbSolution.Text = "Repower up the device.";
                    break;
                case 54:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Check-bit and End-bit Error";
                    tbMeaning.Text = "There is an error in the check-bit and end-bit of the encoder control domain.";
                    tbSolution.Text = "Repower up the device.";
                    break;
                case 55:
                    tbClassification.Text = "--";
                    // Cases 55 and 56 share one meaning string but have different names, so the
                    // name box is the only thing that distinguishes them on screen.
                    tbName.Text = "Serial encoder communication data check error";
                    tbMeaning.Text = "Encoder signal is disturbed or the encoder decoding circuit is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 56:
                    tbClassification.Text = "--";
                    tbName.Text = "end bit in serial encoder control domain error";
                    tbMeaning.Text = "Encoder signal is disturbed or the encoder decoding circuit is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 57:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 58:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Zone 1 Data Error";
                    tbMeaning.Text = "The data such as the phase of the encoder zone 1 is empty or incorrect.";
                    tbSolution.Text = "Replace the Motor.";
                    break;
                case 59:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Zone 2 Data Error";
                    tbMeaning.Text = "-The data such as the phase of the encoder zone 2 is empty or incorrect. \n -The information about the Motor version in the encoder is incorrect.";
                    tbSolution.Text = "Replace the Motor.";
                    break;
                case 60:
                    tbClassification.Text = "--";
                    tbName.Text = "Communication module not detected.";
                    tbMeaning.Text = "Communication module is not plugged in or the communication module is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 61:
                    tbClassification.Text = "--";
                    tbName.Text = "Communication unsuccessful";
                    tbMeaning.Text = "CPU of communication module operated abnurmally.";
                    tbSolution.Text = "--";
                    break;
                case 62:
                    tbClassification.Text = "--";
                    tbName.Text = "Servo drive can not receive the period data of communication module.";
                    tbMeaning.Text = "Receive channel of servo drive data or send channel of communication module is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 63:
                    tbClassification.Text = "--";
                    tbName.Text = "Communication module can not receive the servo drive response data.";
                    tbMeaning.Text = "Communication module is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 64:
                    tbClassification.Text = "--";
                    tbName.Text = "Communication module and bus connectionless.";
                    tbMeaning.Text = "Bus communication is faulty.";
                    tbSolution.Text = "--";
                    break;
                case 65:
                    tbClassification.Text = "Gr.1";
                    // Case 65 is the only Gr.1 entry between 60 and 69; the others in that range
                    // leave group and remedy as '--'.
                    tbName.Text = "Position Value Overflow";
                    tbMeaning.Text = "The difference between two reference position values is too large in IP mode or CSP mode.";
                    tbSolution.Text = "Check if the position trajectory planning of the master station is correct.";
                    break;
                case 66:
                    tbClassification.Text = "--";
                    tbName.Text = "CAN communication abnormal";
                    tbMeaning.Text = "CAN communication is faulty because of abnormal communication connection or disturbance.";
                    tbSolution.Text = "--";
                    break;
                case 67:
                    tbClassification.Text = "--";
                    tbName.Text = "Receiving heartbeat timeout.";
                    tbMeaning.Text = "The master station sends heartbeat time timeout.";
                    tbSolution.Text = "--";
                    break;
                case 68:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 69:
                    tbClassification.Text = "--";
                    tbName.Text = "Synchronization signal monitoring cycle is longer than setting.";
                    tbMeaning.Text = "The filling time and the cycle of the synchronous signal does not match.";
                    tbSolution.Text = "--";
                    break;
                case 70:
                    tbClassification.Text = "Gr.1";
                    // Cases 70 to 76 cover synchronization, processor and object-setting errors
                    // for the EtherCAT side, and all are classified Gr.1.
                    tbName.Text = "DC Sync Error";
                    tbMeaning.Text = "There is an error in DC synchronization operation.";
                    tbSolution.Text = "Check if the DC setting value of the master station is incorrect.";
                    break;
                case 71:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "SM Event Sync Error (The event arrived too early)";
                    tbMeaning.Text = "The synchronization operation of SM Event was too early.";
                    tbSolution.Text = "Check the setting of the master station.";
                    break;
                case 72:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "SM Event Sync Error (The event overtime)";
                    tbMeaning.Text = "The synchronization operation of SM Event was overtime.";
                    tbSolution.Text = "Check the setting of the master station.";
                    break;
                case 73:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "EtherCAT Processor Error";
                    tbMeaning.Text = "An internal error occurred in the EtherCAT processor.";
                    tbSolution.Text = "Repower up the system, or else, contact ESTUN or the Authorized Distributor.";
                    break;
                case 74:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Cycle Time Error in Cubic interpolation algorithm";
                    tbMeaning.Text = "An algorithm cycle error is detected by the Cubic interpolation algorithm, which is equal to the DC synchronization period.";
                    tbSolution.Text = "Check if the setting of DC synchronization period is proper and it shall not be 0.";
                    break;
                case 75:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "DC Sync Cycle Time Error";
                    // The period rule and object number in this meaning are shown verbatim; the
                    // page does not check any timing setting.
                    tbMeaning.Text = "The DC synchronization period or the setting value of the 60C2 object is not an integer multiple of 125us, or less than 125us.";
                    tbSolution.Text = "-Check if the setting of DC synchronization period is proper. \n -Check and correct the setting of 60C2h.";
                    break;
                case 76:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Acceleration Object Set Error";
                    tbMeaning.Text = "Acceleration is set to 0 in PP/PV mode.";
                    tbSolution.Text = "Change the Object 6086h, 6084h and 6085h to a proper value.";
                    break;
                case 77:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 78:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 79:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 80:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 81:
                    tbClassification.Text = "Gr.1";
                    // Cases 81 to 83 concern motor wiring and motor matching. The long meaning in
                    // case 82 names parameter settings only as text.
                    tbName.Text = "U, V, W Wiring Error";
                    tbMeaning.Text = "The U, V, W wiring of the Motor is not correct.";
                    tbSolution.Text = "Check if the Motor power lines (U, V, and W phases) is connected properly.";
                    break;
                case 82:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Motor Mismatched";
                    tbMeaning.Text = "When Pn895.0 was set to 0 (Use the data in the encoder zone 1), and Pn895.1 was set to 1 (Use the parameter settings), this alarm occurred if the set value of Pn807 is different from data (Motor power) in the encoder zone 1." ;
                    tbSolution.Text = "Replace the Motor.";
                    break;
                case 83:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Motor Running Error";
                    tbMeaning.Text = "-The wiring of the Motor was abnormal. \n -The Motor was driven in reverse for power generation.";
                    tbSolution.Text = "-Check and correct the order of phases U, V, and W in the Motor wiring. \n -Check and determine the Motor is not driven in the reverse direction.";
                    break;
                case 84:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 85:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 86:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 87:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 88:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 89:
                    tbClassification.Text = "--";
                    tbName.Text = "--";
                    tbMeaning.Text = "--";
                    tbSolution.Text = "--";
                    break;
                case 90:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Phase A Disconnected";
                    tbMeaning.Text = "Phase A of the external encoder is disconnected.";
                    // Cases 90 to 92 differ only in the phase letter of the external encoder. Case
                    // 92's remedy also mentions Pn211.
                    tbSolution.Text = "-Check the setting of Pn210. \n -Check the wiring of the external encoder.";
                    break;
                case 91:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Phase B Disconnected";
                    tbMeaning.Text = "Phase B of the external encoder is disconnected.";
                    tbSolution.Text = "-Check the setting of Pn210. \n -Check the wiring of the external encoder.";
                    break;
                case 92:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Phase C Disconnected";
                    tbMeaning.Text = "Phase C of the external encoder is disconnected.";
                    tbSolution.Text = "-Check the settings of Pn210 and Pn211. \n -Check the wiring of the external encoder.";
                    break;
                case 93:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Encoder Communications Error";
                    tbMeaning.Text = "Communications between the external encoder and the Drive is unavailable.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 94:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Position Deviation Overflow";
                    // Case 94 is the last index whose visible label is generated by the loop ('A.
                    // 94'). From the next case on, the label comes from the fixed Add calls.
                    tbMeaning.Text = "The setting of Pn212 (Excessive Position Deviation Alarm Level) was exceeded by the position deviation while the servo was ON.";
                    tbSolution.Text = "-Check the settings of Pn210, Pn212, Pn213 and Pn214. \n -Check the wiring of the external encoder. \n -Check if the mechanical connection structure is loose, slippery or has a large gap.";
                    break;
                // Index 95 is 'A. 0A', the first entry where the case number no longer equals the
                // visible code. From here to 106 the code shown in the combo follows only from the
                // order of the Add calls in alarmList.
                case 95:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Handshake Error";
                    tbMeaning.Text = "The handshake between DSP and FPGA failed.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                // Index 96 is 'A. 1A'.
                case 96:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Charging Resistor Overload";
                    tbMeaning.Text = "The main circuit power supply was frequently turned ON and OFF.";
                    tbSolution.Text = "Delay the interval between the two power-up.";
                    break;
                // Index 97 is 'A. 1B'.
                case 97:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "DB Circuit Damaged";
                    tbMeaning.Text = "The circuit of the Dynamic Brake is damaged.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                case 98:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Built-in Fan Error";
                    tbMeaning.Text = "The fan on the control board had not worked for more than 30 seconds.";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                // Index 99 is 'A. 1D'.
                case 99:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Temperature Sensor of Drive Board Error";
                    tbMeaning.Text = "The NTC temperature sensor is not connected or broken";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                // Index 100 is 'A. 1E'.
                case 100:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Main Circuit Charging Error";
                    tbMeaning.Text = "The charging resistor on the main circuit was damaged or the P1 terminal and the P2 terminal are not shorted.";
                    tbSolution.Text = "Check if the P1 terminal and P2 terminal is properly connected.";
                    break;
                // Index 101 is 'A. 1F'.
                case 101:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Main Circuit Grounding Error";
                    tbMeaning.Text = "The main circuit was not grounded.";
                    tbSolution.Text = "Check if short cut of Drive or Motor occurs.";
                    break;
                // Index 102 is 'A. 4A', the only Gr.2 entry among the fixed codes after 98.
                case 102:
                    tbClassification.Text = "Gr.2";
                    tbName.Text = "Encoder Overheated";
                    tbMeaning.Text = "The internal temperature of encoder is too high.";
                    tbSolution.Text = "Reduce the Motor load and improve the cooling environment.";
                    break;
                // Index 103 is 'A. D1', the first of the three Warning entries. The help text
                // describes Warning as leaving the motor running, unlike Gr.1 and Gr.2.
                case 103:
                    tbClassification.Text = "Warning";
                    tbName.Text = "Undervoltage Warning";
                    tbMeaning.Text = "The main circuit DC voltage is too low.";
                    tbSolution.Text = "-Check if the main power input voltage is normal. \n -Check if the power cable wiring of the Drive is correct.";
                    break;
                // Index 104 is 'A. D5'. Its remedy puts a fan check before the shared contact
                // text.
                case 104:
                    tbClassification.Text = "Warning";
                    tbName.Text = "Built-in Fan Warning";
                    tbMeaning.Text = "The fan on the control board had not worked within 30 seconds.";
                    tbSolution.Text = "-Check if the working of the build-in fan in the Drive is proper. \n -Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;
                // Index 105 is 'A. D6'. The temperature in the meaning is display text only.
                case 105:
                    tbClassification.Text = "Warning";
                    tbName.Text = "Control Board Overheated Warning";
                    tbMeaning.Text = "The junction temperature of NetX52 is greater than 113 ℃.";
                    tbSolution.Text = "Check if the ambient temperature is proper.";
                    break;
                // Index 106 is 'A. F0', the final case. An entry appended after it in alarmList
                // would reach default and leave the boxes unchanged.
                case 106:
                    tbClassification.Text = "Gr.1";
                    tbName.Text = "Internal Program Error";
                    tbMeaning.Text = "An error occurred in the internal program (Assertion failure).";
                    tbSolution.Text = "Contact ESTUN or the Authorized Distributor. \n - www.distributor.example \n - 555-0100 / 555-0101";
                    break;


            }
        }
    }
}
