/*
 * Hosts a general FIR filter's view model in a WPF popup window. The constructor loads the shared
 * icon dictionary, builds the window, makes the view model its data context and then syncs the
 * filter picture and bandwidth visibility to the current filter type. UpdateSubTypeFilter turns
 * the selected type's position in the type list into an index. GetFilterImageForFilterTypeText
 * maps that index to an icon geometry. The three handlers drag, close or minimize the window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFIRFilter
{
    /// <summary>
    /// Interaction logic for GeneralFIRFilterPopup.xaml
    /// </summary>
    public partial class GeneralFIRFilterPopup : Window
    {
        private GeneralFIRFilterViewModel _viewModel;
        public ResourceDictionary iconResource;
        public GeneralFIRFilterPopup(GeneralFIRFilterViewModel _viewModel)
        {
            // The dictionary must be set before UpdateSubTypeFilter runs, because it reads icons
            // from it.
            this.iconResource = DictionaryExtensions.ResCommonDictionary;
            InitializeComponent();
            this._viewModel = _viewModel;
            DataContext = _viewModel;
            this.UpdateSubTypeFilter();
        }

        /// <summary>
        /// Indexes 0 to 3 pick the low-pass, high-pass, band-pass and band-reject paths. Any other
        /// index gives null, including -1 when the type is missing from the list.
        /// </summary>
        public Geometry GetFilterImageForFilterTypeText(int FilterTypeText)
        {
            if (FilterTypeText == 0)
                return (this.iconResource["LowPassGFIR"] as Path).Data;
            if (FilterTypeText == 1)
                return (this.iconResource["HighPassGFIR"] as Path).Data;
            if (FilterTypeText == 2)
                return (this.iconResource["BandPassGFIR"] as Path).Data;
            return FilterTypeText == 3 ? (this.iconResource["BandRejectGFIR"] as Path).Data : (Geometry)null;
        }

        public void UpdateSubTypeFilter()
        {
            int filterTypeText = this._viewModel.GeneralFilterTypeItems.IndexOf(this._viewModel.FilterType);
            Geometry forFilterTypeText = this.GetFilterImageForFilterTypeText(filterTypeText);
            this._viewModel.FilterImage = forFilterTypeText;
            // For example, index 1 hides the bandwidth and index 3 shows it; any index outside 0
            // to 3 leaves BandWidthVisible as it was.
            if (filterTypeText == 0 || filterTypeText == 1)
                this._viewModel.BandWidthVisible = "Hidden";
            if (filterTypeText != 2 && filterTypeText != 3)
                return;
            this._viewModel.BandWidthVisible = "Visible";
        }

        private void mainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => this.DragMove();

        private void closeBtn_Click(object sender, RoutedEventArgs e) => this.Close();

        private void minimize_Click(object sender, RoutedEventArgs e) => this.WindowState = WindowState.Minimized;
    }
}
