/*
 * Negates a bound boolean for WPF data binding through IValueConverter. ProvideValue hands back
 * the converter itself, and ConvertBack passes the value through unchanged.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class BooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast needs a boxed bool; null or any other type throws.
            return !(bool)value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
