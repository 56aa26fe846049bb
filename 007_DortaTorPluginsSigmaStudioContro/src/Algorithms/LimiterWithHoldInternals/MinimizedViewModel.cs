#region

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterWithHoldInternals
{
    /// <summary>
    ///     View Model implementation of Mininmized view.
    /// </summary>
    public partial class MinimizedViewModel : INotifyPropertyChanged
    {
        #region private members

        /// <summary>
        ///     Number of control objects
        /// </summary>
        private int _numChannels;

        /// <summary>
        ///     Lock for the control of Collection
        /// </summary>
        private readonly object _controlCollectionLock;

        #endregion

        #region constructor(s)

        /// <summary>
        ///     View Model implementation of Mininmized view.
        /// </summary>
        public MinimizedViewModel()
        {
            _controlCollectionLock = new object();
            _controlCollection = new ObservableCollection<ControlModel>();
            // Lets bindings see the collection from threads other than the UI thread, provided
            // every such change takes this lock.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, _controlCollectionLock);
        }

        #endregion

        #region public members

        /// <summary>
        ///     Event that is raised whenever something changes within the view.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<ControlModel> _controlCollection;

        public ObservableCollection<ControlModel> ControlCollection
        {
            get => _controlCollection;
            set => _controlCollection = value;
        }

        /// <summary>
        ///     Number of Control Channels.
        /// </summary>
        public int NumChannels
        {
            get => _numChannels;
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // The controls are resized before the change is raised, so listeners already
                    // see a collection of the new length.
                    UpdateControlCollection();
                    _notifyPropertyChange(nameof(NumChannels));
                }
            }
        }

        /// <summary>
        ///     Adds or removes controls so that their number matches the number of channels.
        /// </summary>
        private void UpdateControlCollection()
        {
            if (_numChannels > ControlCollection.Count)
            {
                for (int i = ControlCollection.Count; i < _numChannels; i++)
                {
                    // Each new control takes its loop index as Index, so indexes run 0..Count-1 in
                    // order; the Update methods look controls up by this Index.
                    ControlModel newControl = new ControlModel(5, 5, 5, 1, 1, i);
                    // Changes in a single control are passed on through this view model's own
                    // PropertyChanged, with the control as sender.
                    newControl.PropertyChanged += _newControl_PropertyChanged;
                    ControlCollection.Add(newControl);
                }
            }

            // Shrinking always removes from the end and unhooks the handler first, so a removed
            // control raises no further events here.
            while (_numChannels < ControlCollection.Count)
            {
                ControlModel lastControl = ControlCollection.Last();
                lastControl.PropertyChanged -= _newControl_PropertyChanged;
                ControlCollection.Remove(lastControl);
            }
        }

        /// <summary>
        ///     Fires the associated event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e"> arguments</param>
        private void _newControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        ///     Configures UI properties from Plugin Properties on load.
        /// </summary>
        /// <param name="objectNameToUpdate">Object name to update.</param>
        /// <param name="pluginPropertyValue">Property value from plugin.</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only names containing "NumChannels" are applied; Single throws unless exactly one
            // public property has that exact name.
            if (objectNameToUpdate.Contains(nameof(NumChannels)))
            {
                GetType().GetProperties().Single(x => x.Name == objectNameToUpdate)
                    .SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        /// <summary>
        ///     Configures UI sub properties from Plugin Properties on load.
        /// </summary>
        /// <param name="objectNameToUpdate">Object name to update.</param>
        /// <param name="pluginPropertyValue">Property value from plugin.</param>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            string currentColumnValue;
            // The channel is the first run of digits in the name; a name with no digits gives an
            // empty string, and Convert.ToInt32 throws on it.
            if (objectNameToUpdate.StartsWith(RMSTC_CIID, StringComparison.CurrentCulture))
            {
                currentColumnValue =
                    System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value;
                // The checks below are separate ifs, so a name that starts with more than one
                // prefix updates every matching setting.
                UpdateRMSTC(Convert.ToInt32(currentColumnValue,
                        System.Globalization.CultureInfo.CurrentCulture),
                    Convert.ToDouble(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith(Decay_CIID, StringComparison.CurrentCulture))
            {
                currentColumnValue =
                    System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value;
                UpdateDecay(Convert.ToInt32(currentColumnValue,
                        System.Globalization.CultureInfo.CurrentCulture),
                    Convert.ToDouble(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith(Hold_CIID, StringComparison.CurrentCulture))
            {
                currentColumnValue =
                    System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value;
                UpdateHold(Convert.ToInt32(currentColumnValue,
                        System.Globalization.CultureInfo.CurrentCulture),
                    Convert.ToDouble(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith(Threshold_CIID, StringComparison.CurrentCulture))
            {
                currentColumnValue =
                    System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value;
                UpdateResolution(Convert.ToInt32(currentColumnValue,
                        System.Globalization.CultureInfo.CurrentCulture),
                    Convert.ToDouble(pluginPropertyValue));
            }
        }

        /// <summary>
        ///     Updates the RMS Time Constant.
        /// </summary>
        /// <param name="channelIndex">Channel index to be updated.</param>
        /// <param name="rmsTC">RMS Time Constant.</param>
        public void UpdateRMSTC(int channelIndex, double rmsTC)
        {
            // A channel index past the end grows the channel count, for example index 3 with 2
            // channels gives 4 channels, so the lookup below finds a control.
            if (NumChannels < channelIndex + 1)
            {
                NumChannels = channelIndex + 1;
            }

            // First throws if no control has this Index, while the other Update methods use
            // FirstOrDefault and would fail on null instead.
            ControlModel updatedModel =
                ControlCollection.First(t => t.Index == channelIndex);
            updatedModel.RMSTC_Value = rmsTC;
        }

        /// <summary>
        ///     Updates the Decay.
        /// </summary>
        /// <param name="channelIndex">Channel index to be updated.</param>
        /// <param name="decay">Decay.</param>
        public void UpdateDecay(int channelIndex, double decay)
        {
            if (NumChannels < channelIndex + 1)
            {
                NumChannels = channelIndex + 1;
            }

            ControlModel updatedModel =
                ControlCollection.FirstOrDefault(t => t.Index == channelIndex);
            // Decay is stored as an integer; Convert.ToInt32 rounds half to even, so 2.5 becomes 2
            // and 3.5 becomes 4.
            updatedModel.Decay_Value = Convert.ToInt32(decay);
        }

        /// <summary>
        ///     Updates the Hold.
        /// </summary>
        /// <param name="channelIndex">Channel index to be updated.</param>
        /// <param name="hold">Hold.</param>
        public void UpdateHold(int channelIndex, double hold)
        {
            if (NumChannels < channelIndex + 1)
            {
                NumChannels = channelIndex + 1;
            }

            ControlModel updatedModel =
                ControlCollection.FirstOrDefault(t => t.Index == channelIndex);
            updatedModel.Hold_Value = hold;
        }

        /// <summary>
        ///     Updates the Resolution.
        /// </summary>
        /// <param name="channelIndex">Channel index to be updated.</param>
        /// <param name="threshold">Resolution.</param>
        public void UpdateResolution(int channelIndex, double threshold)
        {
            if (NumChannels < channelIndex + 1)
            {
                NumChannels = channelIndex + 1;
            }

            ControlModel updatedModel =
                ControlCollection.FirstOrDefault(t => t.Index == channelIndex);
            updatedModel.Threshold_Value = threshold;
        }

        /// <summary>
        ///     Fires the property changed event.
        /// </summary>
        /// <param name="propertyName">
        ///     Equals the passed property Name.
        /// </param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
