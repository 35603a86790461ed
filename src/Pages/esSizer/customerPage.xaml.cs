using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

using valbeRo.Pages.esSizer;
using App = System.Windows.Application;
using XL = Microsoft.Office.Interop.Excel;


namespace valbeRo.Pages.esSizer
{
    /// <summary>
    /// Interaction logic for customerPage.xaml
    /// </summary>
    public partial class customerPage : Page
    {
        //sono le variabili mie che vado a valorizzare poi
        string[] motorValues = new string[8];
        string[] pageDataMemory = new string[50];
        string[] outParameters = new string[30];
        string[] paramDetail = new string[30];
        string[] paramUnit = new string[30];
        string[] appInfo = new string[5];

        string[] inpDetails = new string[30];
        string[] inpValue = new string[30];
        string[] inpUnit = new string[30];

        int selectedIndex = 0;
        string radioSelector = "";
        bool excelCreated = false;
        string rdDim = "";
        string rdWeight = "";

        string testStatus;



        //Immagini da prendere nel percorso "System Pictures"
        string rotary1 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\rotaryS.JPG";
        string rotary2 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\rotaryG.JPG";
        string rack1 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\rackS.JPG";
        string rack2 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\rackG.JPG";
        string belt1 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\beltS.JPG";
        string belt2 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\beltG.JPG";
        string lead1 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\leadS.JPG";
        string lead2 = AppDomain.CurrentDomain.BaseDirectory + "\\System Pictures\\leadG.JPG";

        //Costructor

        //Assegnazioni di variabili dalla page precedente
        public customerPage(string[] op, string[] pd, string[] pu, string[] ai, string[] mv, string[] dm, int cbIdx, string rs, string dim, string weight, 
            string[] inpD, string[] inpV, string[] inpU, string ts)
        {
            // This must run first so that the named text blocks and boxes exist before anything
            // uses them.
            InitializeComponent();//Obbligatorio

            //get from previous page

            rdDim = dim;
            rdWeight = weight;
            testStatus = ts;

            motorValues = mv;
            pageDataMemory = dm;
            selectedIndex = cbIdx;
            radioSelector = rs;
            outParameters = (string[])op.Clone();
            paramDetail = pd;
            paramUnit = pu;
            appInfo = ai;

            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;

            // This runs after every field is set, because it reads appInfo and rdDim and writes
            // into outParameters.
            unitConverterFunc();

        }




        //converter (da modificare se nuova applicazione): converte in mm i valori in pollici
        private void unitConverterFunc()
        {
            // Conversion only happens when the user picked "mm"; otherwise the inch value is left
            // as is. The appInfo[0] text must match exactly or nothing is converted.
            if (appInfo[0] == "Application joint type is Rack&Pinion")
            {
                if (rdDim == "mm")
                {
                    // The value is stored in inches; 25.4 converts it to millimetres and the
                    // result keeps 3 decimals, so 2 becomes 50.8. The array is this page's own
                    // copy, so the caller's value stays in inches.
                    try { outParameters[8] = Math.Round(Convert.ToDouble(outParameters[8]) * 25.4, 3).ToString(); }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    catch (NullReferenceException) { }
                }
            }

            if (appInfo[0] == "Application joint type is LeadScrew")
            {
                if (rdDim == "mm")
                {
                    try { outParameters[8] = Math.Round(Convert.ToDouble(outParameters[8]) * 25.4, 3).ToString(); }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    catch (NullReferenceException) { }
                }
            }

            if (appInfo[0] == "Application joint type is BeltDrive")
            {

                if (rdDim == "mm")
                {
                    // For a belt drive the length to convert sits at index 9, not 8.
                    try { outParameters[9] = Math.Round(Convert.ToDouble(outParameters[9]) * 25.4, 3).ToString(); }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    catch (NullReferenceException) { }


                }
            }
        }

        //funz Crea Excel
        private void excelMaker()
        {
            XL.Application xlApp = new XL.Application();
            XL.Workbook xlBook = xlApp.Workbooks.Add();
            XL.Worksheet xlSheet = (XL.Worksheet)xlBook.ActiveSheet;

            // Customer details, one caption and value per row
            TextBlock[] details = { tbDetail0, tbDetail1, tbDetail2, tbDetail3, tbDetail4, tbDetail5, tbDetail6 };
            TextBox[] customer = { tbCustomer0, tbCustomer1, tbCustomer2, tbCustomer3, tbCustomer4, tbCustomer5, tbCustomer6 };
            int row = 1;
            for (int i = 0; i < details.Length; i++, row++)
            {
                xlSheet.Cells[row, 1] = details[i].Text;
                xlSheet.Cells[row, 2] = customer[i].Text;
            }

            // Application: joint type, drive model, motor model and test status
            row++;
            xlSheet.Cells[row++, 1] = appInfo[0];
            xlSheet.Cells[row, 1] = "Drive model";
            xlSheet.Cells[row++, 2] = appInfo[1];
            xlSheet.Cells[row, 1] = "Motor model";
            xlSheet.Cells[row++, 2] = appInfo[2];
            xlSheet.Cells[row, 1] = "Test status";
            xlSheet.Cells[row++, 2] = testStatus;

            // Input data
            row++;
            xlSheet.Cells[row++, 1] = "Input data";
            for (int i = 0; i < inpDetails.Length && inpDetails[i] != null; i++, row++)
            {
                xlSheet.Cells[row, 1] = inpDetails[i];
                xlSheet.Cells[row, 2] = inpValue[i];
                xlSheet.Cells[row, 3] = inpUnit[i];
            }

            // Results
            row++;
            xlSheet.Cells[row++, 1] = "Results";
            for (int i = 0; i < paramDetail.Length && paramDetail[i] != null; i++, row++)
            {
                xlSheet.Cells[row, 1] = paramDetail[i];
                xlSheet.Cells[row, 2] = outParameters[i];
                xlSheet.Cells[row, 3] = paramUnit[i];
            }

            // System Pictures of the joint, beside the table
            string pic1 = null, pic2 = null;
            if (appInfo[0] == "Application joint type is Rotary") { pic1 = rotary1; pic2 = rotary2; }
            if (appInfo[0] == "Application joint type is Rack&Pinion") { pic1 = rack1; pic2 = rack2; }
            if (appInfo[0] == "Application joint type is BeltDrive") { pic1 = belt1; pic2 = belt2; }
            if (appInfo[0] == "Application joint type is LeadScrew") { pic1 = lead1; pic2 = lead2; }
            XL.Pictures pictures = (XL.Pictures)xlSheet.Pictures();
            XL.Picture picture = pictures.Insert(pic1);
            picture.Left = 400; picture.Top = 10;
            picture = pictures.Insert(pic2);
            picture.Left = 400; picture.Top = 250;

            xlApp.Visible = true;
            excelCreated = true;
        }

        //eventMaker
        private void Image_PreviewMouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // The report is built on mouse down on the image, so there is no click confirmation
            // first.
            excelMaker();
        }



        //Passaggio da page5 a modify inputPage
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A fresh infoPage is created and none of this page's data is passed to it, so input
            // starts over.
            infoPage ac = new infoPage();
            this.NavigationService.Navigate(ac);
        }

        // crea un pagina nuova (Passaggio da page5 a page4
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            //Adesso open page 4  (PAGES) pagina di scelta del modello del motore in base a tutti i dati da stampare
            rotaryPage2 rt2;

            // The model page is rebuilt for a rotary application. It gets back the same arrays,
            // index and unit choices so it can show them again. The other joints go back to the
            // results page they came from.
            if (appInfo[0] == "Application joint type is Rotary")
            {
                rt2 = new rotaryPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit,
                      testStatus );
                this.NavigationService.Navigate(rt2);
            }
            else if (this.NavigationService.CanGoBack)
            {
                this.NavigationService.GoBack();
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            string messageBoxText = "Save the report details and Exit";
            MessageBoxResult result = MessageBox.Show(messageBoxText, "Information", MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);

            switch (result)
            {
                // If no report has been made yet, Yes builds it and the application stays open;
                // Yes only shuts down when excelCreated is already true.
                case MessageBoxResult.Yes:

                    //macro excel Save and Exit
                    if (!excelCreated)
                    {
                        excelMaker();

                    }

                    else
                        App.Current.Shutdown();
                    break;


                case MessageBoxResult.No:

                    // No closes the application without making a report.
                    App.Current.Shutdown();

                    break;

                // Cancel keeps the user on this page.
                case MessageBoxResult.Cancel:

                    break;
            }
        }
    }
}
