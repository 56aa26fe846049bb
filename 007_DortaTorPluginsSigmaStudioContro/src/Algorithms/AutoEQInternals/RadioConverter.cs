/*
 * Lets a group of radio buttons bind to one string: a button is checked when the bound value
 * equals its ConverterParameter, and only the checked button writes its parameter back.
 */
using System;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class RadioConverter : IValueConverter
    {

        public object Convert(object value, Type targetType,

                              object parameter, System.Globalization.CultureInfo culture)
        {
            return ((string)parameter == (string)value)
                   && value != null && parameter != null;
        }

        public object ConvertBack(object value, Type targetType,

                             object parameter, System.Globalization.CultureInfo culture)
        {
            // When a button is unchecked, DoNothing leaves the source value unchanged.
            if (!(bool)value)
            {
                return Binding.DoNothing;
            }
            return parameter;
        }
    }
}
