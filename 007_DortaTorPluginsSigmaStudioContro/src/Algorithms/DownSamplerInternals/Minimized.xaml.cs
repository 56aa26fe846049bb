/*
 * Creates the view from its XAML, then makes a new MinimizedViewModel both the public ViewModel
 * and the DataContext its bindings read.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DownSamplerInternals
{
	public partial class Minimized : UserControl, IComponentConnector
	{
		public MinimizedViewModel ViewModel { get; set; }

		public Minimized()
		{
			InitializeComponent();

			ViewModel = new MinimizedViewModel();

			DataContext = ViewModel;
		}
	}
}
