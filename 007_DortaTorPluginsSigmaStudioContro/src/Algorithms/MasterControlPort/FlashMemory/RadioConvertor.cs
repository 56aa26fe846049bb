/*
 * Links a radio button to a string property. Convert checks the button when the value equals the
 * parameter, and ConvertBack writes the parameter back only on check, leaving the source unchanged
 * on uncheck.
 */
using System;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.FlashMemory
{
    public class RadioConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                                               System.Globalization.CultureInfo culture)
        {
            // Both casts throw if the value or parameter is not a string.
            return (string)parameter == (string)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                    System.Globalization.CultureInfo culture)
        {
            if (!(bool)value)
            {
                return Binding.DoNothing;
            }
            return parameter;
        }
    }
}
