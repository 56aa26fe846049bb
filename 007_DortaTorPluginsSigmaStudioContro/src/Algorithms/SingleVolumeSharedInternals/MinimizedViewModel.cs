/*
 * Backs the minimized single-volume view with bindable state: the channel count, gain and slew
 * values with their ranges and step sizes, the slew type list, the dB/linear flags and a
 * visibility value. Every setter reports through _notifyPropertyChange. The numeric ones report
 * only on a real change, and the others report on every assignment. Switching slew on or off also
 * switches IsVisible, so views bound to it follow the slew setting. On load,
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad finds a public property by name through
 * reflection, converts the loosely typed value to fit it and assigns it through the setter, so the
 * usual notifications follow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleVolumeSharedInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        /// <summary>
        /// These are the inclusive bounds for ChannelList; the constructor assigns the same values
        /// again.
        /// </summary>
        private int _minChannels = 1;
        private int _maxChannels = 16;
        private ObservableCollection<string> _slewList = new ObservableCollection<string>();
        private string _slewType;
        private double _gain;
        private double _slewRate;
        private double _slewMax;
        private double _slewMin;
        private double _slewResolution;
        private double _gainMax;
        private double _gainMin;
        private double _gainResolution;
        private bool _isDBChosen;
        private bool _isDBLinEnabled = true;
        private bool _isSlewEnabled = true;
        private double _customVal = 8330;
        private Visibility _viewState;
        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            this._minChannels = 1;
            this._maxChannels = 16;
            _slewList = new ObservableCollection<string>();
        }
        public Visibility IsVisible
        {
            get
            {
                return _viewState;
            }
            set
            {

                if (_viewState != value)
                {
                    _viewState = value;
                    _notifyPropertyChange("IsVisible");
                }
            }
        }

        public int NumChannels
        {
            get
            {
                return this._numChannels;
            }
            set
            {
                if (this._numChannels != value)
                {
                    this._numChannels = value;
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }
        /// <summary>
        /// Builds a fresh list on every read, from _minChannels to _maxChannels inclusive. With 1
        /// and 16 that gives 1, 2, ..., 16, which is sixteen entries. Nothing raises a change
        /// notification for this property.
        /// </summary>
        public List<int> ChannelList
        {
            get
            {
                List<int> ret = new List<int>();

                for (int i = _minChannels; i <= _maxChannels; i++)
                {
                    ret.Add(i);
                }

                return ret;
            }

        }

        public ObservableCollection<string> SlewList
        {
            get
            {
                return this._slewList;
            }

            set
            {
                // Copies the incoming items into a new collection, so later edits to the caller's
                // collection do not show here. A null value makes the copy constructor throw
                // ArgumentNullException. The event fires on every set, since the instance is
                // always new.
                this._slewList = new ObservableCollection<string>(value);
                this._notifyPropertyChange("SlewList");//update the GUI
            }
        }


        public string SlewType
        {
            get
            {
                return this._slewType;
            }

            set
            {
                // There is no equality check, so assigning the same type again still notifies. The
                // same goes for SlewMax, SlewMin, SlewResolution, IsDBChosen and IsDBLinEnabled.
                this._slewType = value;
                this._notifyPropertyChange("SlewType");
            }
        }



        public double Gain
        {
            get
            {
                return this._gain;
            }
            set
            {
                // The comparison is exact on doubles, so assigning 2.0 a second time raises
                // nothing, while NaN never equals itself and notifies each time.
                if (this._gain != value)
                {
                    this._gain = value;
                    this._notifyPropertyChange("Gain");
                }
            }
        }

        public double SlewRate
        {
            get
            {
                return this._slewRate;
            }
            set
            {
                if (this._slewRate != value)
                {
                    this._slewRate = value;
                    this._notifyPropertyChange("SlewRate");
                }
            }
        }

        public double SlewMax
        {
            get
            {
                return this._slewMax;
            }

            set
            {
                this._slewMax = value;
                this._notifyPropertyChange("SlewMax");
            }
        }

        public double SlewMin
        {
            get
            {
                return this._slewMin;
            }

            set
            {
                this._slewMin = value;
                this._notifyPropertyChange("SlewMin");
            }
        }

        public double SlewResolution
        {
            get
            {
                return this._slewResolution;
            }

            set
            {
                this._slewResolution = value;
                this._notifyPropertyChange("SlewResolution");
            }
        }

        public double GainMax
        {
            get
            {
                return this._gainMax;
            }

            set
            {
                if (this._gainMax != value)
                {
                    this._gainMax = value;
                    this._notifyPropertyChange("GainMax");
                }
            }
        }

        public double GainMin
        {
            get
            {
                return this._gainMin;
            }

            set
            {
                if (this._gainMin != value)
                {
                    this._gainMin = value;
                    this._notifyPropertyChange("GainMin");
                }
            }
        }

        public double GainResolution
        {
            get
            {
                return this._gainResolution;
            }

            set
            {
                if (this._gainResolution != value)
                {
                    this._gainResolution = value;
                    this._notifyPropertyChange("GainResolution");
                }
            }
        }

        public bool IsDBChosen
        {
            get
            {
                return this._isDBChosen;
            }

            set
            {
                this._isDBChosen = value;
                this._notifyPropertyChange("IsDBChosen");

            }
        }

        public bool IsDBLinEnabled
        {
            get
            {
                return this._isDBLinEnabled;
            }
            set
            {
                this._isDBLinEnabled = value;
                this._notifyPropertyChange("IsDBLinEnabled");
            }
        }

        public bool IsSlewEnabled
        {
            get
            {
                return this._isSlewEnabled;
            }
            set
            {

                // The field is stored first and IsVisible is switched next, so listeners see
                // IsVisible before IsSlewEnabled. IsVisible fires only if the visibility actually
                // changes.
                this._isSlewEnabled = value;
                if (this._isSlewEnabled == true)
                {
                    IsVisible = Visibility.Visible;
                }
                else
                {
                    IsVisible = Visibility.Hidden;
                }
                this._notifyPropertyChange("IsSlewEnabled");
            }
        }

        public double CustomVal
        {
            get
            {
                return this._customVal;
            }
            set
            {
                // Starts at 8330 from the field initializer and notifies only when a different
                // value is assigned.
                if (this._customVal != value)
                {
                    this._customVal = value;
                    this._notifyPropertyChange("CustomVal");
                }

            }
        }
        #region data update methods
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// objectNameToUpdate must match a public property name of this class exactly.
        /// pluginPropertyValue is converted according to the group that name falls in before the
        /// setter runs. Example: ("NumChannels", "8") becomes the int 8 and raises NumChannels
        /// unless it was already 8.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The name match is ordinal and case sensitive, so "gain" finds nothing.
            // PropertyChanged is an event, not a property, so it never matches. An unknown name
            // leaves uiControl null and the call does nothing.
            var uiControl = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (uiControl != null)
            {
                // Names outside the listed groups reach the final branch and are assigned as
                // given; these include IsVisible, IsSlewEnabled, CustomVal and SlewList.
                // PropertyInfo.SetValue throws ArgumentException when the value's type does not
                // fit, for example a boxed int for CustomVal. It also throws for ChannelList,
                // which has no setter.
                if (uiControl.Name.Equals("NumChannels", System.StringComparison.CurrentCulture))
                {
                    // Convert.ToInt32 takes numbers and numeric strings, and turns null into 0. A
                    // non-numeric string throws FormatException.
                    uiControl.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }

                else if (uiControl.Name.Equals("GainMax", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("GainMin", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("GainResolution", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("SlewResolution", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("SlewRate", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("SlewMax", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("SlewMin", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("SlewResolution", System.StringComparison.CurrentCulture) ||
                        uiControl.Name.Equals("Gain", System.StringComparison.CurrentCulture))
                {
                    uiControl.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                else if (uiControl.Name.Equals("IsDBChosen", System.StringComparison.CurrentCulture) ||

                         uiControl.Name.Equals("IsDBLinEnabled", System.StringComparison.CurrentCulture))
                {
                    // Convert.ToBoolean accepts "true" or "false" in any letter case, and numbers,
                    // where 0 is false and any other number is true. A null value becomes false.
                    uiControl.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
                else if (uiControl.Name.Equals("SlewType", System.StringComparison.CurrentCulture))
                {
                    uiControl.SetValue(this, Convert.ToString(pluginPropertyValue));
                }
                else
                {
                    //Internally , all the UI components are bound to the ViewModel 
                    //and any changes through UI are cascaded to the ViewModel in a recursive manner.
                    //Anything else should be reviewed and adjusted accordingly.                
                    uiControl.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #endregion
    }
}
