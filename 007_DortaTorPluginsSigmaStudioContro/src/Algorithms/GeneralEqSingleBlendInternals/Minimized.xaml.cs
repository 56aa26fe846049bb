/*
 * Code-behind for a WPF user control that lists equalizer bands in a compact view and opens
 * borderless popup windows where a band's filter type is chosen from a panel of filter images.
 * Clicking a band's filter button loads the image panels from the control's resources, hides every
 * image, shows the one matching the band's current type, and shows a popup bound to that band's
 * model. State is kept per group: bands whose ControltoGroup equals EQUALIZER use the first window
 * and panel field, and any other group uses the sub-filter pair. The popup click handler must run
 * before FilterTypeChanged, because that is where the panel fields are filled. Other handlers
 * toggle a band's bypass and phase flags, and import five biquad coefficients from a text file.
 */
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Xpf.Dialogs;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Data members
        /// <summary>
        /// Popup for bands in the EQUALIZER group. It is non-null only while that window is open,
        /// and it is reused by later clicks until it closes.
        /// </summary>
        Window filterTypePopupWindow;
        /// <summary>
        /// Popup for bands in any group other than EQUALIZER, with the same lifetime rule as
        /// filterTypePopupWindow.
        /// </summary>
        Window filterTypePopupWindowSubFilter;
        bool _filterTypePopupBtnClicked;

        MinimizedViewModel _viewModel;
        /// <summary>
        /// Filled lazily on the first popup click. FilterTypeChanged dereferences it, so it must
        /// not be called before that first click.
        /// </summary>
        DockPanel filterTypesPanel;
        /// <summary>
        /// Filled on the first popup click from the same resource key as filterTypesPanel.
        /// </summary>
        DockPanel subfilterTypesPanel;
        #endregion

        #region Public Data Members
        /// <summary>
        /// True only while FilterTypePopUpBtn_Click is running. Anything that observes it during
        /// that handler, for example through model changes, can tell that the changes come from
        /// opening the popup.
        /// </summary>
        public bool FilterTypePopupBtnClicked
        {
            get { return _filterTypePopupBtnClicked; }
            private set { _filterTypePopupBtnClicked = value; }
        }
        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
            }
        }
        #endregion

        #region public functions

        public Minimized()
        {
            InitializeComponent();

            // A fresh view model is created here and set as DataContext, so bindings in the XAML
            // resolve against it from construction onward.
            ViewModel = new MinimizedViewModel();

            this.DataContext = ViewModel;
        }

        /// <summary>
        /// Closes whichever of the two popups is currently open and clears its field, so the next
        /// filter-button click builds a new window. Closing also raises filterTypesWindow_Closed,
        /// which nulls the same field and detaches the panel.
        /// </summary>
        public void CloseAllActivePopups()
        {
            foreach (Window tempWindow in Application.Current.Windows)
            {
                // The null check comes first, so a popup that was never opened or is already
                // closed is skipped without comparing it.
                if (filterTypePopupWindow != null)
                {
                    if (tempWindow == filterTypePopupWindow)
                    {
                        filterTypePopupWindow.Close();
                        filterTypePopupWindow = null;
                    }
                }

                if (filterTypePopupWindowSubFilter != null)
                {
                    if (tempWindow == filterTypePopupWindowSubFilter)
                    {
                        filterTypePopupWindowSubFilter.Close();
                        filterTypePopupWindowSubFilter = null;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the band model's SubFilterTypeChanged event. The event args must be a
        /// FilterTypeEventArgs; it unpacks the model and selected type, and ignores events that
        /// carry no model.
        /// </summary>
        public void SubFilterTypeChanged(object sender, EventArgs e)
        {
            GeneralEqSingleBlendControlModel tempControlModel = null;

            FilterTypeEventArgs tempEventArgs = e as FilterTypeEventArgs;

            tempControlModel = tempEventArgs.SingleBlendControlModel;

            if (tempControlModel != null)
            {
                FilterTypeChanged(tempEventArgs.SelectedFilterType, tempControlModel);
            }
        }

        /// <summary>
        /// Refreshes the image panel for a band whose filter type changed. It hides every image,
        /// then shows the one for the new type. If that group's popup is open, it rebinds the panel
        /// and the model to the popup; if the popup is closed, only the panel's visibility changes.
        /// </summary>
        public void FilterTypeChanged(string selectedFilterType, GeneralEqSingleBlendControlModel modelContext)
        {
            UIElementCollection filterTypesCollection = null;

            // The same culture-sensitive comparison is used throughout to pick the group, and any
            // value other than EQUALIZER falls to the sub-filter side.
            if (modelContext.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                filterTypesCollection = filterTypesPanel.Children;
            }
            else
            {
                filterTypesCollection = subfilterTypesPanel.Children;
            }

            // Hiding first is needed because EnableSelectedFilter only ever makes an image
            // visible. Without this step, the previous selection would remain shown.
            DisableAllFilters(filterTypesCollection);

            EnableSelectedFilter(selectedFilterType, modelContext, filterTypesCollection);

            if (modelContext.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                if (filterTypePopupWindow != null)
                {
                    filterTypePopupWindow.Content = filterTypesPanel;
                    filterTypePopupWindow.DataContext = modelContext;
                }
            }
            else
            {
                if (filterTypePopupWindowSubFilter != null)
                {
                    filterTypePopupWindowSubFilter.Content = subfilterTypesPanel;
                    filterTypePopupWindowSubFilter.DataContext = modelContext;
                }
            }
        }

        #endregion

        #region private functions

        #region private event handlers
        /// <summary>
        /// Each band button's DataContext is its GeneralEqSingleBlendControlModel. The click flips
        /// that band's EnabledOrBypassed flag.
        /// </summary>
        private void BandBypassButton_Click(object sender, RoutedEventArgs e)
        {
            Button btnSender = sender as Button;

            GeneralEqSingleBlendControlModel tempModel = btnSender.DataContext as GeneralEqSingleBlendControlModel;

            tempModel.EnabledOrBypassed = !tempModel.EnabledOrBypassed;
        }

        /// <summary>
        /// Flips the Phase flag of the band bound to the clicked button.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button btnSender = sender as Button;

            GeneralEqSingleBlendControlModel tempModel = btnSender.DataContext as GeneralEqSingleBlendControlModel;
            tempModel.Phase = !tempModel.Phase;
        }

        /// <summary>
        /// Runs when either popup closes, however it was closed.
        /// </summary>
        private void filterTypesWindow_Closed(object sender, EventArgs e)
        {
            Window closingWindow = sender as Window;
            // Clearing Content detaches the shared DockPanel from the closing window, so the panel
            // can be set as Content of a window created by a later click.
            closingWindow.Content = null;
            GeneralEqSingleBlendControlModel tempModel = closingWindow.DataContext as GeneralEqSingleBlendControlModel;
            // The closing window's DataContext decides which field to clear, so the next click on
            // that group creates a new window.
            if (tempModel.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                filterTypePopupWindow = null;
            }
            else
            {
                filterTypePopupWindowSubFilter = null;
            }
        }

        /// <summary>
        /// Makes at most one filter image visible. The branch is chosen from the key/value entry of
        /// GeneralSecondOrderFilterTypesKVP whose value equals the model's FilterTypeText, not from
        /// selectedFilterType; selectedFilterType is only consulted in the final fallback. The
        /// first image grid whose name matches the chosen branch becomes visible, and the loop
        /// stops there.
        /// </summary>
        private static void EnableSelectedFilter(string selectedFilterType, GeneralEqSingleBlendControlModel modelContext, UIElementCollection filterTypesCollection)
        {
            // FirstOrDefault on a KeyValuePair sequence returns the default pair when nothing
            // matches, and that pair's Value is null. That null is what the check further down
            // tests for.
            var selectedFilterKVP = modelContext.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == modelContext.FilterTypeText);
            UIElementCollection filterTypeChildrenCollection = null;

            // Each pass overwrites filterTypeChildrenCollection, so only the children of the last
            // Grid found inside a StackPanel are searched. If a type matches, the collection must
            // contain such a Grid, or the later foreach has no collection to enumerate.
            foreach (object filterTypeControl in filterTypesCollection)
            {
                StackPanel filterTypeStackPanels = filterTypeControl as StackPanel;
                if (filterTypeStackPanels != null)
                {
                    foreach (object filterTypeStackPanel in filterTypeStackPanels.Children)
                    {
                        Grid filterTypeGrid = filterTypeStackPanel as Grid;
                        if (filterTypeGrid != null)
                        {
                            filterTypeChildrenCollection = filterTypeGrid.Children;
                        }
                    }
                }
            }

            // When FilterTypeText matches no second-order entry, nothing is made visible and the
            // images stay as DisableAllFilters left them.
            if (selectedFilterKVP.Value != null)
            {
                foreach (var filterImage in filterTypeChildrenCollection)
                {
                    Grid filterTypeImage = filterImage as Grid;
                    if (filterTypeImage != null)
                    {
                        // Example: if FilterTypeText maps to the ToneControl entry, only the child
                        // grid named SHELVING_FILTER is shown. If FilterTypeText maps to Peaking,
                        // the GENERAL_FILTER grid is shown instead.
                        if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.SHELVING_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.Peaking.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.GENERAL_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.BUTTERWORTH_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.BESSEL_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.Notch.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.NOTCH_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.AllPass.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.ALL_PASS_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (selectedFilterKVP.Value == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
                        {
                            if (filterTypeImage.Name == BandCAlgorithmConstants.CUSTOM_FILTER)
                            {
                                filterTypeImage.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else
                        {
                            // Fallback for second-order values that none of the branches above
                            // name. It looks up selectedFilterType among the values of
                            // AllFilterTypesKVP, and a null Value again means no match, so nothing
                            // is shown.
                            var filterTypeToFind = modelContext.AllFilterTypesKVP.FirstOrDefault(x => x.Value == selectedFilterType);
                            if (filterTypeToFind.Value != null)
                            {
                                // FirstOrder selects the low/high-cut image, and IIRCoefficient
                                // selects the biquad image.
                                if ((filterTypeToFind.Value == EFilterTypes.FirstOrder.ToString()) ||
                                    (filterTypeToFind.Value == EFilterTypes.FirstOrder.ToString()))
                                {
                                    if (filterTypeImage.Name == BandCAlgorithmConstants.LOW_HIGH_CUT_FILTER)
                                    {
                                        filterTypeImage.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (filterTypeToFind.Value == EFilterTypes.IIRCoefficient.ToString() ||
                                    filterTypeToFind.Value == EFilterTypes.IIRCoefficient.ToString())
                                {
                                    if (filterTypeImage.Name == BandCAlgorithmConstants.BIQUAD_FILTER)
                                    {
                                        filterTypeImage.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (filterTypeToFind.Value == EFilterTypes.GeneralLowPass.ToString() ||
                                    filterTypeToFind.Value == EFilterTypes.GeneralHighPass.ToString())
                                {
                                    // GeneralLowPass and GeneralHighPass are caught by this branch
                                    // first, so the later branches that also list them are reached
                                    // only for GeneralBandPass and GeneralBandStop.
                                    if (filterTypeImage.Name == BandCAlgorithmConstants.HIGH_HARMONIC_DIST_CUT_FILTER)
                                    {
                                        filterTypeImage.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (filterTypeToFind.Value == EFilterTypes.GeneralLowPass.ToString() ||
                                    filterTypeToFind.Value == EFilterTypes.GeneralHighPass.ToString())
                                {
                                    if (filterTypeImage.Name == BandCAlgorithmConstants.FIR_FILTER)
                                    {
                                        filterTypeImage.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (filterTypeToFind.Value == EFilterTypes.GeneralLowPass.ToString() ||
                                    filterTypeToFind.Value == EFilterTypes.GeneralHighPass.ToString()||
                                    filterTypeToFind.Value == EFilterTypes.GeneralBandPass.ToString() ||
                                    filterTypeToFind.Value == EFilterTypes.GeneralBandStop.ToString())
                                {
                                    // Reached for GeneralBandPass or GeneralBandStop, which show
                                    // the FIR_SYMMETRIC_FILTER image.
                                    if (filterTypeImage.Name == BandCAlgorithmConstants.FIR_SYMMETRIC_FILTER)
                                    {
                                        filterTypeImage.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the same StackPanel, Grid and image-Grid nesting that EnableSelectedFilter
        /// searches. It hides images inside every Grid, not just the last one, and it also hides
        /// top-level Grids that sit directly in the panel.
        /// </summary>
        private void DisableAllFilters(UIElementCollection filterTypesCollection)
        {
            foreach (object filterTypeControl in filterTypesCollection)
            {
                StackPanel filterTypeStackPanels = filterTypeControl as StackPanel;
                if (filterTypeStackPanels != null)
                {
                    foreach (object filterTypeStackPanel in filterTypeStackPanels.Children)
                    {
                        Grid filterTypeGrid = filterTypeStackPanel as Grid;
                        if (filterTypeGrid != null)
                        {
                            foreach (var filterImage in filterTypeGrid.Children)
                            {
                                Grid filterTypeImage = filterImage as Grid;
                                if (filterTypeImage != null)
                                {
                                    // The Collapsed value written last is the one that stays, so
                                    // these images take no layout space until EnableSelectedFilter
                                    // shows one.
                                    filterTypeImage.Visibility = Visibility.Hidden;
                                    filterTypeImage.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Top-level Grids are set to Hidden rather than Collapsed, so they keep their
                    // layout space while invisible.
                    Grid filterTypeGrid = filterTypeControl as Grid;
                    if (filterTypeGrid != null)
                    {
                        filterTypeGrid.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        /// <summary>
        /// Opens, or brings back, the filter popup for the band bound to the clicked button, with
        /// only that band's current filter image visible.
        /// </summary>
        private void FilterTypePopUpBtn_Click(object sender, RoutedEventArgs e)
        {

            FilterTypePopupBtnClicked = true;

            // Panels are read from Resources once and kept, so every popup for a group shows the
            // same panel instance.
            if (filterTypesPanel == null)
            {
                filterTypesPanel = this.Resources[BandCAlgorithmConstants.FILTERTYPES_PANEL] as DockPanel;
            }

            if (subfilterTypesPanel == null)
            {
                subfilterTypesPanel = this.Resources[BandCAlgorithmConstants.FILTERTYPES_PANEL] as DockPanel;
            }

            Button btnSender = sender as Button;
            GeneralEqSingleBlendControlModel tempControlModel = btnSender.DataContext as GeneralEqSingleBlendControlModel;

            UIElementCollection filterTypesCollection = null;

            if (tempControlModel.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                filterTypesCollection = filterTypesPanel.Children;
            }
            else
            {
                filterTypesCollection = subfilterTypesPanel.Children;
            }

            // FilterType is captured before the panel and window are rebound, and it is written
            // back at the end.
            int prevFilter = tempControlModel.FilterType;
            string FilterImageSubFilterParameterString = string.Empty;

            // Clears any image left visible by a previous band before the new one is chosen.
            DisableAllFilters(filterTypesCollection);

            // The handler is detached while the popup is set up and reattached at the end.
            // Sub-filter changes raised in between are therefore not forwarded, and repeated
            // clicks leave a single subscription from this control, not stacked ones.
            tempControlModel.SubFilterTypeChanged -= SubFilterTypeChanged;

            // For the families that have sub-types, the family's selected sub-type string is
            // passed on; for example, FilterTypeText "Butterworth" passes
            // ButterworthFilterTypeSelected. Any other family passes FilterTypeText itself.
            if (tempControlModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                FilterImageSubFilterParameterString = tempControlModel.ShelvingFilterTypeSelected;

            }
            else if (tempControlModel.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                FilterImageSubFilterParameterString = tempControlModel.GeneralFilterTypeSelected;
            }
            else if (tempControlModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                FilterImageSubFilterParameterString = tempControlModel.ButterworthFilterTypeSelected;
            }
            else if (tempControlModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                FilterImageSubFilterParameterString = tempControlModel.BesselFilterTypeSelected;
            }
            else if (tempControlModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                FilterImageSubFilterParameterString = tempControlModel.ChebyshevFilterTypeSelected;
            }
            else
                FilterImageSubFilterParameterString = tempControlModel.FilterTypeText;

            EnableSelectedFilter(FilterImageSubFilterParameterString, tempControlModel, filterTypesCollection);


            if (tempControlModel.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                // A window is built only when none is open for this group. Otherwise the existing
                // one is rebound to the clicked band and shown again.
                if (filterTypePopupWindow == null)
                {
                    filterTypePopupWindow = new System.Windows.Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = filterTypesPanel,
                        DataContext = tempControlModel,
                        Title = LocalizedString.AVAILABLE_FILTERS,
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true,
                    };
                }

                // The owner and DataContext are set on every click, so a reused window switches to
                // the band that was just clicked.
                filterTypePopupWindow.Owner = Application.Current.MainWindow;
                filterTypePopupWindow.DataContext = tempControlModel;
                filterTypePopupWindow.Closed += filterTypesWindow_Closed;
                filterTypePopupWindow.Show();
                // Setting Visible and Normal after Show brings back a window that
                // WindowMinimize_Click had minimized.
                filterTypePopupWindow.Visibility = Visibility.Visible;
                filterTypePopupWindow.WindowState = WindowState.Normal;
            }
            else
            {
                // Same sequence as the EQUALIZER branch, using the sub-filter panel and window.
                if (filterTypePopupWindowSubFilter == null)
                {
                    filterTypePopupWindowSubFilter = new System.Windows.Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = subfilterTypesPanel,
                        DataContext = tempControlModel,
                        Title = LocalizedString.SUB_FILTERS,
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,

                        Topmost = true,
                    };
                }
                filterTypePopupWindowSubFilter.Owner = Application.Current.MainWindow;
                filterTypePopupWindowSubFilter.DataContext = tempControlModel;
                filterTypePopupWindowSubFilter.Closed += filterTypesWindow_Closed;
                filterTypePopupWindowSubFilter.Show();
                filterTypePopupWindowSubFilter.Visibility = Visibility.Visible;
                filterTypePopupWindowSubFilter.WindowState = WindowState.Normal;
            }

            // Writes back the value captured before the popup was bound, so it ends up as the
            // band's FilterType regardless of what the rebinding did.
            tempControlModel.FilterType = prevFilter;

            // Runs after the restore, so it works from the pre-popup FilterType.
            tempControlModel.GetFilterImageUrlForFilterType(tempControlModel);

            // Reattaches the subscription removed above, so later sub-filter changes from this
            // band refresh the open popup through FilterTypeChanged.
            tempControlModel.SubFilterTypeChanged += SubFilterTypeChanged;

            // The flag is reset only on this normal path. An exception earlier in the handler
            // would leave it true.
            FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Imports coefficients from a text file, one value per line, in the order B0, B1, B2, A1,
        /// A2. The file must contain at least one line break (CR or LF); otherwise all five are set
        /// to 0.
        /// </summary>
        private void OverridePopup_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the band whose coefficients are overwritten.
            GeneralEqSingleBlendControlModel tempModel = ((Button)(sender)).DataContext as GeneralEqSingleBlendControlModel;

            DXOpenFileDialog openFileDialog = new DXOpenFileDialog();

            openFileDialog.DefaultExt = ".txt";
            openFileDialog.Filter = "Text documents (.txt)|*.txt";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Title = "Choose a file and import coefficients";

            // ShowDialog returns true only when a file was chosen. Cancelling leaves every
            // coefficient unchanged.
            if (openFileDialog.ShowDialog() == true)
            {
                string imported_file_content = System.IO.File.ReadAllText(System.IO.Path.GetFullPath(openFileDialog.FileName));
                if (!String.IsNullOrEmpty(imported_file_content) && imported_file_content.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // CR and LF both become '$' and empty pieces are dropped, so CRLF, LF-only and
                    // blank lines all yield one entry per non-empty line. Example:
                    // "1\r\n0.5\r\n\r\n-2\n" gives ["1","0.5","-2"], which sets B0=1, B1=0.5 and
                    // B2=-2.
                    var values = imported_file_content.Replace('\r', '$').Replace('\n', '$').Replace(Environment.NewLine, "$").Split(new char[] { '$' }, StringSplitOptions.RemoveEmptyEntries).ToList();

                    bool result = false;
                    double returnval = 0.0;
                    // Entries are mapped to coefficients by their position in this list. Entries
                    // after the fifth are ignored, and with fewer than five entries the
                    // coefficients past the last entry keep their previous values.
                    if (values != null && values.Count > 0)
                    {
                        // NumberStyles.Float accepts a sign, a decimal point and an exponent, but
                        // not thousands separators. For example, "1e-3" becomes 0.001, while "1,5"
                        // fails to parse and so becomes 0.
                        for (int i = 0; i < values.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(values[i]))
                            {
                                if (i == 0)
                                {
                                    // A value that fails to parse becomes 0. TryParse uses the
                                    // invariant culture, so the decimal separator is a dot on
                                    // every machine. Trailing whitespace is removed before
                                    // parsing.
                                    result = double.TryParse(values[0].TrimEnd(null), NumberStyles.Float, CultureInfo.InvariantCulture, out returnval);
                                    tempModel.B0 = result ? returnval : 0;
                                }
                                if (i == 1)
                                {
                                    result = double.TryParse(values[1].TrimEnd(null), NumberStyles.Float, CultureInfo.InvariantCulture, out returnval);
                                    tempModel.B1 = result ? returnval : 0;
                                }
                                if (i == 2)
                                {
                                    result = double.TryParse(values[2].TrimEnd(null), NumberStyles.Float, CultureInfo.InvariantCulture, out returnval);
                                    tempModel.B2 = result ? returnval : 0;
                                }
                                if (i == 3)
                                {
                                    result = double.TryParse(values[3].TrimEnd(null), NumberStyles.Float, CultureInfo.InvariantCulture, out returnval);
                                    tempModel.A1 = result ? returnval : 0;
                                }
                                if (i == 4)
                                {
                                    result = double.TryParse(values[4].TrimEnd(null), NumberStyles.Float, CultureInfo.InvariantCulture, out returnval);
                                    tempModel.A2 = result ? returnval : 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    tempModel.B0 = 0;
                    tempModel.B1 = 0;
                    tempModel.B2 = 0;
                    tempModel.A1 = 0;
                    tempModel.A2 = 0;
                }
            }
        }

        /// <summary>
        /// Lets the user drag a borderless popup by pressing on it. Which window moves is chosen
        /// from the group of the clicked element's bound band.
        /// </summary>
        private void Popup_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // WPF's DragMove requires the left mouse button to be down, so the move is started
            // only while it is pressed.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                FrameworkElement tempPopUp = sender as FrameworkElement;
                GeneralEqSingleBlendControlModel tempControlModel = tempPopUp.DataContext as GeneralEqSingleBlendControlModel;
                if (tempControlModel.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
                {
                    filterTypePopupWindow.DragMove();
                }
                else
                {
                    filterTypePopupWindowSubFilter.DragMove();
                }
            }
        }

        /// <summary>
        /// Closes the popup for the bound band's group and clears the field, so the next
        /// filter-button click builds a new window. The Closed handler also runs and detaches the
        /// panel.
        /// </summary>
        private void WindowClose_Click(object sender, RoutedEventArgs e)
        {
            Button tempBtn = sender as Button;

            GeneralEqSingleBlendControlModel tempControlModel = tempBtn.DataContext as GeneralEqSingleBlendControlModel;
            if (tempControlModel.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                filterTypePopupWindow.Close();
                filterTypePopupWindow = null;
            }
            else
            {
                filterTypePopupWindowSubFilter.Close();
                filterTypePopupWindowSubFilter = null;
            }
        }

        /// <summary>
        /// Only minimizes the window, keeping its field set. The next filter-button click for that
        /// group reuses the window and restores it to Normal.
        /// </summary>
        private void WindowMinimize_Click(object sender, RoutedEventArgs e)
        {
            Button tempBtn = sender as Button;

            GeneralEqSingleBlendControlModel tempControlModel = tempBtn.DataContext as GeneralEqSingleBlendControlModel;
            if (tempControlModel.ControltoGroup.Equals(BandCAlgorithmConstants.EQUALIZER, StringComparison.CurrentCulture))
            {
                filterTypePopupWindow.WindowState = WindowState.Minimized;
            }
            else
            {
                filterTypePopupWindowSubFilter.WindowState = WindowState.Minimized;
            }
        }
        #endregion
        #endregion
    }
}
