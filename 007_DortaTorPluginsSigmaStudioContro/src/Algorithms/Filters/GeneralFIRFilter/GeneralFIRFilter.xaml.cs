/*
 * A WPF user control for a general FIR filter block. It creates a GeneralFIRFilterViewModel, binds
 * it as its DataContext and manages a single popup window that shares the same view model. When
 * the view model reports a change under the FilterType resource name, the popup's sub-type filter
 * is refreshed. The filter-type button either raises the existing loaded popup or replaces it with
 * a new one. The bypass button flips BypassEnable on the view model bound to it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFIRFilter
{
    /// <summary>
    /// Interaction logic for GeneralFIRFilter.xaml
    /// </summary>
    public partial class GeneralFIRFilter : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// The one popup this control tracks. CloseAllActivePopups sets it to null after closing
        /// it, and the other members check it before use.
        /// </summary>
        GeneralFIRFilterPopup _windowToPopup;
        public GeneralFIRFilterViewModel ViewModel { get; set; }

        public GeneralFIRFilter()
        {
            InitializeComponent();
            this.ViewModel = new GeneralFIRFilterViewModel();
            this.DataContext = this.ViewModel;

            // The popup is built here but not shown, so IsLoaded stays false. The first button
            // click therefore takes the replace branch.
            _windowToPopup = new GeneralFIRFilterPopup(ViewModel);
            _windowToPopup.UpdateSubTypeFilter();
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public void CloseAllActivePopups()
        {
            // need to cleanup any already open windows
            foreach (Window window in Application.Current.Windows)
            {
                // Only the tracked popup is closed; other application windows are left open.
                // Nulling the field keeps later handlers from touching the closed window.
                if (_windowToPopup != null && window == _windowToPopup)
                {
                    _windowToPopup.Close();
                    _windowToPopup = null;
                }
            }
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == DortaTor.Plugins.SigmaStudioControls.Resources.Algorithms.Filters.GeneralFIRFilter.Strings.FilterType)
            {
                // The null-conditional skips the refresh when no popup is tracked, for example
                // after CloseAllActivePopups has run.
                _windowToPopup?.UpdateSubTypeFilter();
            }
        }

        void FilterTypeButton_Click(object sender, RoutedEventArgs e)
        {
            // A loaded popup is only brought to the front. Otherwise a fresh popup is built on the
            // same view model, so its values carry over.
            if (_windowToPopup != null && _windowToPopup.IsLoaded)
            {
                _windowToPopup.Topmost = true;
            }
            else
            {
                CloseAllActivePopups();
                _windowToPopup = new GeneralFIRFilterPopup(ViewModel);
                _windowToPopup.Show();
                _windowToPopup.Topmost = true;
            }
        }

        private void EnabledOrByPassedButton_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is taken to be the view model. Toggling BypassEnable also
            // updates the enabled text and the icon through that property's setter.
            var button = sender as Button;
            (button.DataContext as GeneralFIRFilterViewModel).BypassEnable = !(button.DataContext as GeneralFIRFilterViewModel).BypassEnable;
        }
    }
}
