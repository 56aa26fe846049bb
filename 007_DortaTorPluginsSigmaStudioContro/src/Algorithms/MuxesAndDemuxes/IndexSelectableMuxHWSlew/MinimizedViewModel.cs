using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.IndexSelectableMuxHWSlew
{
    /// <summary>
    /// The ViewModel for the minimized UI
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {

        #region Members

        /// <summary>
        /// Holds the channel count taken from the host. Its setter raises a change event only when
        /// the value really differs, so setting the same value again sends nothing back to the
        /// host.
        /// </summary>
        private int _numChannels;
        private readonly object _dataLock;

        private double _customVal;

        #region UI-BPs

        #region NumChannels ----------------------------------------

        // In the native algorithm, 2 controls 1 slider. I do not wanna use my slider and so I won't show a TB for it either.
        public int NumChannels
        {
            get { return _numChannels; }

            set
            {
                // Without this equality guard, every reload from the host would raise
                // PropertyChanged and push the same value straight back to the host.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyNumChannels);
                }
            }
        }


        #endregion

      



        #region CustomVal -------------------------------------------

        /// <summary>
        /// Although Backplane Properties the normal way is to use a text box, the VALUE of the drop down is accessed by creating a double textbox on the maximized UI
        /// It has to be a double because the only drop values they will accept are doubles. Will need to convert the value to an int later
        /// </summary>
        public double CustomVal
        {
            get { return _customVal; }
            set
            {
                // The exact comparison on a double means any tiny difference still counts as a
                // change and is sent on.
                if (_customVal != value)
                {
                    _customVal = value;
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyMUXCustomVal);
                }
            }
        }
        #endregion
        #endregion

        #endregion




        #region Constructor

        /// <summary>
        /// Default CTOR
        /// </summary>
        public MinimizedViewModel()
        {
            _dataLock = new object();
            // Starting at 8330 keeps the UI and the host in step, so nothing is pushed until the
            // host reports a different value.
            _customVal = 8330; //8330 is the default value that playback state will report before an update it received. I figured if it was synced like this then in the UI nothing will need to change unless the playback sends **some** sort of information back
        }

        #endregion



        #region UI Interaction


        /// <summary>
        /// Basically when the algorithm is loaded onto the design surface this method will be called. It will use 'objectNameToUpdate'
        ///   to determine what property of the algorithm needs updating. When this method finishes executing you should expect
        ///   all text, checkboxes, radio buttons and all UI elements to be configured such that they show the exact state of the 
        ///   algorithm.
        /// </summary>
        /// <param name="objectNameToUpdate">Refers to what we're updating (i.e. BackplaneProperties.NumChannels)</param>
        /// <param name="pluginPropertyValue">The value of the plugin's properties</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
                                                                    Object pluginPropertyValue)
        {
         
            // Contains rather than equality, so any host property name that includes either
            // channel constant lands on NumChannels. Convert.ToInt32 turns a value such as 4.0
            // into 4, and a string that is not a number throws.
            if (objectNameToUpdate.Contains(TopLevelStringConstants.UIPropertyNumChannels) || objectNameToUpdate.Contains(TopLevelStringConstants.UIPropertyNumChannelEnums))
            {
                // Single throws unless exactly one public property has this name, so renaming
                // NumChannels breaks loading.
                var propertiesInfo = GetType().GetProperties().Single(x => x.Name == TopLevelStringConstants.UIPropertyNumChannels);
                propertiesInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
            else if (objectNameToUpdate == TopLevelStringConstants.UIPropertyMUXCustomVal)
            {
                // The lookup is by the incoming name, which equals the constant at this point, so
                // the CustomVal property must keep that exact name.
                var propertiesInfo = GetType().GetProperties().Single(x => x.Name == objectNameToUpdate);
                propertiesInfo.SetValue(this, Convert.ToDouble(pluginPropertyValue));
            }
        }


        #endregion




        #region Propertychanged Implementation
        /// <summary>
        /// OnPropertyChange required by INotifyPropertyChange
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChange event handler required by INotifyPropertyChange
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
