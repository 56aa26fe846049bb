/*
 * Holds the values for a compact view: blend value, range and step, slew value and range, channel
 * and stage counts, and a list of A/B model groups. Each setter stores the new value and raises
 * PropertyChanged with its own name, but only when the value differs from the stored one. The
 * constructor sets defaults on the fields and registers the list for WPF cross-thread binding
 * under a private lock.
 */
using System;
using System.Windows.Data;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendInternals
{
	public class MinimizedViewModel : INotifyPropertyChanged
	{
		private double _blend;
		private double _blendMax;
		private double _blendMin;
		private double _slew;
		private double _slewMax;
		private double _slewMin;
		private double _blendRes;
		private int _numChannels;
		private int _numStages;
		/// <summary>
		/// WPF takes this lock whenever it reads ControlModels or handles its change events.
		/// </summary>
		private readonly object collectionLock = new object();
        /// <summary>
        /// Readonly, and exposed through a getter only, so the list instance stays fixed while its
        /// items can still change.
        /// </summary>
        private readonly ObservableCollection<GeneralEqSingleBlendExtControlModelGroup> _controlModels;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<GeneralEqSingleBlendExtControlModelGroup> ControlModels
        {
            get { return _controlModels; }
        }

        private void NotifyPropertyChanged(String info)
		{
			// With no subscribers the handler is null, and nothing is raised.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}

		public double Slew
		{
			get { return _slew; }
			// Exact double comparison: setting 0.01 again after 0.01 raises nothing, while any
			// different value raises the event.
			set { if (_slew != value) {
					_slew = value;
					NotifyPropertyChanged("Slew");
				}
			}
		}

		public double Slew_Min
		{
			get { return _slewMin; }
			set
			{
				if (_slewMin != value)
				{
					_slewMin = value;
					NotifyPropertyChanged("Slew_Min");
				}
			}
		}

		public double Slew_Max
		{
			get { return _slewMax; }
			set
			{
				if (_slewMax != value)
				{
					_slewMax = value;
					NotifyPropertyChanged("Slew_Max");
				}
			}
		}
		public double Blend
		{
			get { return _blend; }
			set { if (_blend != value)
				{
					_blend = value;
					NotifyPropertyChanged("Blend");
				}
			}
		}
		public double Blend_Max
		{
			get { return _blendMax; }
			set
			{
				if (_blendMax != value)
				{
					_blendMax = value;
					NotifyPropertyChanged("Blend_Max");
				}
			}
		}

		public double Blend_Min
		{
			get { return _blendMin; }
			set
			{
				if (_blendMin != value)
				{
					_blendMin = value;
					NotifyPropertyChanged("Blend_Min");
				}
			}
		}
		public double Blend_Resolution
		{
			get { return _blendRes; }
			set
			{
				if (_blendRes != value)
				{
					_blendRes = value;
					NotifyPropertyChanged("Blend_Resolution");
				}
			}
		}

		public int NumChannels
		{
			get { return _numChannels; }
			set
			{
				if (_numChannels != value)
				{
					_numChannels = value;
					NotifyPropertyChanged("NumChannels");
				}
			}
		}
		public int NumStages
		{
			get { return _numStages; }
			set
			{
				if (_numStages != value)
				{
					_numStages = value;
					NotifyPropertyChanged("NumStages");
				}
			}
		}

		public MinimizedViewModel()
		{
			// Writes go to the fields rather than the properties, so construction raises no
			// PropertyChanged. Blend and Blend_Min keep their default 0, giving a blend range of 0
			// to 1 in steps of 0.01. Slew starts at its minimum, 0.01, within 0.01 to 1.
			_blendMax = 1;
			_slew = 0.01;
			_slewMax = 1;
			_slewMin = 0.01;
			_blendRes = 0.01;
			_numChannels = 1;
			_numStages = 2;

			_controlModels = new ObservableCollection<GeneralEqSingleBlendExtControlModelGroup>();
			// This has to run after the collection is assigned, because ControlModels returns the
			// field.
			BindingOperations.EnableCollectionSynchronization(ControlModels, collectionLock);
		}

	}
}
