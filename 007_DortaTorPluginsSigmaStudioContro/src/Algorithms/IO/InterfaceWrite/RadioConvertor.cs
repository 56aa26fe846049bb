using System;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceWrite
{
    /// <summary>
    /// Binds a group of radio buttons to one string property. Each button passes its own value as
    /// ConverterParameter.
    /// </summary>
    public class RadioConvertor : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Converts the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The button shows as checked when the bound string equals its parameter. The
            // comparison is ordinal, and two nulls count as equal.
            return (string)parameter == (string)value;
        }

        /// <summary>
        /// Converts back the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unchecking returns DoNothing, so only the newly checked button writes its parameter
            // back to the source.
            if (!(bool) value)
                return Binding.DoNothing;

            return parameter;
        }

        #endregion
    }
}
