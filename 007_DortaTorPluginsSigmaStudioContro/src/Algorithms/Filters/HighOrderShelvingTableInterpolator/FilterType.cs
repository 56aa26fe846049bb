/*
 * Uses the same names and values (1 to 4) as the HighOrderShelving FilterType, but the two are
 * separate types and need a cast between them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelvingTableInterpolator
{
	public enum FilterType
	{
		
		LowShelf = 1,
		
		BandPassFC,
		
		BandPassGeneral,
		
		HighShelf
	}
}
