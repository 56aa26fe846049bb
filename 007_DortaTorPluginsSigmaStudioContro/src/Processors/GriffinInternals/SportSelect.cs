/*
 * Holds one SPORT selection for a GUI binding, along with the list of SPORTs that may be chosen
 * and the previously chosen value. Setting the selection to a new non-null string first copies the
 * current value into the previous slot. It then raises PropertyChanged for the selection and
 * finally SportSelChanged, so handlers of either event can read both the old and new values.
 * Replacing the available list raises PropertyChanged too, but leaves the selection alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    public class SportSelect : INotifyPropertyChanged
    {
        public event EventHandler<SportSelChangedEventArgs> SportSelChanged;
        private string _SelSPORT;
        private string _SelSPORTOLD; // Value from previous setting
        private List<string> _AVAIL_SPORTS; // Contains list of available sports
        public bool bIsSource;
        public uint nSrcSinkIdx;
        public uint nDisableSportFree;
        public int nSportInfoIdx;

        /// <summary>
        /// List of available sports for a SRU
        /// </summary>
        public List<string> lAvailSports
        {
            get { return this._AVAIL_SPORTS; }
            // The list is stored as given, and handlers are notified even when the same list is
            // set again.
            set { this._AVAIL_SPORTS = value; this.NotifyPropertyChange("lAvailSports"); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SportSelect()
        {
            // Both start empty, so after the first real selection SelSPORTOld is an empty string.
            _SelSPORT = String.Empty;
            _SelSPORTOLD = String.Empty;
            nDisableSportFree = 0;
            nSportInfoIdx = 0;
        }

        /// <summary>
        /// Selected SPORT
        /// </summary>
        public string sSelSPORT
        {
            get
            {
                return this._SelSPORT;
            }
            set
            {
                // Null or an unchanged value is ignored and no event fires; setting "A" twice
                // raises once, and SelSPORTOld keeps the value from before the first set.
                if (value != _SelSPORT && value != null)
                {
                    SelSPORTOld = _SelSPORT;
                    _SelSPORT = value;
                    NotifyPropertyChange("sSelSPORT");
                    SportSelChanged?.Invoke(this, new SportSelChangedEventArgs(true));
                }
            }
        }

        /// <summary>
        /// Previously selected SPORT, updated when the selection changes
        /// </summary>
        public string SelSPORTOld
        {
            get
            {
                return this._SelSPORTOLD;
            }
            set
            {
                if (value != _SelSPORTOLD)
                {
                    _SelSPORTOLD = value;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To notify changes to GUI control
        /// </summary>
        /// <param name="propertyName"></param>
        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
