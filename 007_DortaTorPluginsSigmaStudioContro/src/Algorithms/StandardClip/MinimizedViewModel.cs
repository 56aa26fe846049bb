/*
 * View model for the clip control's minimized form, raising PropertyChanged so that bindings and
 * the owning plugin can follow every change. FormatX and FormatY are kept summing to 32. High and
 * Low are kept ordered, and each setter publishes the bound for the other. ClipType picks an icon
 * geometry from a shared resource dictionary. ConfigureUIPropertiesFromPluginPropertiesOnLoad sets
 * any public property by name, converting to int for Int32 properties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardClip
{
    /// <summary>
    /// The view model for the minimized form of the clip control.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _formatX;
        private int _formatY;

        /// <summary>
        /// -1 means no clip type is chosen yet; the ClipType setter only maps 0 to 2 to icons, so
        /// ClipImage starts unset.
        /// </summary>
        private int _clipType = -1;
        private double _high;
        private double _low;
        private double _highMin;
        private double _lowMax;
        private Geometry _clipImage;

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>.
        /// </summary>
        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Static and shared by all instances; the icon lookups cast these entries to Path and take
        /// their Data geometry.
        /// </summary>
        public static ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;

        public int FormatX
        {
            get { return _formatX; }
            // The two setters call each other, and the equality check ends the loop. Example:
            // setting FormatX to 10 sets FormatY to 22, whose setter sets FormatX to 32 - 22 = 10,
            // which is unchanged, so nothing more happens.
            set
            {
                if (value != _formatX)
                {
                    _formatX = value;
                    this.NotifyPropertyChange("FormatX");
                    this.FormatY = 32 - value;
                }
            }
        }

        public int FormatY
        {
            get { return _formatY; }
            set
            {
                if (value != _formatY)
                {
                    _formatY = value;
                    this.NotifyPropertyChange("FormatY");
                    // Mirror of FormatX: the chained call comes back with the value already stored
                    // and stops there.
                    this.FormatX = 32 - value;
                }
            }
        }

        public int ClipType
        {
            get { return _clipType; }
            set
            {
                if (_clipType != value)
                {
                    _clipType = value;
                    this.NotifyPropertyChange("ClipType");
                    // Any value outside 0 to 2 is stored and announced but leaves the previous
                    // ClipImage in place.
                    switch (_clipType)
                    {
                        case 0:
                            ClipImage = ((Path)iconResource["IconLowerOnly"]).Data;
                            break;
                        case 1:
                            ClipImage = ((Path)iconResource["IconHighLowerOnly"]).Data;
                            break;
                        case 2:
                            ClipImage = ((Path)iconResource["IconHighOnly"]).Data;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public double High
        {
            get { return _high; }

            set
            {
                // A value below Low is dropped without notification. Because both start at 0, the
                // order of calls matters: with Low at -3, setting High to -5 is ignored. After a
                // change, LowMax follows High so Low's upper bound tracks it.
                if (_high != value && value >= Low)
                {
                    _high = value;
                    this.NotifyPropertyChange("High");
                    LowMax = High;
                }
            }
        }

        public double Low
        {
            get { return _low; }

            set
            {
                // A value above High is dropped silently, so on load a positive Low that arrives
                // before High is lost while High is still 0. After a change, HighMin follows Low.
                if (_low != value && value <= High)
                {
                    _low = value;
                    this.NotifyPropertyChange("Low");
                    HighMin = Low;
                }
            }
        }

        /// <summary>
        /// The minimum value for high.
        /// </summary>
        public double HighMin
        {
            get { return _highMin; }
            set
            {
                if (_highMin != value)
                {
                    _highMin = value;
                    NotifyPropertyChange("HighMin");
                }
            }
        }

        /// <summary>
        /// The maximum value for low.
        /// </summary>
        public double LowMax
        {
            get { return _lowMax; }
            set
            {
                if (_lowMax != value)
                {
                    _lowMax = value;
                    NotifyPropertyChange("LowMax");
                }
            }
        }

        public Geometry ClipImage
        {
            get
            {
                return this._clipImage;
            }
            // Unlike the other setters, this one raises PropertyChanged even when the same
            // geometry is assigned again.
            set
            {
                this._clipImage = value;
                this.NotifyPropertyChange("ClipImage");
            }
        }

        /// <summary>
        /// Fields are written directly, so construction raises no notifications. HighMin and LowMax
        /// start at 0.
        /// </summary>
        public MinimizedViewModel()
        {
            _formatX = 8;
            _formatY = 24;
            _clipType = -1;
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Unknown names give null and are ignored, so the caller can pass every plugin
            // property without filtering.
            var propInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propInfo != null)
            {
                // Int32 properties go through Convert.ToInt32, so a stored double or numeric
                // string still fits. Other values are passed unchanged and must already match the
                // property type, or reflection's SetValue throws.
                if (propInfo.PropertyType == typeof(Int32))
                {
                    propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
