/*
 * Lets a group of radio buttons bind to one string. Each button is checked when the bound string
 * equals its converter parameter, and checking a button writes its parameter back to the source.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.SPIReadExternalTrigger
{
    public class RadioConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both arguments are cast to string, so the comparison is by value, and a non-string
            // value throws. For example, value "Master" with parameter "Master" gives true, and
            // with parameter "Slave" gives false.
            if ((string)parameter == (string)value)
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // When a button is unchecked, DoNothing leaves the source holding the value written by
            // the button that was just checked.
            if ((bool)value == false)
            {
                return Binding.DoNothing;
            }
            return parameter;
        }
    }
}
