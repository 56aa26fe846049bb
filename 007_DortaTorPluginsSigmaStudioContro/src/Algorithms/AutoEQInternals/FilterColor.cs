/*
 * Provides a fixed palette of 16 WPF brushes, built once by the static constructor. The field is
 * public and not read-only, so callers can replace or edit the list. An index of 16 or more
 * throws.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public static class FilterColor
    {
        public static IList<SolidColorBrush> Color;
        static FilterColor()
        {
            Color = new List<SolidColorBrush>
            {
                Brushes.Red,
                Brushes.Blue,
                Brushes.Green,
                Brushes.Yellow,
                Brushes.Purple,
                Brushes.Pink,
                Brushes.Violet,
                Brushes.Orange,
                Brushes.Magenta,
                Brushes.Cyan,
                Brushes.LawnGreen,
                Brushes.LightGoldenrodYellow,
                Brushes.MediumPurple,
                Brushes.PaleVioletRed,
                Brushes.MediumOrchid,
                Brushes.Black
            };
        }
    }
}
