/*
 * Runs the student-record window. On load, the read-only grid dgvContactList is filled from
 * c.Select(). Save, update and delete copy the form's text boxes onto the one shared
 * studentinfoclass instance c, call its Insert, Update or Delete, and then reload the grid from
 * c.Select(). Picking a grid row fills the form, turns the stored photo bytes into stdphoto's
 * image and switches the enabled buttons to the edit state. With no row selected, the form is
 * emptied and the save state comes back. TextChanged handlers clear name and contact fields that
 * hold one forbidden character, and the remaining handlers blur the window behind modal dialogs,
 * toggle Topmost, show an in-window about panel or open web pages.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CSIUltimate
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Read once, when the type is first used, from the "CYBERSALE" entry in the application
        /// config. If that entry is absent, the indexer returns null and the type fails to
        /// initialize. Only the save and update handlers pass it to SqlConnection.
        /// </summary>
        static string cybersaleconnection = ConfigurationManager.ConnectionStrings["CYBERSALE"].ConnectionString;
        /// <summary>
        /// One record object is shared by every database handler, so its properties keep whatever
        /// the last operation assigned. Save never sets PersonalIDNO, so that value stays at
        /// whatever update or delete last put there.
        /// </summary>
        studentinfoclass c = new studentinfoclass();
        /// <summary>
        /// One blur instance is reused for all dialogs. Handlers change its Radius and reassign it
        /// to this.Effect, so every blur and unblur goes through this single object.
        /// </summary>
        System.Windows.Media.Effects.BlurEffect effect = new System.Windows.Media.Effects.BlurEffect();

        /// <summary>
        /// The about panel is part of the window's own layout, so it is hidden at start and shown
        /// only by mabout_Click.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            this.ABOUTPAGE.Visibility = Visibility.Hidden;

        }

        private void preparereceipt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Radius 50 blurs the whole window while the receipt dialog is open. ShowDialog
                // blocks until that dialog closes, so the blur lasts exactly as long as the
                // dialog.
                effect.Radius = 50;
                this.Effect = effect;
                frmRECEIPT rcpt = new frmRECEIPT();
                rcpt.Owner = this;
                rcpt.ShowDialog();
                
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs whether the dialog closed normally or threw, so the window is never left
                // blurred.
                effect.Radius = 0;
                this.Effect = effect;
            }
        }

        /// <summary>
        /// Same blur, modal dialog and unblur pattern as preparereceipt_Click, here for the about
        /// dialog.
        /// </summary>
        private void info_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                effect.Radius = 50;
                this.Effect = effect;
                frmABOUTCSI abt = new frmABOUTCSI();
                abt.Owner = this;
                abt.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                effect.Radius = 0;
                this.Effect = effect;
            }
        }

        /// <summary>
        /// Process.Start with a URL hands it to the shell, which opens the default browser. Any
        /// failure to launch is shown in a message box instead of being thrown.
        /// </summary>
        private void onlinesupport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://sites.google.com/view/vendorsite/help");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

        private void licensepage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://vendor.example");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BTNCLEAR_Click(object sender, RoutedEventArgs e)
        {
            clear();
        }

        /// <summary>
        /// Empties every form field and the photo preview. Clearing the name and contact boxes
        /// raises their TextChanged handlers, which find nothing to reject in empty text. The
        /// admission-date handler does not refill its box here, because that box has no keyboard
        /// focus during this call.
        /// </summary>
        public void clear()
        {
            txtfirstname.Clear();
            txtmiddlename.Clear();
            txtlastname.Clear();
            txtfatherscontact.Clear();
            txtmotherscontact.Clear();
            txtrelativecontact.Clear();
            txtemailaddress.Clear();
            txtstudentphone.Clear();
            txtimagepath.Clear();
            txtnationality.Text = "";
            txtpersonalid.Clear();
            txtgender.Text = "";
            txtdateofbirth.Text = "";
            txtadmitiondate.Clear();
            txtstate.Text = "";
            txtdisability.Text = "";
            txtaddress.Clear();
            txtadmitiondate.Clear();
            stdphoto.Source = null;
        }

        private void BTNFB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://web.facebook.com/vendorpage");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BTNINSTALLG_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://web.instagrame.com/vendorpage");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BTNTWITER_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://web.twitter.com/vendorpage");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick an image. The path goes into txtimagepath, which the save and update
        /// handlers later read from disk, and the picture is previewed in stdphoto.
        /// </summary>
        private void BTNSELECTPHOTO_Click_1(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openfilex = new Microsoft.Win32.OpenFileDialog();
            openfilex.Filter = "JPEG Files (*.jpeg)|*.jpeg|PNG Files(*.png)|*.png|JPG Files(*.jpg)|*.jpg|ALL FILE(*.*)|*.*";
            openfilex.DefaultExt = ".jpeg";
            // ShowDialog returns a nullable bool, so "!= true" treats both Cancel (false) and null
            // as "nothing chosen". In that case the path and preview stay unchanged.
            if (openfilex.ShowDialog() != true)
            {
                return;
            }
            txtimagepath.Text = openfilex.FileName;
            // The dialog returns an absolute file path, so it can be wrapped in a Uri directly.
            stdphoto.Source = new BitmapImage(new Uri(txtimagepath.Text));
        }

        private void btnnewemail_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.gmail.com");
        }

        /// <summary>
        /// Asks for confirmation before closing. Answering No leaves the window open and unchanged.
        /// </summary>
        private void mcloseapp_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult mcloseapp = MessageBox.Show("Are you Sure to Exit", "CSI QUESTION", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (mcloseapp == MessageBoxResult.Yes)
            {
                // Starts a five-second fade of the inner grid from opacity 1 to 0. Close is called
                // right after, without waiting for the animation to finish.
                System.Windows.Media.Animation.DoubleAnimation obj = new System.Windows.Media.Animation.DoubleAnimation(1, 0, new Duration(TimeSpan.FromSeconds(5)));
                gridingstudent.BeginAnimation(Button.OpacityProperty, obj);
                this.Close();
            }
        }

        /// <summary>
        /// Compares each contact field's whole text with each uppercase letter A to Z. A field is
        /// cleared only when its entire text is exactly one such letter. For example, "B" is
        /// rejected, while "b", "B1" and "0B" pass. The letters array itself is returned.
        /// </summary>
        public Array checkcontactfields()
        {
            string[] letters = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            // For each letter, the else-if chain stops at the first field that matches. Even so,
            // the other fields are still compared against the remaining letters.
            foreach (string letter in letters)
            {
                if (this.txtstudentphone.Text == letter)
                {
                    MessageBox.Show("invalid inpute in field \n 'Student Phone'," , "CSI Message" ,MessageBoxButton.OK,MessageBoxImage.Asterisk);
                    // Clearing raises TextChanged again, which re-enters this method. With the
                    // field now empty, no letter matches, so the re-entry ends at once.
                    this.txtstudentphone.Clear();

                }
                else if (this.txtfatherscontact.Text == letter)
                {
                    MessageBox.Show("invalid inpute in field \n 'Fathers Contact'," , "CSI Message", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.txtfatherscontact.Clear();

                }
                else if (this.txtmotherscontact.Text == letter)
                {
                    MessageBox.Show("invalid inpute in field \n 'Mothers Contact'," ,"CSI Message", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.txtmotherscontact.Clear();
                    

                }
                else if (this.txtrelativecontact.Text == letter)
                {
                    MessageBox.Show("invalid inpute in field \n 'Relative Contact',", "CSI Message", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.txtrelativecontact.Clear();


                }
            }
            return letters;
        }




        /// <summary>
        /// The four contact TextChanged handlers all run the same check over all four fields, not
        /// just the one that changed.
        /// </summary>
        private void txtfatherscontact_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkcontactfields();
        }

        private void txtmotherscontact_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkcontactfields();
        }

        private void txtrelativecontact_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkcontactfields();
        }

        private void txtstudentphone_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkcontactfields();
        }


        /// <summary>
        /// Any edit made while this box has keyboard focus is replaced with today's long date. The
        /// user therefore cannot type a custom date, and programmatic changes, such as loading a
        /// selected row, are kept.
        /// </summary>
        private void txtadmitiondate_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!txtadmitiondate.IsKeyboardFocused)
                return;
            txtadmitiondate.Text = DateTime.Now.ToLongDateString();
        }

        /// <summary>
        /// The name-field counterpart of checkcontactfields: a name box is cleared only when its
        /// whole text is a single digit 0 to 9. For example, "7" is cleared, but "7a" or "Ann7" is
        /// not. The digits array is returned.
        /// </summary>
        public Array checknamefields()
        {
            int[] numbers = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            // Each digit is turned into a string with ToString() so it can be compared with the
            // text box contents.
            foreach (int number in numbers)
            {
                if (this.txtfirstname.Text == number.ToString())
                {
                    MessageBox.Show("invalid input at field \n  'FirstName" , "CSI Messae", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.txtfirstname.Clear();
                  
                }
                else if (this.txtmiddlename.Text == number.ToString())
                {
                    MessageBox.Show("invalid input at field \n  'Middle Name" ,"CSI Messae", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.txtmiddlename.Clear();
                  
                }
                else if (this.txtlastname.Text == number.ToString())
                {
                    MessageBox.Show("invalid input at field \n  'Last Name", "CSI Messae", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.txtlastname.Clear();
                   
                }
            }
            return numbers;
        }



        /// <summary>
        /// The three name TextChanged handlers all run the same check over first, middle and last
        /// name.
        /// </summary>
        private void txtfirstname_TextChanged(object sender, TextChangedEventArgs e)
        {
            checknamefields();
        }

        private void txtmiddlename_TextChanged(object sender, TextChangedEventArgs e)
        {
            checknamefields();
        }

        private void txtlastname_TextChanged(object sender, TextChangedEventArgs e)
        {
            checknamefields();
        }

        /// <summary>
        /// Fills the grid once the window is loaded. The grid is made read-only so rows can only be
        /// selected, never edited in place.
        /// </summary>
        private void myform_Loaded(object sender, RoutedEventArgs e)
        {
           

            DataTable dt = c.Select();
            dgvContactList.ItemsSource = dt.DefaultView;
            this.dgvContactList.IsReadOnly = true;

            // Fades the whole form in from opacity 0 to 1 over five seconds.
            System.Windows.Media.Animation.DoubleAnimation opaciobj = new System.Windows.Media.Animation.DoubleAnimation(0, 1, new Duration(TimeSpan.FromSeconds(5)));
            myform.BeginAnimation(Button.OpacityProperty, opaciobj);
        }

        private void BTNSAVE_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // The connection object is created and disposed here, but all database work goes
                // through c. Every form value is copied onto c before Insert is called.
                using (SqlConnection conx = new SqlConnection(cybersaleconnection))
                {
                    //levelling the inpte of the contact list 
                    c.FirstName = txtfirstname.Text;
                    c.MiddleName = txtmiddlename.Text;
                    c.LastName = txtlastname.Text;
                    c.FathersContact = txtfatherscontact.Text;
                    c.MothersContact = txtmotherscontact.Text;
                    c.RelativeContact = txtrelativecontact.Text;
                    c.EmailAdd = txtemailaddress.Text;
                    c.DOB = txtdateofbirth.Text;
                    c.ResidenceAdd = txtaddress.Text;
                    c.Disability = txtdisability.Text;
                    c.State = txtstate.Text;
                    c.StudentGender = txtgender.Text;
                    c.StudentPhone = txtstudentphone.Text;
                    c.Nationality = txtnationality.Text;
                    c.DateOfAdmin = txtadmitiondate.Text;
                    c.PhotoPath = txtimagepath.Text;
                    // The chosen image file is read in full into a byte array stored on c.Photo.
                    // An empty or invalid path throws here, before Insert runs, and the catch
                    // block below shows the message.
                    c.Photo = System.IO.File.ReadAllBytes(txtimagepath.Text);//converting a file to byte 

                    // Insert receives the same shared instance it is called on. Its bool result
                    // decides between the success and failure messages.
                    bool contactinfosucess = c.Insert(c);
                    if (contactinfosucess == true)
                    {
                        MessageBox.Show("info saved successfully", "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        clear();
                        // After a new record is saved, no row is being edited, so update and
                        // delete are switched off until a row is selected again.
                        this.BTNUPDATE.IsEnabled = false;
                        this.BTNDELETE.IsEnabled = false;
                    }
                    else
                    {
                        MessageBox.Show("info denied in database, \n review and try again ", "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    //Pu datable value to contact list

                    DataTable dt = c.Select();
                    // The grid is reloaded after either outcome, so it always shows the table's
                    // current contents.
                    dgvContactList.ItemsSource = dt.DefaultView;
                }
            }

            catch (Exception ex)
            {
                // Errors from file reading or the database end up here as a message box, and the
                // form keeps the user's input.
                MessageBox.Show(ex.Message, "CSI MESSAE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Drives the two form states. A selected row fills the form and enables update and delete.
        /// No selection empties the form and re-enables save and clear.
        /// </summary>
        private void dgvContactList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataGrid dgvContactList = sender as DataGrid;
            // Rows are DataRowViews because ItemsSource is always a DataTable's DefaultView. The
            // "as" cast yields null when nothing is selected.
            DataRowView drv = dgvContactList.SelectedItem as DataRowView;

            if (drv != null)
            {


                // Column names here must match the columns that c.Select() returns. PersonalIDNO
                // goes into txtpersonalid, which update and delete later parse as the record key.
                txtfirstname.Text = drv["FirstName"].ToString();
                txtmiddlename.Text = drv["MiddleName"].ToString();
                txtlastname.Text = drv["LastName"].ToString();
                txtfatherscontact.Text = drv["FathersContact"].ToString();
                txtmotherscontact.Text = drv["MothersContact"].ToString();
                txtrelativecontact.Text = drv["RelativeContact"].ToString();
                txtemailaddress.Text = drv["EmailAdd"].ToString();
                txtdateofbirth.Text = drv["DOB"].ToString();
                txtaddress.Text = drv["ResidenceAdd"].ToString();
                txtpersonalid.Text = drv["PersonalIDNO"].ToString();
                txtdisability.Text = drv["Disability"].ToString();
                txtstate.Text = drv["State"].ToString();
                txtgender.Text = drv["StudentGender"].ToString();
                txtstudentphone.Text = drv["StudentPhone"].ToString();
                txtnationality.Text = drv["Nationality"].ToString();
                txtadmitiondate.Text = drv["DateOfAdmin"].ToString();
                txtimagepath.Text = drv["PhotoPath"].ToString();


                //fetching image from the byte array

                byte[] studentimage = (byte[])drv["Photo"];
                // The Photo column must hold a byte array, since it is cast directly. The bytes
                // are copied into a stream and rewound to position 0, so that System.Drawing can
                // decode the image from its start.
                System.IO.MemoryStream myMemoryStream = new System.IO.MemoryStream();
                myMemoryStream.Write(studentimage, 0, studentimage.Length);
                myMemoryStream.Position = 0;
                // The decoded image is saved again as BMP into a second stream. That stream,
                // rewound, becomes the BitmapImage's source, so WPF loads a plain bitmap whatever
                // format was originally stored.
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(myMemoryStream);

                BitmapImage bitmap1 = new BitmapImage();
                bitmap1.BeginInit();
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                returnImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                bitmap1.StreamSource = memoryStream;
                bitmap1.EndInit();
                stdphoto.Source = bitmap1;
                // Edit state: the loaded record can be updated or deleted, while save and clear
                // stay disabled so the loaded data is not saved as a duplicate.
                this.BTNUPDATE.IsEnabled = true;
                this.BTNDELETE.IsEnabled = true;
                this.BTNCLEAR.IsEnabled = false;
                this.BTNSAVE.IsEnabled = false;
            }
            else
            {
                // No selection brings back the entry state, the same one the success paths of
                // update and delete set.
                clear();
                this.BTNUPDATE.IsEnabled = false;
                this.BTNDELETE.IsEnabled = false;
                this.BTNCLEAR.IsEnabled = true;
                this.BTNSAVE.IsEnabled = true;
            }
        }

        /// <summary>
        /// Updates the record whose key is in txtpersonalid, using the current form values.
        /// </summary>
        private void BTNUPDATE_Click(object sender, RoutedEventArgs e)

        {
            try
            {
                // int.Parse throws on an empty or non-numeric txtpersonalid, and the catch below
                // reports it. A row must be selected, because the photo choice reads the selected
                // row's PhotoPath and Photo.
                using (SqlConnection conx = new SqlConnection(cybersaleconnection))
                {
                    //levelling the inpte of the contact list 
                    c.PersonalIDNO = int.Parse(txtpersonalid.Text);
                    c.FirstName = txtfirstname.Text;
                    c.MiddleName = txtmiddlename.Text;
                    c.LastName = txtlastname.Text;
                    c.FathersContact = txtfatherscontact.Text;
                    c.MothersContact = txtmotherscontact.Text;
                    c.RelativeContact = txtrelativecontact.Text;
                    c.EmailAdd = txtemailaddress.Text;
                    c.DOB = txtdateofbirth.Text;
                    c.ResidenceAdd = txtaddress.Text;
                    c.Disability = txtdisability.Text;
                    c.State = txtstate.Text;
                    c.StudentGender = txtgender.Text;
                    c.StudentPhone = txtstudentphone.Text;
                    c.Nationality = txtnationality.Text;
                    c.DateOfAdmin = txtadmitiondate.Text;
                    c.PhotoPath = txtimagepath.Text;
                    DataRowView drv = dgvContactList.SelectedItem as DataRowView;
                    // If the path box still holds the selected row's PhotoPath, the stored bytes
                    // are reused without touching the disk. For example, if the row has "C:\a.jpg"
                    // and the box is unchanged, the stored bytes are kept. If a new file was
                    // picked, that file is read.
                    c.Photo = txtimagepath.Text == drv["PhotoPath"].ToString() ? (byte[])drv["Photo"] : System.IO.File.ReadAllBytes(txtimagepath.Text);//stored photo unless a new one was picked

                    // If the update succeeds, the form returns to the entry state. If it fails,
                    // the form keeps the edited values so the user can retry.
                    bool contactinfosucess = c.Update(c);
                    if (contactinfosucess == true)
                    {
                        MessageBox.Show("info updated successfully", "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        clear();
                        this.BTNUPDATE.IsEnabled = false;
                        this.BTNDELETE.IsEnabled = false;
                        this.BTNCLEAR.IsEnabled = true;
                        this.BTNSAVE.IsEnabled = true;
                    }
                    else
                    {
                        MessageBox.Show("info denied updating in DB, \n review update inpute \n and try again ", "CSI MESSAGE", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    //Pu datable value to contact list

                    DataTable dt = c.Select();
                    dgvContactList.ItemsSource = dt.DefaultView;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CSI MESSAE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Checking mtop pins the window above others and swaps the visible toggle to mntop.
        /// mntop_Checked reverses this, so only one of the pair is visible at a time.
        /// </summary>
        private void mtop_Checked(object sender, RoutedEventArgs e)
        {
            this.mtop.Visibility = Visibility.Hidden;
            this.mntop.Visibility = Visibility.Visible;
            this.Topmost = true;
        }

        private void mntop_Checked(object sender, RoutedEventArgs e)
        {
            this.mntop.Visibility = Visibility.Hidden;
            this.mtop.Visibility = Visibility.Visible;
            this.Topmost = false;
        }

        /// <summary>
        /// Hides the in-window about panel that mabout_Click shows.
        /// </summary>
        private void BTNCLOSEME_Click(object sender, RoutedEventArgs e)
        {
            this.ABOUTPAGE.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// ABOUTPAGE is a panel inside this window rather than a modal dialog, so nothing blocks.
        /// The blur radius is set back to 0 in the same call.
        /// </summary>
        private void mabout_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.effect.Radius = 50;
                this.Effect = effect;
                this.ABOUTPAGE.Visibility = Visibility.Visible;
                this.effect.Radius = 0;
                this.Effect = effect;
             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

     

        }


        /// <summary>
        /// The following handlers open fixed web pages in the default browser through the shell,
        /// with no error handling of their own.
        /// </summary>
        private void btnhandycafe_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://download handycafe");
        }

        private void btnuserguide_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://sites.google.com/view/vendorsite/ccmuserguid");
        }

        private void btntermsandcondition_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://sites.google.com/view/vendorsite/termsandcondition");
        }

        private void btnlicense_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://sites.google.com/view/vendorsite/ccmlicense");
        }

        /// <summary>
        /// Deletes the record whose key is in txtpersonalid after a Yes/No confirmation.
        /// Convert.ToInt32 turns the key text into the integer that c.Delete uses.
        /// </summary>
        private void BTNDELETE_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult checkdelete = MessageBox.Show("Are you sure to Delete this Contact \n information", "CCM QUESTION", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (checkdelete == MessageBoxResult.Yes)
            {
                c.PersonalIDNO = Convert.ToInt32(txtpersonalid.Text);
                // Delete reports success as a bool. Only on success is the form reset to the entry
                // state.
                bool deletcontactinfosucess = c.Delete(c);
                if (deletcontactinfosucess == true)
                {
                    MessageBox.Show("info have been successfully ejected");
                    this.clear();
                    this.BTNSAVE.IsEnabled = true;
                    this.BTNCLEAR.IsEnabled = true;
                    this.BTNDELETE.IsEnabled = false;
                    this.BTNUPDATE.IsEnabled = false;
                }
                else
                {
                    MessageBox.Show("info ejection was aboted ");
                }
            }

            else if (checkdelete == MessageBoxResult.No)
            {
                // A YesNo box returns only Yes or No, so this branch leaves without reloading the
                // grid.
                return;
            }

            // Reached only after Yes, whatever the delete result, so the grid reflects the table
            // after the attempt.
            DataTable dt = c.Select();
            dgvContactList.ItemsSource = dt.DefaultView;
        }
    }
}
