/*
 * Holds balance, fader and step values for a minimized WPF control, and raises change
 * notifications so that bindings refresh. The control creates one view model in its constructor
 * and makes it the data context, so its XAML bindings resolve against these three properties.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BalanceFaderInternals
{
    public class MinimizedViewModel: INotifyPropertyChanged
    {
        private double _balanceValue = 0.0;
        private double _faderValue = 0.0;
        /// <summary>
        /// Step starts at 11, while balance and fader start at 0. The setters notify only when the
        /// new value differs, so assigning the current value again raises nothing.
        /// </summary>
        private double _stepValue = 11.0;

        public MinimizedViewModel()
        { 
        }
        public double Balance_Value
        {
            get { return _balanceValue; }
            set
            {
                if (value != _balanceValue)
                {
                    _balanceValue = value;
                    _notifyPropertyChange("Balance_Value");
                }
            }
        }

        public double Step_Value
        {
            get { return _stepValue; }
            set
            {
                if (value != _stepValue)
                {
                    _stepValue = value;
                    _notifyPropertyChange("Step_Value");
                }
            }
        }

        public double Fader_Value
        {
            get { return _faderValue; }
            set
            {
                if (value != _faderValue)
                {
                    _faderValue = value;
                    _notifyPropertyChange("Fader_Value");
                }
            }
        }


        #region INotifyPropertyChanged Members

        /// <summary>
        /// The name passed here must match a property name for bound targets to update. When no
        /// handler is attached, nothing happens.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }

    public partial class Minimized : System.Windows.Controls.UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
