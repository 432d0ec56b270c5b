/*
 * Shows a splash window until a DispatcherTimer fires after 20 seconds, then opens MainWindow and
 * closes itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CSIUltimate
{
    /// <summary>
    /// Interaction logic for SplashScreen.xaml
    /// </summary>
    public partial class SplashScreen : Window
    {
        DispatcherTimer td = new DispatcherTimer();

        public SplashScreen()
        {
            InitializeComponent();
            td.Tick += new EventHandler(td_Tick);
            td.Interval = new TimeSpan(0, 0, 20);
            td.Start();
        }

        private void td_Tick(object sender, EventArgs e)
        {
            MainWindow s1 = new MainWindow();
            s1.Show();
            // A running DispatcherTimer keeps ticking after its window closes, so stopping it here
            // prevents another MainWindow from opening every 20 seconds.
            td.Stop();
            this.Close();
        }
    }
}
