/*
 * Reduces a servo gear ratio for an encoder setup. Two text boxes take a numerator (encoder pulses
 * per turn) and a denominator (units wanted per turn), and any character that is not a digit is
 * stripped as it is typed. Pressing calculate parses both boxes into shared fields, shows their
 * raw quotient, then calls reduceByGcd, which reads those same fields and writes the pair divided
 * by their greatest common divisor. Clear restores the boxes and labels to their starting state.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace valbeRo.Pages
{
    /// <summary>
    /// Interaction logic for esGearPage.xaml
    /// </summary>
    public partial class esGearPage
    {
        /// <summary>
        /// _num and _dnum hold the last parsed inputs, written by CalBtn_Click and read by
        /// reduceByGcd; the rest are working values for the reduction.
        /// </summary>
        double _num, _dnum, new_num, new_dnum, rem_num, rem_dnum, minimum, _gcd;

        public esGearPage()
        {
            InitializeComponent();
            tbHelp.Text = null;
            tbNewNum.Text = "New Numerator : ";
            tbNewDnum.Text = "New Denominator : ";
        }

        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            menuPage menu = new menuPage();
            this.NavigationService.Navigate(menu);
        }

        /// <summary>
        /// PreviewMouseDown fires only on a mouse press, so moving focus into the box with Tab
        /// leaves the help text unchanged.
        /// </summary>
        private void TbNum_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            tbHelp.Text = "Numerator /            " +
                          "Please enter your encoder resolution. \n " +
                          "The rate of pulse generation per a turn.  \n" +
                          "if Estun 23bit res : 8,388,608 /" +
                          "if Estun 20bit res : 1,048,576 /" +
                          "if Estun 17bit res : 131,072 /" +
                          "if Estun 2500P res : 10000 ";
        }
        private void TbDNum_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            tbHelp.Text = "Denominator /            " +
                          "Please enter your ideal value as you wish. \n" +
                          "This value is exactly equal to the number you will need to one turn.";
        }

        private void TbNum_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Every non-digit is removed wherever it stands, so the digits around it are kept.
            if (Regex.IsMatch(tbNum.Text, "[^0-9]"))
            {
                tbHelp.Text = "Please enter just a number between 0 to 9!";
                tbNum.Text = Regex.Replace(tbNum.Text, "[^0-9]", "");
                tbNum.SelectionStart = tbNum.Text.Length;
            }
        }
        private void TbDNum_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (Regex.IsMatch(tbDNum.Text, "[^0-9]"))
            {
                tbHelp.Text = "Please enter just a number between 0 to 9!";
                // Setting Text here raises TextChanged again, but the stripped text has no
                // non-digits, so that second pass changes nothing; the caret is then moved to the
                // end.
                tbDNum.Text = Regex.Replace(tbDNum.Text, "[^0-9]", "");
                tbDNum.SelectionStart = tbDNum.Text.Length;
            }
        }

        /// <summary>
        /// Restores the result boxes' colours and labels to match the constructor, so a later
        /// calculation starts from the same look.
        /// </summary>
        private void ClearBtn_Click(object sender, RoutedEventArgs e)
        {
            tbNum.Text = "";
            tbDNum.Text = "";
            tbGearRatio.Text = "";

            tbHelp.Text = "All information was deleted.";
            tbNewNum.Background = Brushes.White;
            tbNewNum.Foreground = Brushes.Black;
            tbNewNum.Text = "New Numerator : ";
            tbNewDnum.Background = Brushes.White;
            tbNewDnum.Foreground = Brushes.Black;
            tbNewDnum.Text = "New Denominator : ";
        }

        private void CalBtn_Click(object sender, RoutedEventArgs e)
        {
            tbHelp.Text = "";
            // An empty box becomes 0; otherwise the text holds only ASCII digits after the
            // TextChanged filter.
            _num = string.IsNullOrEmpty(tbNum.Text) ? 0 : double.Parse(tbNum.Text);
            _dnum = string.IsNullOrEmpty(tbDNum.Text) ? 0 : double.Parse(tbDNum.Text);

            // The ratio is the plain decimal quotient, e.g. 131072 / 10000 gives 13.1072.
            tbGearRatio.Text = (_num / _dnum).ToString();

            // This must come after both fields are assigned, because reduceByGcd reads them
            // instead of taking arguments.
            reduceByGcd();

            // The message depends only on whether a box was empty; the results above are already
            // written either way.
            if (string.IsNullOrEmpty(tbNum.Text) || string.IsNullOrEmpty(tbDNum.Text))
            {
                MessageBox.Show("Invalid Data!", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                MessageBox.Show("Calculated!", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            tbHelp.Text = "Performed by valneria";
        }

        private void reduceByGcd()
        {


            // The smaller input is the largest value that can divide both.
            if (_num < _dnum)
            {
                minimum = _num;
            }
            else
            {
                minimum = _dnum;
            }
            _gcd = 1;
            // Because i rises, the last i that divides both is their greatest common divisor. For
            // 131072 and 10000 it ends at 16, giving 8192 and 625. At i = 0 the double modulo
            // yields NaN, which never equals 0.
            for (var i = 0; i <= minimum; i++)
            {
                rem_num = _num % i;
                rem_dnum = _dnum % i;

                if (rem_num == 0 && rem_dnum == 0)
                {
                    _gcd = i;
                }
            }
            // If either value is zero, no i from 1 upward runs, so _gcd stays 1 and the pair is
            // shown as entered.
            new_num = (_num / _gcd);
            new_dnum = (_dnum / _gcd);

            tbNewNum.Background = Brushes.LightGray;
            tbNewNum.Foreground = Brushes.Green;
            // N0 adds group separators for the current culture and drops decimals, so 8192 shows
            // as 8,192 in English cultures.
            tbNewNum.Text = "New Numerator : " +
                            new_num.ToString("N0");

            tbNewDnum.Background = Brushes.LightGray;
            tbNewDnum.Foreground = Brushes.Green;
            tbNewDnum.Text = "New Denominator : " +
                             new_dnum.ToString("N0");
        }
    }
}
