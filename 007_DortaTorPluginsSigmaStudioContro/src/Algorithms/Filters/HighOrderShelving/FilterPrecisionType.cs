/*
 * Lists two precision choices; SinglePrecision is 0, so a field that is never assigned holds it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
{
	public enum FilterPrecisionType
	{
		SinglePrecision,
		DoublePrecision
	}
}
