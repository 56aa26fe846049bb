/*
 * A WPF control and its view model. The constructor creates a MinimizedViewModel and sets it as
 * the DataContext. CustomPlatformColor starts as "Gray", and its setter raises PropertyChanged so
 * bound elements refresh.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms.CustomPlatformInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {

        #region ViewModel
        MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel { get { return _viewModel; } set { _viewModel = value; } }
        #endregion

        public Minimized()
        {
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        void _notifyPropertyChange(string propertyName)
        {
            // The event is null when nothing has subscribed, so raising it without this check
            // would throw.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Properties
        String _customPlatformColor = "Gray";
        /// <summary>
        /// The setter notifies on every assignment, even when the new value equals the old one.
        /// </summary>
        public String CustomPlatformColor { get { return _customPlatformColor; } set { _customPlatformColor = value; _notifyPropertyChange("CustomPlatformColor"); } }
        #endregion
    }

}
