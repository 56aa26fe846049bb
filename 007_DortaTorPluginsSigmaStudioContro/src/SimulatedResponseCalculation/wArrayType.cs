/*
 * Three members: logarithmic is 0 and is the default, then linear and exponential.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace SimulatedResponseCalculation
{
	public enum wArrayType
	{
		
		logarithmic,
		
		linear,
		
		exponential
	}
}
