/*
 * Holds the editable state of the multiple FxLMS filter block and reports changes through
 * INotifyPropertyChanged, which the views bind to and the plugin wrapper forwards to the host.
 * Values arriving from the host go through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which
 * finds the target property by name through reflection. The two length properties keep their
 * coefficient lists sized to match, padding with zeros or trimming from the end. Setting
 * NumOutputChannels rebuilds the list of selectable output channels and resets the selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
    {
    public class AdaptiveMFxLMSViewModel : INotifyPropertyChanged
    {
        private List<double> _currentLmsCoefficients;
        private string  _currentOutput;
        private ObservableCollection<string> _currentOutputList;
        private List<double> _initialLMSCoefficients;
        private bool _isPaused;
        private bool _isTraining;
        private bool _start;
        private int _lmsFilterLength;
        private string _type;
        private double _modelStepSize;
        private int _numOutputChannels;
        private double _runTimeStepSize;
        private List<double> _secondaryPathCoeffsRunTime;
        private int _secondaryPathLength;
        private bool _showCurrentLmsCoefficients;
        private bool _showSecondaryPathCoeffsTraining;
        private bool _isOpenSecondaryPathCoeffsTraining;
        private bool _isOpenSecondaryPathCoeffsRuntime;
        private bool _isOpenInitialLMSRuntime;
        private bool _isOpenCurrentLMSRuntime;
        private bool _spFilterLengthVisibility;
        private bool _ilmsFilterLengthVisibility;
        private List<double> _secondaryPathCoeffsTraining;
        /// <summary>
        /// Lock object that WPF's collection synchronization takes whenever the output list it was
        /// registered for is accessed through a binding.
        /// </summary>
        private readonly object _syncCurrentOutputs;
        /// <summary>
        /// Every set, even to the same count, rebuilds the output list and moves the selection back
        /// to the first channel, discarding whatever channel had been chosen.
        /// </summary>
        public int NumOutputChannels { get => _numOutputChannels; set { _numOutputChannels = value; OnPropertyChanged(); Updatecombobox(); } }
        public string FilterTitle => "Mulitple FxLMS Filter";
        /// <summary>
        /// Unlike the other setters here, this one raises PropertyChanged only when the text
        /// actually changes, so setting the same mode again sends nothing to the host.
        /// </summary>
        public string Mode
        {
            get => _type;
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged();
                }
            }
        }
        public string CurrentOutput
        {
            get => _currentOutput;
            set { _currentOutput = value; OnPropertyChanged(); }
        }

        public ObservableCollection<string> CurrentOutputList
        {
            get
            {
                return _currentOutputList;
            }
            set
            {
                _currentOutputList = value;
                OnPropertyChanged();
            }
        }

        public bool IsOpenCurrentLMSRuntime
        {
            get { return _isOpenCurrentLMSRuntime; }
            // Also announces ShowCurrentLMSCoefficients so bindings on it re-read, although its
            // value is not changed here; the training dialog flag below does the same for
            // ShowSecondaryPathCoeffsTraining.
            set { _isOpenCurrentLMSRuntime = value; OnPropertyChanged(); OnPropertyChanged("ShowCurrentLMSCoefficients"); }
        }

        public bool IsOpenInitialLMSRuntime
        {
            get { return _isOpenInitialLMSRuntime; }
            set { _isOpenInitialLMSRuntime = value; OnPropertyChanged(); }
        }
        public bool IsOpenSecondaryPathCoeffsRuntime
        {
            get { return _isOpenSecondaryPathCoeffsRuntime; }
            set { _isOpenSecondaryPathCoeffsRuntime = value; OnPropertyChanged(); }
        }
        public bool IsOpenSecondaryPathCoeffsTraining
        {
            get { return _isOpenSecondaryPathCoeffsTraining; }
            set { _isOpenSecondaryPathCoeffsTraining = value; OnPropertyChanged(); OnPropertyChanged("ShowSecondaryPathCoeffsTraining"); }
        }



        public bool ILMSFilterLengthVisibility
        {
            get { return _ilmsFilterLengthVisibility; }
            set { _ilmsFilterLengthVisibility = value; OnPropertyChanged(); }
        }

        public bool SPFilterLengthVisibility
        {
            get { return _spFilterLengthVisibility; }
            set { _spFilterLengthVisibility = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The coefficient lists notify only when the whole list is replaced; editing or resizing
        /// items in place raises nothing, because List&lt;double&gt; has no change events.
        /// </summary>
        public List<double> SecondaryPathCoeffsTraining
        {
            get { return _secondaryPathCoeffsTraining; }
            set { _secondaryPathCoeffsTraining = value; OnPropertyChanged(); }
        }

        public List<double> SecondaryPathCoeffsRunTime
        {
            get { return _secondaryPathCoeffsRunTime; }
            set { _secondaryPathCoeffsRunTime = value; OnPropertyChanged(); }
        }
        public List<double> InitialLMSCoefficients
        {
            get { return _initialLMSCoefficients; }
            set { _initialLMSCoefficients = value; OnPropertyChanged();}
        }

        public List<double> CurrentLMSCoefficients
        {
            get { return _currentLmsCoefficients; }
            set { _currentLmsCoefficients = value; OnPropertyChanged();}
        }

       

        public bool IsTraining
        {
            get => _isTraining;
            set { _isTraining = value; OnPropertyChanged(); }
        }
        public bool Start
        {
            get => _start;
            set { _start = value; OnPropertyChanged(); }
        }
        public bool IsPaused
        {
            get => _isPaused;
            set { _isPaused = value; OnPropertyChanged(); }
        }
        public bool ShowSecondaryPathCoeffsTraining
        {
            get { return _showSecondaryPathCoeffsTraining; }
            set { _showSecondaryPathCoeffsTraining = value; OnPropertyChanged(); }
        }
        public bool ShowCurrentLMSCoefficients
        {
            get { return _showCurrentLmsCoefficients; }
            set { _showCurrentLmsCoefficients = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// Keeps SecondaryPathCoeffsRunTime at exactly this many entries. The notification fires
        /// before the list is resized, and the list itself is changed in place without a
        /// notification of its own.
        /// </summary>
        public int SecondaryPathLength
        {
            get { return _secondaryPathLength; }
            set
            {
                _secondaryPathLength = value;
                OnPropertyChanged();
                // Growing from Count 2 to 4 appends two 0.0 entries at indexes 2 and 3.
                if (value > SecondaryPathCoeffsRunTime.Count)
                {
                    for (int i = SecondaryPathCoeffsRunTime.Count; i < (value); ++i)
                    {

                        SecondaryPathCoeffsRunTime.Add(0.0);
                    }
                }

                // Check if SecondaryPathlength was changed to a smaller length
                else if (SecondaryPathLength< SecondaryPathCoeffsRunTime.Count)
                {
                    for (int i = (SecondaryPathCoeffsRunTime.Count - 1); i >= (value); --i)
                    {
                        SecondaryPathCoeffsRunTime.RemoveAt(i);
                    }
                }
            }

        }
        /// <summary>
        /// Applies the same pad-or-trim rule to InitialLMSCoefficients, with 0.0 used for new taps
        /// and trimming done from the end.
        /// </summary>
        public int LMSFilterLength
        {
            get { return _lmsFilterLength; }
            set
            {
                _lmsFilterLength = value;
                OnPropertyChanged();
                if (value > InitialLMSCoefficients.Count)
                {
                    for (int i = InitialLMSCoefficients.Count; i < (value); ++i)
                    {

                        InitialLMSCoefficients.Add(0.0);
                    }
                }

                // Check if LMSFilterLength was changed to a smaller length
                else if (LMSFilterLength < InitialLMSCoefficients.Count)
                {
                    for (int i = (InitialLMSCoefficients.Count - 1); i >= (value); --i)
                    {
                        InitialLMSCoefficients.RemoveAt(i);
                    }
                }
            }

        }
        public double ModelStepSize
        {
            get { return _modelStepSize; }
            set { _modelStepSize = value; OnPropertyChanged(); }
        }
        public double RunTimeStepSize
        {
            get { return _runTimeStepSize; }
            set
            {

                _runTimeStepSize = value;
                OnPropertyChanged();
            }

        }

        /// <summary>
        /// Both lengths start at 32 while both coefficient lists start empty, so a list matches its
        /// length only after that length is set again or the list is loaded. The training
        /// secondary-path and current LMS coefficient lists start null.
        /// </summary>
        public AdaptiveMFxLMSViewModel()
        {
            _currentOutput = 0.ToString();
            _currentOutputList = new ObservableCollection<string>();
            _initialLMSCoefficients = new List<double>();
            _isPaused = true;
            _lmsFilterLength = 32;
            _type = "Model Training";
            _modelStepSize = 0.9;
            _numOutputChannels = 1;
            _runTimeStepSize = 0.9;
            _secondaryPathCoeffsRunTime = new List<double>();
            _secondaryPathLength = 32;
            _spFilterLengthVisibility = true;
            _ilmsFilterLengthVisibility = true;
            _syncCurrentOutputs = new object();

            // Updatecombobox runs last so the output list reflects the single default channel: it
            // holds just "0", and "0" is selected.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(CurrentOutputList, _syncCurrentOutputs);
            Updatecombobox();
        }



        /// <summary>
        /// Looks up a public property by exact, case-sensitive name, and names that match none are
        /// ignored. The four coefficient lists are copied into new List&lt;double&gt; instances, so
        /// the view model does not keep the caller's collection. Setting them this way skips the
        /// length setters, so a loaded list can differ in size from its length property. Other
        /// values are assigned as they come, so they must already have the property's type or
        /// SetValue throws.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            System.Reflection.PropertyInfo _pa = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (_pa != null)
            {
                if (_pa.PropertyType == typeof(UInt32))
                {
                    _pa.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (objectNameToUpdate == nameof(SecondaryPathCoeffsTraining))
                {
                    List<double> _magList = (pluginPropertyValue as ICollection<double>).ToList();
                    SecondaryPathCoeffsTraining = _magList; 
                }
                else if (objectNameToUpdate == nameof(CurrentLMSCoefficients))
                {
                    List<double> _magList = (pluginPropertyValue as ICollection<double>).ToList();
                    CurrentLMSCoefficients = _magList;
                }
                else if (objectNameToUpdate == nameof(SecondaryPathCoeffsRunTime))
                {
                    List<double> _magList = (pluginPropertyValue as ICollection<double>).ToList();
                    SecondaryPathCoeffsRunTime = _magList;
                }
                else if (objectNameToUpdate == nameof(InitialLMSCoefficients))
                {
                    List<double> _magList = (pluginPropertyValue as ICollection<double>).ToList();
                    InitialLMSCoefficients = _magList;
                }
                else
                {
                    _pa.SetValue(this, pluginPropertyValue);
                }
            }
        }
        /// <summary>
        /// Only sets ShowSecondaryPathCoeffsTraining to true, as Upload does; no coefficients are
        /// read or sent here.
        /// </summary>
        public void ReadLMSCoeffs()
        {
            ShowSecondaryPathCoeffsTraining = true;

        }

        public void Reset()
        {

        }
        public void Upload()
        {
            ShowSecondaryPathCoeffsTraining = true;

        }
        /// <summary>
        /// Builds "0" to NumOutputChannels-1 and selects the first. With a channel count of zero or
        /// less the list is empty and the selection becomes null.
        /// </summary>
        public void Updatecombobox()
        {
            ObservableCollection<string> newlist = new ObservableCollection<string>();
            for (int i = 0; i < NumOutputChannels; i++)
            {
                newlist.Add(i.ToString());


            }
            // Assigning a fresh collection instead of clearing the old one raises PropertyChanged
            // for CurrentOutputList, so bound selectors reload their items. Setting CurrentOutput
            // afterwards makes the selection match an item in the new list.
            CurrentOutputList = newlist;
            CurrentOutput = CurrentOutputList.FirstOrDefault();

        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, which the plugin wrapper uses to
        /// find that property by reflection. Names are written out only when a setter also
        /// announces a companion property.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));


        }





    }
}
