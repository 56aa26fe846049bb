/*
 * View model and code-behind for the clipping detection minimized view. It holds a Delay that
 * starts at 64 and an Enable flag that starts false, and each raises PropertyChanged only when its
 * value differs.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ClippingDetectionInternals
{
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        
        
        private bool _enable;
        private int _delay;




        //notifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public int Delay
        {
            get
            {
                return this._delay;
            }

            set
            {
                // Because of the equality check, writing the current value raises nothing, so the
                // owning control sees only real changes.
                if (value != this._delay)
                {
                    this._delay = value;
                    NotifyPropertyChange("Delay");
                }
            }
        }
        public bool Enable
        {
            get
            {
                return this._enable;
            }
            set
            {
                if (value != this._enable)
                {
                    this._enable = value;
                    NotifyPropertyChange("Enable");
                }
            }
        }

        public void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public MinimizedViewModel()
        {
            // The field is set directly, so the starting value of 64 raises no notification.
            this._delay = 64;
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
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            // Bindings in the XAML resolve against this view model.
            this.DataContext = this.ViewModel;
        }
    }
}
