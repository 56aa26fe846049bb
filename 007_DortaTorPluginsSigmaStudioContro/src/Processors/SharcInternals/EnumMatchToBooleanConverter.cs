namespace DortaTor.Plugins.SigmaStudioControls.Processors.SharcInternals
{
    using System;
    using System.Windows.Data;
    /// <summary>
    /// Converter that tells whether a value matches the enum name given as parameter
    /// </summary>
    public class EnumMatchToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Returns true when the value matches the parameter, ignoring case
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value or a null parameter always counts as no match, so the bound control
            // shows as unselected.
            if (value == null || parameter == null)
            {
                return false;
            }

            string checkValue = value.ToString();
            string targetValue = parameter.ToString();
            // The comparison is on string forms and ignores case, so an enum value matches its
            // name written in any case.
            return checkValue.Equals(targetValue, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns the parameter when the value is true, otherwise leaves the source unchanged
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws if the value is null or not a bool. False returns DoNothing so that
            // unchecking one option leaves the source unchanged.
            if (!(bool)value)
            {
                return Binding.DoNothing;
            }
            // The parameter is returned as given and is left for the binding to convert to the
            // target type.
            return parameter;
        }
    }
}
