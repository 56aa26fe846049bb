using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.BoardInternals {

	/// <summary>
	///     Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : UserControl {
		/// <summary>
		/// Loads the markup that declares the named content control; the view is empty until this
		/// runs.
		/// </summary>
		public Minimized() {
			InitializeComponent();
		}
	}
}
