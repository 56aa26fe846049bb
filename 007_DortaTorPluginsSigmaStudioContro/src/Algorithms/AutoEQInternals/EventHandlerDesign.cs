/*
 * Declares a delegate type for handlers that take one bool, designing, and return nothing.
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
	public delegate void EventHandlerDesign(bool designing);
}
