/*
 * Inverts a boolean for WPF data bindings. ConvertBack does not invert, and ProvideValue returns
 * this same converter instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.ComponentModel;
using System.Xaml;
using DevExpress.Xpf.Charts;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.ParametricEQInternals
{
    public class BooleanConverter : IValueConverter, IMarkupExtension
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // value must be a boxed bool, so true yields false and false yields true.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the target value as is, so a two-way binding writes back the un-inverted
            // value.
            return value;
        }

        #endregion

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
