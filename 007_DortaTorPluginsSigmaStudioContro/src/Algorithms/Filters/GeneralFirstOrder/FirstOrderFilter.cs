/*
 * Holds the settings of one first-order filter stage (frequency, gain, type, enabled and phase)
 * together with the pictures, tooltips and brush that display them, and raises PropertyChanged by
 * name when they change. Setting FilterType, Enabled or Phase also sets dependent display
 * properties, each raising its own notification, so one assignment can produce several events. The
 * constructor goes through the setters, so a new instance starts with display state derived from
 * the values passed in.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFirstOrder
{
    public class FirstOrderFilter
    {
        private double _frequency = 100.0;
        private double _gain;
        /// <summary>
        /// -1 matches no handled type. If the constructor is given -1, the setter returns early,
        /// leaving FilterImage null and FilterTypeText at its all-pass default.
        /// </summary>
        private int _filterType = -1;
        private bool _enabled;
        private bool _phase;
        private string _bypassToolTip;
        private string _phaseToolTip;
        /// <summary>
        /// These initializers read the static iconResource, which is initialized before any
        /// instance exists, so its later position in the class does not matter.
        /// </summary>
        private Geometry _bypass = (iconResource["ByPassOff"] as Path).Data;
        private Geometry _phaseImage = (iconResource["PhaseOff"] as Path).Data;
        private Geometry _filterImage;
        private Brush _phaseFill = Brushes.Green;
        /// <summary>
        /// Starts with the same text that type 0 sets.
        /// </summary>
        private string _filterTypeText = Localization.Algorithm_First_Order_FilterType_All_Pass;
        public static ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local before the null check means a handler removed between
        /// the check and the call cannot cause a null call.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }

        public double Frequency
        {
            get => this._frequency;
            set
            {
                // Assigning the current value raises no event; the comparison is exact double
                // equality.
                if (this._frequency == value)
                    return;
                this._frequency = value;
                this._notifyPropertyChange(nameof(Frequency));
            }
        }

        public double Gain
        {
            get => this._gain;
            set
            {
                if (this._gain == value)
                    return;
                this._gain = value;
                this._notifyPropertyChange(nameof(Gain));
            }
        }

        public int FilterType
        {
            get => this._filterType;
            set
            {
                if (this._filterType == value)
                    return;
                this._filterType = value;
                this._notifyPropertyChange(nameof(FilterType));
                // Values other than 0, 1 and 2 still update and announce FilterType but leave the
                // image and text as they were.
                switch (this._filterType)
                {
                    case 0:
                        // Geometry.Parse builds the picture from path markup held in the localized
                        // resource strings.
                        this.FilterImage = Geometry.Parse(Localization.Algorithm_First_Order_FilterType_Image_AllPassData);
                        this.FilterTypeText = Localization.Algorithm_First_Order_FilterType_All_Pass;
                        break;
                    case 1:
                        this.FilterImage = Geometry.Parse(Localization.Algorithm_First_Order_FilterType_Image_LowPassData);
                        this.FilterTypeText = Localization.Algorithm_First_Order_FilterType_Low_Pass;
                        break;
                    case 2:
                        this.FilterImage = Geometry.Parse(Localization.Algorithm_First_Order_FilterType_Image_HighPassData);
                        this.FilterTypeText = Localization.Algorithm_First_Order_FilterType_High_Pass;
                        break;
                }
            }
        }

        public bool Enabled
        {
            get => this._enabled;
            set
            {
                // Enabled has no equality check, so every assignment notifies and re-sets the
                // tooltip and image. ByPassToolTip still notifies only when its text really
                // changes.
                this._enabled = value;
                this._notifyPropertyChange(nameof(Enabled));
                // The enabled tooltip is the literal "Enabled", produced by nameof.
                this.ByPassToolTip = this._enabled ? nameof(Enabled) : "Disabled";
                this.ByPassImage = this._enabled ? (iconResource["ByPassOff"] as Path).Data : (iconResource["ByPassOn"] as Path).Data;
            }
        }

        public bool Phase
        {
            get => this._phase;
            set
            {
                // Like Enabled, Phase notifies on every assignment, even an unchanged one.
                this._phase = value;
                this._notifyPropertyChange(nameof(Phase));
                this.PhaseToolTip = this._phase ? Localization.General_Button_Inverted_On : Localization.General_Button_Normal;
                this.PhaseImage = this._phase ? (iconResource["PhaseOff"] as Path).Data : (iconResource["PhaseOn"] as Path).Data;
                // Each call makes a new Brush object, so the reference check in PhaseFill sees a
                // different value and notifies every time, even for the same colour.
                this.PhaseFill = !this.Phase ? (Brush)new BrushConverter().ConvertFromString("#FF3498DB") : (Brush)new BrushConverter().ConvertFromString("#0e5f2a");
            }
        }

        public string FilterTypeText
        {
            get => this._filterTypeText;
            set
            {
                if (!(value != this._filterTypeText))
                    return;
                this._filterTypeText = value;
                this._notifyPropertyChange(nameof(FilterTypeText));
            }
        }

        public Brush PhaseFill
        {
            get => this._phaseFill;
            set
            {
                // Brushes are compared by reference, not by colour.
                if (value == this._phaseFill)
                    return;
                this._phaseFill = value;
                this._notifyPropertyChange(nameof(PhaseFill));
            }
        }

        public Geometry ByPassImage
        {
            get => this._bypass;
            set
            {
                this._bypass = value;
                this._notifyPropertyChange(nameof(ByPassImage));
            }
        }

        public Geometry FilterImage
        {
            get => this._filterImage;
            set
            {
                this._filterImage = value;
                this._notifyPropertyChange(nameof(FilterImage));
            }
        }

        public Geometry PhaseImage
        {
            get => this._phaseImage;
            set
            {
                this._phaseImage = value;
                this._notifyPropertyChange(nameof(PhaseImage));
            }
        }

        public string ByPassToolTip
        {
            get => this._bypassToolTip;
            set
            {
                if (!(this._bypassToolTip != value))
                    return;
                this._bypassToolTip = value;
                this._notifyPropertyChange(nameof(ByPassToolTip));
            }
        }

        public string PhaseToolTip
        {
            get => this._phaseToolTip;
            set
            {
                if (!(this._phaseToolTip != value))
                    return;
                this._phaseToolTip = value;
                this._notifyPropertyChange(nameof(PhaseToolTip));
            }
        }

        /// <summary>
        /// Frequency and gain are set first, then type, enabled and phase; the last three also set
        /// their dependent pictures and text.
        /// </summary>
        public FirstOrderFilter(double freq, double gain, int filtertype, bool enabled, bool phase)
        {
            this.Frequency = freq;
            this.Gain = gain;
            this.FilterType = filtertype;
            this.Enabled = enabled;
            this.Phase = phase;
        }
    }
}
