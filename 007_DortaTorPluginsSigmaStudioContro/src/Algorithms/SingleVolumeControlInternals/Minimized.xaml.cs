namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleVolumeControlInternals
{
    #region Using Directives

    using System;
    using System.Windows.Controls;
    using System.Windows.Data;

    #endregion

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();

            // The view model is created here and the view replaces it with DataContext only once.
            // A later assignment to ViewModel does not update the bindings.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }

    /// <summary>
    /// Volume convertor class
    /// </summary>
    public class ValueConvertor : IValueConverter
    {
        /// <summary>
        /// Convert method to convert to linear values from logrithimc values
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>converted input parameter</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert Linear to Logrithmic value
            double linear = System.Convert.ToDouble(value);
            // Converts a linear gain to decibels: 0.5 gives about -6.02 dB and 1.0 gives 0 dB. An
            // input of 0 gives negative infinity and a negative input gives NaN, and both are
            // passed to the binding unchanged.
            double log = 20.0d * (Math.Log(linear, 10.0d));
            return log;
        }

        /// <summary>
        /// Convert back method to convert to linear values from logrithimc values
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>converted input parameter</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert Logrithmic to Linear Value
            double log = System.Convert.ToDouble(value);
            // This is the inverse of Convert, so -6 dB gives about 0.501 and 0 dB gives 1.0. The
            // result is always positive, so a round trip through the binding never produces the 0
            // or negative inputs that Convert cannot map.
            double linear = Math.Pow(10.0d, log / 20.0d);
            return linear;
        }
    }
}
