/*
 * Holds a pair of coordinates rounded to two decimals and raises PropertyChanged when either
 * changes. The two setters differ: Coordinate1 compares after rounding, while Coordinate2 compares
 * the raw value and maps NaN to zero.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    public class Location : INotifyPropertyChanged
    {
        public double Coordinate1
        {
            get
            {
                return (Math.Round(mCoordinate1, 2));
            }

            set
            {
                // Example: with 1.23 stored, setting 1.234 rounds to 1.23, which is equal, so
                // nothing is stored or notified.
                if ((mCoordinate1 != value) && (mCoordinate1 != Math.Round(value, 2)))
                {
                    mCoordinate1 = Math.Round(value, 2); 
                    NotifyPropertyChange("Coordinate1");
                }
            }
        }

        public double Coordinate2
        {
            get
            {
                return (Math.Round( mCoordinate2, 2));
            }

            set
            {
                // Compares the unrounded value, so setting 1.234 over a stored 1.23 stores 1.23
                // again and still notifies.
                if (mCoordinate2 != value)
                {
                    if (!Double.IsNaN(value))
                    {
                        if (mCoordinate2 != value)
                        {
                            mCoordinate2 = Math.Round(value, 2);
                        }
                    }
                    else
                    {
                        // NaN becomes 0.0, so the getter's rounding returns zero rather than NaN.
                        mCoordinate2 = 0.0;
                    }
                    NotifyPropertyChange("Coordinate2");
                }
            }
        }

        public Location(double c1, double c2)
        {
            // Assigned through the setters so the rounding and NaN rules apply; no handler can be
            // attached yet, so no event reaches anyone.
            Coordinate1 = c1;
            Coordinate2 = c2;
        }

        public Location()
        {
        }

        #region Property Changed Handling
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private double mCoordinate1;
        private double mCoordinate2;
    }
}
