using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ReverbInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Plain property with no change notification; replacing it does not update DataContext,
        /// which keeps the instance set in the constructor.
        /// </summary>
        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get
            {
                return this._viewModel;
            }
            set
            {
                this._viewModel = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Minimized()
        {
            // Required to initialize variables
            InitializeComponent();

            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
    /// <summary>
    /// Maps a double property to a radio button's checked state. The ConverterParameter holds the
    /// button's value as text.
    /// </summary>
    public class RadioConverter : IValueConverter
    {
        public object Convert(object v, Type t, object p, System.Globalization.CultureInfo l)
        {
            // Exact double equality, so "0.875" matches only a value parsed to the same double.
            // double.Parse uses the invariant culture, so the text reads the same in every
            // locale. A null value or parameter throws.
            if ((double)v == double.Parse(p.ToString(), System.Globalization.CultureInfo.InvariantCulture))
            {
                return true;
            }

            return false;
        }
        public object ConvertBack(object v, Type t, object p, System.Globalization.CultureInfo l)
        {
            // An unchecked button returns UnsetValue so the source keeps the value set by the
            // newly checked button. A checked button writes back the parameter, which is a string
            // that the binding must convert to a double.
            return v.Equals(false) ? System.Windows.DependencyProperty.UnsetValue : p;
        }
    }
}
