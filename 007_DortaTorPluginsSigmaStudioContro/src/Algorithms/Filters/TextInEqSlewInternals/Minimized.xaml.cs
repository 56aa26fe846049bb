using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.TextInEqSlewInternals
{
	/// <summary>
	/// Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : UserControl
	{
		public MinimizedViewModel ViewModel { get; set; }

		public ListView LstView { get; set; }

		//Reference to instance of "this", a User Control
		public static Minimized Instance { get; private set; }

		#region Constructor

		public Minimized()
		{
			this.InitializeComponent();
			// Instance always refers to the most recently constructed Minimized; an earlier one
			// stays reachable only through its own references.
			Instance = this;
			ViewModel = new MinimizedViewModel();
			// Each control owns a fresh view model, so its ListView binds ControlModels from that
			// instance.
			this.DataContext = ViewModel;
		}

		#endregion Constructor

		#region Button Handlers

		/// <summary>
		/// Notifies the element that its filter type changed
		/// </summary>
		private void BtnFilterType_Click(object sender, RoutedEventArgs e)
		{
			((sender as Button).DataContext as ControlModel).FilterTypeChanged();
		}

		/// <summary>
		/// Button to disable element
		/// </summary>
		private void BtnEnabled_Click(object sender, RoutedEventArgs e)
		{
			var button = sender as Button;
			// Each row button's DataContext is the ControlModel for its row in the ListView
			// template.
			var context = button.DataContext as ControlModel;
			// Each click flips the current state, so two clicks restore it.
			context.EnabledOrBypassed = !context.EnabledOrBypassed;
		}

		/// <summary>
		/// Button to toggle phase of element
		/// </summary>
		private void BtnPhase_Click(object sender, RoutedEventArgs e)
		{
			var button = sender as Button;
			var context = button.DataContext as ControlModel;
			context.Phase = !context.Phase;
		}
		#endregion Button Handlers
	}
}
