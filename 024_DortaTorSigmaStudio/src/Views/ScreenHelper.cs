/*
 * Extension that finds the Windows Forms screen containing a WPF window's top-left corner, with
 * Left and Top truncated to integers.
 */
namespace DortaTor.SigmaStudio.Views
{
    using System.Windows;
    using System.Windows.Forms;
    using Point = System.Drawing.Point;

    public static class ScreenHelper
    {
        public static Screen CurrentScreen(this Window window)
        {
            return Screen.FromPoint(new Point((int)window.Left, (int)window.Top));
        }
    }
}
