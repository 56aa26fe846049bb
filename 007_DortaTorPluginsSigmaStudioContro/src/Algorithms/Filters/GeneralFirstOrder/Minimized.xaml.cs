/*
 * Sets a new MinimizedViewModel as the DataContext. Three button handlers each change the
 * FirstOrderFilter bound to the clicked button, then refresh FilterCollection so the list redraws.
 */
using System.Windows;
using System.Windows.Controls;



namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFirstOrder
{
	/// <summary>
	/// Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : UserControl
	{
		public MinimizedViewModel ViewModel { get; set; }

		public Minimized()
		{
			InitializeComponent();

			ViewModel = new MinimizedViewModel();
			DataContext = ViewModel;
		}

		private void EnableButton_Click(object sender, RoutedEventArgs e)
		{
			FirstOrderFilter filter = (sender as Button).DataContext as FirstOrderFilter;
			filter.Enabled = !filter.Enabled;
			FilterCollection.Items.Refresh();
		}

		private void PhaseButton_Click(object sender, RoutedEventArgs e)
		{
			FirstOrderFilter filter = (sender as Button).DataContext as FirstOrderFilter;
			filter.Phase = !filter.Phase;
			FilterCollection.Items.Refresh();
		}

		private void TypeButton_Click(object sender, RoutedEventArgs e)
		{
			FirstOrderFilter filter = (sender as Button).DataContext as FirstOrderFilter;
			// FilterType cycles through 0, 1 and 2: from 2 it becomes 3, which resets it to 0.
			filter.FilterType++;
			if (filter.FilterType > 2)
			{
				filter.FilterType = 0;
			}
			FilterCollection.Items.Refresh();
		}
	}
}
