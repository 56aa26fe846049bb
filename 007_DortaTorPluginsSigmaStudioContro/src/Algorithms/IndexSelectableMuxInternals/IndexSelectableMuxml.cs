/*
 * Stores the channel count and step value for an IndexSelectableMux block's minimized view, and
 * raises PropertyChanged so bound controls refresh. Each Minimized control creates its own view
 * model in its constructor and makes it the data context, so every control instance keeps separate
 * state. Both setters do nothing when the new value equals the stored one.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableMuxInternals
{
    using System.ComponentModel;
    using System.Windows.Controls;

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Number of channels.
        /// </summary>
        private uint numChannels = 2;

        /// <summary>
        /// Starts at 11 until a caller sets it; the setter compares doubles exactly, so setting
        /// 11.0 afterwards raises no notification.
        /// </summary>
        private double step_Value = 11;


        #region Public events

        /// <summary>
        /// Event handler for property change notifications.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        public uint NumChannels
        {
            get
            {
                return this.numChannels;
            }

            set
            {
                if (this.numChannels != value)
                {
                    this.numChannels = value;
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }

        public double Step_Value
        {
            get
            {
                return this.step_Value;
            }

            set
            {
                if (value != this.step_Value)
                {
                    this.step_Value = value;
                    this._notifyPropertyChange("Step_Value");
                }
            }
        }

        /// <summary>
        /// Basic property change notification.
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            // With no subscribers the event is null, so the notification is skipped instead of
            // throwing.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {

        public MinimizedViewModel ViewModel { get; set; }


        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();

            this.DataContext = this.ViewModel; // Set Datacontext now.
        }
    }
}
