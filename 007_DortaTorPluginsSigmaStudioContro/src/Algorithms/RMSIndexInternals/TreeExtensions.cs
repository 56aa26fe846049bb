/*
 * Extension methods that list a WPF visual tree depth-first, starting with the given element
 * itself, and can filter it by type. Children are read through VisualTreeAdapter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals
{
    public static class TreeExtensions
    {
        /// <summary>
        /// Pre-order recursion: the item comes before its children, and each child's whole subtree
        /// is finished before the next child.
        /// </summary>
        public static IEnumerable<DependencyObject> Descendants(this DependencyObject item)
        {
            yield return item;
            foreach (var child in new VisualTreeAdapter(item).Children())
                foreach (var o in child.Descendants())
                    yield return o;
        }

        /// <summary>
        /// Filters by T but still yields DependencyObject, so callers cast the results or use
        /// OfType to get T.
        /// </summary>
        public static IEnumerable<DependencyObject> Descendants<T>(this DependencyObject item)
        {
            return item.Descendants().Where(i => i is T).Cast<DependencyObject>();
        }
    }
}
