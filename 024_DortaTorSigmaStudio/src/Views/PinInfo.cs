/*
 * PinInfo holds a pin's position, colour and tooltip. PinPanel right-aligns each child whose
 * DataContext is a PinInfo and centres it vertically at a fraction of the panel height; other
 * children are not arranged.
 */
namespace DortaTor.SigmaStudio.Views
{
    using System.Windows;
    using System.Windows.Media;
    public class PinInfo
    {
        public Point Point { get; set; }
        public Brush PointColor { get; set; }

        public string PinToolTip { get; set; }
    }
    public class PinPanel : System.Windows.Controls.StackPanel
    {
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            foreach (FrameworkElement fre in this.Children)
            {
                if (fre.DataContext is PinInfo)
                {
                    Point p = ((PinInfo)fre.DataContext).Point;
                    // Y is a fraction of the height and X is unused: in a 200-high panel with Y
                    // 0.25, a 10-high child is centred at 50, so its top is 45.
                    fre.Arrange(new Rect(new Point(arrangeSize.Width - fre.DesiredSize.Width, arrangeSize.Height * p.Y - fre.DesiredSize.Height / 2), fre.DesiredSize));
                }
            }
            return arrangeSize;
        }
    }
}
