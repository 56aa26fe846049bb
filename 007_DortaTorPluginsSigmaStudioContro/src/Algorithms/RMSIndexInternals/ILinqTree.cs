/*
 * Generic interface for tree nodes of type T. An implementer returns its child nodes and exposes
 * its parent, so callers can walk down or up the tree.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals
{
	public interface ILinqTree<T>
	{
		IEnumerable<T> Children();

		T Parent { get; }
	}
}
