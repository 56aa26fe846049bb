/*
 * Holds one chart point as a mutable X/Y pair. Each setter stores the value and raises
 * PropertyChanged, even when the value is unchanged. In the chime frequency control, X feeds
 * HzData and Y feeds PointsData.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFrequency
{
    using System.ComponentModel;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;

    public class ChimePoint : INotifyPropertyChanged
    {
        private double _x;
        private double _y;

        private void NotifyPropertyChanged(string propertyName) => 
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public double X
        {
            get => 
                this._x;
            set
            {
                this._x = value;
                this.NotifyPropertyChanged("X");
            }
        }

        public double Y
        {
            get => 
                this._y;
            set
            {
                this._y = value;
                this.NotifyPropertyChanged("Y");
            }
        }

        /// <summary>
        /// Assigns through the setters, but no handler can be attached yet, so construction raises
        /// no events a listener sees.
        /// </summary>
        public ChimePoint(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
