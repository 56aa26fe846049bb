/*
 * Maps a string source to a radio button's checked state and back, using the converter parameter
 * as that button's value.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Resources
{
    public class RadioConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((string)parameter == (string)value) && value != null && parameter != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking returns Binding.DoNothing, so a button losing its check does not
            // overwrite the value the newly checked button wrote.
            if ((bool)value == false)
                return Binding.DoNothing;
            return parameter;
        }
    }
}
