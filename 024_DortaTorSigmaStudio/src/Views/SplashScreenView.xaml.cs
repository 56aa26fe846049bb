using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for SplashScreenView.xaml
    /// </summary>
    public partial class SplashScreenView : ISplashScreen
    {
        public SplashScreenView()
        {
            InitializeComponent();
            _version.Text = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture) + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Implementation of SplashScreen Adding the text isn't in MainWindow because by the time
        /// the main window is started, it's already too late to display the individual steps
        /// </summary>
        /// <param name="message">Loading State Message</param>
        public void AddMessage(string message)
        {
            // Invoke marshals onto the splash window's own dispatcher, so loading code on another
            // thread can report steps; it blocks until the text is set.
            Dispatcher.Invoke(() => _message.Text = message);
        }

        /// <summary>
        /// Implementation of a SplashScreen LoadComplete triggers the shutdown of the splashscreen
        /// dispatcher and also the closing of the thread.
        /// </summary>
        public void LoadComplete()
        {
            // Stops this window's dispatcher loop; after this, AddMessage can no longer be
            // processed.
            Dispatcher.InvokeShutdown();
        }
    }
}
