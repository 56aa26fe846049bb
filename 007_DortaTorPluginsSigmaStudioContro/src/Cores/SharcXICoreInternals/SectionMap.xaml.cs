/*
 * Hosts the section map view and makes a new SectionMapViewModel its data context, so its XAML
 * bindings resolve against the code, state and parameter section lists.
 */
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals
{
    public partial class SectionMap : UserControl
    {
        private SectionMapViewModel m_viewModel;

        public SectionMapViewModel ViewModel { get => this.m_viewModel; set => this.m_viewModel = value; }
        
        public SectionMap()
        {
            InitializeComponent();
            this.ViewModel = new SectionMapViewModel();

            this.DataContext = this.ViewModel;
        }
    }
}
