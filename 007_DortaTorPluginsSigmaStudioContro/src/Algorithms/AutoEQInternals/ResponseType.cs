/*
 * Names two response kinds: Impulse is 0 and FreqResp is 1. A ResponseType field that is never
 * assigned reads as Impulse.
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
	public enum ResponseType
	{
		
		Impulse,
		
		FreqResp
	}
}
