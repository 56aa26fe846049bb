// Stand-in for the LiveCharts WPF chart library: the observable point and the X/Y mappers of its core assembly.
using System;
using System.ComponentModel;

namespace LiveCharts.Defaults
{
    /// <summary>An X/Y point that reports changes of its coordinates.</summary>
    public class ObservablePoint : INotifyPropertyChanged
    {
        private double x;
        private double y;

        public ObservablePoint()
        {
        }

        public ObservablePoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public double X
        {
            get { return x; }
            set { x = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(X))); }
        }

        public double Y
        {
            get { return y; }
            set { y = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Y))); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

namespace LiveCharts.Configurations
{
    public static class Mappers
    {
        /// <summary>A mapper of values of type T to X and Y.</summary>
        public static CartesianMapper<T> Xy<T>()
        {
            return new CartesianMapper<T>();
        }
    }

    /// <summary>Keeps the functions that give a value's X and Y.</summary>
    public class CartesianMapper<T>
    {
        public Func<T, double> XMapper { get; private set; }

        public Func<T, double> YMapper { get; private set; }

        public CartesianMapper<T> X(Func<T, double> predicate)
        {
            XMapper = predicate;
            return this;
        }

        public CartesianMapper<T> Y(Func<T, double> predicate)
        {
            YMapper = predicate;
            return this;
        }
    }
}
