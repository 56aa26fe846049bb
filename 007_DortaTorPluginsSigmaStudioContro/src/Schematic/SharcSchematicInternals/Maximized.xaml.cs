/*
 * Backs a schematic settings panel. The control creates one view model and binds to it. The view
 * model stores input and output channel counts, a block size and a fixed-address flag with its
 * caption, and raises a change notification for each. ConfigureUIFromPlugin takes values by name:
 * it sets writable properties by reflection, records per-channel enables that raise the lowest
 * offered output-channel count, and decides whether input channels are editable. The choice lists
 * are regenerated on every read from the minimum fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.SharcSchematicInternals
{
    public partial class Maximized : UserControl
    {
        public MaximizedViewModel ViewModel { get; set; }

        public Maximized()
        {
            InitializeComponent();

            ViewModel = new MaximizedViewModel();
            // The XAML bindings resolve against this instance, and the owning plugin control
            // reaches the same instance through ViewModel.
            DataContext = ViewModel;
        }
    }

    /// <summary>
    /// Every notification uses the exact property name, which lets a listener fetch the new value
    /// by reflection.
    /// </summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        #region To be linked to UI

        private UInt32 _DIFFDXE_SCHEMATIC_IPCHANNELS;
        private UInt32 _DIFFDXE_SCHEMATIC_OPCHANNELS;
        private UInt32 _DIFFDXE_SCHEMATIC_BLOCKSIZE;
        private Boolean _DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE;
        private String _DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE_Text;

        public bool DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE
        {
            get { return _DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE; }
            set
            {
                // The caption is set before the equality check and so is refreshed even for an
                // unchanged flag. That is how the initial null caption gets its text when false is
                // first applied. The lookup always finds a key, since both true and false are
                // present.
                DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE_Text = GetFixedAddressDictionary()[value];
                if (_DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE != value)
                {
                    _DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE = value;
                    OnPropertyChanged("DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE");
                }
            }
        }

        public string DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE_Text
        {
            get { return _DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE_Text; }
            // No equality check, so every assignment notifies.
            set
            {
                _DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE_Text = value;
                OnPropertyChanged("DIFFDXE_SCHEMATIC_FIXEDADDRESSENABLE_Text");
            }
        }

        private Dictionary<bool, string> GetFixedAddressDictionary()
        {
            return new Dictionary<bool, string>
            {
                {false, "Fixed Address Write (10H-73H)"},
                {true, "Fixed Address Write (00H-20H)"}
            };
        }

        /// <summary>
        /// True at start; an output-channel enable or a positive list value turns it off.
        /// </summary>
        private Boolean _DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE = true;
        public bool DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE
        {
            get { return _DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE; }
            set
            {
                if (_DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE != value)
                {
                    _DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE = value;
                    OnPropertyChanged("DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE");
                }
            }
        }

        public UInt32 DIFFDXE_SCHEMATIC_IPCHANNELS
        {
            get { return _DIFFDXE_SCHEMATIC_IPCHANNELS; }
            set
            {
                if (_DIFFDXE_SCHEMATIC_IPCHANNELS != value)
                {
                    _DIFFDXE_SCHEMATIC_IPCHANNELS = value;
                    OnPropertyChanged("DIFFDXE_SCHEMATIC_IPCHANNELS");
                }
            }
        }

        /// <summary>
        /// Has no setter, so a host value under this name skips the reflection path and lands in
        /// the last name check of ConfigureUIFromPlugin.
        /// </summary>
        public List<UInt32> DIFFDXE_SCHEMATIC_IPCHANNELS_LIST
        {
            get { return GetIPChannelsList(); }
        }

        public UInt32 DIFFDXE_SCHEMATIC_OPCHANNELS
        {
            get { return _DIFFDXE_SCHEMATIC_OPCHANNELS; }
            set
            {
                if (_DIFFDXE_SCHEMATIC_OPCHANNELS != value)
                {
                    _DIFFDXE_SCHEMATIC_OPCHANNELS = value;
                    OnPropertyChanged("DIFFDXE_SCHEMATIC_OPCHANNELS");
                }
            }
        }

        /// <summary>
        /// A fresh list from _opMinimumIPChannels to 128 on each read; views re-read it when a
        /// notification for this name is raised.
        /// </summary>
        public List<UInt32> DIFFDXE_SCHEMATIC_OPCHANNELS_LIST
        {
            get { return GetOPChannelsList(); }
        }

        public UInt32 DIFFDXE_SCHEMATIC_BLOCKSIZE
        {
            get { return _DIFFDXE_SCHEMATIC_BLOCKSIZE; }
            set
            {
                if (_DIFFDXE_SCHEMATIC_BLOCKSIZE != value)
                {
                    _DIFFDXE_SCHEMATIC_BLOCKSIZE = value;
                    OnPropertyChanged("DIFFDXE_SCHEMATIC_BLOCKSIZE");
                }
            }
        }

        public List<UInt32> DIFFDXE_SCHEMATIC_BLOCKSIZE_LIST
        {
            get { return GetBlockSizeList(); }
        }
        #endregion

        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // A name that matches a writable public property is applied directly; all other names
            // fall through to the per-channel enable and list checks below.
            var propertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            // The _LIST properties are read-only, fail CanWrite, and continue to the name checks
            // below.
            if (propertyInfo != null && propertyInfo.CanWrite)
            {
                // SetValue does no type conversion, so UInt32 targets are converted with the
                // invariant culture first (an int 256 or string "256" becomes 256u); a bool target
                // must already receive a bool.
                if (propertyInfo.GetMethod.ReturnType == typeof(UInt32))
                {
                    propertyInfo.SetValue(this, Convert.ToUInt32(pluginPropertyObj, CultureInfo.InvariantCulture));
                }
                else
                {
                    propertyInfo.SetValue(this, pluginPropertyObj);
                }
            }
            else if (objectNameToUpdate.StartsWith("DIFFDXE_SCHEMATIC_IPCHANNELS_ENABLE_", StringComparison.CurrentCulture))
            {
                // The first digit run in the name is the channel number, since the prefix has no
                // digits: DIFFDXE_SCHEMATIC_IPCHANNELS_ENABLE_12 yields 12. It must fall in 0 to
                // 127 to index the array.
                var value = int.Parse(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                var enableValue = Convert.ToBoolean(pluginPropertyObj, CultureInfo.InvariantCulture);
                _ipChannelEnable[value] = enableValue;
                // Finds the highest enabled input channel; if index 127 is enabled, the output
                // list starts at 128. When only channel 0 or none is enabled, the minimum returns
                // to 2.
                for (var index = 128; index >= 2; index--)
                {
                    // Tests channel index - 1. If channel 12 is the highest enabled one, the loop
                    // stops at index 13, giving an output list of 13..128, which is 116 entries.
                    if (_ipChannelEnable[index - 1])
                    {
                        _opMinimumIPChannels = (UInt32)index;
                        OnPropertyChanged("DIFFDXE_SCHEMATIC_OPCHANNELS_LIST");
                        break;
                    }
                    // Runs on the last pass only when channel 1 also failed the test above, so
                    // each rescan raises one list notification.
                    if (index == 2)
                    {
                        _opMinimumIPChannels = 2;
                        OnPropertyChanged("DIFFDXE_SCHEMATIC_OPCHANNELS_LIST");
                    }
                }
            }
            else if (objectNameToUpdate.StartsWith("DIFFDXE_SCHEMATIC_OPCHANNELS_ENABLE_", StringComparison.CurrentCulture))
            {
                // Parsed the same way as the input-channel branch, with the same 0 to 127 range.
                var value = int.Parse(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                var enableValue = Convert.ToBoolean(pluginPropertyObj, CultureInfo.InvariantCulture);
                _opChannelEnable[value] = enableValue;
                // Walks channels 127 down to 0. One enabled output channel is enough to turn
                // input-channel editing off, and only all 128 disabled turns it back on.
                for (var index = 128; index > 0; index--)
                {
                    if (_opChannelEnable[index - 1])
                    {
                        // The setter notifies on a real change; the following call raises the
                        // notification again even when the flag was already false.
                        DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE = false;
                        OnPropertyChanged("DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE");
                        break;
                    }
                    if (index == 1)
                    {
                        DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE = true;
                    }
                }
            }
            else if (objectNameToUpdate.StartsWith("DIFFDXE_SCHEMATIC_IPCHANNELS_LIST", StringComparison.CurrentCulture))
            {
                // The value must convert to Int32. A positive value turns input-channel editing
                // off, but zero or less leaves the flag as it is. The flag returns to true only
                // through the output-channel enable scan or a direct set of
                // DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE.
                var value = Convert.ToInt32(pluginPropertyObj, CultureInfo.InvariantCulture);
                if (value > 0)
                {
                    DIFFDXE_SCHEMATIC_IPCHANNELS_ACTIVE = false;
                }
            }
        }

        /// <summary>
        /// Schematic property : Input Channels
        /// </summary>
        private List<UInt32> GetIPChannelsList()
        {
            var ipChannelsList = new List<UInt32>();
            // _ipMinimumOPChannels keeps its initial 2, since nothing in this class reassigns it,
            // so the list is 2..128, which is 127 entries.
            for (var inputChannelsLoop = _ipMinimumOPChannels; inputChannelsLoop <= 128; inputChannelsLoop++)
            {
                ipChannelsList.Add(inputChannelsLoop);
            }
            return ipChannelsList;
        }

        /// <summary>
        /// Schematic property : Output Channels
        /// </summary>
        private List<UInt32> GetOPChannelsList()
        {
            var ipChannelsList = new List<UInt32>();
            // Inclusive from _opMinimumIPChannels to 128; a minimum of 128 yields just 128.
            for (var inputChannelsLoop = _opMinimumIPChannels; inputChannelsLoop <= 128; inputChannelsLoop++)
            {
                ipChannelsList.Add(inputChannelsLoop);
            }
            return ipChannelsList;
        }

        /// <summary>
        /// Schematic property : Block Size
        /// </summary>
        private List<UInt32> GetBlockSizeList()
        {
            // Powers of two from 8 to 1024, as a new list each call.
            return new List<UInt32>
            {
                8,16,32,64,128,256,512,1024
            };
        }

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(String propName)
        {
            // Nothing is raised while no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        #endregion INotifyPropertyChanged Implementation
        #region Private Variables

        /// <summary>
        /// Per-channel enable flags for indexes 0 to 127, all false initially; the enable branches
        /// of ConfigureUIFromPlugin write and rescan them.
        /// </summary>
        readonly bool[] _ipChannelEnable;
        readonly bool[] _opChannelEnable;
        UInt32 _ipMinimumOPChannels = 2;
        /// <summary>
        /// Becomes one more than the highest enabled input channel, or 2 when no channel above 0 is
        /// enabled; it sets where the output-channel list begins.
        /// </summary>
        UInt32 _opMinimumIPChannels = 2;

        #endregion

        #region Constructor

        public MaximizedViewModel()
        {
            _ipChannelEnable = new bool[128];
            _opChannelEnable = new bool[128];
        }


        #endregion

    }
}
