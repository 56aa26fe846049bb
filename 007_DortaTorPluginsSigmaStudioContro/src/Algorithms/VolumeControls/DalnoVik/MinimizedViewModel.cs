/*
 * Backs the minimized view with two pick lists, room sizes and modes, and the chosen entry of
 * each. The constructor fills both lists and starts on the first entry of each. Selections change
 * through the RoomSize and Modes setters, which raise PropertyChanged only on a real change.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad lets the host set those two selections by name,
 * and no other property.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.DalnoVik
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Data
        private ObservableCollection<string> roomSizeItems;
        private ObservableCollection<string> modeItems;

        /// <summary>
        /// There is one lock object per list, and each is passed to EnableCollectionSynchronization
        /// below.
        /// </summary>
        private object _lock1;
        private object _lock2;

        private string RoomSizePro;
        private string ModePro;
        #endregion
        #region Constructor
        public MinimizedViewModel()
        {
            roomSizeItems = new ObservableCollection<string>();
            modeItems = new ObservableCollection<string>();
            _lock1 = new object();
            _lock2 = new object();
            // These defaults match the first entries added to the two lists below.
            RoomSizePro = Strings.Large;
            ModePro = Strings.Hall;
            
            // Registration uses the instances held right now, which were created a few lines
            // above; the later RoomSizeItems and ModeItems assignments put new, filled instances
            // in their place.
            BindingOperations.EnableCollectionSynchronization(RoomSizeItems, _lock1);
            BindingOperations.EnableCollectionSynchronization(ModeItems, _lock2);
            ObservableCollection<string> roomItems = new ObservableCollection<string>();
            roomItems.Add(Strings.Large);
            roomItems.Add(Strings.Small);
            // Assigns through the setter so that bound list controls are told the collection was
            // replaced.
            RoomSizeItems = roomItems;

            ObservableCollection<string> modeItem = new ObservableCollection<string>();
            modeItem.Add(Strings.Hall);
            modeItem.Add(Strings.Room);
            modeItem.Add(Strings.Room2);
            modeItem.Add(Strings.Room3);
            modeItem.Add(Strings.Yard);
            modeItem.Add(Strings.Cinema);
            modeItem.Add(Strings.Desert);
            modeItem.Add(Strings.RaceTrack);
            modeItem.Add(Strings.TempleOfHeaven);
            modeItem.Add(Strings.Surban);
            ModeItems = modeItem;   
        }
        #endregion
        #region Data Handle
        public ObservableCollection<string> RoomSizeItems
        {
            get { return roomSizeItems; }
            set
            {
                // Replacing a list always raises a notification, even when the same instance is
                // assigned.
                roomSizeItems = value;
                OnPropertyChanged(nameof(RoomSizeItems));
            }
        }
        public ObservableCollection<string> ModeItems
        {
            get { return modeItems; }
            set
            {
                modeItems = value;
                OnPropertyChanged(nameof(ModeItems));
            }
        }

        public string RoomSize
        {
            get { return RoomSizePro; }
            set
            {
                // Uses ordinal string comparison, so assigning an identical name raises nothing.
                if (value != RoomSizePro)
                {
                    RoomSizePro = value;
                    OnPropertyChanged(nameof(RoomSize));
                }
            }
        }
        public string Modes
        {
            get { return ModePro; }
            set
            {
                if (value != ModePro)
                {
                    ModePro = value;
                    OnPropertyChanged(nameof(Modes));
                }
            }
        }
        #endregion
        /// <summary>
        /// Event to notify UI of changes using reflection
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is used to raise notify property change event.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        private void OnPropertyChanged(string name)
        {
            // The ?. operator skips the call when nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// This method configures the UI from Plugin Properties object on load.
        /// </summary>
        /// <param name="objectNameToUpdate">Propertyname.</param>
        /// <param name="pluginPropertyValue">Property value.</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {           
            // The lookup is case-sensitive, and an unknown name has no effect.
            var viewModelPropertyInfo = GetType()
                                            .GetProperties()
                                            .SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (viewModelPropertyInfo != null)
            {
                // Only the two selections are written; RoomSizeItems and ModeItems are never
                // replaced from plugin values.
                if (viewModelPropertyInfo.Name == nameof(RoomSize)|| viewModelPropertyInfo.Name == nameof(Modes))
                {
                    // Convert.ToString turns a null value into an empty string, and a value that
                    // is not in the list is still accepted as the selection.
                    viewModelPropertyInfo.SetValue(this, Convert.ToString(pluginPropertyValue));
                }
            }
        }
    }
}
