/*
 * Holds a threshold that can be shown in linear units or in dB. Switching IsDB first moves the
 * allowed range to ±15 for linear or ±144.494 for dB. It then converts the current threshold with
 * 20·log10 or 10^(x/20). ThresholdValue clamps every new value into the current range, so the
 * converted value is clamped against the new range. The range starts at the dB limits even though
 * the display starts in linear.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VCDInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Properties
        
        private string dataTypeToDisplay = dataInLin;
        public string DataTypeToDisplay
        {
            get { return dataTypeToDisplay; }
            set
            {
                if (dataTypeToDisplay != value)
                {
                    dataTypeToDisplay = value;
                    _notifyPropertyChange("DataTypeToDisplay");
                }
            }
        }
        private bool isDB = false;
        public bool IsDB
        {
            get { return isDB; }
            set
            {
                if (isDB != value)
                {
                    // Switching to dB is refused when the threshold is zero or negative, because
                    // the log of such a value is undefined. No notification is raised in that
                    // case.
                    if ((value == true) && (0 >= ThresholdValue))
                    {
                        // Ignore since dB is ill-defined for zero and negative values
                        return;
                    }
                    isDB = value;
                    _notifyPropertyChange("IsDB");

                    // The range must change before the threshold is converted, so the clamp uses
                    // the limits of the new unit. Example: going from linear to dB, a threshold of
                    // 10 becomes 20·log10(10) = 20 dB, well inside ±144.494. Going from dB back to
                    // linear, 20 dB becomes 10^(20/20) = 10. A threshold of 30 dB would become
                    // about 31.6 and be clamped to 15.
                    if (isDB == true)
                    {
                        CurrentMax = MaxdBFS;
                        CurrentMin = MindBFS;
                        ThresholdValue = Convert.ToDouble(dB * Math.Log(Convert.ToDouble(_ThresholdValue), 10));
                    }
                    else
                    {
                        CurrentMax = MaxLinear;
                        CurrentMin = MinLinear;
                        ThresholdValue = Convert.ToDouble(Math.Pow(10, Convert.ToDouble(_ThresholdValue) / dB));
                    }                    
                }
            }
        }

        public static readonly string dataInLin = "Linear";
        public static readonly string dataInDB = "dB";

        private const double dB = 20;

        private double _ThresholdValue = 1;
        public double ThresholdValue
        {
            get { return _ThresholdValue; }
            set
            {
                if (_ThresholdValue != value)
                {
                    // A value below CurrentMin is stored as CurrentMin, and a value above
                    // CurrentMax is stored as CurrentMax. The equality check compares the
                    // requested value, not the clamped one. So an out-of-range value that clamps
                    // to the current threshold still raises a notification.
                    if (value < CurrentMin)
                    {
                        _ThresholdValue = CurrentMin;
                    }
                    else
                    {
                        if (value > CurrentMax)
                        {
                            _ThresholdValue = CurrentMax;
                        }
                        else
                        {
                            _ThresholdValue = value;
                        }
                    }
                    _notifyPropertyChange("ThresholdValue");
                }
            }
        }
       
        private const double MaxLinear = 15;
        private const double MinLinear = -15;
        private const double MindBFS = -144.494;
        private const double MaxdBFS = 144.494;

        /// <summary>
        /// CurrentMax and CurrentMin raise no notification and do not re-clamp the threshold. Only
        /// later ThresholdValue sets are checked against new limits.
        /// </summary>
        private double _CurrentMax = MaxdBFS;
        public double CurrentMax
        {
            get { return _CurrentMax; }
            set 
            {   
                _CurrentMax = value;
            }
        }

        private double _CurrentMin = MindBFS;
        public double CurrentMin
        {
            get { return _CurrentMin; }
            set
            {                
                _CurrentMin = value;
            }
        }        
        #endregion

        #region Notify Property

        public event PropertyChangedEventHandler PropertyChanged;

        //This function was created so anytime a value needs to be updated the appropriate field will know that it needs to be updated 
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
