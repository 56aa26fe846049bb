/*
 * Holds the minimized view's state: channel count, slew type, custom slew time, and one GainClass
 * per channel in an observable collection. Setters raise PropertyChanged only when the value
 * differs, and NumChannels also grows or shrinks the collection. Each GainClass created here
 * forwards its PropertyChanged through this object's event with the GainClass as sender, so
 * listeners can tell channel edits from view model edits by the sender.
 * ConfigureUIPropertiesFromPluginProperties applies plugin values by name through reflection,
 * including per-channel names that carry a bracketed index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleControlLinearGain
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Attributes

        private int numchannels;
        private string slewType;
        private double customSlew;
        /// <summary>
        /// Lock handed to EnableCollectionSynchronization so WPF bindings take it when reading
        /// GainCollection.
        /// </summary>
        private object _collectionLock;
        private ObservableCollection<GainClass> gainCollection;

        #endregion

        #region Properties

        public ObservableCollection<GainClass> GainCollection
        {
            get { return gainCollection; }
            set { gainCollection = value; }
        }

        public int NumChannels { 
            get { return numchannels; }
            set { 
                if(numchannels != value)
                {
                    this.numchannels = value;
                    this._notifyPropertyChange("NumChannels");
                    this.RecalculateGainCollection();
                }
            }
        }

        public string SlewType {
            get { return slewType; }
            set
            {
                if (slewType != value)
                {
                    this.slewType = value;
                    this._notifyPropertyChange("SlewType");
                }
            }
        }

        public double CustomSlew
        {
            get { return customSlew; }
            set
            {
                if (customSlew != value)
                {
                    this.customSlew = value;
                    this._notifyPropertyChange("CustomSlew");
                }
            }
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Example: NumChannels 4 with 2 entries adds two GainClass(1); NumChannels 1 with 4
        /// entries then removes the last three.
        /// </summary>
        void RecalculateGainCollection()
        {
            while (NumChannels > GainCollection.Count)
            {
                GainClass newGain = new GainClass(1);
                newGain.PropertyChanged += new PropertyChangedEventHandler(this._notifyPropertyChange);
                GainCollection.Add(newGain);
            }
            while (NumChannels < GainCollection.Count)
            {
                // Removing from the end keeps surviving channels at their indices, which the
                // bracketed index in property names refers to.
                GainCollection.Remove(GainCollection.Last());
            }
        }

        /// <summary>
        /// Sets a property of this class whose name matches exactly, converting to int for Int32
        /// properties. A name containing "_" is also treated as a channel property, named by the
        /// text before the first underscore and indexed by the number in brackets.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginProperties(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Exact name match, so a channel name such as "Name_[2]" finds nothing here and is
            // handled only by the channel branch below.
            PropertyInfo p = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (p != null)
            {
                if (p.PropertyType == typeof(Int32))
                {
                    p.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    p.SetValue(this, pluginPropertyValue);
                }
                
            }

            //Do Specific individual channel modifications
            if (objectNameToUpdate.Contains("_"))
            {
                // The pattern takes the text between the first "[" and the last "]": "Name_[3]"
                // gives "3", so the index is 3.
                int GainCollectionIndex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"(?<=\[)(.*)(?=\])").Value, CultureInfo.CurrentCulture);
                // Pads the collection up to the index, so index 3 on an empty collection adds four
                // channels without changing NumChannels.
                while (GainCollection.Count <= GainCollectionIndex)
                {
                    GainClass newGain = new GainClass(1);
                    newGain.PropertyChanged += new PropertyChangedEventHandler(this._notifyPropertyChange);
                    GainCollection.Add(newGain);
                }
                string PropertyName = objectNameToUpdate.Split('_').First();
                p = GainCollection[GainCollectionIndex].GetType().GetProperties().SingleOrDefault(t => t.Name == PropertyName);
                p.SetValue(GainCollection[GainCollectionIndex], pluginPropertyValue);
            }
        }

        #endregion

        public MinimizedViewModel()
        {
            // Defaults go straight to fields, so construction raises no PropertyChanged.
            this.slewType = "Custom";
            this.customSlew = 8330;
            this._collectionLock = new object();
            this.gainCollection = new ObservableCollection<GainClass>();
            // The collection must already exist here, since synchronization is registered on this
            // instance; replacing GainCollection later would leave the new one unregistered.
            BindingOperations.EnableCollectionSynchronization(this.GainCollection, _collectionLock);
        }


        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Relays a channel's event with the GainClass as sender, which listeners use to find the
        /// channel.
        /// </summary>
        private void _notifyPropertyChange(object sender, PropertyChangedEventArgs args)
        {
            this.PropertyChanged?.Invoke(sender, args);
        }

        #endregion
    }
}
