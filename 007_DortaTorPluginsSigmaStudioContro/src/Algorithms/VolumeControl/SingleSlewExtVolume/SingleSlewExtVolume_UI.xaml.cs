/*
 * Drives two independent slew selectors, each cycled by mouse clicks through four slew types.
 * Minimized creates the view model and makes it the DataContext. Its click handlers add one to the
 * current slew type modulo 4 and pass the result to UpdateImageToDisplaySlew1 or
 * UpdateImageToDisplaySlew2. That method resets the selector's index to MID_POINT and, for a
 * matching type, sets the type, the icon geometry from the shared resource dictionary, the tooltip
 * text and the index maximum. Setting SlewType1 or SlewType2 directly, as
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad does, runs the same update.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl.SingleSlewExtVolume
{
    /************************************************************ FUNCTIONING CLASS OF THE UI *************************************************/

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Index1 and Index2 start at this value and return to it whenever their selector is
        /// updated.
        /// </summary>
        private const Int32 MID_POINT = 8;

        public MinimizedViewModel()
        {
            // The backing fields start at 0, so -1 counts as a change: it raises SlewType1 and
            // SlewType2 and runs both update methods. Those methods read iconResource only inside
            // a matching case, and iconResource is assigned last in this constructor.
            SlewType1 = -1;
            SlewType2 = -1;
            Index1 = MID_POINT;
            Index2 = MID_POINT;
            ToolTipString1 = "";
            ToolTipString2 = "";
            // slewRate15Max has an initializer, so it already holds 15.0 when this body runs.
            IndexMax1 = slewRate15Max;
            IndexMax2 = slewRate15Max;
            iconResource = Resources.DictionaryExtensions.ResCommonDictionary;
        }

        /// <summary>
        /// Sets a public property found by exact name; unknown names are ignored. Int32 properties
        /// get Convert.ToInt32 of the value, and other properties take it unconverted, so a value
        /// of the wrong type throws from SetValue. Setting SlewType1 here resets Index1 to
        /// MID_POINT whenever the type changes. For example, applying Index1 = 3 and then a
        /// different SlewType1 leaves Index1 at 8.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo member = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (member != null)
            {
                if(member.PropertyType == typeof(Int32))
                {
                    member.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    member.SetValue(this, pluginPropertyValue);
                }
            }
        }


        #region Members
        public event PropertyChangedEventHandler PropertyChanged;
        Geometry SlewTypeIcon1_;
        public Geometry SlewTypeIcon1
        {
            get { return SlewTypeIcon1_; }
            set
            {
                if (value != SlewTypeIcon1_)
                {
                    SlewTypeIcon1_ = value;
                    _notifyPropertyChange("SlewTypeIcon1");
                }
            }
        }
        Geometry SlewTypeIcon2_;
        public Geometry SlewTypeIcon2
        {
            get { return SlewTypeIcon2_; }
            set
            {
                if (value != SlewTypeIcon2_)
                {
                    SlewTypeIcon2_ = value;
                    _notifyPropertyChange("SlewTypeIcon2");
                }
            }
        }

        Int32 slewType1_;
        public Int32 SlewType1
        {
            get { return slewType1_; }
            set
            {
                // The equality check also stops recursion: UpdateImageToDisplaySlew1 assigns
                // SlewType1 the same value again, which returns here without another call.
                // SlewType1 is announced before the icon, tooltip and maximum change.
                if (value != slewType1_)
                {                    
                    slewType1_ = value;
                    _notifyPropertyChange("SlewType1");
                    UpdateImageToDisplaySlew1(slewType1_);
                }
            }
        }
        double indexMax1_;
        public double IndexMax1
        {
            get { return indexMax1_; }
            set
            {
                if (value != indexMax1_)
                {
                    indexMax1_ = value;
                    _notifyPropertyChange("IndexMax1");
                }
            }
        }
        double indexMax2_;
        public double IndexMax2
        {
            get { return indexMax2_; }
            set
            {
                if (value != indexMax2_)
                {
                    indexMax2_ = value;
                    _notifyPropertyChange("IndexMax2");
                }
            }
        }
        String toolTipString1_ = "";
        public String ToolTipString1
        {
            get { return toolTipString1_; }
            set
            {
                if (value != toolTipString1_)
                {
                    toolTipString1_ = value;
                    _notifyPropertyChange("ToolTipString1");
                }
            }
        }
        String toolTipString2_ = "";
        public String ToolTipString2
        {
            get { return toolTipString2_; }
            set
            {
                if (value != toolTipString2_)
                {
                    toolTipString2_ = value;
                    _notifyPropertyChange("ToolTipString2");
                }
            }
        }
        Int32 slewType2_;
        public Int32 SlewType2
        {
            get { return slewType2_; }
            set
            {
                if (value != slewType2_)
                {
                    slewType2_ = value;
                    _notifyPropertyChange("SlewType2");
                    UpdateImageToDisplaySlew2(slewType2_);
                }
            }
        }
        Int32 Index1_ = MID_POINT;
        public Int32 Index1
        {
            get { return Index1_; }
            set
            {
                if (value != Index1_)
                {
                    Index1_ = value;
                    _notifyPropertyChange("Index1");
                }
            }
        }
        Int32 Index2_ = MID_POINT;
        public Int32 Index2
        {
            get { return Index2_; }
            set
            {
                if (value != Index2_)
                {
                    Index2_ = value;
                    _notifyPropertyChange("Index2");
                }
            }
        }


        private readonly double slewRate7Max = 7.0;
        private readonly double slewRate15Max = 15.0;
        private readonly double slewRate63Max = 63.0;

        public ResourceDictionary iconResource;

        #endregion // Members

        #region Methods

        /// <summary>
        /// Index1 is reset before the switch, so it returns to MID_POINT even for a value that
        /// matches no case. With such a value nothing else changes, so a click that produces an
        /// unlisted type leaves SlewType1 as it was.
        /// </summary>
        public void UpdateImageToDisplaySlew1(Int32 stateValue)
        {
            Index1 = MID_POINT;
            switch (stateValue)
            {
                // Each resource key must name a System.Windows.Shapes.Path in iconResource, and
                // its Data geometry becomes the icon. The four cases differ only in the key, the
                // tooltip and IndexMax1: 15 and 63 for the first two, and 7 for both 7-step types.
                case (Int32)SlewTypeEnum.SLEWTYPE_15LIN:
                    {
                        SlewType1 = stateValue;
						SlewTypeIcon1 = (iconResource["_15Lin"] as System.Windows.Shapes.Path).Data;
                        ToolTipString1 = "1,1.5,2,3,4,6,8,12,15";
                        IndexMax1 = slewRate15Max;
                        break;
                    }
                case (Int32)SlewTypeEnum.SLEWTYPE_63LIN:
                    {
                        SlewType1 = stateValue;
						SlewTypeIcon1 = (iconResource["_63Lin"] as System.Windows.Shapes.Path).Data;
						ToolTipString1 = "1,1.5,2,3,4,6,8,12,16,24,32,45,50,55,60,63";
                        IndexMax1 = slewRate63Max;
                        break;
                    }
                case (Int32)SlewTypeEnum.SLEWTYPE_7LOG:
                    {
                        SlewType1 = stateValue;
						SlewTypeIcon1 = (iconResource["_7Log"] as System.Windows.Shapes.Path).Data;
						ToolTipString1 = "2 to 7";
                        IndexMax1 = slewRate7Max;
                        break;
                    }
                case (Int32)SlewTypeEnum.SLEWTYPE_7LIN:
                    {
                        SlewType1 = stateValue;
						SlewTypeIcon1 = (iconResource["_7Lin"] as System.Windows.Shapes.Path).Data;
						ToolTipString1 = "0 to 7";
                        IndexMax1 = slewRate7Max;
                        break;
                    }
                default:
                    break;
            }

        }

        /// <summary>
        /// Mirrors UpdateImageToDisplaySlew1 but touches only the properties ending in 2, so the
        /// two selectors never affect each other.
        /// </summary>
        public void UpdateImageToDisplaySlew2(Int32 stateValue)
        {
            Index2 = MID_POINT;
            switch (stateValue)
            {
                case (int)SlewTypeEnum.SLEWTYPE_15LIN:
                    {
                        SlewType2 = stateValue;
						SlewTypeIcon2 = (iconResource["_15Lin"] as System.Windows.Shapes.Path).Data;
						ToolTipString2 = "1,1.5,2,3,4,6,8,12,15";
                        IndexMax2 = slewRate15Max;
                        break;
                    }
                case (int)SlewTypeEnum.SLEWTYPE_63LIN:
                    {
                        SlewType2 = stateValue;
						SlewTypeIcon2 = (iconResource["_63Lin"] as System.Windows.Shapes.Path).Data;
						ToolTipString2 = "1,1.5,2,3,4,6,8,12,16,24,32,45,50,55,60,63";
                        IndexMax2 = slewRate63Max;
                        break;
                    }
                case (int)SlewTypeEnum.SLEWTYPE_7LOG:
                    {
                        SlewType2 = stateValue;
						SlewTypeIcon2 = (iconResource["_7Log"] as System.Windows.Shapes.Path).Data;
						ToolTipString2 = "2 to 7";
                        IndexMax2 = slewRate7Max;
                        break;
                    }
                case (int)SlewTypeEnum.SLEWTYPE_7LIN:
                    {
                        SlewType2 = stateValue;
						SlewTypeIcon2 = (iconResource["_7Lin"] as System.Windows.Shapes.Path).Data;
						ToolTipString2 = "0 to 7";
                        IndexMax2 = slewRate7Max;
                        break;
                    }
                default:
                    break;

            }

        }


        /// <summary>
        /// The names passed here must match the property names exactly, because
        /// SingleSlewExtVolume_UI reads the value back with GetProperty(e.PropertyName) and matches
        /// plugin properties by the same name.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion // Methods

    }


    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        int MutevalueProcessed = 0;
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            // DataContext is set after the view model exists, so the XAML bindings resolve against
            // this instance.
            this.DataContext = ViewModel;
        }

        #region Methods
        /// <summary>
        /// Steps to the next slew type. From the initial -1 the first click gives 0, and 3 wraps to
        /// 0, so clicks cycle through 0, 1, 2 and 3. A larger value applied from the host also
        /// wraps: 5 gives 6 % 4 = 2.
        /// </summary>
        private void ButtonSlewLevel1Event(object sender, MouseButtonEventArgs e)
        {
            Int32 temp = ViewModel.SlewType1;
            temp += 1;
            MutevalueProcessed = temp % 4;
            ViewModel.UpdateImageToDisplaySlew1(MutevalueProcessed);

        }
        private void ButtonSlewLevel2Event(object sender, MouseButtonEventArgs e)
        {
            Int32 temp = ViewModel.SlewType2;
            temp += 1;
            MutevalueProcessed = temp % 4;
            ViewModel.UpdateImageToDisplaySlew2(MutevalueProcessed);
        }
        #endregion
    }
}
