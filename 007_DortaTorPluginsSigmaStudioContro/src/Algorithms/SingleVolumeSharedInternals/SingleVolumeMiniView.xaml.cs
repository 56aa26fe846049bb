using System;
using System.Windows.Controls;
using System.Windows.Data;
using ValueCombination = System.Tuple<System.Object, System.Type, System.Object, System.Globalization.CultureInfo>;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleVolumeSharedInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Created in the constructor and used as DataContext, so bindings in the view resolve
        /// against it.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {

            this.InitializeComponent();

            // Built after InitializeComponent, so it only becomes the data source once the XAML
            // tree exists.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }


    #region Converter           
    /// <summary>
    /// converts the value to double from the string in the textbox
    /// </summary>
    public class ValueConvertor : IValueConverter
    {
        /// <summary>
        /// converts double value to log10
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Linear gain to dB: 1.0 gives 0 dB, 0.5 gives about -6.02 dB; zero yields negative
            // infinity and a negative gain yields NaN.
            double dbval = System.Convert.ToDouble(value);

            return 20 * Math.Log(dbval, 10);
        }
        /// <summary>
        /// converts the log10 to double value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // dB back to linear gain: -6.02 dB gives about 0.5, 0 dB gives 1.0; the two methods
            // are inverses.
            double dbval = System.Convert.ToDouble(value);

            return Math.Pow(10, dbval / 20);

        }
    }
    #endregion
}
