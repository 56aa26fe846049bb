/*
 * Holds a gain that can be shown either as a linear factor or in decibels, with a button that
 * switches between the two. MinimizedViewModel keeps the gain, the active limits, the step size
 * and the mode flag, and raises PropertyChanged when they change; the Minimized control creates it
 * as its DataContext. A click calls ConvertToDb or ConvertToLin, which rewrite the gain and
 * replace the active limits with the stored decibel or linear ones, and then updates the mode flag
 * and the label. A linear gain of zero or less is not converted; an error message goes out through
 * OutputMessagesEvent instead.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.ToggleCounter
{
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {        
        /// <summary>
        /// The active limits and step size. ConvertToDb and ConvertToLin overwrite them from the
        /// stored per-mode limits below.
        /// </summary>
        private decimal _minGain = -60.0m;
        private decimal _maxGain = 1000.0m;
        private decimal _gainResolution = 1.0m;
        /// <summary>
        /// Stored limits for each mode, read only when the mode switches. After construction the
        /// linear range is 0 to 1000 and the decibel range is -60 to 60.
        /// </summary>
        private decimal _maxLinVal;
        private decimal _minLinVal;
        private decimal _maxDBVal;
        private decimal _minDBVal;
        private string _dataType;
        private bool _isLin;
        private decimal _gain = 3.0m;
        private string _controlTitle;

        public event System.ComponentModel.PropertyChangedEventHandler
             PropertyChanged;
        /// <summary>
        /// Label values written to DataTypeToDisplay by Minimized and by ToggleCounter_UI.
        /// </summary>
        public static readonly string dataInLin = "Linear";
        public static readonly string dataInDB = "Decibel";

        /// <summary>
        /// Starts in linear mode with a gain of 3 and the linear limits 0 to 1000, and the
        /// display label starts as "Linear".
        /// </summary>
        public MinimizedViewModel()
        {
            _minGain = -60.0m;
            _maxGain = 1000.0m;
            _gainResolution = 1.0m;
            _dataType = dataInLin;
            _isLin = true;
            _gain = 3.0m;
            _controlTitle = "Toggle Counter";
            _maxLinVal = 1000.0m;
            _minLinVal = 0.0m;
            _maxDBVal = 60.0m;
            _minDBVal = -60.0m;
        }

        public string DataTypeToDisplay
        {
            get
            {
                return _dataType;
            }
            set
            {
                if (_dataType != value)
                {
                    _dataType = value;
                    _notifyPropertyChange("DataTypeToDisplay");
                }
            }
        }
        public bool IsLin
        {
            get
            {
                return _isLin;
            }
            set
            {
                // Raises PropertyChanged on every set, even when the value is unchanged.
                _isLin = value;
                _notifyPropertyChange("IsLin");
            }
        }

        public decimal Gain
        {
            get
            {
                return _gain;
            }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }
        public decimal MaxGain
        {
            get
            {
                return _maxGain;
            }
            set
            {
                // The change is raised under the name "MaximisedViewMaxGain", so a listener that
                // matches on property names sees that name.
                if (value != _maxGain)
                {
                    _maxGain = value;
                    _notifyPropertyChange("MaximisedViewMaxGain");
                }
            }
        }

        public decimal MaxLinVal
        {
            get
            {
                return _maxLinVal;
            }
            set
            {
                _maxLinVal = value;
            }
        }
        public decimal MinLinVal
        {
            get
            {
                return _minLinVal;
            }
            set
            {
                _minLinVal = value;
            }
        }
        public decimal MaxDBVal
        {
            get
            {
                return _maxDBVal;
            }
            set
            {
                _maxDBVal = value;
            }
        }
        public decimal MinDBVal
        {
            get
            {
                return _minDBVal;
            }
            set
            {
                _minDBVal = value;
            }
        }
        public string ControlTitle
        {
            get
            {
                return _controlTitle;
            }
            set
            {
                if (value != _controlTitle)
                {
                    _controlTitle = value;
                    // The notification goes out under the name "MaximisedViewMinGain". The step
                    // size then follows from mode and title: it is 1 only in linear mode with no
                    // "Generic" in the title, otherwise 0.001. For example, "Toggle Counter" in
                    // linear mode gives 1, and "Generic Toggle" gives 0.001.
                    _notifyPropertyChange("MaximisedViewMinGain");
                    if (IsLin && !ControlTitle.Contains("Generic"))
                        GainResolution = 1;
                    else
                        GainResolution = 0.001m;
                }
            }
        }
        public decimal MinGain
        {
            get
            {
                return _minGain;
            }
            set
            {
                if (value != _minGain)
                {
                    _minGain = value;                    
                    _notifyPropertyChange("MaximisedViewMinGain");
                }
            }
        }

        public decimal GainResolution
        {
            get
            {
                return _gainResolution;
            }
            set
            {
                if (value != _gainResolution)
                {
                    _gainResolution = value;
                    // Raised under the name "MimimisedViewGainResolution".
                    _notifyPropertyChange("MimimisedViewGainResolution");
                }
            }
        }

        /// <summary>
        /// Gain must be positive: 0 gives negative infinity and a negative value gives NaN, and
        /// Convert.ToDecimal rejects both with an OverflowException. Button_Click checks this
        /// before calling. The gain becomes 20·log10(gain), so 3 becomes about 9.54 and 10 becomes
        /// 20. The active limits switch to MaxDBVal and MinDBVal. The mode flag is left untouched.
        /// </summary>
        public void ConvertToDb()
        {
            GainResolution = 0.001m;
            Gain = System.Convert.ToDecimal(20 * System.Math.Log(System.Convert.ToDouble(Gain), 10));
            MaxGain = MaxDBVal;
            MinGain = MinDBVal;
        }

        /// <summary>
        /// Reverses ConvertToDb: the gain becomes 10^(gain/20), so 20 becomes 10, about 9.54
        /// becomes about 3, and -20 becomes 0.1. The active limits switch to MaxLinVal and
        /// MinLinVal. The step size is 0.001 for a title containing "Generic", otherwise 1.
        /// ControlTitle must be non-null, since Contains is called on it.
        /// </summary>
        public void ConvertToLin()
        {
            if (ControlTitle.Contains("Generic"))
                GainResolution = 0.001m;
            else
                GainResolution = 1;
            Gain = System.Convert.ToDecimal(System.Math.Pow(10, System.Convert.ToDouble(Gain) / 20));
            MaxGain = MaxLinVal;
            MinGain = MinLinVal;
        }

        /// <summary>
        /// With no subscribers this does nothing.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {                
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IOutputMessageEventSource
    {
        private MinimizedViewModel _viewModel;
        public Minimized()
        {
            InitializeComponent();
            ViewModel =  new MinimizedViewModel();
            DataContext = ViewModel;
        }

        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            // Assigning a new view model here does not change DataContext, so bindings keep the
            // instance set in the constructor.
            set
            {
                _viewModel = value;
            }
        }

        /// <summary>
        /// Toggles the mode. Coming from decibel, the conversion always runs. The conversion runs
        /// before IsLin and the label change, so listeners see the new gain and limits first.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.IsLin == true)
            {
                // A zero or negative linear gain has no decibel value, so the host is sent an error
                // message instead and the mode stays linear.
                if (ViewModel.Gain > 0)
                {
                    ViewModel.ConvertToDb();
                    _viewModel.IsLin = false;
                    ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDB;
                }
                else
                {
                    // The message is built with an empty string and sent with a null sender. If no
                    // handler is attached, it is dropped.
                    MessageEventArgs args = new  MessageEventArgs(string.Empty);
                    args.Messages.Add(new TypeDefinitions.Message("Cannot convert gain value of zero or less", TypeDefinitions.EMessageType.Error));
                    if (_outputMessageEvent != null)
                    {
                        this._outputMessageEvent(null, args);
                    }
                }                    
            }
            else
            {
                ViewModel.ConvertToLin();
                _viewModel.IsLin = true;
                ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInLin;
            }
        }
        /// <summary>
        /// Backing delegate for OutputMessagesEvent. The explicit add and remove accessors keep
        /// handlers here, where Button_Click can invoke them.
        /// </summary>
        private EventHandler<MessageEventArgs> _outputMessageEvent;
        public event EventHandler<MessageEventArgs> OutputMessagesEvent
        {
            add
            {
                this._outputMessageEvent += value;
            }
            remove
            {
                this._outputMessageEvent -= value;
            }
        }
    }    
}
