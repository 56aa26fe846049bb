/*
 * Converts a linear gain ratio to decibels with 20·log10 and back with 10^(dB/20); for example,
 * 0.5 gives about -6.02 dB, and 0 gives negative infinity.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleVolumeControlInternals
{
    public class ValueConvertor : IValueConverter
    {        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double x = System.Convert.ToDouble(value);
            return 20 * Math.Log(x, 10);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double x = System.Convert.ToDouble(value);
            return Math.Pow(10, x / 20);
        }
    }
}
