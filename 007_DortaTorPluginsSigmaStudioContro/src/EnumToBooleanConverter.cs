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
			// Any value, including false, is converted back to the parameter's member.
			return Enum.Parse(targetType, checkValue);
		}
	}
}
