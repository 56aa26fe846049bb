/*
 * Lists the filter kinds by name as plain integer values. PeakingFilter through FirstOrderHighPass
 * take 0 to 12 in order.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
	public enum EFilterType
	{
		
		PeakingFilter,
		
		ToneLowShelf,
		
		ToneHighShelf,
		
		GeneralLowPass,
		
		GeneralHighPass,
		
		ButterworthLowPass,
		
		ButterworthHighPass,
		
		BesselLowPass,
		
		BesselHighPass,
		
		ChebyshevLowPass,
		
		ChebyshevHighPass,
		
		FirstOrderLowPass,
		
		FirstOrderHighPass,
		
		/// <summary>
		/// The explicit 17 leaves 13 to 16 without a member; the next six follow from it, so
		/// LinkwitzRileyHP48 is 23.
		/// </summary>
		LinkwitzRileyLP12 = 17,
		
		LinkwitzRileyLP24,
		
		LinkwitzRileyLP36,
		
		LinkwitzRileyLP48,
		
		LinkwitzRileyHP12,
		
		LinkwitzRileyHP24,
		
		LinkwitzRileyHP36,
		
		LinkwitzRileyHP48
	}
}
