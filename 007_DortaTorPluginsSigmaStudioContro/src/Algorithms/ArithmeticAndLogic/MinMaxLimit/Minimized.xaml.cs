/*
 * A user control that is its own binding source and holds a minimum and a maximum limit as
 * doubles. Each setter raises PropertyChanged only when the stored value actually changes. The two
 * limits are set independently, and neither setter looks at the other.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinMaxLimit
{
    /// <summary>
    ///Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        #region minMaxLimitVariables
        /// <summary>
        /// Both limits start at 0 until a binding or caller assigns them.
        /// </summary>
        private double _minLimit;
        private double _maxLimit;
        #endregion

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region minMaxLimitProperties
        /// <summary>
        /// Getter and setter for Max Limit
        /// </summary>
        public double MaxLimit
        {
            get
            {
                return _maxLimit;
            }

            set
            {
                // The comparison is exact double equality, so assigning the same value raises
                // nothing. NaN never equals itself, so assigning NaN always raises a notification.
                if (_maxLimit != value)
                {
                    _maxLimit = value;
                    _notifyPropertyChange("MaxLimit");
                }
            }
        }

        /// <summary>
        /// Getter and setter for min Limit
        /// </summary>
        public double MinLimit
        {
            get
            {
                return _minLimit;
            }

            set
            {
                if (_minLimit != value)
                {
                    _minLimit = value;
                    _notifyPropertyChange("MinLimit");
                }
            }
        }
        #endregion
        public Minimized()
        {
            InitializeComponent();
            // Setting DataContext to the control itself makes XAML bindings to MaxLimit and
            // MinLimit resolve against these properties.
            this.DataContext = this;
        }

        private void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
