/*
 * Creates the view from its XAML and then a new MinimizedViewModel. That view model is exposed
 * through ViewModel and set as the DataContext for the view's bindings.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.UpSamplerInternals;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.UpSamplerInternals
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
