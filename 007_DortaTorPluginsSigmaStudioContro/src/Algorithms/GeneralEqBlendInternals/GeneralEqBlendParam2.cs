/*
 * Holds UI state for a blended EQ control. Each group pairs two control models, A and B, with a
 * blend amount and a slew value, and each of these has stored min and max bounds. Changes to Blend
 * and Slew are announced under the one name "SigmaStudioParameter", while changes to the bounds
 * carry their own property names. A view model keeps these groups in an observable collection next
 * to channel and stage counts, and registers that collection for WPF binding under a lock.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Windows.Data;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals
{
    public class GeneralEqBlendControlModelGroup : INotifyPropertyChanged
    {
        private double _blend;
        private double _blendMax;
        private double _blendMin;
        private double _slew;
        private double _slewMax;
        private double _slewMin;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Plain backing field: setting StageNamePrefix raises no change notification, so bound
        /// views will not refresh when it changes.
        /// </summary>
        private string _stageNamePrefix;

        public string StageNamePrefix
        {
            get { return _stageNamePrefix; }
            set { _stageNamePrefix = value; }
        }
        
        public GeneralEqBlendControlModel ControlModels_A { get; set; }

        public GeneralEqBlendControlModel ControlModels_B { get; set; }

        public double Slew
        {
            get { return _slew; }
            set {
                // The inequality check stops repeat events when the same value is assigned.
                // Because NaN never equals itself, assigning NaN raises the event every time.
                if (_slew != value)
                {
                    _slew = value;
                    // Uses the shared name "SigmaStudioParameter" instead of "Slew", so a listener
                    // watching for "Slew" never sees this change.
                    NotifyPropertyChanged("SigmaStudioParameter");
                }
            }
        }

        /// <summary>
        /// The bounds only store a range; neither the Slew nor the Blend setter checks or clamps
        /// against them.
        /// </summary>
        public double Slew_Min
        {
            get { return _slewMin; }
            set {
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
            set {
                if (_blend != value)
                {
                    _blend = value;
                    // Raises the same "SigmaStudioParameter" name as Slew, so a listener cannot
                    // tell from the event which of the two changed.
                    NotifyPropertyChanged("SigmaStudioParameter");
                }
            }
        }

        public double Blend_Max
        {
            get { return _blendMax; }
            set {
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
            set {
                if (_blendMin != value)
                {
                    _blendMin = value;
                    NotifyPropertyChanged("Blend_Min");
                }
            }
        }

        /// <summary>
        /// Sets the default ranges: blend 0 to 1 and slew 0.01 to 1, with slew starting at its
        /// minimum. Blend is not assigned here and keeps the double default of 0.
        /// </summary>
        public GeneralEqBlendControlModelGroup(GeneralEqBlendControlModel _a, GeneralEqBlendControlModel _b, string _stageNamePrefix)
        {
            _blendMax = 1;
            _blendMin = 0;
            _slew = 0.01;
            _slewMax = 1;
            _slewMin = 0.01;
            ControlModels_A = new GeneralEqBlendControlModel();
            ControlModels_B = new GeneralEqBlendControlModel();
            // These assignments replace the instances created just above, so the group holds
            // exactly the models passed in, including null if null is passed.
            ControlModels_A = _a;
            ControlModels_B = _b;
            StageNamePrefix = _stageNamePrefix;
        }
        private void NotifyPropertyChanged(String info)
        {
            // Without subscribers PropertyChanged is null, and this check avoids calling a null
            // delegate.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        private int _numStages;
        public ObservableCollection<GeneralEqBlendControlModelGroup> ControlModels { get; }
        /// <summary>
        /// WPF takes this lock when it reads ControlModels. Code that changes the collection off
        /// the UI thread must hold the same object.
        /// </summary>
        private readonly object ControlModelLock = new object();
        public event PropertyChangedEventHandler PropertyChanged;
        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    OnPropertyChanged("NumChannels");
                }
            }
        }

        public int NumStages
        {
            get
            {
                return _numStages;
            }
            set
            {
                if (_numStages != value)
                {
                    _numStages = value;
                    OnPropertyChanged("NumStages");
                }
            }
        }

        public MinimizedViewModel()
        {
            // Both counts start at 1. Their setters accept any int without range checks and notify
            // only when the value actually changes.
            _numChannels = 1;
            _numStages = 1;
            ControlModels = new ObservableCollection<GeneralEqBlendControlModelGroup>();
            // Must run before the collection is bound, so the binding engine picks up the lock
            // from its first read.
            BindingOperations.EnableCollectionSynchronization(ControlModels, ControlModelLock);
        }
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
}
