/*
 * Holds the state behind the maximized cross-mixer view: a grid of gain cells with one row per
 * output and one cell per input, plus slew settings and lists of channel choices. Setting
 * NumOutputs or NumInputs grows or trims the grid from its end. On load, saved plugin values
 * arrive by name through the two Configure methods, which either set a top-level property by
 * reflection or parse an OpNIpM-style name to reach one cell. Each cell's PropertyChanged is
 * forwarded through this class's own event, so a listener on the view model also hears cell edits.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.CrossMixer.NoSlew
{
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        #region [Constructor]

        /// <summary>
        /// Starts with no rows, because both channel counts stay 0 until NumInputs and NumOutputs
        /// are set.
        /// </summary>
        public MaximizedViewModel()
        {
            SlewType = "No Slew";
            CustomSlew = 8330;
            this.syncLock = new object();
            OutputGainCollection = new ObservableCollection<InputGainCollectionClass>();
            firstInputChannel = 2;
            firstOutputChannel = 1;
            lastInputChannel = 32;
            lastOutputChannel = 32;
            // Registers syncLock with WPF so bound views can read OutputGainCollection while it
            // changes on another thread, as long as writers hold the same lock.
            BindingOperations.EnableCollectionSynchronization(OutputGainCollection, this.syncLock);
        }
        #endregion

        #region[Properties]
        public event PropertyChangedEventHandler PropertyChanged;
        int numberOfInputChannels;
        int numberOfOutputChannels;
        string slewSelected;
        double customSlewValue;
        int firstInputChannel;
        int firstOutputChannel;
        /// <summary>
        /// Each row's outputIndex identifies its output, and its InputGainCollection holds that
        /// output's cells.
        /// </summary>
        public ObservableCollection<InputGainCollectionClass> OutputGainCollection { get; set; }
        public int NumInputs
        {
            get { return this.numberOfInputChannels; }
            set
            {
                // Only a real change resizes and notifies, so assigning the same count again
                // leaves the rows untouched.
                if (this.numberOfInputChannels != value)
                {
                    this.numberOfInputChannels = value;
                    // The field is stored before resizing because InputsInCollection reads the
                    // field, not the setter argument.
                    InputsInCollection();
                    this._notifyPropertyChange("NumInputs");
                }
            }
        }
        public int NumOutputs
        {
            get { return this.numberOfOutputChannels; }
            set
            {
                if (this.numberOfOutputChannels != value)
                {
                    this.numberOfOutputChannels = value;
                    OutputsInCollection();
                    this._notifyPropertyChange("NumOutputs");
                }
            }
        }
        public string SlewType
        {
            get { return this.slewSelected; }
            set
            {
                if (this.slewSelected != value)
                {
                    this.slewSelected = value;
                    this._notifyPropertyChange("SlewType");
                }
            }
        }
        public double CustomSlew
        {
            get { return this.customSlewValue; }
            set
            {
                if (this.customSlewValue != value)
                {
                    this.customSlewValue = value;
                    this._notifyPropertyChange("CustomSlew");

                }
            }
        }
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Brings every existing row to exactly numberOfInputChannels cells by dropping cells from
        /// the end and then appending cells whose input index is the current count. Example: a row
        /// for output 1 holding 2 cells, with the count set to 4, gains cells 2 and 3, labelled
        /// OP1IP2 and OP1IP3.
        /// </summary>
        private void InputsInCollection()
        {
            foreach (var outputList in OutputGainCollection)
            {
                while (outputList.InputGainCollection.Count > this.numberOfInputChannels)
                {
                    outputList.InputGainCollection.Remove(outputList.InputGainCollection.Last());

                }
                for (int i = outputList.InputGainCollection.Count; i < this.numberOfInputChannels; i++)
                {

                    GainClass gainObject = new GainClass(0, i, "OP" + outputList.outputIndex.ToString() + "IP" + i.ToString(), outputList.outputIndex);
                    gainObject.PropertyChanged += new PropertyChangedEventHandler(OnTestPropertyChanged);
                    outputList.InputGainCollection.Add(gainObject);
                }

            }

        }
        /// <summary>
        /// Trims rows from the end, then appends rows indexed by the current count, so going from 1
        /// to 3 outputs adds rows with outputIndex 1 and 2.
        /// </summary>
        private void OutputsInCollection()
        {
            while (OutputGainCollection.Count > this.numberOfOutputChannels)
            {
                OutputGainCollection.Remove(OutputGainCollection.Last());
            }
            while (OutputGainCollection.Count < this.numberOfOutputChannels)
            {
                OutputGainCollection.Add(CreateInputGainList(OutputGainCollection.Count));
            }
        }

        /// <summary>
        /// Builds a row with cells for inputs 0 through numberOfInputChannels - 1; when the count
        /// is 0 the row is empty.
        /// </summary>
        private InputGainCollectionClass CreateInputGainList(int index)
        {
            InputGainCollectionClass outputList = new InputGainCollectionClass();
            for (int j = 0; j < this.numberOfInputChannels; j++)
            {
                GainClass gainObject = new GainClass(0, j, "OP" + index.ToString() + "IP"+ j.ToString(), index);
                gainObject.PropertyChanged += new PropertyChangedEventHandler(OnTestPropertyChanged);
                outputList.InputGainCollection.Add(gainObject);
            }
            outputList.outputIndex = index;
            return outputList;
        }
        /// <summary>
        /// Re-raises a cell's change with the cell as sender rather than the view model, keeping
        /// the original property name.
        /// </summary>
        void OnTestPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
        public int OutputIndex
        {
            get { return this.outputIndex; }
            set
            {
                if (this.outputIndex != value)
                {
                    this.outputIndex = value;
                    this._notifyPropertyChange("OutputIndex");
                }
            }
        }
        object syncLock;
        int lastInputChannel;
        int lastOutputChannel;
        int outputIndex;
        /// <summary>
        /// Rebuilt on each read, so every get returns a new collection; the constructor's bounds
        /// give 2 through 32, which is 31 entries.
        /// </summary>
        public ObservableCollection<int> InputChannelList
        {
            get
            {
                ObservableCollection<int> tempCollection = new ObservableCollection<int>();
                for (int i = this.firstInputChannel; i <= this.lastInputChannel; i++)
                {
                    tempCollection.Add(i);
                }
                return tempCollection;
            }
        }
        public List<int> OutputChannelList
        {
            get
            {
                List<int> tempCollection = new List<int>();
                for (int i = this.firstOutputChannel; i <= this.lastOutputChannel; i++)
                {
                    tempCollection.Add(i);
                }
                return tempCollection;
            }
        }
        #endregion

        #region[Methods]
        /// <summary>
        /// Applies one saved property by name and ignores any other name: the counts as int,
        /// CustomSlew as double and SlewType as string. The value goes through the public setter
        /// found by reflection, so a count change still resizes the grid and notifies. The lookup
        /// needs the name to equal a property name exactly.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains("NumInputs") || objectNameToUpdate.Contains("NumOutputs"))
            {
                this.GetType().GetProperties().SingleOrDefault(x=>x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
           else if (objectNameToUpdate == "CustomSlew")
            {
                this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.Contains("SlewType"))
            {
                this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToString(pluginPropertyValue));
            }

            
        }
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {

            // Splitting on the prefix and on Ip, then dropping empty pieces, leaves the two
            // numbers, so Op3Ip5 gives 3 and 5. No prefix is the start of another, so at most one
            // branch runs.
            if (objectNameToUpdate.StartsWith("Op", StringComparison.CurrentCulture))
            {
                var indices = objectNameToUpdate.Split(new string[] { "Op", "Ip" }, StringSplitOptions.RemoveEmptyEntries);
                int opIndex = Convert.ToInt32( indices[0]);
                int ipIndex = Convert.ToInt32(indices[1]);
                // Only gain values can create a missing row or cell; the Max, Min, Resolution and
                // IsDB branches need the cell to exist already.
                UpdateGain(opIndex, ipIndex, Convert.ToDouble(pluginPropertyValue));
            }
            if (objectNameToUpdate.StartsWith("MaxOp", StringComparison.CurrentCulture))
            {
                var indices = objectNameToUpdate.Split(new string[] { "MaxOp", "Ip" }, StringSplitOptions.RemoveEmptyEntries);
                int opIndex = Convert.ToInt32(indices[0]);
                int ipIndex = Convert.ToInt32(indices[1]);
                UpdateMax(opIndex, ipIndex, Convert.ToDouble(pluginPropertyValue));
            }
            if (objectNameToUpdate.StartsWith("MinOp", StringComparison.CurrentCulture))
            {
                var indices = objectNameToUpdate.Split(new string[] { "MinOp", "Ip" }, StringSplitOptions.RemoveEmptyEntries);
                int opIndex = Convert.ToInt32(indices[0]);
                int ipIndex = Convert.ToInt32(indices[1]);
                UpdateMin(opIndex, ipIndex, Convert.ToDouble(pluginPropertyValue));
            }
            if (objectNameToUpdate.StartsWith("ResolutionOp", StringComparison.CurrentCulture))
            {
                var indices = objectNameToUpdate.Split(new string[] { "ResolutionOp", "Ip" }, StringSplitOptions.RemoveEmptyEntries);
                int opIndex = Convert.ToInt32(indices[0]);
                int ipIndex = Convert.ToInt32(indices[1]);
                UpdateResolution(opIndex, ipIndex, Convert.ToDouble(pluginPropertyValue));
            }
            if (objectNameToUpdate.StartsWith("IsDBOp", StringComparison.CurrentCulture))
            {
                var indices = objectNameToUpdate.Split(new string[] { "IsDBOp", "Ip" }, StringSplitOptions.RemoveEmptyEntries);
                int opIndex = Convert.ToInt32(indices[0]);
                int ipIndex = Convert.ToInt32(indices[1]);
                UpdateIsDB(opIndex, ipIndex, Convert.ToBoolean(pluginPropertyValue));
            }
           
        }
        /// <summary>
        /// Finds the row by outputIndex, not by position, and creates it when it is absent. The new
        /// row is appended at the end, so row order can differ from index order, and NumOutputs is
        /// left unchanged.
        /// </summary>
        public void UpdateGain(int opIndex, int ipIndex, double value)
        {
            var outputItem = OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex);
            if(outputItem == null)
            {
                OutputGainCollection.Add(CreateInputGainList(opIndex));
            }
            // The row is looked up again because outputItem stays null when the row has just been
            // added.
            var inputItem = OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex);
            // A missing input index adds a cell with that index to every row lacking it, so each
            // output keeps the same set of inputs.
            if (inputItem == null)
            {
                foreach (var outputList in OutputGainCollection)
                {
                    if (outputList.InputGainCollection.Any(t => t.InputIndex == ipIndex))
                        continue;
                    GainClass gainObject = new GainClass(0, ipIndex, "OP" + outputList.outputIndex.ToString() + "IP" + ipIndex.ToString(), outputList.outputIndex);
                    gainObject.PropertyChanged += new PropertyChangedEventHandler(OnTestPropertyChanged);
                    outputList.InputGainCollection.Add(gainObject);
                }
            }
            // The lookup is repeated so that it also finds a cell the loop above may have added.
            OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).GainDB = value;
        }
        /// <summary>
        /// Expects the row and the cell to exist: if either is missing, FirstOrDefault returns null
        /// and the assignment throws NullReferenceException. UpdateMin, UpdateResolution and
        /// UpdateIsDB follow the same rule.
        /// </summary>
        public void UpdateMax(int opIndex, int ipIndex, double value)
        {
            OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).Max = value;
        }
        public void UpdateMin(int opIndex, int ipIndex, double value)
        {
            OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).Min = value;
        }
        public void UpdateResolution(int opIndex, int ipIndex, double value)
        {
            OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).Resolution = value;
        }
        public void UpdateIsDB(int opIndex, int ipIndex, bool value)
        {
            OutputGainCollection.FirstOrDefault(t => t.outputIndex == opIndex).InputGainCollection.FirstOrDefault(t => t.InputIndex == ipIndex).IsDBChosen = value;
        }
        #endregion
    }
}
