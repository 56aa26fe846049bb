/*
 * Creates a MinimizedViewModel and makes it the DataContext, so the XAML bindings and
 * FilteredNLMSUI work on the same instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;



namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FilteredNLMS
{
	/// <summary>
	/// Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : System.Windows.Controls.UserControl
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
