using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.IO;
using System.Reflection;
using System.Globalization;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcVCoreInternals
{
    /// <summary>
    /// View model for the expanded core view. It holds the enable flag with its display label, and
    /// the loaded DXE path with its file name.
    /// </summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {

        private bool _SHARCV_CORE_ENABLE = false;
        /// <summary>
        /// Control boolean
        /// </summary>
        public bool SHARCV_CORE_ENABLE
        {
            get { return _SHARCV_CORE_ENABLE; }
            set
            {
                if (_SHARCV_CORE_ENABLE != value)
                {
                    // The label is updated before the flag and its event, so listeners on the flag
                    // already see the matching text.
                    this.SHARCV_CORE_ENABLE_Text = _SHARCV_CORE_ENABLE_TextMap[value];
                    _SHARCV_CORE_ENABLE = value;
                    RaisePropertyChangedEvent("SHARCV_CORE_ENABLE");
                }
            }
        }

        private string _SHARCV_CORE_ENABLE_Text;
        /// <summary>
        /// Control Boolean Text
        /// </summary>
        public string SHARCV_CORE_ENABLE_Text
        {
            get { return _SHARCV_CORE_ENABLE_Text; }
            set
            {
                _SHARCV_CORE_ENABLE_Text = value;
                RaisePropertyChangedEvent("SHARCV_CORE_ENABLE_Text");
            }
        }

        private string _SHARCV_CORE_DXE;
        /// <summary>
        /// Path of Loaded DXE
        /// </summary>
        public string SHARCV_CORE_DXE
        {
            get { return _SHARCV_CORE_DXE; }
            set
            {
                if (_SHARCV_CORE_DXE != value)
                {
                    _SHARCV_CORE_DXE = value;
                    // The file name is derived from the path, e.g. "C:\dsp\core.dxe" gives
                    // "core.dxe". Its change event is raised before the one for the path.
                    this.SHARCV_CORE_DXE_FILENAME = System.IO.Path.GetFileName(_SHARCV_CORE_DXE);
                    RaisePropertyChangedEvent("SHARCV_CORE_DXE");
                }
            }
        }

        private string _SHARCV_CORE_DXE_FILENAME;
        /// <summary>
        /// File name of Loaded DXE
        /// </summary>
        public string SHARCV_CORE_DXE_FILENAME
        {
            get { return _SHARCV_CORE_DXE_FILENAME; }
            set
            {
                if (_SHARCV_CORE_DXE_FILENAME != value)
                {
                    _SHARCV_CORE_DXE_FILENAME = value;
                    RaisePropertyChangedEvent("SHARCV_CORE_DXE_FILENAME");
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MaximizedViewModel()
        {
            ConfigureUIToDefaultState();
        }

        /// <summary>
        /// The method is used to configure UI.
        /// </summary>
        /// <param name="objectNameToUpdate">Property Name</param>
        /// <param name="pluginPropertyObj">Property Value</param>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // Sets a public property by name through reflection. Unknown names are ignored.
            // Otherwise the value must fit the property's type, or SetValue throws.
            var objToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (objToUpdate != null)
            {
                if (objToUpdate.GetMethod.ReturnType == typeof(UInt64))
                {
                    objToUpdate.SetValue(this, Convert.ToUInt32(pluginPropertyObj, CultureInfo.InvariantCulture));
                }
                else
                {
                    objToUpdate.SetValue(this, pluginPropertyObj);
                }
            }
        }

        /// <summary>
        /// A dictionary property that stores the string that denotes
        /// a particular boolean value.
        /// </summary>
        private Dictionary<bool, string> _SHARCV_CORE_ENABLE_TextMap
        {
            get
            {
                // A new dictionary is built on every access. It holds exactly two keys, so any
                // bool value finds a label.
                return new Dictionary<bool, string>()
                {
                    { false, "Disabled" },
                    { true, "Enabled" },
                };
            }
        }

        /// <summary>
        /// Configures the UI back to the default state.
        /// </summary>
        private void ConfigureUIToDefaultState()
        {
            // The field starts false, so this goes through the setter, which sets the text to
            // "Enabled". The next line sets the same text again.
            this.SHARCV_CORE_ENABLE = true;
            this.SHARCV_CORE_ENABLE_Text = "Enabled";
        }

        /// <summary>
        /// An interface member that enables updating the properties displayed on the
        /// UI when a property in the view-model changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A method that invokes the interface member that enables updating the properties.
        /// </summary>
        /// <param name="propertyName"></param>
        private void RaisePropertyChangedEvent(string propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

}
