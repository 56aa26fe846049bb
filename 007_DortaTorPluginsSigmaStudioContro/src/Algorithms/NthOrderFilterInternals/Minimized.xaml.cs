using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.ComponentModel;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NthOrderFilterInternals
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;

    /// <summary>
    /// FilterNthOrder -  SigmaStudio Factory Graphical User Interface View Model.
    /// </summary>
	public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The property change notification event handler
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Number of channels on which the filter is instantiated.
        /// </summary>
        private int numChannels;

        /// <summary>
        /// Order of the filter.
        /// </summary>
        private double order;

        /// <summary>
        /// Minimum value of Order.
        /// </summary>
        private double orderMin;

        /// <summary>
        /// Max value of Order
        /// </summary>
        private double orderMax;

        /// <summary>
        /// High-pass/L-ow-pass cut/center frequency of the filter.
        /// </summary>
        private double frequency;

        /// <summary>
        /// Min value frequency
        /// </summary>
        private double frequencyMin;

        /// <summary>
        /// Max value of frequency
        /// </summary>
        private double frequencyMax;

        /// <summary>
        /// Ripple value of the filter.
        /// </summary>
        private double ripple;

        /// <summary>
        /// Min value of Ripple
        /// </summary>
        private double rippleMin;

        /// <summary>
        /// Max value of Ripple
        /// </summary>
		private double rippleMax;

        /// <summary>
        /// bool flag to indicate whether the algorithm is enabled or bypassed.
        /// </summary>
        private bool enabledOrBypassed;

        /// <summary>
        /// bool flag to determine the polarity of the algorithm
        /// </summary>
        private bool phase;

        /// <summary>
        /// Low-Pass or High-Pass status: true - Low-Pass, false - High-Pass
        /// </summary>
        private bool isLowPass;

        /// <summary>
        /// Filter type; 0 disables the ripple.
        /// </summary>
        private int filterType;

        /// <summary>
        /// Ripple status: true - Enabled, false - Disabled
        /// </summary>
        private bool isRippleEnabled;

        /// <summary>
        /// Gets or sets the popup tool tip, to be used for end-user guidance.
        /// </summary>
        private string byPassToolTip;

        /// <summary>
        /// Gets or sets the popup tool tip, to be used for end-user guidance.
        /// </summary>
        private string phaseToolTip;

        /// <summary>
        /// Gets the numChannels the list.
        /// </summary>
        /// <value>
        /// The numChannels list.
        /// </value>
        public System.Collections.Generic.List<int> ChannelList
        {
            // Builds a new list on every read, covering the inclusive range startChannel to
            // endChannel, which is 1 to 6 from the constructor.
            get
            {
                List<int> returnList = new List<int>();
                for (int i = this.startChannel; i <= this.endChannel; i++)
                {
                    returnList.Add(i);
                }

                return returnList;
            }
        }

        /// <summary>
        /// Number of channels.
        /// </summary>
        public int NumChannels
        {
            get
            {
                return numChannels;
            }

            set
            {
                if (this.numChannels != value)
                {
                    this.numChannels = value;
                    this._notifyPropertyChange(nameof(this.NumChannels));
                }
            }
        }

        /// <summary>
        /// Order of the filter.
        /// </summary>
        public double Order
        {
            get
            {
                return this.order;
            }

            set
            {
                // Notifies only on real change, so reassigning the same value raises no
                // PropertyChanged.
                if (this.order != value)
                {
                    this.order = value;
                    this._notifyPropertyChange(nameof(this.Order));
                }
            }
        }

        /// <summary>
        /// Gets or sets the order minimum.
        /// </summary>
        /// <value>
        /// The order minimum.
        /// </value>
        public double OrderMin
        {
            get
            {
                return this.orderMin;
            }
            set
            {
                if (this.orderMin != value)
                {
                    this.orderMin = value;
                    this._notifyPropertyChange(nameof(this.OrderMin));
                }
            }
        }

        /// <summary>
        /// Gets or sets the order maximum.
        /// </summary>
        /// <value>
        /// The order maximum.
        /// </value>
        public double OrderMax
        {
            get
            {
                return this.orderMax;
            }
            set
            {
                if (this.orderMax != value)
                {
                    this.orderMax = value;
                    this._notifyPropertyChange(nameof(this.OrderMax));
                }
            }
        }

        /// <summary>
        /// High-pass/L-ow-pass cut/center frequency of the filter.
        /// </summary>
        public double Frequency
        {
            get
            {
                return this.frequency;
            }

            set
            {
                if (this.frequency != value)
                {
                    this.frequency = value;
                    this._notifyPropertyChange(nameof(this.Frequency));
                }
            }
        }

        /// <summary>
        /// Gets or sets the frequency minimum.
        /// </summary>
        /// <value>
        /// The frequency minimum.
        /// </value>
        public double FrequencyMin
        {
            get
            {
                return this.frequencyMin;
            }
            set
            {
                if (this.frequencyMin != value)
                {
                    this.frequencyMin = value;
                    this._notifyPropertyChange(nameof(this.FrequencyMin));
                }
            }
        }

        /// <summary>
        /// Gets or sets the frequency maximum.
        /// </summary>
        /// <value>
        /// The frequency maximum.
        /// </value>
        public double FrequencyMax
        {
            get
            {
                return this.frequencyMax;
            }
            set
            {
                if (this.frequencyMax != value)
                {
                    this.frequencyMax = value;
                    this._notifyPropertyChange(nameof(this.FrequencyMax));
                }
            }
        }

        /// <summary>
        /// Ripple for the filter.
        /// </summary>
        public double Ripple
        {
            get
            {
                return this.ripple;
            }

            set
            {
                if (this.ripple != value)
                {
                    this.ripple = value;
                    this._notifyPropertyChange(nameof(this.Ripple));
                }
            }
        }

        /// <summary>
        /// Gets or sets the ripple minimum.
        /// </summary>
        /// <value>
        /// The ripple minimum.
        /// </value>
        public double RippleMin
        {
            get
            {
                return this.rippleMin;
            }
            set
            {
                if (this.rippleMin != value)
                {
                    this.rippleMin = value;
                    this._notifyPropertyChange(nameof(this.RippleMin));
                }
            }
        }

        /// <summary>
        /// Gets or sets the ripple maximum.
        /// </summary>
        /// <value>
        /// The ripple maximum.
        /// </value>
        public double RippleMax
        {
            get
            {
                return this.rippleMax;
            }
            set
            {
                if (this.rippleMax != value)
                {
                    this.rippleMax = value;
                    this._notifyPropertyChange(nameof(this.RippleMax));
                }
            }
        }

        /// <summary>
        /// Gets or sets the en-able or by-pass signal.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get
            {
                return this.enabledOrBypassed;
            }
            // Always notifies, even when the value is unchanged. True selects the bypass tooltip
            // and icon; false selects the enable ones.
            set
            {
                this.enabledOrBypassed = value;
                this._notifyPropertyChange(nameof(this.EnabledOrBypassed));
                this.ByPassToolTip = this.enabledOrBypassed ? Algorithms_Resource.TLTP_FilterByPassStatus : Algorithms_Resource.TLTP_FilterEnableStatus;
                // Fails if iconResource lacks the key or the entry is not a Path.
                this.ByPassImage = this.enabledOrBypassed ? (iconResource[IconsConstants.ByPass] as System.Windows.Shapes.Path).Data : (iconResource[IconsConstants.Enable] as System.Windows.Shapes.Path).Data;
            }
        }

        /// <summary>
        /// Gets or sets the Phase state - Inverter or Non-Inverter.
        /// </summary>
        public bool Phase
        {
            get
            {
                return this.phase;
            }
            set
            {
                // Always notifies. True means non-inverting with a green fill; false means
                // inverting with a red fill.
                this.phase = value;
                this._notifyPropertyChange(nameof(this.Phase));
                this.PhaseToolTip = this.phase ? Algorithms_Resource.TLTP_NonInverting : Algorithms_Resource.TLTP_Inverting;
                this.PhaseImage = this.phase ? (iconResource[IconsConstants.NonInverting] as System.Windows.Shapes.Path).Data : (iconResource[IconsConstants.Inverting] as System.Windows.Shapes.Path).Data;
                // A new BrushConverter parses the colour string on every set, and the cast throws
                // if the string does not give a SolidColorBrush.
                this.PhaseFill = !this.phase ? (SolidColorBrush)new BrushConverter().ConvertFromString(IconsConstants.ButtonFillRed) : (SolidColorBrush)new BrushConverter().ConvertFromString(IconsConstants.ButtonFillGreen);
            }
        }

        /// <summary>
        /// Gets or sets the phase button fill type for UI
        /// </summary>
        /// <value>
        /// The fill of the phase button.
        /// </value>
        public Brush PhaseFill
        {
            get
            {
                return this.phaseFill;
            }
            set
            {
                if (value != this.phaseFill)
                {
                    this.phaseFill = value;
                    this._notifyPropertyChange(nameof(this.PhaseFill));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Low-Pass or High-Pass status.
        /// </summary>
        public bool IsLowPass
        {
            get
            {
                return this.isLowPass;
            }
            set
            {
                // Always notifies. The icon is the low-pass geometry for true and the high-pass
                // geometry for false.
                this.isLowPass = value;
                this._notifyPropertyChange(nameof(this.IsLowPass));
                this.FilterImage = this.isLowPass ? (iconResource[IconsConstants.LowPass] as System.Windows.Shapes.Path).Data : (iconResource[IconsConstants.HighPass] as System.Windows.Shapes.Path).Data;
            }
        }

        /// <summary>
        /// Gets or sets the filter type.
        /// </summary>
        public int FilterType
        {
            get
            {
                return this.filterType;
            }
            set
            {
                // IsRippleEnabled follows FilterType: only 0 disables ripple, and every other
                // value, including negatives, enables it.
                this.filterType = value;
                this._notifyPropertyChange(nameof(this.FilterType));
                if (this.filterType == 0)
                {
                    this.IsRippleEnabled = false;
                }
                else
                {
                    this.IsRippleEnabled = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the ripple is enabled.
        /// </summary>
        public bool IsRippleEnabled
        {
            get
            {
                return this.isRippleEnabled;
            }
            set
            {
                // Always notifies, even when the value is unchanged.
                this.isRippleEnabled = value;
                this._notifyPropertyChange(nameof(this.IsRippleEnabled));
            }
        }

        /// <summary>
        /// Gets or sets the byPassToolTip, to be used for end-user guidance.
        /// </summary>
        public string ByPassToolTip
        {
            get
            {
                return this.byPassToolTip;
            }
            set
            {
                if (this.byPassToolTip != value)
                {
                    this.byPassToolTip = value;
                    this._notifyPropertyChange(nameof(this.ByPassToolTip));
                }
            }
        }
        /// <summary>
        /// Gets or sets the phaseToolTip, to be used for end-user guidance.
        /// </summary>
        public string PhaseToolTip
        {
            get
            {
                return this.phaseToolTip;
            }
            set
            {
                if (this.phaseToolTip != value)
                {
                    this.phaseToolTip = value;
                    this._notifyPropertyChange(nameof(this.PhaseToolTip));
                }
            }
        }

        /// <summary>
        /// Gets or sets the byPass image.
        /// </summary>
        public Geometry ByPassImage
        {
            get
            {
                return this.byPassImage;
            }
            set
            {
                // Always notifies, even when the same geometry is assigned again.
                this.byPassImage = value;
                this._notifyPropertyChange(nameof(ByPassImage));
            }
        }

        /// <summary>
        /// Gets or sets the filterType image.
        /// </summary>
        public Geometry FilterImage
        {
            get
            {
                return this.filterImage;
            }
            set
            {
                this.filterImage = value;
                this._notifyPropertyChange(nameof(FilterImage));
            }
        }

        /// <summary>
        /// Gets or sets the phase image.
        /// </summary>
        public Geometry PhaseImage
        {
            get
            {
                return this.phaseImage;
            }
            set
            {
                this.phaseImage = value;
                this._notifyPropertyChange(nameof(PhaseImage));
            }
        }

        /// <summary>
        /// ResourceDictionary for Icons
        /// </summary>
        public ResourceDictionary iconResource;

        /// <summary>
        /// Start Channel
        /// </summary>
        int startChannel;

        /// <summary>
        /// End Channel
        /// </summary>
        int endChannel;

        /// <summary>
        /// Geometry for ByPass
        /// </summary>
        private Geometry byPassImage;

        /// <summary>
        /// Geometry for phase
        /// </summary>
        private Geometry phaseImage;

        /// <summary>
        /// Geometry for filter type
        /// </summary>
        private Geometry filterImage;

        /// <summary>
        /// Color of the phase button
        /// </summary>
        private Brush phaseFill;

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            // Fixed channel range 1 to 6, as used by ChannelList.
            this.startChannel = 1;
            this.endChannel = 6;
            this.iconResource = DictionaryExtensions.ResCommonDictionary;
        }

        /// <summary>
        /// notifies the property change to UI.
        /// </summary>
        /// <param name="propertyName">property name</param>
		public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Configures the UI properties from plugin properties on load.
        /// </summary>
        /// <param name="objectNameToUpdate">The name of the property to update.</param>
        /// <param name="pluginPropertyValue">The value to update.</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Property names are matched case-sensitively, and a name with no match is ignored.
            // The integer conversion applies only to NumChannels and FilterType, because those are
            // int properties while the plugin value may arrive in another numeric type. All other
            // values must already match the property type, or SetValue throws.
            PropertyInfo propertyInfo = GetType().GetProperties()
                        .SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyInfo != null)
            {
                if (objectNameToUpdate.Equals(nameof(NumChannels), StringComparison.CurrentCultureIgnoreCase) ||
                    objectNameToUpdate.Equals(nameof(FilterType), StringComparison.CurrentCultureIgnoreCase))
                {
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
