/*
 * Holds one bindable gain setting: its value, range, step size, a dB/linear flag and a fixed
 * index. Setting a property raises PropertyChanged so that bound views refresh. The numeric
 * setters raise the event only when the value really changes, while IsDBChosen raises it on every
 * set. The index is given once at construction and has no setter.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleVolumeControlInternals
{
    public class GainClass : INotifyPropertyChanged
    {
        /// <summary>
        /// Various parameter definition for binding 
        /// 
        /// </summary>
        private double _gain;
        private double _min;
        private double _max;
        private double _resolution;
        private bool _isDBChosen;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Set only in the constructor and exposed read-only through Index, so it stays the same
        /// for the object's lifetime.
        /// </summary>
        private readonly int _index;

        public double Gain
        {
            get
            {
                return this._gain;
            }
            set
            {
                // The comparison is exact on doubles, so setting 0.5 twice raises the event once.
                // NaN never equals itself, so assigning NaN raises the event every time. The same
                // holds for Max, Min and Resolution.
                if (this._gain != value)
                {
                    this._gain = value;
                    this._notifyPropertyChange("Gain");
                }
            }
        }

        public double Max
        {
            get
            {
                return this._max;
            }
            set
            {
                if (this._max != value)
                {
                    this._max = value;
                    this._notifyPropertyChange("Max");
                }
            }
        }
        public double Min
        {
            get
            {
                return this._min;
            }
            set
            {
                if (this._min != value)
                {
                    this._min = value;
                    this._notifyPropertyChange("Min");
                }
            }
        }



        public double Resolution
        {
            get
            {
                return this._resolution;
            }
            set
            {
                if (this._resolution != value)
                {
                    this._resolution = value;
                    this._notifyPropertyChange("Resolution");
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
        public int Index
        {
            get
            {
                return this._index;
            }
        }


        /// <summary>
        /// The values go through the property setters, but no handler can be attached before the
        /// constructor returns, so these assignments notify nobody. Max and Min are stored as
        /// given, with no ordering check between them.
        /// </summary>
        public GainClass(double gain, int index, double max, double min, double resolution, bool isdb)
        {
            this.Gain = gain;
            this._index = index;
            this.Max = max;
            this.Min = min;
            this.Resolution = resolution;
            this.IsDBChosen = isdb;

        }


        /// <summary>
        /// With no subscribers the event field is null and the call does nothing.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }







    }
}
