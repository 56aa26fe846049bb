/*
 * Holds a filter order and its bounds for a compact WPF control. Minimized creates one
 * MinimizedViewModel and makes it the DataContext, so bindings read and write its properties. Each
 * setter skips an equal value and otherwise raises PropertyChanged. On load, stored plugin values
 * can be pushed in by property name through those same setters.
 */
#region

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.EllipticalInterpolatedIIRLowPassInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _order;
        private double _orderMax;
        private double _orderMin;

        public event PropertyChangedEventHandler PropertyChanged;

        public double Order
        {
            get => _order;
            set
            {
                // Exact double comparison; returning early on an equal value avoids a redundant
                // PropertyChanged.
                if (_order == value)
                {
                    return;
                }

                _order = value;
                _notifyPropertyChange("Order");
            }
        }

        public double OrderMax
        {
            get => _orderMax;
            set
            {
                if (_orderMax == value)
                {
                    return;
                }

                _orderMax = value;
                _notifyPropertyChange("OrderMax");
            }
        }

        public double OrderMin
        {
            get => _orderMin;
            set
            {
                if (_orderMin == value)
                {
                    return;
                }

                _orderMin = value;
                _notifyPropertyChange("OrderMin");
            }
        }


        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Looks up a public property whose name matches exactly; an unknown name yields null
            // and the value is dropped without error.
            var propertyInternal = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyInternal != null)
            {
                // Goes through the property setter, so the view is notified; a value that can't be
                // converted to double makes SetValue throw.
                propertyInternal.SetValue(this, pluginPropertyValue);
            }
        }
    }

    public partial class Minimized
    {
        public Minimized()
        {
            // The visual tree is built first; setting DataContext afterwards hands the view model
            // to every binding that inherits it.
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        public MinimizedViewModel ViewModel { get; set; }
    }
}
