/*
 * Wraps a DependencyObject to expose its visual-tree children and parent through the ILinqTree
 * interface, using VisualTreeHelper for both.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals
{
    public class VisualTreeAdapter : ILinqTree<DependencyObject>
    {
        private readonly DependencyObject _item;

        public VisualTreeAdapter(DependencyObject item)
        {
            _item = item;
        }

        /// <summary>
        /// Yields children lazily in VisualTreeHelper index order. The child count is read once,
        /// when enumeration begins.
        /// </summary>
        public IEnumerable<DependencyObject> Children()
        {
            var childrenCount = VisualTreeHelper.GetChildrenCount(_item);
            for (var i = 0; i < childrenCount; i++)
                yield return VisualTreeHelper.GetChild(_item, i);
        }

        /// <summary>
        /// Visual parent of the wrapped element, as VisualTreeHelper reports it.
        /// </summary>
        public DependencyObject Parent
        {
            get { return VisualTreeHelper.GetParent(_item); }
        }
    }
}
