/*
 * Collects a motor model, a machine joint type and the length and weight units, then passes them
 * to the sizing page for that joint. The constructor restores earlier choices: it checks the unit
 * and joint radio buttons and fills the model list. Setting the list's index raises
 * cbMotorModel_SelectionChanged, which fills the motor, drive and spec boxes from a table in the
 * code. The Next button then copies those boxes into motorValues through dataLogger and opens the
 * page for the checked joint. The Back button opens the menu page and passes nothing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;

namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for SecondPage.xaml
    /// </summary>
    public partial class secondPage : Page
    {
        /// <summary>
        /// Set only by dataLogger, so it always matches the model whose values were last copied
        /// into motorValues; it is the index passed to the next page.
        /// </summary>
        int selectedIdx;
        /// <summary>
        /// Model index received from the caller; the constructor applies it to the list once the
        /// items exist.
        /// </summary>
        int sidx;
        /// <summary>
        /// radioSelector holds the name of a joint radio button ("rbLead", "rbBelt", "rbRack" or
        /// "rbRotary"). rdDim holds "mm" or "inch" and rdWeight holds "Kg" or "Ibs", exactly as the
        /// unit handlers write them.
        /// </summary>
        string radioSelector, rdDim, rdWeight;
        /// <summary>
        /// dataLogger fills slots 0 to 8 (seven motor fields, the drive model and the model name);
        /// slot 9 is never written here and stays null.
        /// </summary>
        string[] motorValues = new string[10];
        /// <summary>
        /// Never written on this page; a fresh 50-slot array is created with each page instance and
        /// passed to the joint page as it is.
        /// </summary>
        string[] pageDataMemory = new string[50];

        /// <summary>
        /// si is an index into the model list built below, rs is a joint radio name, and dim and
        /// weight are unit strings in the form the unit handlers produce.
        /// </summary>
        public secondPage(int si, string rs, string dim, string weight)
        {
            // Must run first, because every later step reads or sets controls that it creates.
            InitializeComponent();

            // Both unit strings must be stored before converterFunction runs, since that method
            // reads them to decide which buttons to check.
            rdDim = dim;
            rdWeight = weight;
            // Checks the unit radio buttons to match the incoming strings. Setting IsChecked raises
            // Checked, whose handler stores the same string again, so rdDim and rdWeight keep the
            // values just assigned.
            converterFunction();

            // These only take effect further down, after the list is filled and the joint buttons
            // are looked up.
            sidx = si;
            radioSelector = rs;

            // The order of these items is the contract with the switch in
            // cbMotorModel_SelectionChanged, which looks up data by SelectedIndex. Inserting,
            // removing or reordering an item shifts every later model onto another model's data.
            // The 27 items give indices 0 to 26; the last, "Custom", is for a motor typed in by hand.
            cbMotorModel.Items.Add("EM3A-01A");
            // Indices 0 to 3 are the EM3A models.
            cbMotorModel.Items.Add("EM3A-04A");
            cbMotorModel.Items.Add("EM3A-08A");
            cbMotorModel.Items.Add("EM3A-10A");

            // Indices 4 to 7 are the EMJ models.
            cbMotorModel.Items.Add("EMJ-01A");
            cbMotorModel.Items.Add("EMJ-04A");
            cbMotorModel.Items.Add("EMJ-08A");
            cbMotorModel.Items.Add("EMJ-10A");

            // Indices 8 to 17 are the EMG models, in A/D pairs.
            cbMotorModel.Items.Add("EMG-10A");
            cbMotorModel.Items.Add("EMG-10D");
            cbMotorModel.Items.Add("EMG-15A");
            cbMotorModel.Items.Add("EMG-15D");
            cbMotorModel.Items.Add("EMG-20A");
            cbMotorModel.Items.Add("EMG-20D");
            cbMotorModel.Items.Add("EMG-30A");
            cbMotorModel.Items.Add("EMG-30D");
            cbMotorModel.Items.Add("EMG-50A");
            cbMotorModel.Items.Add("EMG-50D");

            // Indices 18 to 25 are the EML models, in A/D pairs.
            cbMotorModel.Items.Add("EML-10A");
            cbMotorModel.Items.Add("EML-10D");
            cbMotorModel.Items.Add("EML-20A");
            cbMotorModel.Items.Add("EML-20D");
            cbMotorModel.Items.Add("EML-30A");
            cbMotorModel.Items.Add("EML-30D");
            cbMotorModel.Items.Add("EML-40A");
            cbMotorModel.Items.Add("EML-40D");

            cbMotorModel.Items.Add("Custom");

            // Runs after the items are added so the index points at a real entry. If the value
            // changes, SelectionChanged fires at once and fills the boxes. For example, si = 8
            // selects "EMG-10A" and shows drive "ProNet-10A". If si is -1, nothing is selected, no
            // case runs and the boxes keep their XAML contents.
            cbMotorModel.SelectedIndex = sidx;

            // The four tests use the same strings that Button_Click stores, so a joint chosen
            // there can be restored here. A string that matches none of them, such as null, leaves
            // every joint button unchecked and no picture set. Next then shows the joint message.
            if (radioSelector == "rbLead")
            {
                rbLead.IsChecked = true;
                rdImage.Source = new BitmapImage(new Uri(@"/Images/lead pic.jpg", UriKind.Relative));
            }
            if (radioSelector == "rbBelt")
            {
                rbBelt.IsChecked = true;
                rdImage.Source = new BitmapImage(new Uri(@"/Images/Belt pic.jpg", UriKind.Relative));
            }
            if (radioSelector == "rbRack")
            {
                rbRack.IsChecked = true;
                rdImage.Source = new BitmapImage(new Uri(@"/Images/Rack pic.jpg", UriKind.Relative));
            }
            if (radioSelector == "rbRotary")
            {
                rbRotary.IsChecked = true;
                rdImage.Source = new BitmapImage(new Uri(@"/Images/Rotary pic.jpg", UriKind.Relative));
            }
        }

        /// <summary>
        /// Looks up the model by position in the list, not by name. Cases 0 to 25 each overwrite
        /// the seven motor boxes, the drive model, the picture and the four spec boxes. dataLogger
        /// later reads the boxes' Text back, so whatever they show when Next is pressed is what is
        /// passed on. An index of -1 matches no case and changes nothing.
        /// </summary>
        private void cbMotorModel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            switch (cbMotorModel.SelectedIndex)
            {
                // Every case writes plain strings in the same order: seven motor fields, the drive
                // model, the body picture, then four spec sizes.
                case 0:
                    tbMotor0.Text = "0.00000428";
                    tbMotor1.Text = "0.318";
                    tbMotor2.Text = "1.11";
                    tbMotor3.Text = "6000";
                    tbMotor4.Text = "0.198";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ED3L-01AMA";
                    // Relative URIs are resolved against the application, so the image files must
                    // be present under /Images/Motor with these exact names.
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0204body.jpg", UriKind.Relative));
                    tbSpec1.Text = "40";
                    tbSpec2.Text = "8";
                    tbSpec3.Text = "88.5";
                    tbSpec4.Text = "122";
                    break;

                case 1:
                    tbMotor0.Text = "0.0000244";
                    tbMotor1.Text = "1.27";
                    tbMotor2.Text = "4.45";
                    tbMotor3.Text = "6000";
                    tbMotor4.Text = "0.310";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ED3L-04AMA";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0204body.jpg", UriKind.Relative));
                    tbSpec1.Text = "60";
                    tbSpec2.Text = "14";
                    tbSpec3.Text = "117.5";
                    tbSpec4.Text = "146.5";
                    break;

                case 2:
                    tbMotor0.Text = "0.0000909";
                    tbMotor1.Text = "2.39";
                    tbMotor2.Text = "8.37";
                    tbMotor3.Text = "6000";
                    tbMotor4.Text = "0.331";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ED3L-08AMA";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "80";
                    tbSpec2.Text = "19";
                    tbSpec3.Text = "127.5";
                    tbSpec4.Text = "144";
                    break;

                case 3:
                    tbMotor0.Text = "0.0001140";
                    tbMotor1.Text = "3.18";
                    tbMotor2.Text = "9.54";
                    tbMotor3.Text = "6000";
                    tbMotor4.Text = "0.326";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ED3L-10AMA";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "80";
                    tbSpec2.Text = "19";
                    tbSpec3.Text = "142.5";
                    tbSpec4.Text = "175.5";
                    break;

                case 4:
                    tbMotor0.Text = "0.0000073";
                    tbMotor1.Text = "0.32";
                    tbMotor2.Text = "0.96";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.205";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-01A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0204body.jpg", UriKind.Relative));
                    tbSpec1.Text = "40";
                    tbSpec2.Text = "8";
                    tbSpec3.Text = "100";
                    tbSpec4.Text = "134.5";
                    break;

                case 5:
                    tbMotor0.Text = "0.0000310";
                    tbMotor1.Text = "1.27";
                    tbMotor2.Text = "3.82";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.321";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-04A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0204body.jpg", UriKind.Relative));
                    tbSpec1.Text = "60";
                    tbSpec2.Text = "14";
                    tbSpec3.Text = "131";
                    tbSpec4.Text = "171";
                    break;

                case 6:
                    tbMotor0.Text = "0.0001350";
                    tbMotor1.Text = "2.39";
                    tbMotor2.Text = "7.16";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.423";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-08A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "80";
                    tbSpec2.Text = "19";
                    tbSpec3.Text = "138";
                    tbSpec4.Text = "181";
                    break;

                case 7:
                    tbMotor0.Text = "0.0001740";
                    tbMotor1.Text = "3.18";
                    tbMotor2.Text = "9.56";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.424";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "80";
                    tbSpec2.Text = "19";
                    tbSpec3.Text = "156";
                    tbSpec4.Text = "199";
                    break;

                case 8:
                    // Indices 8 and 9 share every value except tbMotor4, the drive model and the
                    // picture. Most later A/D pairs follow the same pattern.
                    tbMotor0.Text = "0.0013200";
                    tbMotor1.Text = "4.78";
                    tbMotor2.Text = "14.30";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.583";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "160";
                    tbSpec4.Text = "214.5";
                    break;

                case 9:
                    tbMotor0.Text = "0.0013200";
                    tbMotor1.Text = "4.78";
                    tbMotor2.Text = "14.30";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.127";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "160";
                    tbSpec4.Text = "214.5";
                    break;

                case 10:
                    tbMotor0.Text = "0.0018400";
                    tbMotor1.Text = "7.16";
                    tbMotor2.Text = "21.50";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.618";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-15A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "185";
                    tbSpec4.Text = "239.5";
                    break;

                case 11:
                    tbMotor0.Text = "0.0018400";
                    tbMotor1.Text = "7.16";
                    tbMotor2.Text = "21.50";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.178";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-15D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "185";
                    tbSpec4.Text = "239.5";
                    break;

                case 12:
                    tbMotor0.Text = "0.0023500";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.598";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;

                case 13:
                    tbMotor0.Text = "0.0023500";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.185";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;

                case 14:
                    tbMotor0.Text = "0.0041300";
                    tbMotor1.Text = "14.30";
                    tbMotor2.Text = "43.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.562";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "228";
                    tbSpec4.Text = "299";
                    break;

                case 15:
                    tbMotor0.Text = "0.0041300";
                    tbMotor1.Text = "14.30";
                    tbMotor2.Text = "43.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.149";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "228";
                    tbSpec4.Text = "299";
                    break;

                case 16:
                    tbMotor0.Text = "0.0067000";
                    tbMotor1.Text = "23.90";
                    tbMotor2.Text = "76.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.604";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-50A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "278";
                    tbSpec4.Text = "349";
                    break;

                case 17:
                    tbMotor0.Text = "0.0067000";
                    tbMotor1.Text = "23.90";
                    tbMotor2.Text = "76.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.127";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-50D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "278";
                    tbSpec4.Text = "349";
                    break;

                case 18:
                    // The EML values are written with fewer decimal places than the EMG ones, for
                    // example "0.00235" here against "0.0023500" at index 12.
                    tbMotor0.Text = "0.00235";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.389";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;

                case 19:
                    tbMotor0.Text = "0.00235";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.728";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;

                case 20:
                    tbMotor0.Text = "0.00535";
                    tbMotor1.Text = "19.10";
                    tbMotor2.Text = "57.30";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.273";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "253";
                    tbSpec4.Text = "322";
                    break;

                case 21:
                    tbMotor0.Text = "0.00535";
                    tbMotor1.Text = "19.10";
                    tbMotor2.Text = "57.30";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.464";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "253";
                    tbSpec4.Text = "322";
                    break;

                case 22:
                    tbMotor0.Text = "0.00778";
                    tbMotor1.Text = "28.70";
                    tbMotor2.Text = "79.20";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.275";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "293";
                    tbSpec4.Text = "364";
                    break;

                case 23:
                    tbMotor0.Text = "0.00778";
                    tbMotor1.Text = "28.70";
                    tbMotor2.Text = "86.00";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.551";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "293";
                    tbSpec4.Text = "364";
                    break;

                case 24:
                    tbMotor0.Text = "0.01022";
                    tbMotor1.Text = "38.20";
                    tbMotor2.Text = "111.20";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.273";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-40A";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "333";
                    tbSpec4.Text = "399";
                    break;

                case 25:
                    tbMotor0.Text = "0.01022";
                    tbMotor1.Text = "38.20";
                    tbMotor2.Text = "114.60";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.504";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-40D";
                    motorImage.Source = new BitmapImage(new Uri(@"/Images/Motor/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "333";
                    tbSpec4.Text = "399";
                    break;

                case 26:
                    // "Custom" writes no motor values. It enables the seven motor boxes so the
                    // user can type into them, and the values of the model selected before stay in
                    // place as the starting text. Only the drive model is replaced, with "---".
                    tbMotor0.IsEnabled = true;
                    tbMotor1.IsEnabled = true;
                    tbMotor2.IsEnabled = true;
                    tbMotor3.IsEnabled = true;
                    tbMotor4.IsEnabled = true;
                    tbMotor5.IsEnabled = true;
                    tbMotor6.IsEnabled = true;
                    tbDriveModel.Text = "---";
                    break;
            }
        }

        /// <summary>
        /// PreviewMouseDown is a tunneling event, so the picture changes when the mouse is pressed,
        /// before the button becomes checked. Checking a button with the keyboard does not run
        /// these handlers. None of them changes radioSelector; Button_Click reads IsChecked
        /// instead.
        /// </summary>
        private void rbRotary_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdImage.Source = new BitmapImage(new Uri(@"/Images/Rotary pic.jpg", UriKind.Relative));
        }

        private void rbLead_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Each of the four handlers sets only the picture for its own joint.
            rdImage.Source = new BitmapImage(new Uri(@"/Images/lead pic.jpg", UriKind.Relative));
        }

        private void rbBelt_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The file names here differ in letter case from the ones used in the constructor.
            rdImage.Source = new BitmapImage(new Uri(@"/Images/belt pic.jpg", UriKind.Relative));
        }

        private void rbRack_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdImage.Source = new BitmapImage(new Uri(@"/Images/rack pic.jpg", UriKind.Relative));
        }

        /// <summary>
        /// Handler for the Next button: it validates the selection, copies the page data, then
        /// navigates to the page for the checked joint.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no model is selected. Returning here keeps dataLogger from
            // reading a null SelectedItem.
            if (cbMotorModel.SelectedIndex == -1)
            {
                MessageBox.Show("Please select your motor model from the list", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // Must come before the joint checks, because each page constructor below receives
            // motorValues and selectedIdx as dataLogger leaves them.
            dataLogger();

            // The checks run in the order rotary, rack, belt, lead, and the first checked button
            // wins. Each branch stores the matching name and builds its page with the same six
            // arguments.
            if (rbRotary.IsChecked == true)
            {
                // The same string the constructor tests, so a later secondPage built from it
                // re-checks this joint.
                radioSelector = "rbRotary";
                rotaryPage1 rot1 = new rotaryPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                NavigationService.Navigate(rot1);
            }
            else if (rbRack.IsChecked == true)
            {
                radioSelector = "rbRack";
                rackPage1 rac1 = new rackPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                NavigationService.Navigate(rac1);
            }
            else if (rbBelt.IsChecked == true)
            {
                radioSelector = "rbBelt";
                beltPage1 bel1 = new beltPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                NavigationService.Navigate(bel1);
            }
            else if (rbLead.IsChecked == true)
            {
                radioSelector = "rbLead";
                leadPage1 lead1 = new leadPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                NavigationService.Navigate(lead1);
            }
            else
            {
                // Reached when no joint button is checked. The page stays as it is, although
                // dataLogger has already overwritten motorValues.
                MessageBox.Show("Please select your machine joint from the list", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Back to the menu. A new menuPage is built with no arguments, so no choice made on this
        /// page goes with it.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            menuPage page = new menuPage();
            NavigationService.Navigate(page);
        }

        /// <summary>
        /// The unit handlers store only the string, each time a button becomes checked by mouse,
        /// keyboard or code. The units take effect when they are passed to the joint page on Next.
        /// </summary>
        private void rbMM_Checked(object sender, RoutedEventArgs e)
        {
            rdDim = "mm";
        }

        private void rbKg_Checked(object sender, RoutedEventArgs e)
        {
            rdWeight = "Kg";
        }
        private void rbInch_Checked(object sender, RoutedEventArgs e)
        {
            rdDim = "inch";
        }
        private void rbIbs_Checked(object sender, RoutedEventArgs e)
        {
            rdWeight = "Ibs";
        }

        /// <summary>
        /// Turns the stored unit strings back into checked buttons. The comparisons are exact and
        /// case-sensitive, so "MM" or null checks nothing. In that case the field keeps the
        /// unmatched value and whatever the XAML checks stays as it is. The two dimension tests
        /// exclude each other, as do the two weight tests.
        /// </summary>
        private void converterFunction()
        {
            if (rdDim == "mm")
            {
                rbMM.IsChecked = true;
            }
            if (rdDim == "inch")
            {
                rbInch.IsChecked = true;
            }
            if (rdWeight == "Kg")
            {
                rbKg.IsChecked = true;
            }
            if (rdWeight == "Ibs")
            {
                rbIbs.IsChecked = true;
            }
        }

        /// <summary>
        /// Copies the shown values into motorValues: slots 0 to 6 from tbMotor0 to tbMotor6, slot 7
        /// the drive model and slot 8 the model name from the list. For index 8 that gives slot 7
        /// "ProNet-10A" and slot 8 "EMG-10A". The same array instance is rewritten on each call and
        /// is the one handed to the next page.
        /// </summary>
        private void dataLogger()
        {
            motorValues[0] = tbMotor0.Text;
            motorValues[1] = tbMotor1.Text;
            motorValues[2] = tbMotor2.Text;
            motorValues[3] = tbMotor3.Text;
            motorValues[4] = tbMotor4.Text;
            motorValues[5] = tbMotor5.Text;
            motorValues[6] = tbMotor6.Text;
            motorValues[7] = tbDriveModel.Text;
            // SelectedItem is dereferenced directly; Button_Click only calls this once a model is
            // selected.
            motorValues[8] = cbMotorModel.SelectedItem.ToString();
            // Read at the same moment as the values above, so index and values always belong to
            // the same selection.
            selectedIdx = cbMotorModel.SelectedIndex;
        }
    }
}
