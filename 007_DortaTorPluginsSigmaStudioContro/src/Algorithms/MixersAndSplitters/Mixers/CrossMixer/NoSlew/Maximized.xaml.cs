/*
 * Code-behind for the maximized cross-mixer view; its constructor only loads the layout defined in
 * XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.CrossMixer.NoSlew
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        public Maximized()
        {
            InitializeComponent();
        }
    }

}
