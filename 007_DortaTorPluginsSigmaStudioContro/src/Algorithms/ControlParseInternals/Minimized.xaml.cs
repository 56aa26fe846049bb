namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ControlParseInternals
{
	using System;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Text.RegularExpressions;
	using System.Windows.Controls;
	using System.Windows.Data;

	/// <summary>
	/// One row per channel. Index is fixed at creation and is the position used to find the row
	/// when a saved value is restored.
	/// </summary>
	public class ControlModel : INotifyPropertyChanged
	{
		int _sample = 1;

		readonly int _index;//used to update the right control in the collection
		public ControlModel(int sample_Value, int index) // ViewModel to display each row in the grid
		{
			Sample = sample_Value;
			_index = index;
		}
		public int Sample
		{
			get { return _sample; }
			set
			{
				if (_sample != value)
				{
					_sample = value;
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(321986)); //Sample
				}
			}
		}

		public int Index => _index;

        // Even that allows to notify the view when a property change on any of the properties of this ViewModel.
        public event PropertyChangedEventHandler PropertyChanged;

		public void _notifyPropertyChange(string propertyName) // Notify the view that a give property has been updated
		{
			if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }//Notify the View
		}
	}
	/// <summary>
	/// Keeps ControlCollection the same length as NumChannels. A Sample change on any row is raised
	/// through this view model's PropertyChanged, with the row as sender.
	/// </summary>
	public class MinimizedViewModel : INotifyPropertyChanged
	{
		int _numChannels; // placeholder for the selected number of channels
		object _collectionLock; //thread lock object;

		public event PropertyChangedEventHandler PropertyChanged; // Even that allows to notify the view when a property change on any of the properties of  this ViewModel.
		
		public ObservableCollection<ControlModel> ControlCollection { get; set; } // the collection of control models in the controls
		
		public MinimizedViewModel()
		{
			_collectionLock = new object();
			ControlCollection = new ObservableCollection<ControlModel>();

			//Enable the Collection Synchronization
			BindingOperations.EnableCollectionSynchronization(ControlCollection, _collectionLock);
		}

		public int NumChannels // Property binded to the View via XAML
		{
			get { return _numChannels; }
			set
			{
				if (_numChannels != value)
				{
					_numChannels = value;
					// The collection is resized before NumChannels is announced, so listeners see
					// rows that already match the new count.
					UpdateCollection();
					_notifyPropertyChange(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(2788)); //NumChannels			
				}
			}
		}

		/// <summary>
		/// Growing appends rows with Sample 1 at the next index. Shrinking drops rows from the end
		/// and unhooks their handler, so the indexes always stay 0 to Count-1.
		/// </summary>
		void UpdateCollection()
		{
			//if the number of controls is increased we add extra controls
			while (_numChannels > ControlCollection.Count)
			{
				ControlModel newControl = new ControlModel(sample_Value: 1, index: ControlCollection.Count);
				newControl.PropertyChanged += newControl_PropertyChanged;
				/*Add the control in the collection*/
				ControlCollection.Add(newControl);
			}

			//remove the collections if the total number of controls is decreased (keeps the memory clean).
			while (_numChannels < ControlCollection.Count)
			{
				ControlModel lastControl = ControlCollection.Last();
				lastControl.PropertyChanged -= newControl_PropertyChanged;

				ControlCollection.Remove(lastControl);
			}
		}

		void newControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			//if any of the controls value change we sent it to the core
			if (PropertyChanged != null) { PropertyChanged(sender, e); }
		}

		/*called when the Daw Session is loaded*/
		public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
		{
			// This is a substring check, so any name containing the text matches. Single then
			// throws unless exactly one public property has that exact name.
			if (objectNameToUpdate.Contains(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(2788))) //NumChannels
			{
				GetType().GetProperties().Single(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue));
			}
		}

		public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
		{
			if (objectNameToUpdate.StartsWith(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(322002), StringComparison.CurrentCulture)) //"ControlCollection" comparison
			{
				// The index comes from the first match of the pattern in the property name. An
				// empty match makes Convert.ToInt32 return 0.
				int indexfound = Convert.ToInt32(Regex.Match(objectNameToUpdate, ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1184)).Value, CultureInfo.CurrentCulture);
				UpdateIndex(channelIndex: indexfound, sampleValue: Convert.ToInt32(pluginPropertyValue));
			}
		}

		public void UpdateIndex(int channelIndex, int sampleValue)
		{
			// If the saved index lies beyond the current channel count, the collection is grown
			// first so a row with that index exists. For example, index 3 with 2 channels raises
			// NumChannels to 4.
			if (NumChannels < channelIndex + 1)
                NumChannels = channelIndex + 1;

			// First throws if no row has this index, for example when the index is negative.
			ControlCollection.First(t => t.Index == channelIndex).Sample = sampleValue;
		}

		public void _notifyPropertyChange(string propertyName) // Notify the view that a give property has been updated
		{
			if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }//Notify the View
		}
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
