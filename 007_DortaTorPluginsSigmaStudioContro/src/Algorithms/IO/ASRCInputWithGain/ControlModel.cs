/*
 * Model for one channel's gain row: gain value and limits, label, checkbox state and visibility,
 * and tooltip. Every setter raises PropertyChanged only when the value actually changes. Some
 * setters also update other properties. SelectedGainEnable sets GainEnabled and ToolTipString, and
 * CheckBoxEnable sets CheckboxVisibility. Those dependent notifications go out before the setter's
 * own notification. The constructor assigns raw defaults first and then goes through the setters,
 * so the derived values start out consistent with the arguments.
 */
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRCInputWithGain
{
    public class ControlModel : INotifyPropertyChanged
    {
        double _gainValue;
        double _maxGainVal;
        double _minGainVal;
        bool _gainEnabled;
        bool _checkBoxEnable;
        bool _selectedGainEnable;

        string _labelName;
        /// <summary>
        /// Shown while this channel is tied to channel 0. The empty _unEntangledToolTip clears the
        /// tooltip when the channel is released.
        /// </summary>
        readonly string _entangledToolTip;
        readonly string _unEntangledToolTip;
        readonly int _index;
        /// <summary>
        /// Left at the enum default, Visible, which matches _checkBoxEnable starting as true.
        /// </summary>
        Visibility _checkBoxVisibility;
        string _toolTipString;

        public ControlModel(double gainVal, int index, bool isEnable)
        {
            _gainValue = 1;
            // These are the default gain limits. They are only stored and reported, and GainValue
            // is not clamped to them.
            _maxGainVal = 127.9999;
            _minGainVal = -128;
            _gainEnabled = true;
            _checkBoxEnable = true;
            _labelName = string.Empty;
            _toolTipString = string.Empty;
            _entangledToolTip = "This channel has been entangled with Channel 0.\n Please Un-Entangle to control each channel independently.";
            _unEntangledToolTip = "";
            // The setters run before any handler can be attached, so these calls only fill in the
            // fields and derived properties.
            GainValue = gainVal;
            _index = index;
            // For example, index 3 gives the label "CHANNEL 3".
            LableName = "CHANNEL " + index;
            // _selectedGainEnable starts false, so passing false is a no-op here. GainEnabled
            // stays true and the tooltip stays empty, which is already the untied state.
            SelectedGainEnable = isEnable;
            // Channel 0 is the one others tie to, so its checkbox is disabled, and the
            // CheckBoxEnable setter hides it.
            if (index == 0)
            {
                CheckBoxEnable = false;
            }
        }
        public string LableName
        {
            get
            {
                return _labelName;
            }
            set
            {
                if (_labelName != value)
                {
                    _labelName = value;
                    _notifyPropertyChange("LableName");
                }
            }
        }
        public double GainValue
        {
            get
            {
                return _gainValue;
            }
            set
            {
                if (_gainValue != value)
                {
                    _gainValue = value;
                    _notifyPropertyChange("GainValue");
                }
            }
        }
        public double MaxGainVal
        {
            get
            {
                return _maxGainVal;
            }
            set
            {
                if (_maxGainVal != value)
                {
                    _maxGainVal = value;
                    _notifyPropertyChange("MaxGainVal");
                }
            }
        }
        public double MinGainVal
        {
            get
            {
                return _minGainVal;
            }
            set
            {
                if (_minGainVal != value)
                {
                    _minGainVal = value;
                    _notifyPropertyChange("MinGainVal");
                }
            }
        }
        public bool GainEnabled
        {
            get
            {
                return _gainEnabled;
            }
            set
            {
                if (_gainEnabled != value)
                {
                    _gainEnabled = value;
                    _notifyPropertyChange("GainEnabled");
                }
            }
        }
        public bool CheckBoxEnable
        {
            get
            {
                return _checkBoxEnable;
            }
            set
            {
                if (_checkBoxEnable != value)
                {
                    _checkBoxEnable = value;
                    // Hidden, unlike Collapsed, keeps the checkbox's layout space, so rows stay
                    // aligned whether or not it shows.
                    if (_checkBoxEnable == true)
                    {
                        CheckboxVisibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CheckboxVisibility = System.Windows.Visibility.Hidden;
                    }
                    _notifyPropertyChange("CheckBoxEnable");
                }
            }
        }
        public Visibility CheckboxVisibility
        {
            get
            {
                return _checkBoxVisibility;
            }
            set
            {
                if (_checkBoxVisibility != value)
                {
                    _checkBoxVisibility = value;
                    _notifyPropertyChange("CheckboxVisibility");
                }
            }
        }
        public bool SelectedGainEnable
        {
            get
            {
                return _selectedGainEnable;
            }
            set
            {
                if (_selectedGainEnable != value)
                {
                    _selectedGainEnable = value;
                    // When tied to channel 0, the channel's own gain is disabled and the
                    // explanatory tooltip is shown. Untying restores both.
                    if (_selectedGainEnable == true)
                    {
                        GainEnabled = false;
                        ToolTipString = _entangledToolTip;
                    }
                    else
                    {
                        GainEnabled = true;
                        ToolTipString = _unEntangledToolTip;
                    }
                    _notifyPropertyChange("SelectedGainEnable");
                }
            }
        }
        public string ToolTipString
        {
            get
            {
                return _toolTipString;
            }
            set
            {
                if (_toolTipString != value)
                {
                    _toolTipString = value;
                    _notifyPropertyChange("ToolTipString");
                }
            }
        }
        public int Index { get { return _index; } }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so outside code can raise a notification under any name with this model as
        /// sender. Nothing is raised when there are no subscribers.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
