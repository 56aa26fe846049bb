/*
 * Holds the clipper's four double settings as change-notifying properties and applies
 * host-supplied values to them by name. Each setter raises PropertyChanged only when the value
 * differs, and the plugin class listens to that event to report edits.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad finds a public property by name through
 * reflection and sets it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AsymmetricSoftClipper
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Members

        private double _clipUp;
        private double _clipDown;
        private double _clipMin;
        private double _clipMax;

        #endregion

        /// <summary>
        /// This field is assigned once by the static constructor, before the type is first used,
        /// and shares the same dictionary across every instance.
        /// </summary>
        public static ResourceDictionary iconResource;

        #region getters and setters

        public double ClipUp
        {
            get { return _clipUp; }
            set
            {
                // Because equal values are skipped, re-applying a loaded value raises no change.
                if (_clipUp != value)
                {
                    _clipUp = value;
                    NotifyPropertyChange("ClipUp");
                }
            }
        }

        public double ClipDown
        {
            get { return _clipDown; }
            set
            {
                if (_clipDown != value)
                {
                    _clipDown = value;
                    NotifyPropertyChange("ClipDown");
                }
            }
        }

        public double ClipMin
        {
            get { return _clipMin; }
            set
            {
                if (_clipMin != value)
                {
                    _clipMin = value;
                    NotifyPropertyChange("ClipMin");
                }
            }
        }

        public double ClipMax
        {
            get { return _clipMax; }
            set
            {
                if (_clipMax != value)
                {
                    _clipMax = value;
                    NotifyPropertyChange("ClipMax");
                }
            }
        }

        #endregion

        static MinimizedViewModel()
        {
            iconResource = DictionaryExtensions.ResCommonDictionary;
        }

        public MinimizedViewModel()
        {
            // The limits are written to the fields directly, so no notification fires. ClipMin
            // starts at 0.1 and ClipMax at 10, while ClipUp and ClipDown start at 0.
            _clipMin = 0.1;
            _clipMax = 10;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // An unknown name matches nothing and is silently ignored.
            var propertyToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyToUpdate != null)
            {
                // Int32 properties go through Convert.ToInt32; for example, 2.5 becomes 2 under
                // banker's rounding. Any other value is passed unchanged, so it must already suit
                // the property's type.
                if (propertyToUpdate.PropertyType == typeof(Int32))
                {
                    propertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
