namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SignalDetectionInternals
{
	using System.ComponentModel;
	using System.Windows.Controls;

	/// <summary>
	/// Holds the detection threshold, the hold time in seconds and the channel count for the
	/// compact view. A setter raises a change notification only when the value actually differs.
	/// </summary>
	public class MinimizedViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// The defaults are a threshold of -60 and a time of 120 seconds.
		/// </summary>
		int _threshold = -60; // Use this variable to store the display value
		int _timeInSec = 120; // Use this variable to store the display value
        /// <summary>
        /// This is unsigned, so a negative channel count cannot be stored, unlike the int used by
        /// the other views.
        /// </summary>
        uint _numChannels = 1; // Use this variable to store the display value. Initialize with 1 by default

		public event PropertyChangedEventHandler PropertyChanged; // Even that allows to notify the view when a property change on any of the properties of  this ViewModel.
		#region Properties to be bound between the ViewModel and the View via XAML
		public int Threshold // Property binded to the View via XAML
		{
			get { return _threshold; }
			set
			{
				if (value != _threshold)
				{
                    _threshold = value;
                    _notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(322606)); //Threshold
				}
			}
		}
		public int TimeInSec // Property binded to the View via XAML
		{
			get { return _timeInSec; }
			set
			{
				if (value != _timeInSec)
				{
					_timeInSec = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(322628)); //TimeInSec
				}
			}
		}
       
        public uint NumChannels // Property binded to the View via XAML
        {
            get { return _numChannels; }
            set
            {
                if (value != _numChannels )
                {
                    _numChannels = value;
                    _notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(2788)); //NumChannels
                }
            }
        }

		#endregion

		#region Notified Property Helpers
		public void _notifyPropertyChange(string propertyName) // Notify the view that a give property has been updated
		{
			if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } // Notify the View
		}
		
		#endregion
	}

	public partial class Minimized : UserControl
	{
		public MinimizedViewModel ViewModel { get; set; } // The ViewModel of this MVVM View
		public Minimized()
		{
			InitializeComponent();

			ViewModel = new MinimizedViewModel();
			DataContext = ViewModel; // Assign the ViewModel
		}
	}
}
