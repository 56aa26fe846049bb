/*
 * Code-behind for a user control that creates its own MinimizedViewModel, makes it the
 * DataContext, and passes each setter call (module name, image source string, path geometry,
 * channel range) on to that view model. The channel range is passed on only when the modifiable
 * flag is true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticLongNameInternals
{
	/// <summary>
	/// Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : UserControl
	{
		#region Private Variables

		private bool isChannelModifiable = false;
		private MinimizedViewModel viewModel;

		#endregion

		#region Public Properties

		public MinimizedViewModel ViewModel
		{
			get { return viewModel; }
			set { viewModel = value; }
		}

		#endregion

		public Minimized()
		{
			InitializeComponent();
			ViewModel = new MinimizedViewModel();
			this.DataContext = ViewModel;
		}

		#region Public Methods

		public void SetModuleName(string moduleName)
		{
			ViewModel.ModuleName = moduleName;
		}

		public void SetImageSource(string imageSource)
		{
			ViewModel.ImageSource = imageSource;
		}

		public void SetImagePath(Path imageSource)
		{
			// Only the Path's Data geometry is kept, not the Path element itself.
			ViewModel.ImagePath = imageSource.Data;
		}

		public void SetChannelModifiable(bool isChannelModifiable, uint minChannels, uint maxChannels)
		{
			this.isChannelModifiable = isChannelModifiable;
			// When false, minChannels and maxChannels are ignored, so the view model keeps its 1
			// to 20 default range.
			if (this.isChannelModifiable)
			{
				ViewModel.SetChannelMinMax(minChannels, maxChannels);
			}
		}

		#endregion
	}
}
