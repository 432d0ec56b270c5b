/*
 * A dialog whose OK button closes it and whose two link buttons each pass a fixed web address to
 * Process.Start before closing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;


namespace CSIUltimate
{
    /// <summary>
    /// Interaction logic for frmABOUTCSI.xaml
    /// </summary>
    public partial class frmABOUTCSI : Window
    {
        public frmABOUTCSI()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btninfo_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes right after starting the process, without waiting for it.
            Process.Start("http://info.example/about");
            this.Close();
        }

        private void btnterms_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://info.example/about/terms");
            this.Close();
        }
    }
}
