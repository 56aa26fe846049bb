/*
 * RegisterModel holds one register entry: an address and a pair of mutually exclusive format
 * flags, IsHex and IsDouble. MinimizedViewModel keeps a collection of these entries, sized by
 * NumChannels, plus a caption. The plugin loader pushes stored values in by name through the two
 * Configure methods. Every entry's PropertyChanged is forwarded through the view model's own
 * event, with the entry as sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls
{
    namespace Algorithms.RegisterInternals
    {
        public class RegisterModel : INotifyPropertyChanged
        {
            private double _address = 61440;
            private bool _isDouble = false;
            private bool _isHex = true;
            /// <summary>
            /// Set once in the constructor, it is the key that every lookup in the view model uses.
            /// </summary>
            private readonly int _index;
            public int Index { get { return _index; } }
            #region Properties
            public double RegisterAddress
            {
                get { return _address; }
                set
                {
                    // This is an exact double comparison, so only a different value raises
                    // RegisterAddress.
                    if (_address != value)
                    {
                        _address = value;
                        _notifyPropertyChange("RegisterAddress");
                    }
                }
            }
            public bool IsHex
            {
                get { return _isHex; }
                set
                {
                    // IsHex has no guard, and the recursion stops in IsDouble's guard. Setting
                    // IsHex false from true sets IsDouble true, which sets IsHex false again; that
                    // inner call finds IsDouble already true and returns. As a result, IsHex is
                    // notified twice.
                    _isHex = value;
                    IsDouble = !value;
                    _notifyPropertyChange("IsHex");
                }
            }
            public bool IsDouble
            {
                get { return _isDouble; }
                set
                {
                    // This guard ends the mutual recursion with IsHex. Without it, each setter
                    // would call the other forever.
                    if (_isDouble != value)
                    {
                        _isDouble = value;
                        IsHex = !value;
                        _notifyPropertyChange("IsDouble");
                    }
                }
            }
            #endregion
            #region Constructor
            public RegisterModel(int index)
            {
                _index = index;
            }
            #endregion
            #region Events
            public event PropertyChangedEventHandler PropertyChanged;
            private void _notifyPropertyChange(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }
        public class MinimizedViewModel : INotifyPropertyChanged
        {
            private readonly object _locker;
            #region Properties
            private int _numChannels;
            /// <summary>
            /// Backing field for CaptionName, initialized in the constructor.
            /// </summary>
            private string _triflanger;
            /// <summary>
            /// Entries are found by Index.
            /// </summary>
            public ObservableCollection<RegisterModel> RegisterCollection { get; set; }
            public int NumChannels
            {
                get { return _numChannels; }
                set
                {
                    if (_numChannels != value)
                    {
                        _numChannels = value;
                        UpdateCollection();
                        _notifyPropertyChange("NumChannels");
                    }
                }
            }
            public string CaptionName
            {
                get { return _triflanger; }
                set
                {
                    if (_triflanger != value)
                    {
                        _triflanger = value;
                        _notifyPropertyChange("CaptionName");
                    }
                }
            }
            #endregion
            #region Constructor
            public MinimizedViewModel()
            {
                _locker = new object();
                _triflanger = "RegisterRead Plugin";
                RegisterCollection = new ObservableCollection<RegisterModel>();
                BindingOperations.EnableCollectionSynchronization(RegisterCollection, _locker);
            }
            #endregion
            #region UI_Link
            public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
            {
                // Contains matches any name holding "NumChannels", and the setter then resizes the
                // collection.
                if (objectNameToUpdate.Contains("NumChannels"))
                {
                    NumChannels = Convert.ToInt32(pluginPropertyValue);
                }
            }
            public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
            {
                int index = 0;
                if (objectNameToUpdate.StartsWith("RegisterAddress", StringComparison.CurrentCulture))
                {
                    // The index is the first run of digits in the name; for example,
                    // "RegisterAddress_5" gives 5.
                    index = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                    // A missing entry is created and subscribed first, so the _updateAddress
                    // lookup below always finds it.
                    if (RegisterCollection.FirstOrDefault(t => t.Index == index) == null)
                    {
                        RegisterModel rm = new RegisterModel(index);
                        rm.PropertyChanged += OnRegisterPropertyChagned;
                        RegisterCollection.Add(rm);
                    }
                    _updateAddress(index, Convert.ToDouble(pluginPropertyValue));
                }
                else if (objectNameToUpdate.StartsWith("IsDouble", StringComparison.CurrentCulture))
                {
                    // No entry is created in this branch. The entry for this index must already
                    // exist, from NumChannels or an earlier RegisterAddress name.
                    index = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                    _updateIsDouble(index, Convert.ToBoolean(pluginPropertyValue));

                }
            }
            #endregion
            #region Events
            public event PropertyChangedEventHandler PropertyChanged;

            private void _notifyPropertyChange(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
            /// <summary>
            /// New items fill every missing index below NumChannels, and removal starts at the end.
            /// Each removed item is unsubscribed first, so it stops raising events through this
            /// view model.
            /// </summary>
            private void UpdateCollection()
            {
                // The collection grows only when it holds fewer entries than NumChannels, and the
                // loop then fills every missing index below it. When the counts are equal, neither
                // branch changes anything.
                if (_numChannels > RegisterCollection.Count)
                {
                    for (int i = 0; i < _numChannels; i++)
                    {
                        if (RegisterCollection.Any(t => t.Index == i))
                            continue;
                        RegisterModel rm = new RegisterModel(i);
                        rm.PropertyChanged += OnRegisterPropertyChagned;
                        RegisterCollection.Add(rm);
                    }
                }
                else
                {
                    // Removal goes by position, not Index. For example, going from 4 to 2 with
                    // entries in order 0 to 3 removes entries 3 and then 2.
                    while (_numChannels < RegisterCollection.Count)
                    {
                        RegisterModel rm = RegisterCollection.Last();
                        rm.PropertyChanged -= OnRegisterPropertyChagned;
                        RegisterCollection.Remove(rm);
                    }
                }
            }
            /// <summary>
            /// The entry stays the sender, so a listener must check the sender to tell entry
            /// changes from view model changes.
            /// </summary>
            private void OnRegisterPropertyChagned(object sender, PropertyChangedEventArgs e)
            {
                PropertyChanged?.Invoke(sender, e);
            }
            /// <summary>
            /// An entry with this index must exist; otherwise FirstOrDefault returns null and the
            /// assignment throws NullReferenceException.
            /// </summary>
            public void _updateAddress(int channelIndex, double address)
            {
                RegisterCollection.FirstOrDefault(t => t.Index == channelIndex).RegisterAddress = address;
            }
            /// <summary>
            /// An entry with this index must exist. Setting IsDouble also flips IsHex through the
            /// RegisterModel setters.
            /// </summary>
            public void _updateIsDouble(int channelIndex, bool isDouble)
            {
                RegisterCollection.FirstOrDefault(t => t.Index == channelIndex).IsDouble = isDouble;
            }
            #endregion
        }
    }
}
