/*
 * Backs the complex DC input's minimized view with a real and an imaginary value, a double-or-hex
 * display choice, and two widths, FormatX and FormatY, that the setters keep at a sum of 32 once
 * either is set. Changing either width sets the other one and recomputes the DCMax and DCMin
 * limits. Each change is announced through PropertyChanged so that bound controls refresh. The
 * host pushes stored values in by property name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which goes through the same setters and so
 * raises the same notifications.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ComplexDCInputInternals
{

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double realPro;

        private double imaginaryPro;

        private bool isDoublePro;

        private bool isHexPro;

        private double dcMax;

        private double dcMin;

        private int formatX;

        private int formatY;

        public MinimizedViewModel()
        {
            // Double display is the starting choice, and isHexPro stays false, so the two flags
            // start opposite each other.
            isDoublePro = true;
        }

        public double Real
        {
            get
            {
                return realPro;
            }

            set
            {
                // Assigning the same value again raises no notification.
                if (realPro != value)
                {
                    this.realPro = value;
                    OnPropertyChanged("Real");
                }
            }
        }

        public double Imaginary
        {
            get
            {
                return imaginaryPro;
            }

            set
            {
                if (imaginaryPro != value)
                {
                    this.imaginaryPro = value;
                    OnPropertyChanged("Imaginary");
                }
            }
        }

        public bool IsHex
        {
            get
            {
                return isHexPro;
            }

            set
            {
                // There is no equality check, so every assignment raises IsHex, even when the
                // value is unchanged.
                this.isHexPro = value;
                OnPropertyChanged("IsHex");
            }
        }

        public bool IsDouble
        {
            get
            {
                return isDoublePro;
            }

            set
            {
                this.isDoublePro = value;
                OnPropertyChanged("IsDouble");
                // Keeps the two display flags opposite each other; IsHex is raised after IsDouble.
                this.IsHex = !value;
            }
        }

        public int FormatX
        {
            get
            {
                return formatX;
            }

            set
            {
                if (value != formatX)
                {
                    formatX = value;
                    // This uses the current FormatY, which can still be the old width; the FormatY
                    // assignment below recomputes both limits with the matching width. Example for
                    // FormatX 8 and FormatY 24: 2^7 - 1 + (2^23 - 1) / 2^23, about 127.99999988.
                    DCMax = Math.Pow(2, FormatX - 1) - 1 + (Math.Pow(2, FormatY - 1) - 1) / Math.Pow(2, FormatY - 1);
                    // Example: FormatX 8 gives -2^7 = -128.
                    DCMin = -1* Math.Pow(2, FormatX - 1);
                    OnPropertyChanged("FormatX");
                    // Sets the partner width. Its setter then sets FormatX to 32 - (32 - value),
                    // which equals value, so the equality check ends the back-and-forth after one
                    // round. Example: FormatX 8 sets FormatY to 24.
                    FormatY = 32 - value;
                }
            }
        }

        public int FormatY
        {
            get
            {
                return formatY;
            }

            set
            {
                if (value != formatY)
                {
                    formatY = value;
                    DCMax = Math.Pow(2, FormatX - 1) - 1 + (Math.Pow(2, FormatY - 1) - 1) / Math.Pow(2, FormatY - 1);
                    DCMin = -1 * Math.Pow(2, FormatX - 1);
                    OnPropertyChanged("FormatY");
                    // Mirrors the FormatX setter, so setting FormatY to 24 sets FormatX to 8 and
                    // leaves DCMin at -128.
                    FormatX = 32 - value;
                }
            }
        }

        public double DCMax
        {
            get
            {
                return dcMax;
            }

            set
            {
                if (dcMax != value)
                {
                    dcMax = value;
                    OnPropertyChanged("DCMax");
                }
            }
        }

        public double DCMin
        {
            get
            {
                return dcMin;
            }

            set
            {
                if (dcMin != value)
                {
                    this.dcMin = value;
                    OnPropertyChanged("DCMin");
                }
            }
        }

        /// <summary>
        /// Event to notify UI of changes using reflection
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is used to raise Notify Property change event.
        /// </summary>
        /// <param name="Name">Name of the property.</param>
        private void OnPropertyChanged(string Name)
        {
            // With no subscribers yet, the change is simply not reported.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(Name));
            }
        }

        /// <summary>
        /// This method configures the UI from Plugin Properties object on Load
        /// </summary>
        /// <param name="objectNameToUpdate">propertyname</param>
        /// <param name="pluginPropertyValue">property value</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Looks the name up case-sensitively among the public properties; a name that matches
            // none leaves the view model unchanged.
            var viewModelPropertyInfo = GetType().GetProperties()
                                                        .SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (viewModelPropertyInfo != null)
            {
                // Int32 properties get the value converted, so a boxed long or a numeric string
                // still fits. Any other property needs a value already of its own type, because
                // SetValue does not convert.
                if (viewModelPropertyInfo.PropertyType == typeof(System.Int32))
                {
                    // Going through the setter, assigning one width here also sets the partner
                    // width and both limits.
                    viewModelPropertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    viewModelPropertyInfo.SetValue(this, pluginPropertyValue);
                }

            }
        }
    }
}
