/*
 * A chart point with X and Y that raises PropertyChanged only when a coordinate actually changes;
 * the view model maps it for the chart with Y on a logarithmic scale.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.ChimeGainEnvelope
{
    public class ChimePoint : INotifyPropertyChanged
    {
        public double X
        {
            get { return x; }
            set { if (x != value) { x = value; NotifyPropertyChanged("X"); } }
        }

        double x;
        double y;
        public double Y
        {
            get { return y; }
            set { if (y != value) { y = value; NotifyPropertyChanged("Y"); } }
        }
        /// <summary>
        /// Sets through the properties, but no listener can be attached yet, so construction raises
        /// nothing.
        /// </summary>
        public ChimePoint(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }

}
