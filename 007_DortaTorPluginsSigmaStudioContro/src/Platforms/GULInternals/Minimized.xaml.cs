/*
 * Code-behind for the GUL minimized view; its constructor just loads the UI declared in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms.GULInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public Minimized()
        {
            InitializeComponent();
        }
    }
}
