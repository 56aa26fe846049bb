using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO
{
    /// <summary>
    /// Maps a string selection to a radio button's IsChecked. The ConverterParameter holds the
    /// option name the button stands for.
    /// </summary>
    public class RadioConvertor : IValueConverter
    {
        #region Methods
        #region Public

        /// <summary>
        /// Set the radio buttons in UI based on the selected option
        /// </summary>
        /// <param name="value">value is the selected option name</param>
        /// <param name="targetType">Target type of the widget</param>
        /// <param name="parameter">Set the target name as parameter</param>
        /// <param name="culture">Set CultureInfo</param>
        /// <returns>Returns true if value == parameter(target name)</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both sides are cast to string, so a non-string value throws. If both are null the
            // result is true.
            return ((string)parameter == (string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            bool res = (bool)value;
            // Unchecking writes nothing, so only the newly checked button sets the source to its
            // parameter. Without this, the button being cleared would overwrite the new choice.
            if (res == false)
            {
                return Binding.DoNothing;
            }
            return parameter;
        }
        #endregion
        #endregion
    }
}
