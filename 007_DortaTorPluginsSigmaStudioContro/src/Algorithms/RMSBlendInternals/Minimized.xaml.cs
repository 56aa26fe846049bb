/*
 * Code-behind for a WPF user control that shows RMS blend stages. For each stage it opens a
 * borderless, topmost popup with filter settings, kept per group: one popup for models whose
 * ControltoGroup is "RMSBlend_A" and one for all other models. Clicking the filter button loads a
 * layout panel from the control's resources on first use, hides every settings grid in it, shows
 * the one grid that fits the model's filter type, and then shows or reuses the group's popup.
 * While a popup is in use, SubFilterTypeChanged events from the model repeat that grid choice
 * through FilterTypeChanged. Closing a popup clears its window field, so the next click builds a
 * new window around the kept panel. Other handlers toggle bypass and phase, drag the popup, and
 * read the coefficients B0, B1, B2, A1 and A2 from a text file.
 */
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Xpf.Dialogs;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSBlendInternals
{
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Popup for models in group "RMSBlend_A". It is null whenever no such popup is open, and
        /// Button_Click_1 builds a new one on the next click.
        /// </summary>
        private Window _filterModelWindow = null;
        /// <summary>
        /// Popup for models in any other group, kept under the same rules as _filterModelWindow.
        /// </summary>
        private Window _filterModelWindowDcBlock = null;
        /// <summary>
        /// Settings panel for group "RMSBlend_A", read once from the "LayoutRootForFilter" resource
        /// on the first filter click and reused across popups. FilterTypeChanged reads its
        /// children, so that click must have happened first.
        /// </summary>
        private DockPanel _filterLayoutRoot = null;
        /// <summary>
        /// Settings panel for the other group, loaded on first use and reused like
        /// _filterLayoutRoot.
        /// </summary>
        private DockPanel _filterLayoutRootDcBlock = null;

        /// <summary>
        /// A "flag" saying that a filter selection/change has taken place.
        /// </summary>
        public bool FilterTypePopupBtnClicked { get; private set; } = false;

        /// <summary>
        /// Viewmodel of this minimized instance
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; } = null;

        /// <summary>
        /// Each instance creates its own MinimizedViewModel and uses it as the control's
        /// DataContext; the handlers below instead read RMSBlendControlModel from their senders'
        /// data contexts.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Closes whichever of the two stored popups is still among the application's open windows
        /// and clears its field. A stored window that is no longer listed keeps its field.
        /// </summary>
        public void CloseAllActivePopups()
        {
            foreach (var item in Application.Current.Windows)
            {
                if (this._filterModelWindow != null && item == this._filterModelWindow)
                {
                    // Closing raises Closed, whose handler detaches the reused panel from this
                    // window and clears the same field.
                    this._filterModelWindow.Close();
                    this._filterModelWindow = null;
                }
                if (this._filterModelWindowDcBlock != null && item == this._filterModelWindowDcBlock)
                {
                    this._filterModelWindowDcBlock.Close();
                    this._filterModelWindowDcBlock = null;
                }
            }
        }

        /// <summary>
        /// Handler that Button_Click_1 attaches to a model's SubFilterTypeChanged event. It expects
        /// FilterTypeEventArgs and forwards the new filter type only when the event names a stage
        /// model.
        /// </summary>
        public void SubFilterTypeChanged(object sender, EventArgs e)
        {
            FilterTypeEventArgs eventArgs = e as FilterTypeEventArgs;
            RMSBlendControlModel modelContext = eventArgs.StageItem;

            if (modelContext != null)
            {
                FilterTypeChanged(eventArgs.FilterType, modelContext);
            }
        }

        /// <summary>
        /// Callback for when a subfilter is selected and the DataTemplate needs to be loaded and used.
        /// </summary>
        /// <param name="selectedFilterType">The type of filter selected</param>
        /// <param name="modelContext">The modelContext that holds the resources</param>
        public void FilterTypeChanged(string selectedFilterType, RMSBlendControlModel modelContext)
        {
            UIElementCollection uIElementCollection = null;

            // ControltoGroup "RMSBlend_A" selects the first panel; any other value uses the
            // second. The comparison is case-sensitive, so "rmsblend_a" also goes to the second
            // panel.
            if (modelContext.ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
            {
                uIElementCollection = this._filterLayoutRoot.Children;
            }
            else
            {
                uIElementCollection = this._filterLayoutRootDcBlock.Children;
            }

            // All grids are hidden first so that, after DisplaySelectedControls, at most one
            // settings grid is visible.
            RefreshButtons(uIElementCollection);
            DisplaySelectedControls(selectedFilterType, modelContext, uIElementCollection);

            // An open popup is rebound to the panel and to the model that raised the change. When
            // no popup is open, only the panel's grids change.
            if (modelContext.ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
            {
                if (this._filterModelWindow != null)
                {
                    this._filterModelWindow.Content = (this._filterLayoutRoot);
                    this._filterModelWindow.DataContext = (modelContext);
                }
            }
            else
            {
                if (this._filterModelWindowDcBlock != null)
                {
                    this._filterModelWindowDcBlock.Content = (this._filterLayoutRootDcBlock);
                    this._filterModelWindowDcBlock.DataContext = (modelContext);
                }
            }
        }

        /// <summary>
        /// Flips the bypass state of the stage model bound to the clicked button.
        /// </summary>
        private void _btnEnableDisable_Click_1(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            (btn.DataContext as RMSBlendControlModel).EnabledOrBypassed = !(btn.DataContext as RMSBlendControlModel).EnabledOrBypassed;
        }

        /// <summary>
        /// Flips the phase flag of the clicked button's stage model.
        /// </summary>
        private void BtnPhase_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            (btn.DataContext as RMSBlendControlModel).Phase = !(btn.DataContext as RMSBlendControlModel).Phase;
        }

        /// <summary>
        /// The window field is cleared here. The layout panels are kept and reused the next time
        /// the popup opens, so the closed window lets go of its panel.
        /// </summary>
        private void BfTypePopupWindow_Closed(object sender, EventArgs e)
        {
            (sender as Window).Content = null;
            // The closed window's own data context tells which of the two fields held it.
            if (((sender as Window).DataContext as RMSBlendControlModel).ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
            {
                this._filterModelWindow = null;
            }
            else
            {
                this._filterModelWindowDcBlock = null;
            }
        }

        /// <summary>
        /// Chooses the single settings grid to show. For the General, Butterworth, AllPass,
        /// Shelving, Peaking and FirstOrder families, the grid is chosen by the model's
        /// FilterTypeText alone. selectedFilterType matters only for other families, where it is
        /// matched against the names in AllFilterTypesKVP.
        /// </summary>
        private static void DisplaySelectedControls(string selectedFilterType, RMSBlendControlModel modelContext, UIElementCollection uIElementCollection)
        {
            var results = modelContext.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == modelContext.FilterTypeText);

            // The grids searched are the children of the last Grid found directly inside any
            // StackPanel at the top level of the panel.
            UIElementCollection uGrd = null;
            foreach (var item in uIElementCollection)
            {
                if (item is StackPanel stackp)
                {
                    foreach (var item1 in stackp.Children)
                    {
                        if (item1 is Grid grid)
                        {
                            uGrd = grid.Children;
                        }
                    }
                }
            }

            // A FilterTypeText that names no family yields the default pair, whose Value is null.
            // No grid is then made visible, and all stay as RefreshButtons left them.
            string generalFilter = results.Value;
            if (generalFilter is null)
            {
                return;
            }

            // The first grid whose name matches is made visible and ends the method, so at most
            // one grid is shown. A non-matching grid lets the loop move on to the next one.
            foreach (var item1 in uGrd)
            {
                if (item1 is Grid grid1)
                {
                    if (generalFilter == EGeneralSecondOrderFilterTypes.General.ToString())
                    {
                        if (grid1.Name == "GridGain")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // Example: FilterTypeText "Butterworth" skips each grid until the one named
                    // "GridLr", shows it and returns. If no grid has that name, nothing is shown
                    // and the lookup below is never reached.
                    if (generalFilter == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
                    {
                        if (grid1.Name == "GridLr")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (generalFilter == EGeneralSecondOrderFilterTypes.AllPass.ToString())
                    {
                        if (grid1.Name == "GridAllpass")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (generalFilter == EGeneralSecondOrderFilterTypes.Shelving.ToString())
                    {
                        if (grid1.Name == "Grid1storderShelving")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (generalFilter == EGeneralSecondOrderFilterTypes.Peaking.ToString())
                    {
                        if (grid1.Name == "GridPeq")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (generalFilter == EGeneralSecondOrderFilterTypes.Shelving.ToString())
                    {
                        if (grid1.Name == "Grid1storderLowShelve")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (generalFilter == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
                    {
                        if (grid1.Name == "Grid1storderLowHighPass")
                        {
                            grid1.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // Reached only for family names not handled above. selectedFilterType is
                    // looked up among all filter type names, and a name absent from that table
                    // shows nothing. The lookup repeats for each grid in the loop.
                    KeyValuePair<int, string> resultsAll = modelContext.AllFilterTypesKVP.FirstOrDefault(x => x.Value == selectedFilterType);
                    if (resultsAll.Value != null)
                    {
                        // General high-pass and low-pass share the GridHiLoPass grid.
                        if (resultsAll.Value == EFilterTypes.GeneralHighPass.ToString() ||
                            resultsAll.Value == EFilterTypes.GeneralLowPass.ToString())
                        {
                            if (grid1.Name == "GridHiLoPass")
                            {
                                grid1.Visibility = Visibility.Visible;
                                return;
                            }
                        }
                        if (resultsAll.Value == EFilterTypes.ButterworthHighPass.ToString() ||
                            resultsAll.Value == EFilterTypes.ButterworthLowPass.ToString())
                        {
                            if (grid1.Name == "GridLr")
                            {
                                grid1.Visibility = Visibility.Visible;
                                return;
                            }
                        }
                        if (resultsAll.Value == EFilterTypes.LowShelf.ToString() ||
                            resultsAll.Value == EFilterTypes.LowShelf.ToString())
                        {
                            if (grid1.Name == "Grid1storderLowShelve")
                            {
                                grid1.Visibility = Visibility.Visible;
                                return;
                            }
                        }
                        if (resultsAll.Value == EFilterTypes.HighShelf.ToString() ||
                            resultsAll.Value == EFilterTypes.LowShelf.ToString())
                        {
                            if (grid1.Name == "Grid1storderShelving")
                            {
                                grid1.Visibility = Visibility.Visible;
                                return;
                            }
                        }
                        if (resultsAll.Value == EFilterTypes.FirstOrder.ToString() ||
                            resultsAll.Value == EFilterTypes.FirstOrder.ToString() ||
                            resultsAll.Value == EFilterTypes.FirstOrder.ToString() ||
                            resultsAll.Value == EFilterTypes.FirstOrder.ToString())
                        {
                            if (grid1.Name == "Grid1storderLowHighPass")
                            {
                                grid1.Visibility = Visibility.Visible;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides each grid nested inside a Grid that sits in a top-level StackPanel, and collapses
        /// any Grid placed directly in the panel. Nested grids end up Hidden, so they keep their
        /// layout space. Other elements keep their visibility.
        /// </summary>
        private void RefreshButtons(UIElementCollection uIElementCollection)
        {
            foreach (var item in uIElementCollection)
            {
                if (item is StackPanel stackp)
                {
                    foreach (var item1 in stackp.Children)
                    {
                        if (item1 is Grid grid)
                        {
                            foreach (var item2 in grid.Children)
                            {
                                if (item2 is Grid grid1)
                                {
                                    grid1.Visibility = Visibility.Collapsed;
                                    grid1.Visibility = Visibility.Hidden;
                                }
                            }
                        }
                    }
                }

                if (item is Grid grid3)
                {
                    grid3.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Opens or re-shows the popup for the clicked stage's group. FilterTypePopupBtnClicked is
        /// true only while this handler runs. The steps are: load the panels on first use, pick the
        /// group's panel, hide all grids, show the grid for the current filter type, create the
        /// window if the group has none, show it, then restore FilterType and rebuild the filter
        /// image.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.FilterTypePopupBtnClicked = true;

            if (this._filterLayoutRoot == null)
            {
                this._filterLayoutRoot = this.Resources["LayoutRootForFilter"] as DockPanel;
            }

            if (this._filterLayoutRootDcBlock == null)
            {
                this._filterLayoutRootDcBlock = this.Resources["LayoutRootForFilter"] as DockPanel;
            }

            RMSBlendControlModel dataContext = (sender as Button).DataContext as RMSBlendControlModel;

            UIElementCollection uIElementCollection = null;

            if (dataContext.ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
            {
                uIElementCollection = this._filterLayoutRoot.Children;
            }
            else
            {
                uIElementCollection = this._filterLayoutRootDcBlock.Children;
            }

            // FilterType is saved before the popup work so that the same value can be assigned
            // back at the end.
            int selectedFilterTYpe = dataContext.FilterType;
            string selectedFilterTypeStr = string.Empty;
            RefreshButtons(uIElementCollection);
            // To avoid double calls to SubfiltertypeChanged on fitlering types update
            dataContext.SubFilterTypeChanged -= SubFilterTypeChanged;

            // Families with sub-types (Shelving, General, Butterworth, Bessel, Chebyshev) pass on
            // the model's stored sub-type name; any other FilterTypeText is passed on as it is.
            // Example: "Bessel" passes BesselFilterTypeSelected, which DisplaySelectedControls
            // uses only because Bessel is not among the families it maps directly.
            if (dataContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                selectedFilterTypeStr = dataContext.ShelvingFilterTypeSelected;
            }
            else if (dataContext.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                selectedFilterTypeStr = dataContext.GeneralFilterTypeSelected;
            }
            else if (dataContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                selectedFilterTypeStr = dataContext.ButterworthFilterTypeSelected;
            }
            else if (dataContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                selectedFilterTypeStr = dataContext.BesselFilterTypeSelected;
            }
            else if (dataContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                selectedFilterTypeStr = dataContext.ChebyshevFilterTypeSelected;
            }
            else
            {
                selectedFilterTypeStr = dataContext.FilterTypeText;
            }

            DisplaySelectedControls(selectedFilterTypeStr, dataContext, uIElementCollection);

            if (dataContext.ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
            {
                // A window is created only when the group has none open; an existing one is
                // re-shown with the new model. With WindowStyle.None it has no title bar, so
                // moving and closing rely on the drag and close-button handlers below.
                if (this._filterModelWindow == null)
                {
                    this._filterModelWindow = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = this._filterLayoutRoot,
                        DataContext = dataContext,
                        Title = "Signal A Filter Settings",
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }

                // An owned window closes and minimizes with the main window, and the Closed
                // handler then clears this field, so a closed window is never shown again.
                this._filterModelWindow.Owner = Application.Current.MainWindow;
                this._filterModelWindow.DataContext = dataContext;
                this._filterModelWindow.Closed += BfTypePopupWindow_Closed;
                this._filterModelWindow.Show();
                this._filterModelWindow.Visibility = Visibility.Visible;
            }
            else
            {
                // Same steps for the popup of every group other than "RMSBlend_A".
                if (this._filterModelWindowDcBlock == null)
                {
                    this._filterModelWindowDcBlock = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = this._filterLayoutRootDcBlock,
                        DataContext = dataContext,
                        Title = "Signal B Filter Settings",
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }

                this._filterModelWindowDcBlock.Owner = Application.Current.MainWindow;
                this._filterModelWindowDcBlock.DataContext = dataContext;
                this._filterModelWindowDcBlock.Closed += BfTypePopupWindow_Closed;
                this._filterModelWindowDcBlock.Show();
                this._filterModelWindowDcBlock.Visibility = Visibility.Visible;
            }
            // set filtertype - regenerate images
            dataContext.FilterType = selectedFilterTYpe;
            // Rebuilds the filter image from the restored FilterType before the sub-type handler
            // is attached again. Changes made since it was detached are therefore not forwarded to
            // FilterTypeChanged.
            dataContext.GetFilterImageUrlForFilterType(dataContext);
            // Paired with the earlier removal, this keeps exactly one subscription of this
            // control's handler per model, however often the button is clicked.
            dataContext.SubFilterTypeChanged += SubFilterTypeChanged;

            // Cleared only at the end, so anything reading the flag during the steps above sees
            // true.
            this.FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Loads coefficients for the clicked stage from a text file chosen in a DevExpress open
        /// dialog. Entries one to five become B0, B1, B2, A1 and A2 in that order, and any further
        /// entries are ignored.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            RMSBlendControlModel dataContext = (sender as Button).DataContext as RMSBlendControlModel;
            DXOpenFileDialog openFileDialog = new DXOpenFileDialog();
            openFileDialog.DefaultExt = ".txt";
            openFileDialog.Filter = "Text Files (*.txt)|*.txt";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Title = "Open Coefficients File";

            bool? result = openFileDialog.ShowDialog();

            if (result == true)
            {
                string txtContent = System.IO.File.ReadAllText(System.IO.Path.GetFullPath(openFileDialog.FileName));
                // Content that is empty or has no line break (CR or LF), such as a single line,
                // zeroes all five coefficients. Cancelling the dialog changes nothing.
                if (!string.IsNullOrEmpty(txtContent) && txtContent.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // CR and LF both become '$', and one pass collapses "$$" so that a CRLF counts
                    // as one break. Example: "0.5\r\n-1.2\r\n" becomes "0.5$-1.2$", which splits
                    // into "0.5", "-1.2" and a trailing empty entry. A '$' already in the text
                    // also splits. A blank line still takes an index, so later values move to
                    // later coefficients.
                    var textSplit = txtContent.Replace('\r', '$').Replace('\n', '$').Replace($"$$", $"$").Split('$').ToList();

                    bool t1 = false;
                    double t2 = 0;

                    if (textSplit != null && textSplit.Count > 0)
                    {
                        for (int i = 0; i < textSplit.Count; i++)
                        {
                            // Empty entries are skipped, so the matching coefficient keeps its
                            // previous value.
                            if (!string.IsNullOrEmpty(textSplit[i]))
                            {
                                if (i == 0)
                                {
                                    // Parsing uses the invariant culture, so "5e-3" parses but
                                    // "0,5" does not.
                                    t1 = double.TryParse(textSplit[0].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out t2);
                                    // Text that does not parse as a double in the invariant
                                    // culture sets the coefficient to 0 rather than keeping its
                                    // old value.
                                    dataContext.B0 = (t1) ? t2 : 0;
                                }
                                if (i == 1)
                                {
                                    t1 = double.TryParse(textSplit[1].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out t2);
                                    dataContext.B1 = (t1) ? t2 : 0;
                                }
                                if (i == 2)
                                {
                                    t1 = double.TryParse(textSplit[2].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out t2);
                                    dataContext.B2 = (t1) ? t2 : 0;
                                }
                                if (i == 3)
                                {
                                    t1 = double.TryParse(textSplit[3].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out t2);
                                    dataContext.A1 = (t1) ? t2 : 0;
                                }
                                if (i == 4)
                                {
                                    t1 = double.TryParse(textSplit[4].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out t2);
                                    dataContext.A2 = (t1) ? t2 : 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    dataContext.B0 = 0;
                    dataContext.B1 = 0;
                    dataContext.B2 = 0;
                    dataContext.A1 = 0;
                    dataContext.A2 = 0;
                }
            }
        }

        /// <summary>
        /// Lets the user drag the chrome-less popup of the model's group. DragMove is called only
        /// while the left button is pressed, as DragMove requires. Elements whose data context is
        /// not a stage model are ignored.
        /// </summary>
        private void FilterTypePopupWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                if ((sender as FrameworkElement).DataContext is RMSBlendControlModel modelContext)
                {
                    if (modelContext.ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
                    {
                        _filterModelWindow.DragMove();
                    }
                    else
                    {
                        _filterModelWindowDcBlock.DragMove();
                    }
                }
            }
        }

        /// <summary>
        /// Closes and forgets the popup for the clicked button's group. Closing raises Closed,
        /// whose handler also detaches the reused panel from the window.
        /// </summary>
        private void BtnCloseEQFilterSelectionPopup_Click(object sender, RoutedEventArgs e)
        {
            if (((sender as Button).DataContext as RMSBlendControlModel).ControltoGroup.Equals("RMSBlend_A", StringComparison.CurrentCulture))
            {
                this._filterModelWindow.Close();
                this._filterModelWindow = null;
            }
            else
            {
                this._filterModelWindowDcBlock.Close();
                this._filterModelWindowDcBlock = null;
            }
        }
    }
}
