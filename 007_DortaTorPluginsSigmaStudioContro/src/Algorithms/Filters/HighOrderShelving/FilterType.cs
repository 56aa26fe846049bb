/*
 * Lists four filter kinds numbered from 1: LowShelf is 1 and HighShelf is 4. Default(FilterType)
 * is 0, which no member has.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
{
	public enum FilterType
	{
		
		LowShelf = 1,
		
		BandPassFC,
		
		BandPassGeneral,
		
		HighShelf
	}
}
