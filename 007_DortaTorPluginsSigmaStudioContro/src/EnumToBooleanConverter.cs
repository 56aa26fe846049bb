using System;
using System.Windows;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls
{
	/// <summary>
	/// Binds radio buttons to an enum: ConverterParameter names the member that maps to true.
	/// </summary>
	public class EnumToBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string checkValue = parameter as string;
			if (checkValue == null)
			{
				return DependencyProperty.UnsetValue;
			}
			// A value not defined in the enum yields UnsetValue instead of false; a null value
			// throws on GetType.
			if (!Enum.IsDefined(value.GetType(), value))
			{
				return DependencyProperty.UnsetValue;
			}
			return Enum.Parse(value.GetType(), checkValue).Equals(value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string checkValue = parameter as string;
			if (checkValue == null)
			{
				return DependencyProperty.UnsetValue;
			}
			// Only a checked button writes the parameter's member; unchecking writes nothing, so
			// the button being cleared does not overwrite the new choice.
			return true.Equals(value) ? Enum.Parse(targetType, checkValue) : Binding.DoNothing;
		}
	}
}
