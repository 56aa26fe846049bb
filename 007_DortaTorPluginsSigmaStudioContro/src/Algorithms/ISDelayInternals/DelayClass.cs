/*
 * Keeps one delay value in either samples or milliseconds and mirrors it into a sample count for
 * binding. Setting Delay recomputes DelaySample in the current unit. Flipping IsSample converts
 * the delay through DelaySample and the sample rate FS, and swaps DelayMax and DelayResolution to
 * match. Delay, DelaySample, DelayMax, DelayResolution and IsSample report changes through
 * PropertyChanged by name, and their setters compare before assigning, so an equal value raises
 * nothing.
 */
using System;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ISDelayInternals
{
    public class DelayClass : INotifyPropertyChanged
    {
        #region Private Variables
        private double _delay;
        private double _delayMax = 1;
        private bool _isSample = true;
        private double _delayResolution = 1;
        private double _delaySample = 1;
        private double _delayMaxFormatChange;
        private readonly int _index;
        private double _fs;
        #endregion

        #region Contructor
        /// <summary>
        /// The order matters here. While the IsSample field still holds its default true and FS is
        /// 0, Delay is stored as samples and copied into DelaySample; only the final IsSample
        /// assignment, if false, converts it. For example, delay 480, fs 48000 and isSample false
        /// give Delay 10 and DelaySample 480.
        /// </summary>
        public DelayClass(double delay, int index,double maxDelay, double fs, bool isSample)
        {
            DelayMax = maxDelay;
            // DelayMaxFormatChange raises no notification; IsSampleFormatChange reads it on each
            // unit switch.
            DelayMaxFormatChange = maxDelay;
            Delay = delay;
            _index = index;
            FS = fs;
            IsSample = isSample;
        }
        #endregion

        #region Public Properties
        public double Delay
        {
            get { return _delay; }
            set
            {
                if (_delay != value)
                {
                    _delay = value;
                    // Notifications pass property names, so bindings on Delay, DelayMax and
                    // IsSample refresh from these events.
                    _notifyPropertyChange("Delay");
                    IsSampleChanged();
                }
            }
        }
        public double DelaySample
        { 
            get
            {
                return _delaySample;
            }
            set
            {
                if(_delaySample != value)
                {
                    _delaySample = value;
                    _notifyPropertyChange("DelaySample");
                }
            }
        }
        public double DelayMaxFormatChange
        {
            get
            {
                return _delayMaxFormatChange;
            }
            set
            {
                _delayMaxFormatChange = value;
            }
        }
        public double DelayMax
        {
            get { return _delayMax; }
            set
            {
                if(_delayMax != value)
                {
                    _delayMax = value;
                    _notifyPropertyChange("DelayMax");
                }
            }
        }
        public double DelayResolution
        {
            get { return _delayResolution; }
            set
            {
                if(_delayResolution != value)
                {
                    _delayResolution = value;
                    _notifyPropertyChange("DelayResolution");
                }
            }
        }
        public int Index
        {
            get { return _index; }
        }
        public bool IsSample
        {
            get { return _isSample; }
            set
            {
                if(_isSample != value)
                {
                    _isSample = value;
                    _notifyPropertyChange("IsSample");
                    IsSampleFormatChange();
                }
            }
        }
        /// <summary>
        /// FS neither notifies nor recomputes DelaySample, so a new rate takes effect only at the
        /// next Delay change or unit switch.
        /// </summary>
        public double FS
        {
            get { return _fs; }
            set { _fs = value; }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Derives the sample count from Delay. In sample mode it is copied unchanged; otherwise it
        /// is Delay*FS/1000 rounded to the nearest whole sample, so 10.004 ms at 48000 gives
        /// 480.192, stored as 480.
        /// </summary>
        private void IsSampleChanged()
        {
            if(IsSample)
            {
                DelaySample = _delay;
            }
            else
            {
                DelaySample = Math.Round(_delay * FS / 1000.0);
            }
        }

        /// <summary>
        /// Converts Delay through the stored sample count so the value survives the round trip.
        /// Switching back to samples, Delay becomes DelaySample; switching to milliseconds, it
        /// becomes DelaySample*1000/FS, and its setter then recomputes DelaySample.
        /// </summary>
        private void IsSampleFormatChange()
        {
            if (IsSample == true)
            {
                // DelayMax takes the stored maximum as it is: the view model sets it in the new
                // unit before switching, and a new delay is built with it in the current unit.
                DelayMax = DelayMaxFormatChange;
                Delay = _delaySample;
                DelayResolution = 1;
            }
            else
            {
                // Milliseconds step in 0.01 while samples step in whole units.
                DelayResolution = 0.01;
                Delay = _delaySample * 1000 / FS;
                DelayMax = DelayMaxFormatChange;
            }
        }
        #endregion

        #region Implementation for INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
