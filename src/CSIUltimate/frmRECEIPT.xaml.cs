/*
 * Collects a student's name, contact numbers, fee amount and comment, renders them as a
 * fixed-format text receipt in txtresult, and prints that text box through a print dialog.
 * TextChanged handlers on the name and contact boxes run simple checks that clear a box when its
 * whole content is a single digit or a single capital letter. Reset clears the inputs and the
 * receipt, but leaves the comment box as typed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CSIUltimate
{
    /// <summary>
    /// Interaction logic for frmRECEIPT.xaml
    /// </summary>
    public partial class frmRECEIPT : Window
    {
        public frmRECEIPT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compares each contact box's entire text against A to Z, so only a box holding exactly
        /// one capital letter is rejected: "A" is cleared, while "a" or "A1" pass. Institute Phone
        /// is tested first, and the returned array is the letter table itself.
        /// </summary>
        public Array checkcontactfields()
        {
            string[] letters = new string[] { 
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", 
             "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            foreach (var letter in letters)
            {
                if (txtinstitutecontact.Text == letter)
                {
                    MessageBox.Show("invalid inpute in field \n 'Institute Phone',", "CSI Message", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // Clear raises TextChanged again, which re-enters this check with empty text;
                    // that matches no letter, so the check stops.
                    txtinstitutecontact.Clear();
                }
                else if (txtfatherscontact.Text == letter)
                {
                    MessageBox.Show("invalid inpute in field \n 'Fathers Contact',", "CSI Message", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    txtfatherscontact.Clear();
                }
            }
            return letters;
        }

        /// <summary>
        /// Same pattern for the name boxes using digits 0 to 9: a first or last name that is
        /// exactly "5" is cleared, while "J5" is kept.
        /// </summary>
        public Array checknamefields()
        {
            int[] numbers = new int[] {0,1,2,3,4,5,6,7,8,9};
            foreach( var number in numbers)
            {
                if (txtfirstname.Text == number.ToString())
                {
                    MessageBox.Show("invalid input at field \n  'FirstName" , "CSI Messae" , MessageBoxButton.OK , MessageBoxImage.Asterisk);
                    txtfirstname.Clear();
                }
                else if (txtlastname.Text == number.ToString())
                {
                    MessageBox.Show("invalid input at field \n  'Last Name" , "CSI Messae" , MessageBoxButton.OK , MessageBoxImage.Asterisk);
                    txtlastname.Clear();
                }
            }
            return numbers;
        }

        private void BTNRESET_Click(object sender, RoutedEventArgs e)
        {
            txtfirstname.Clear();
            txtlastname.Clear();
            txtinstitutecontact.Clear();
            txtfatherscontact.Clear();
            txtfees.Clear();
            txtresult.Clear();
        }

        private void BTNGENERATE_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first means each click builds a fresh receipt rather than appending to the
            // last one.
            txtresult.Clear();
            txtresult.Text += "********************************************************\n";
            txtresult.Text += "*************** CCM FEES RECEIPT SYSTEM ************\n";
            txtresult.Text += "********************************************************\n";
            txtresult.Text += "Date : " + DateTime.Now + "  \n\n";
            txtresult.Text += "First Name : " + txtfirstname.Text + "   \n\n";
            txtresult.Text += "Last Name : " + txtlastname.Text + "   \n\n";
            txtresult.Text += "Fathers Contact : " + txtfatherscontact.Text + " \n\n";
            txtresult.Text += "Institute Contact : " + txtinstitutecontact.Text + " \n\n";
            // The fee text is copied as typed with ".00" appended, so an entry of 1500 prints as
            // 1500.00.
            txtresult.Text += "Fees (Amount): " + txtfees.Text + ".00 \n\n";
            txtresult.Text += "Institute Comment: " + txtcomment.Text + "\n\n";
            txtresult.Text += "      Signature: ________________________________";
        }

        /*The Following code will print the txtresult(textbox)/*
         */
        private void PrintSomethingNew()
        {
            // Open the Print Dialog
            PrintDialog printDialog = new PrintDialog();
            // ShowDialog returns false or null when the dialog is cancelled or closed, and both
            // cases stop here before anything is built.
            if (printDialog.ShowDialog() != true)
                return;

            // Build our Print Canvas
            StackPanel canvas = new StackPanel();
            // Set the size and location of the Canvas.
            canvas.Margin = new Thickness(15);

            // Add an image to the print canvas
            System.Windows.Controls.Image img = new System.Windows.Controls.Image();
            // Now give the image some dimensions for rendering
            img.Width = 128;
            img.Stretch = Stretch.Uniform;
            img.Source = new BitmapImage(new Uri(@"C:\Tree.jpg", UriKind.Absolute));
            // Add the Image to our Print Canvas
            canvas.Children.Add(img);

            // Add some text to our print canvas, under our image object
            TextBlock text = new TextBlock();
            text.Text = "A Great Image.";
            text.TextAlignment = TextAlignment.Center;
            canvas.Children.Add(text);

            // Perform a call to Measure so our canvas has the proper size/locations before being printed
            canvas.Measure(new Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight));
            // Arrange after Measure gives the panel its final layout at the size it asked for
            // within the printable area.
            canvas.Arrange(new Rect(new Point(0, 0), canvas.DesiredSize));

            // Print the result text box
            printDialog.PrintVisual(txtresult, "A Great Image.");
        }

        private void BTNPRINT_Click(object sender, RoutedEventArgs e)
        {
            PrintDialog printDlg = new PrintDialog();
            // Nothing prints unless the user confirms the dialog. The text box is printed as the
            // visual currently drawn, and the second argument is the job name shown in the print
            // queue.
            if (printDlg.ShowDialog() == true)
            {
                printDlg.PrintVisual(this.txtresult, "My Canvas");
            }
        }

        private void txtfirstname_TextChanged(object sender, TextChangedEventArgs e)
        {
            checknamefields();
        }

        private void txtlastname_TextChanged(object sender, TextChangedEventArgs e)
        {
            checknamefields();
        }

        private void txtfatherscontact_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkcontactfields();
        }

        private void txtinstitutecontact_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkcontactfields();
        }
    }
}
