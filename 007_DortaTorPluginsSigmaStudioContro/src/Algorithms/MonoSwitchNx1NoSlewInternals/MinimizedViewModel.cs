/*
 * Keeps one ControlModel per channel for an N-to-1 switch view and marks which channel is
 * selected. NumChannels resizes ControlCollection, subscribing the view model to each new model's
 * PropertyChanged and unsubscribing removed ones, so model events reach the view model's own
 * listeners. Load-time calls map plugin property names onto NumChannels, CustomVal and the
 * per-channel Index_Value flags. The channel count must be set before a selection arrives, because
 * selection only touches indices that already exist. Caption_Name picks a fixed caption by
 * matching markers in GroupName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MonoSwitchNx1NoSlewInternals
{
    /// <summary>
    /// One channel's state: a selection flag, an index fixed at construction, and a group name.
    /// </summary>
    public class ControlModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Control_Model class implementating INotifyPropertyChanged.
        /// Provides Index_Value, Index and Group_Name properties.
        /// Provides PropertyChanged event to rise events when properties are changed.
        /// </summary>
       #region "Private Members"
        private bool index_Value;
        private string group_Name;
        /// <summary>
        /// Fixed at construction; the view model finds knobs by this value, so each index is
        /// expected to appear once in a collection.
        /// </summary>
        private readonly int _index;
        #endregion
        #region "public members"
        public event PropertyChangedEventHandler PropertyChanged;
        #region "Constructor"
        public ControlModel(bool index_Value, int index, string groupName)
        {
            this.Index_Value = index_Value;
            _index = index;
            this.Group_Name = groupName;
         }
        #endregion
        #region "properties"
        public bool Index_Value
        {
            get { return index_Value; }
            set
            {
                // Setting the same value does nothing; only a change to true raises an event, and
                // that event is named Index, so clearing a flag notifies no listener.
                if (value != index_Value)
                {
                    index_Value = value;
                    if(value)
                      _notifyPropertyChange ("Index");
                }
                   
   
               }
        }
        

        public string Group_Name
        {
            get { return group_Name; }
            set
            {
                // Raises an event only when the name actually changes.
                if (value != group_Name)
                {
                    group_Name = value;
                    _notifyPropertyChange("GroupName");
                }

            }
        }
        public int Index
        {
            get { return _index; }
        }
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #endregion

    }
   public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;        //Creating event to update the plugin properties.
        /// <summary>
        /// Re-raises a child model's event with the child as sender, so a listener on the view
        /// model that sees Index must check sender to learn which ControlModel changed.
        /// </summary>
        private void _onPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
        int _numChannels;
        private object _objLock;
        /// <summary>
        /// Starting value of CustomVal until a load call or the setter replaces it.
        /// </summary>
        private double _customVal=8330;
        public MinimizedViewModel()
        {
            _objLock = new object();
            
            _controlCollection = new ObservableCollection<ControlModel>();
            // Registers _objLock with WPF so bound views take that lock when reading the
            // collection, which lets another thread change the collection while it holds the same
            // lock.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, _objLock);

        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        //obs collection, each instance created is a knob
        private ObservableCollection<ControlModel> _controlCollection;
        public ObservableCollection<ControlModel> ControlCollection
        {
            get { return _controlCollection; }
            set { _controlCollection = value; }
        }

        public int NumChannels
        {
            get
            { return _numChannels; }
            set
            {
                // An equal value skips both the resize and the event.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _setControlModelCount();
                    // The event carries the name MaximumControls, the same name the load method
                    // recognises for the channel count.
                    _notifyPropertyChange("MaximumControls");
                }
            }
        }
        //Setter and getter for the custom_Val property.
        public double CustomVal
        {
            get { return _customVal; }
            set
            {
                
                // There is no equality check here, so every assignment raises CustomVal, even when
                // the value is unchanged.
                _customVal = value;
                _notifyPropertyChange("CustomVal");
            }
        }
        /// <summary>
        /// Brings ControlCollection to exactly _numChannels items while keeping Index equal to list
        /// position: growing from 2 to 5 appends indices 2, 3 and 4, and shrinking from 5 to 2
        /// removes the last three.
        /// </summary>
        private void _setControlModelCount()
        {
            if (_numChannels > ControlCollection.Count)
            {
                for (int count = ControlCollection.Count; count < _numChannels; ++count)
                {
                    // New knobs take the current _groupName, so GroupName must be set before
                    // NumChannels for knobs to carry it; later changes to GroupName do not reach
                    // existing knobs.
                    ControlModel controlModel = new ControlModel(false, count, _groupName);
                    controlModel.PropertyChanged += _onPropertyChanged;
                    ControlCollection.Add(controlModel);
                }
            }
            else
            {
                while (_numChannels < ControlCollection.Count)
                {
                  
                    ControlModel model = ControlCollection.Last();
                    // Unsubscribing first stops a removed knob from forwarding events and lets it
                    // be released.
                    model.PropertyChanged -= _onPropertyChanged;
                    ControlCollection.Remove(model);
                }
            }
        }
        //Method to configure plugin properties on load()
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Substring match, so any name containing either marker resizes the collection; the
            // value goes through Convert.ToInt32, so "3" yields three knobs with indices 0 to 2.
            if (objectNameToUpdate.Contains("MaximumControls")|| objectNameToUpdate.Contains("m_channel"))
            {
                 // Single throws unless exactly one public property has this name.
                 PropertyInfo propertyInfo = this.GetType().GetProperties().Single(x => x.Name == "NumChannels");
                 propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                
            }

            // Unlike the channel count, CustomVal needs an exact name match.
            if (objectNameToUpdate == "CustomVal")
            {
                PropertyInfo propertyInfo = this.GetType().GetProperties().Single(x => x.Name == objectNameToUpdate);
                propertyInfo.SetValue(this, Convert.ToDouble(pluginPropertyValue));
            }
        }
        //Groupname is the name of the propoerty + its address, to render in the xaml file.
        private string _groupName;
        private string rtx;
        /// <summary>
        /// Setting it raises no event, so bindings to GroupName or Caption_Name are not refreshed
        /// by it.
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value;

            }
        }
        //This part is to render names of the knobs acording to the algorithm and the knob address, it appers in the minimized view.xaml
        public string Caption_Name
        {
            get
            {
                // Each read reruns the checks in order and stores the result in rtx; when
                // GroupName is null or matches no marker, the caption from the last successful
                // match is returned, or null if none has ever matched.
                if (GroupName != null)
                {
                    if (GroupName.Contains("Maximum_Control02"))
                    {
                        rtx = "8 00044 out";
                    }
                    else if (GroupName.Contains("Maximum_Control03"))
                    {
                        rtx = "8 00045 out";
                    }
                    else if (GroupName.Contains("Maximum_Control04"))
                    {
                        rtx = "8 00046 out";
                    }
                    else if (GroupName.Contains("Maximum_Control05"))
                    {
                        rtx = "8 008AC out";
                    }
                    else if (GroupName.Contains("Maximum_Control06"))
                    {
                        rtx = "8 008AD out";
                    }
                    else if (GroupName.Contains("Maximum_Control07"))
                    {
                        rtx = "8 008AE out";
                    }
                    else if (GroupName.Contains("Maximum_Control08"))
                    {
                        rtx = "8 008AF out";
                    }
                }
                return rtx;
            }
        }   
        
            
        
        //Method to configure plugin properties of IndexVal on load()

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // we only need to change the index_val of the m_channel that matches the channel property, and set to false the others.

            if (objectNameToUpdate.StartsWith("Index_Value", StringComparison.CurrentCulture))
            {
                // The value is a channel number, not a flag.
                int channel= Convert.ToInt32( pluginPropertyValue);
                bool val = false;
                // Walks every existing index so that at most one flag ends true: with four
                // channels and value 2, knobs 0, 1 and 3 are cleared and knob 2 is set, while a
                // value outside 0 to NumChannels-1 clears all of them.
                for (int  i = 0; i < NumChannels; i++)
                {
                    val = false;
                    if (i == channel)
                    { val = true; }
                    UpdateIndexChan(i, val);
                }
            }
           
            
            }

        //Updates the index_val property of the knob with the given index.
        public void UpdateIndexChan(int channelIndex, bool indexVal)
        {       
            // First throws when no knob has this index, so callers must pass a value below
            // NumChannels.
            ControlModel custom_controlModel = ControlCollection.First(t => t.Index == channelIndex);
            custom_controlModel.Index_Value = indexVal;
        }

    }
}
