/*
 * Code-behind for the SHARC XI compact view: a user control that only loads its XAML layout
 * through InitializeComponent and holds no state or logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using System.Windows.Controls.Primitives;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcVCoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals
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
