/*
 * Holds the state behind a WPF mixer view as a gain matrix: an outer observable collection with
 * one row per output, each row holding an observable collection of per-input gain cells. Setting
 * NumOutputs or NumInputs adds or trims rows and cells at the end. Every new cell forwards its own
 * change events through the view model's PropertyChanged. Named values from the plugin arrive
 * through the two ConfigureUI methods. These either set a view-model property by reflection or
 * turn a "Gain<row>_<col>" name into an UpdateGain call, which enlarges the matrix as needed
 * before writing the cell. Both collection levels register a lock object with BindingOperations
 * for WPF collection synchronization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.NxMLinear
{
    /// <summary>
    /// One cell of the matrix: a gain value with its bounds, step, input position and label. Each
    /// settable property raises PropertyChanged only when the new value differs exactly from the
    /// stored one, so assigning the same value sends nothing.
    /// </summary>
    public class GainClass : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Only a starting value, because the constructor always overwrites it through GainDB.
        /// </summary>
        private double _gainDb = 1;
        /// <summary>
        /// These bounds stay in place until UpdateGain copies the view model's MinGain and MaxGain
        /// into the cell. A cell that never passes through UpdateGain keeps -128 and 127.999.
        /// </summary>
        private double _min = -128;
        private double _max = 127.999;
        private double _resolution = 1e-8;
        /// <summary>
        /// Set once in the constructor. Both builders pass the cell's position in its row, and
        /// UpdateGain finds cells by this value.
        /// </summary>
        private readonly int _index;
        private string _mixerLabel;

        #endregion Variables

        #region Accessors

        public double GainDB
        {
            get
            {
                return _gainDb;
            }
            set
            {
                if (_gainDb != value)
                {
                    _gainDb = value;
                    _notifyPropertyChange("GainDB");
                }
            }
        }

        public double Max
        {
            get
            {
                return _max;
            }
            set
            {
                if (_max != value)
                {
                    _max = value;
                    _notifyPropertyChange("Max");
                }
            }
        }

        public double Min
        {
            get
            {
                return _min;
            }
            set
            {
                if (_min != value)
                {
                    _min = value;
                    _notifyPropertyChange("Min");
                }
            }
        }

        public double Resolution
        {
            get
            {
                return _resolution;
            }
            set
            {
                if (_resolution != value)
                {
                    _resolution = value;
                    _notifyPropertyChange("Resolution");
                }
            }
        }

        public int InputIndex
        {
            get
            {
                return _index;
            }
        }

        public string MixerLabel
        {
            get
            {
                return _mixerLabel;
            }
            set
            {
                if (_mixerLabel != value)
                {
                    _mixerLabel = value;
                    _notifyPropertyChange("MixerLabel");
                }
            }
        }

        #endregion Accessors

        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public GainClass(int gainDb, int ipIndex, string mixerLabel)
        {
            // The GainDB and MixerLabel setters run here before anyone can subscribe, so
            // construction raises no events.
            GainDB = gainDb;
            _index = ipIndex;
            MixerLabel = mixerLabel;
        }

        #endregion Methods

        #region Implement INotifyPropertyChanged

        /// <summary>Occurs when a property value changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call 'notifyPropertyChange' whenever a property in this view model changes.
        /// Subscribers to the event will be informed of the property change.
        /// </summary>
        /// <param name="propertyName">The name of the property in this view model that has changed.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            // With no subscribers this does nothing, because the null-conditional call skips the
            // invoke.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Implement INotifyPropertyChanged
    }

    /// <summary>
    /// One output row of the matrix: the input cells for that output plus the output's position,
    /// which UpdateGain uses to find the row.
    /// </summary>
    public class InputGainCollectionClass
    {
        #region Variables

        private readonly object _opGainLock = new object();
        private ObservableCollection<GainClass> _ipGainCollection;
        /// <summary>
        /// Stays 0 until CreateGainRow assigns it after filling the row, but the cell labels use
        /// CreateGainRow's parameter, so they are already correct.
        /// </summary>
        private int _opIndex = 0;

        #endregion Variables

        #region Accessors

        public ObservableCollection<GainClass> InputGainCollection
        {
            get { return _ipGainCollection; }
            set { _ipGainCollection = value; }
        }

        public int OutputIndex
        {
            get { return _opIndex; }
            set { _opIndex = value; }
        }

        #endregion Accessors

        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public InputGainCollectionClass()
        {
            InputGainCollection = new ObservableCollection<GainClass>();
            // Registers the lock for WPF collection synchronization. It must be set up before any
            // view binds to this collection.
            BindingOperations.EnableCollectionSynchronization(InputGainCollection, _opGainLock);
        }

        #endregion Methods
    }

    /// <summary>
    /// ViewModel for NxM DSP maximized form.
    /// </summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Both counts start at 0, so the matrix stays empty until NumOutputs and NumInputs are
        /// set.
        /// </summary>
        private int _numInputs = 0;
        private int _numOutputs = 0;
        private string _slewType;
        private string _name;
        private double _userSlew;
        private readonly object _opGainLock = new object();
        /// <summary>
        /// The constructor replaces this initial collection, and its lock is registered on the
        /// replacement.
        /// </summary>
        private ObservableCollection<InputGainCollectionClass> _opGainCollection = new ObservableCollection<InputGainCollectionClass>();
        /// <summary>
        /// These defaults are what UpdateGain copies into each cell's Max and Min.
        /// </summary>
        private double _maxGain = 15.999;
        private double _minGain = -16;
        /// <summary>
        /// Inclusive ranges: 1 through 32 gives 32 entries in each channel list.
        /// </summary>
        private int _inputChannelStart = 1;
        private int _outputChannelStart = 1;
        private int _inputChannelStop = 32;
        private int _outputChannelStop = 32;
        /// <summary>
        /// Starts at 1, and the NumChannels setter ignores equal values. Assigning 1 at load
        /// therefore does not call UpdateNumIOChannels, and outputs stay at 0.
        /// </summary>
        private int _numChannels = 1;

        #endregion Variables

        #region Accessors

        public ObservableCollection<InputGainCollectionClass> OutputGainCollection { get { return _opGainCollection; } set { _opGainCollection = value; } }

        /// <summary>
        /// Number of inputs for a particular 1xM or NxM mixer.
        /// </summary>
        public int NumInputs
        {
            get
            {
                return _numInputs;
            }
            set
            {
                if (_numInputs != value)
                {
                    _numInputs = value;
                    // The cells are resized before the notification goes out, so listeners to
                    // "NumInputs" already see every row at the new length.
                    InputGainCollectionChanged();
                    _notifyPropertyChange("NumInputs");
                }
            }
        }

        /// <summary>
        /// Number of outputs for a particular NxM mixer.
        /// </summary>
        public int NumOutputs
        {
            get
            {
                return _numOutputs;
            }
            set
            {
                if (_numOutputs != value)
                {
                    _numOutputs = value;
                    // The rows are resized before notifying, for the same reason as NumInputs.
                    OutputGainCollectionChanged();
                    _notifyPropertyChange("NumOutputs");
                }
            }
        }

        public string SlewType
        {
            get
            {
                return _slewType;
            }
            set
            {
                if (_slewType != value)
                {
                    _slewType = value;
                    _notifyPropertyChange("SlewType");
                }
            }
        }

        public string DisplayName
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    _notifyPropertyChange("DisplayName");
                }
            }
        }

        public double CustomSlew
        {
            get
            {
                return _userSlew;
            }
            set
            {
                if (_userSlew != value)
                {
                    _userSlew = value;
                    _notifyPropertyChange("CustomSlew");
                }
            }
        }

        /// <summary>
        /// Max linear gain value
        /// </summary>
        public double MaxGain
        {
            get
            {
                return _maxGain;
            }

            set
            {
                if (value != _maxGain)
                {
                    _maxGain = value;
                    _notifyPropertyChange("MaxGain");
                }
            }
        }

        /// <summary>
        /// Min linear gain value
        /// </summary>
        public double MinGain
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
                    _notifyPropertyChange("MinGain");
                }
            }
        }

        #endregion Accessors

        #region Methods

        /// <summary>
        /// Update the input gain collection if the number of inputs is changed
        /// </summary>
        private void InputGainCollectionChanged()
        {
            foreach (InputGainCollectionClass op in OutputGainCollection)
            {
                // Trims from the end only, so the remaining cells keep their gains and their index
                // still equals their position. A count of 0 or less empties every row.
                while (op.InputGainCollection.Count > _numInputs)
                {
                    op.InputGainCollection.Remove(op.InputGainCollection.Last());
                }

                // Starts at the current length, so only the missing positions are filled. Changing
                // from 2 to 4 inputs adds cells with indices 2 and 3, gain 0, to every row.
                for (var i = op.InputGainCollection.Count; i < _numInputs; i++)
                {
                    var gainDb = 0;
                    GainClass gainBox = new GainClass(gainDb, i, "Output " + op.OutputIndex.ToString() + ": Input " + i.ToString());
                    // Hooks the cell so its edits reach subscribers of the view model through
                    // PropertyChangedHandler.
                    gainBox.PropertyChanged += PropertyChangedHandler;
                    op.InputGainCollection.Add(gainBox);
                }
            }
        }

        /// <summary>
        /// Update the output gain collection if the number of outputs is changed
        /// </summary>
        private void OutputGainCollectionChanged()
        {
            // Rows are removed from the end and added with index equal to Count, so each row's
            // OutputIndex always matches its position. Going from 1 to 3 outputs adds rows 1 and
            // 2, each filled with _numInputs cells.
            while (OutputGainCollection.Count > _numOutputs)
            {
                OutputGainCollection.Remove(OutputGainCollection.Last());
            }

            while (OutputGainCollection.Count < _numOutputs)
            {
                OutputGainCollection.Add(CreateGainRow(OutputGainCollection.Count));
            }
        }

        /// <summary>
        /// Create a new output channel row with default settings
        /// </summary>
        /// <param name="outputIndex">Index of the output channel</param>
        /// <returns>An input gain collection object</returns>
        private InputGainCollectionClass CreateGainRow(int outputIndex)
        {
            // Builds a complete row at the current input count. This is why UpdateNumIOChannels
            // sets NumInputs before NumOutputs: new rows then get the new width.
            InputGainCollectionClass ipCollection = new InputGainCollectionClass();
            for (var i = 0; i < _numInputs; i++)
            {
                var gainDb = 0;
                GainClass gainBox = new GainClass(gainDb, i, "Output " + outputIndex.ToString() + ": Input " + i.ToString());
                gainBox.PropertyChanged += PropertyChangedHandler;
                ipCollection.InputGainCollection.Add(gainBox);
            }
            ipCollection.OutputIndex = outputIndex;
            return ipCollection;
        }

        /// <summary>
        /// Forward property change notification
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">Event args</param>
        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs args)
        {
            // Passes the cell itself as sender with its own property name, such as "GainDB", so a
            // listener on the view model must check the sender to tell cell edits from view-model
            // changes.
            PropertyChanged?.Invoke(sender, args);
        }

        #endregion Methods

        #region Implement INotifyPropertyChanged

        /// <summary>Occurs when a property value changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call 'notifyPropertyChange' whenever a property in this view model changes.
        /// Subscribers to the event will be informed of the property change.
        /// </summary>
        /// <param name="propertyName">The name of the property in this view model that has changed.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Implement INotifyPropertyChanged

        /// <summary>
        /// The currently selected output on the view. It is kept apart from each row's own
        /// OutputIndex.
        /// </summary>
        private int _currentOpIndex;
        /// <summary>
        /// Current ouput index selected on the dspView
        /// </summary>
        public int OutputIndex
        {
            get
            {
                return _currentOpIndex;
            }
            set
            {
                if (_currentOpIndex != value)
                {
                    _currentOpIndex = value;
                    _notifyPropertyChange("OutputIndex");
                }
            }
        }

        #region External IO channel control

        /// <summary>
        /// Creates a list of IO channels based on the start and end channels
        /// </summary>
        /// <param name="ch">Start channel</param>
        /// <param name="ep">End channel</param>
        /// <returns>IO channel list</returns>
        private ObservableCollection<int> CreateIOList(int ch, int ep)
        {
            // Inclusive on both ends. A start above the end returns an empty collection.
            ObservableCollection<int> ipChList = new ObservableCollection<int>();
            for (var i = ch; i <= ep; i++)
            {
                ipChList.Add(i);
            }
            return ipChList;
        }

        /// <summary>
        /// List of default input channels
        /// </summary>
        public ObservableCollection<int> InputChannelList
        {
            get
            {
                // Builds a new collection on every read, so changes made to a returned list are
                // not kept.
                return CreateIOList(_inputChannelStart, _inputChannelStop);
            }
        }

        /// <summary>
        /// List of default output channels
        /// </summary>
        public List<int> OutputChannelList
        {
            get
            {
                // Copies the built range into a List, again new on every read.
                return CreateIOList(_outputChannelStart, _outputChannelStop).ToList();
            }
        }

        public int NumChannels
        {
            get
            {
                return _numChannels;
            }

            set
            {
                if (value != _numChannels)
                {
                    _numChannels = value;
                    // NumChannels raises no PropertyChanged of its own. Listeners see only the
                    // NumInputs and NumOutputs changes made by UpdateNumIOChannels.
                    UpdateNumIOChannels();
                }
            }
        }

        private void UpdateNumIOChannels()
        {
            // The input count is fixed for three DisplayName values, and any other name leaves
            // NumInputs unchanged. DisplayName must therefore be set before NumChannels for this
            // branch to take effect.
            if (DisplayName == "A0080SIGMAMIXNX1")
            {
                NumInputs = 2;
            }
            else if (DisplayName == "A0070SIGMA6CHVOLCORRECT")
            {
                NumInputs = 3;
            }
            else if (DisplayName == "A0090SIGMA6CHMIXPAIR")
            {
                NumInputs = 4;
            }

            // The output count follows the channel count. With NumChannels 6, the matrix gets 6
            // rows.
            NumOutputs = NumChannels;
        }

        #endregion External IO channel control

        public MaximizedViewModel()
        {
            // The fields are written directly so construction raises no notifications.
            _slewType = "Smooth";
            _name = "Name";
            _userSlew = 8330;
            OutputGainCollection = new ObservableCollection<InputGainCollectionClass>();
            // The lock goes on the collection that replaced the field initializer, and it must
            // stay on that instance.
            BindingOperations.EnableCollectionSynchronization(OutputGainCollection, _opGainLock);
        }

        /// <summary>
        /// Update UI parameter values on initial load
        /// </summary>
        /// <param name="objectNameToUpdate">Name of object to update</param>
        /// <param name="pluginPropertyValue">Value to update (passed from module mediator)</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Contains only chooses the int conversion. The property is then looked up by the
            // exact name, so the incoming name must equal a public property name. Convert.ToInt32
            // rounds a double to the nearest even value at .5, so 2.5 becomes 2.
            if (objectNameToUpdate.Contains("NumInputs") || objectNameToUpdate.Contains("NumOutputs")
                || objectNameToUpdate.Contains("NumChannels"))
            { GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue)); return; }

            // CustomSlew must match exactly, while the gain bounds match by substring before the
            // exact reflection lookup.
            if (objectNameToUpdate == "CustomSlew" || objectNameToUpdate.Contains("MinGain") || objectNameToUpdate.Contains("MaxGain"))
            { GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToDouble(pluginPropertyValue)); return; }

            // SlewType and DisplayName take the value as a string through Convert.ToString.
            if (objectNameToUpdate.Contains("SlewType"))
            { GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToString(pluginPropertyValue)); return; }

            if (objectNameToUpdate.Contains("DisplayName"))
            { GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToString(pluginPropertyValue)); return; }

            // Names that match no branch are ignored.
            return;
        }

        /// <summary>
        /// Update UI value from the plugin property
        /// </summary>
        /// <param name="objectNameToUpdate">Name of object to update</param>
        /// <param name="pluginPropertyValue">Value to update (passed from module mediator)</param>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Cell values arrive named "Gain<output>_<input>". Splitting "Gain3_1" on "Gain" and
            // "_" with empty entries removed gives ["3","1"], which becomes output 3, input 1.
            if (objectNameToUpdate.StartsWith("Gain", StringComparison.CurrentCulture))
            {
                var sArray = objectNameToUpdate.Split(new[] { "Gain", "_" }, StringSplitOptions.RemoveEmptyEntries);
                var row = Convert.ToInt32(sArray[0]);
                var col = Convert.ToInt32(sArray[1]);
                UpdateGain(row, col, Convert.ToDouble(pluginPropertyValue));
                return;
            }

            // DisplayName uses the same reflection path as in the load method.
            if (objectNameToUpdate.Contains("DisplayName"))
            { GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToString(pluginPropertyValue)); return; }

            // Any other name is ignored.
            return;
        }

        /// <summary>
        /// Update DSP gain matrix UI from the values set on the processor
        /// </summary>
        /// <param name="opIndex">Output index</param>
        /// <param name="ipIndex">Input index</param>
        /// <param name="value">Gain value</param>
        public void UpdateGain(int opIndex, int ipIndex, double value)
        {
            // A missing row grows the output count to opIndex + 1, so rows up to that index are
            // created. An existing matrix with 2 rows and opIndex 3 ends with 4 rows.
            if (OutputGainCollection.FirstOrDefault(t => t.OutputIndex == opIndex) == null)
            { NumOutputs = opIndex + 1; }
            // A missing cell grows NumInputs, which widens every row, not only this one.
            if (OutputGainCollection.FirstOrDefault(t => t.OutputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex) == null)
            { NumInputs = ipIndex + 1; }
            // The gain is stored without clamping and before Max and Min are copied. Each of these
            // three assignments raises its own change event.
            OutputGainCollection.FirstOrDefault(t => t.OutputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).GainDB = value;
            OutputGainCollection.FirstOrDefault(t => t.OutputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).Max = MaxGain;
            OutputGainCollection.FirstOrDefault(t => t.OutputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).Min = MinGain;
        }
    }

    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        /// <summary>
        /// InitializeComponent loads Maximized.xaml. The constructor does not set the DataContext.
        /// </summary>
        public Maximized()
        {
            InitializeComponent();
        }
    }
}
