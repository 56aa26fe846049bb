/*
 * Holds the state shown by the RMS-with-time-constant control: channel count, whether values are
 * in dB/s, the label text for that mode, and the RMSTC_Value number. Each setter raises
 * PropertyChanged only when the value differs. RMSWithTCUI listens to that event to forward edits
 * to the host.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.Hold.RMSWithTC.RMSWithTCInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private uint numChannels;
        private string dataType;
        private bool isDBps;
        private int rmsTcVal;
        /// <summary>
        /// Label texts that RMSWithTCUI assigns to DataTypeToDisplay: the first when IsDBps is
        /// false, the second when it is true.
        /// </summary>
        public static readonly string dataInMilliSec = "mean squared value in s^2";
        public static readonly string dataInDBPerSec = "rms value in dB/s";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts with two channels in dB/s mode and an RMSTC_Value of 121, matching the dB/s
        /// label.
        /// </summary>
        public MinimizedViewModel()
        {
            numChannels = 2;
            dataType = dataInDBPerSec;
            isDBps = true;
            rmsTcVal = 121;

        }
        public uint NumChannels
        {
            get { return numChannels; }
            set
            {
                if (numChannels != value)
                {
                    numChannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }
        public string DataTypeToDisplay
        {
            get { return dataType; }
            set
            {
                if (dataType != value)
                {
                    dataType = value;
                    _notifyPropertyChange("DataTypeToDisplay");
                }
            }
        }
        public bool IsDBps
        {
            get { return isDBps; }
            set
            {
                if (isDBps != value)
                {
                    isDBps = value;
                    _notifyPropertyChange("IsDBps");
                }
            }
        }
        public int RMSTC_Value
        {
            get { return rmsTcVal; }
            set
            {
                if(rmsTcVal!=value)
                {
                    // Zero is replaced by 1, so the stored value is never zero, while negatives
                    // pass through. Setting 0 while the value is already 1 still raises the event,
                    // because the change check compares against 0 and not against the substituted
                    // 1.
                    if(value!=0)
                    {
                        rmsTcVal = value;
                    }else
                    {
                        rmsTcVal = 1;
                    }
                    _notifyPropertyChange("RMSTC_Value");
                }
            }
        }
        #region PrivateFunctions
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
