/*
 * Holds the shared settings for a set of ControlModels and pushes them down to each model.
 * Changing CustomSlew or SlewType copies the new value into every model in ControlModels. Changing
 * NumStages reapplies both current values to every model. The view binds to this object, and
 * SelectedControlModel tracks the model currently chosen in the view.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.TextInEqSlewInternals
{
	public class MinimizedViewModel : INotifyPropertyChanged
	{
		#region Fields

		int numChannels;
		int numStages;
		double customSlew;
		//Slew type applied to all ControlModels
		string slewType = "none";

		/// <summary>
		/// Passed to EnableCollectionSynchronization, so WPF takes this lock whenever it accesses
		/// ControlModels.
		/// </summary>
		readonly object _threadLock;

		//Current Control of this ViewModel
		ControlModel selectedControlModel;

		//Collection of all ControlModels under this ViewModel
		private ObservableCollection<ControlModel> controlModels;
		#endregion Fields

		#region ObservableProperties

		public ObservableCollection<ControlModel> ControlModels
		{
			get => controlModels;
			set { controlModels = value; }
		}

		public ControlModel SelectedControlModel
		{
			get => selectedControlModel;
			set
			{
				if (selectedControlModel != value)
				{
					selectedControlModel = value;
					NotifyPropertyChanged("SelectedControlModel");
				}
			}
		}

		public int NumChannels
		{
			get => numChannels;
			set
			{
				if (numChannels != value)
				{
					numChannels = value;
					NotifyPropertyChanged("NumChannels");
				}
			}
		}

		public int NumStages
		{
			get => numStages;
			set
			{
				if (numStages != value)
				{
					numStages = value;
					NotifyPropertyChanged("NumStages");

					// Only the current custom slew and slew type are reapplied here; the new stage
					// count itself is not passed to the models.
					foreach (var ctrlModel in ControlModels)
					{
						ctrlModel.CustomSlew = CustomSlew;
						ctrlModel.UpdateSlewType(SlewType);
					}
				}
			}
		}

		public double CustomSlew
		{
			get => customSlew;
			set
			{
				if (customSlew != value)
				{
					customSlew = value;
					// The models are updated before PropertyChanged fires, so handlers of the
					// notification already see the new value in every model.
					foreach (var ctrlModel in ControlModels)
					{
						ctrlModel.CustomSlew = customSlew;
					}
					NotifyPropertyChanged("CustomSlew");
				}
			}

		}

		public string SlewType
		{
			get => slewType;
			set
			{
				if (value != slewType)
				{
					slewType = value;
					foreach (var ctrlModel in ControlModels)
					{
						ctrlModel.UpdateSlewType(slewType);
					}
					NotifyPropertyChanged("SlewType");
				}
			}
		}

		#endregion ObservableProperties

		#region Constructor

		public MinimizedViewModel()
		{
			_threadLock = new object();
			ControlModels = new ObservableCollection<ControlModel>();
			// The registration applies only to the collection created here, not to one assigned
			// later through the setter.
			BindingOperations.EnableCollectionSynchronization(ControlModels, _threadLock);
		}
		#endregion Constructor

		#region Events
		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion Events
	}
}
