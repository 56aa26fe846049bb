namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardCubicInternals
{
	using System;
	using System.ComponentModel;
	using System.Windows.Controls;
	using System.Windows.Input;

	public class MinimizedViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// The view starts in linear units, which matches the default 0.1 to 10 slider range.
		/// </summary>
		bool _isLin = true;
		string _dataTypeToDisplay = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(394176);
		double _displayVal; // placeholder for the displayed value - will be set from the other classes when needed
		int _numChannels = 1;
		double _minVal = 0.1; // minimum value for the slider
		double _maxVal = 10; // maximum value for the slider
		double _maxLinearValue = 10; // placeholder for the max linear value
		double _maxDBValue = 20; // placeholder for the max dB value

        // Text displayed when the linear domain is active
        public readonly string _lin = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(394176);

        // Text displayed when the dB domain is active
        public readonly string _dB = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(449160);

        public event PropertyChangedEventHandler PropertyChanged; // Event that allows to notify the view when a property change on any of the properties of this ViewModel.

		#region Data to be bound between the ViewModel and the View via XAML
		public int NumChannels
		{
			get { return _numChannels; }
			set 
			{
				if (_numChannels != value)
				{
					_numChannels = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(2788)); //NumChannels
				}
			}			
		}
        public bool IsLin
        {
            get { return _isLin; }
            set 
            {
                if (value != _isLin)
                {
                    _isLin = value;
                    _notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(322810)); //IsLin
                }
            }
        }

		public double DisplayVal
		{
			get { return _displayVal; }
			set
			{
				if (value != _displayVal)
				{
					_displayVal = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(322786)); //DisplayVal
				}
			}
		}

        public double Min_Val
		{
			get { return _minVal; }
			set
			{
				if (value != _minVal)
				{
					_minVal = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(449168)); //Min_Val
				}
			}
		}

        public double Max_Val
		{
			get { return _maxVal; }
			set
			{
				if (value != _maxVal)
				{
					_maxVal = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(449186)); //Max_Val
				}
			}
		}

		public string DataTypeToDisplay
		{
			get { return _dataTypeToDisplay; }
			set
			{
				if (value != _dataTypeToDisplay)
				{
					_dataTypeToDisplay = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(393860)); //DataType, we don't have DataType in the minimized view, but we display dB or lin when it is maximized
				}
			}
		}
        public double MaxLinearValue
        {
            get { return _maxLinearValue; }
            set
            {
                if (_maxLinearValue != value)
                {
                    _maxLinearValue = value;
                    _notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(322838)); //MaxLinearValue

                    // The dB maximum follows as 20*log10 of the linear value: 0.9 gives about
                    // -0.92 dB, 10 gives 20 dB.
                    MaxDBValue = 20 * Math.Log10(_maxLinearValue);

                    // The slider limit follows the active unit, so a linear maximum set while dB
                    // is shown updates Max_Val to the dB maximum instead.
                    if (IsLin) { Max_Val = _maxLinearValue; } else { Max_Val = MaxDBValue; }
                } 
            }
        }

        public double MaxDBValue
        {
            get { return _maxDBValue; }
            set
            {
                if (_maxDBValue != value)
                {
                    _maxDBValue = value;
                    _notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(449204)); //MaxDBValue     
                }
            }
        }
		#endregion
		#region INotifyPropertyChanged Helper
		public void _notifyPropertyChange(string propertyName)
		{			
			if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } 
		}
		#endregion
	}

	public partial class Minimized : UserControl
	{
		/// <summary>
		/// These are the slider limits for each unit. Only the two maximums are refreshed from the
		/// view model, and the minimums stay fixed at 0.1 and -20.
		/// </summary>
		double _minLinear = 0.1; //placeholder for the minimum value of the UI in the linear corresponding domain
		double _maxLinear = 10; //placeholder for the maximum value of the UI in the linear corresponding domain.
		double _minDB = -20; //placeholder for the minimum value of the UI in the dB corresponding domain
		double _maxDB = 20; //placeholder for the maximum value of the UI in the dB corresponding domain

		public MinimizedViewModel ViewModel { get; set; }
		public Minimized()
		{
			InitializeComponent();

			ViewModel = new MinimizedViewModel();
			DataContext = ViewModel; //Assign the ViewModel
		}

		/// <summary>
		/// Toggles between linear and dB units. Each branch converts DisplayVal and moves Min_Val
		/// and Max_Val so the value stays inside the slider range shown after the switch.
		/// </summary>
		private void _modeButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (ViewModel.IsLin) //means that we have pressed the switch button to switch from lin to dB.
			{
				_maxDB = ViewModel.MaxDBValue; //displaying dB so in dB domain we use _maxDB to get it.
				ViewModel.IsLin = false; //Change to dB domain
				// Max_Val is raised before the new minimum and the converted value are written, so
				// the range is already wide enough when they arrive.
				if (_maxDB > ViewModel.Max_Val) { ViewModel.Max_Val = _maxDB; /* we update the max field so that the the value will be updated in the UI*/ }
				ViewModel.Min_Val = _minDB; //we update the min field so that the value will be updated in the UI
				// 20*log10 converts linear to dB, so 2 becomes about 6.02 and 0.1 becomes -20. A
				// linear value of zero gives negative infinity, and a negative one gives NaN.
				ViewModel.DisplayVal = 20*Math.Log10(ViewModel.DisplayVal); //convert the DisplayVal from lin to dB
				ViewModel.Max_Val = _maxDB; //As the _maxDB value is between _minDB and _maxDB  we update here so that the UI fits then stays within the limit the displayVal. So we do not see the cursor disappearing from the display
				ViewModel.DataTypeToDisplay = ViewModel._dB;
			}
			else //means that we have pressed the switch button to switch from dB to lin.
			{
				ViewModel.IsLin = true; //Change to lin domain
				_maxLinear = ViewModel.MaxLinearValue; //displaying lin so in lin domain we use _maxLinear to get it.
				// This compares against the dB value, before it is converted, not against the
				// current Max_Val.
				if (_maxLinear > ViewModel.DisplayVal) { ViewModel.Max_Val = _maxLinear; /* we update the max field so that the the value will be updated in the UI*/ }
				// This is the inverse of the dB conversion, so -20 dB becomes 0.1 and 6.02 dB
				// becomes about 2.
				ViewModel.DisplayVal = Math.Pow(10, ViewModel.DisplayVal/20); //convert the DisplayVal from dB to lin
				ViewModel.Min_Val = _minLinear; //we update the min field so that the value will be updated in the UI
				// This sets the final maximum in every case, whatever the earlier conditional did.
				ViewModel.Max_Val = _maxLinear; //As the _maxLinear value is between _minLinear and _maxLinear we update here so that the UI fits then stays within the limit the displayVal. So we do not see the cursor disappearing from the display
				ViewModel.DataTypeToDisplay = ViewModel._lin;
			}
		}
	}
}
