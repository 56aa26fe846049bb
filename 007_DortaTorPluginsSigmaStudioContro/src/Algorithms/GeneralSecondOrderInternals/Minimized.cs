/*
 * This is the code-behind for a compact filter control that edits second-order filter models. Its
 * own MinimizedViewModel is the DataContext. The per-filter model travels on each button's
 * DataContext. The filter-type button hides every variant panel in a shared DockPanel resource,
 * shows the one panel that matches the model's filter type, and hosts that panel in a borderless
 * popup window that is reused while it stays open. Sub-filter-type events from the model re-run
 * the same hide-then-show pass. Two window fields track the open popups, and the close handlers
 * detach their shared content and reset those fields to null so that a later click builds a fresh
 * window.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals
{
    using DortaTor.Algorithms.GeneralSecondOrder;
    using DortaTor.ControlUtilities;
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Plugins;
    using DevExpress.Xpf.Dialogs;
    using DevExpress.Xpf.Editors;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// The popup that hosts the shared filter-type container. It is null when no such popup
        /// exists, and btnFilterType_Click creates a window only in that case.
        /// </summary>
        private Window GeneralSecondOrderFilterType;
        /// <summary>
        /// Turns the hex colour string into the brush used as the filter-selection popup
        /// background.
        /// </summary>
        private BrushConverter brushConverter = new BrushConverter();
        /// <summary>
        /// The filter-selection popup. While it is non-null, OpenFilterSelectionWindow does
        /// nothing, and only ClosePopup_Click sets it back to null.
        /// </summary>
        private Window FilterSelectionPopup;
        /// <summary>
        /// Is true only while btnFilterType_Click is setting up the popup, so other code can tell
        /// that a click is in progress.
        /// </summary>
        public bool FilterTypePopupBtnClicked { get; private set; }
        /// <summary>
        /// Holds the most recently constructed control, because each constructor call overwrites
        /// it.
        /// </summary>
        public static Minimized Instance { get; private set; }

        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// Loads the XAML, publishes this instance statically, and binds the control to a new
        /// MinimizedViewModel.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            Instance = this;
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Close all active popups.
        /// </summary>
        public void CloseAllActivePopups()
        {
            // Scans the application's open windows and closes the filter-type popup if it is among
            // them. The filter-selection popup is not touched here.
            foreach (Window window in Application.Current.Windows)
            {
                if (this.GeneralSecondOrderFilterType != null)
                {
                    if (window == this.GeneralSecondOrderFilterType)
                    {
                        this.GeneralSecondOrderFilterType.Close();
                        this.GeneralSecondOrderFilterType = null;
                    }
                }
            }
        }

        /// <summary>
        /// Subfilter type changed
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        public void SubFilterTypeChanged(object sender, EventArgs e)
        {
            // Only FilterTypeEventArgs carries the selected type and the model, so the general
            // EventArgs is narrowed to that type first.
            FilterTypeEventArgs eventArgs = e as FilterTypeEventArgs;

            // The pattern match skips the update when the event's model is not a
            // GeneralSecondOrderControlModel.
            if (eventArgs.GeneralSecondOrderControlModel is GeneralSecondOrderControlModel modelContext)
            {
                this.FilterTypeChanged(eventArgs.SelectedFilterType, modelContext);
            }
        }

        /// <summary>
        /// Filter type changed for model context
        /// </summary>
        /// <param name="selectedFilterType">Selected filter type</param>
        /// <param name="modelContext">Model context</param>
        public void FilterTypeChanged(string selectedFilterType, GeneralSecondOrderControlModel modelContext)
        {
            // The container is a resource, so this call works on the same panel instance that the
            // popup hosts as its Content.
            var container = this.FindResource("FilterTypeContainer") as DockPanel;
            var children = container.Children;

            // Every variant panel is collapsed first, so that at most the one picked next is left
            // visible.
            this.HideAllElementsInFilterTypePanelContainer();
            FindElementToDisplayAndDisplay(selectedFilterType, modelContext, children);

            // When the popup is open, it is pointed at the container again and rebound to the
            // model that raised the change, so its editors show that model's values.
            if (this.GeneralSecondOrderFilterType != null)
            {
                this.GeneralSecondOrderFilterType.Content = container;
                this.GeneralSecondOrderFilterType.DataContext = modelContext;
            }
        }

        /// <summary>
        /// Opens the fixed-size, chromeless filter-selection window, bound to this control's view
        /// model rather than to a per-filter model.
        /// </summary>
        public void OpenFilterSelectionWindow()
        {
            // Only one selection popup may exist at a time, so a repeated call while one is open
            // is ignored.
            if (this.FilterSelectionPopup != null)
            {
                return;
            }

            // With WindowStyle.None the window has no title bar. Moving it relies on
            // FilterSelectionForm_MouseLeftButtonDown and closing it relies on ClosePopup_Click.
            this.FilterSelectionPopup = new Window
            {
                Width = 180,
                Height = 525,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = (System.Windows.Media.Brush)brushConverter.ConvertFrom("#303132"),
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                DataContext = this.ViewModel,
                Content = this.FindResource("FilterTypeSelectionWindow") as Grid
            };
            // Show is non-modal, so this call returns immediately and the popup stays open beside
            // the control.
            this.FilterSelectionPopup.Show();
        }

        #region Filter Type helpers

        /// <summary>
        /// Hide all elements in filter type panel container
        /// </summary>
        private void HideAllElementsInFilterTypePanelContainer()
        {
            // Walks two levels of the container. Grids that are direct children are collapsed. For
            // StackPanels, only the Grids nested inside their child Grids are collapsed, while the
            // outer Grid stays visible as the frame for the variants.
            var dock = this.FindResource("FilterTypeContainer") as DockPanel;
            foreach (var child in dock.Children)
            {
                // A StackPanel holds the grid of filter-type variants. Elements of any other type
                // are left as they are.
                if (child is StackPanel)
                {
                    var childStackPanel = child as StackPanel;
                    foreach (var stackPanelChild in childStackPanel.Children)
                    {
                        if (stackPanelChild is Grid)
                        {
                            var grid = stackPanelChild as Grid;
                            foreach (var gridChild in grid.Children)
                            {
                                if (gridChild is Grid)
                                {
                                    (gridChild as Grid).Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }

                // A Grid sitting directly in the dock is itself a variant panel, so it is hidden
                // whole.
                if (child is Grid)
                {
                    (child as Grid).Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Find element to display and display
        /// </summary>
        /// <param name="selectedFilterType">Selected filter type</param>
        /// <param name="modelContext">Model context</param>
        /// <param name="collection">Children elements in this.FilterTypeContainer</param>
        static private void FindElementToDisplayAndDisplay(string selectedFilterType, GeneralSecondOrderControlModel modelContext, UIElementCollection collection)
        {
            // Finds the entry whose text equals the model's FilterTypeText. When nothing matches,
            // FirstOrDefault yields the default pair, whose Value is null, and nothing is shown.
            KeyValuePair<int, string> applyableFilterType = modelContext.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == modelContext.FilterTypeText);
            // Ends up referring to the children of the last Grid found inside any StackPanel of
            // the container. The variant panels are looked up among these children.
            UIElementCollection secondOrderFilterTypeGrids = null;
            foreach (var element in collection)
            {
                if (element is StackPanel containerPanel)
                {
                    foreach (var child in containerPanel.Children)
                    {
                        if (child is Grid secondOrderFilterPanel)
                        {
                            secondOrderFilterTypeGrids = secondOrderFilterPanel.Children;
                        }
                    }
                }
            }

            // A null Value means the model's type text was not found in the lookup, so every panel
            // stays collapsed.
            if (applyableFilterType.Value != null)
            {
                // Each child Grid of the variant grid is a candidate panel, identified by its
                // x:Name.
                foreach (var child in secondOrderFilterTypeGrids)
                {
                    if (child is Grid grid)
                    {
                        // The matched type is compared with enum names in order, and the first
                        // branch that matches decides which grid name is sought. Grids with other
                        // names are skipped, and the break after a hit means exactly one panel
                        // becomes visible. For example, a FilterTypeText of "Notch" shows only the
                        // grid named "Notch".
                        if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
                        {
                            if (grid.Name == "FirstOrder")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (grid.Name == "SecondOrder")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (grid.Name == "Scatter")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.AllPass.ToString())
                        {
                            if (grid.Name == "AllPass")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.Notch.ToString())
                        {
                            if (grid.Name == "Notch")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (grid.Name == "BandPass")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (applyableFilterType.Value == EGeneralSecondOrderFilterTypes.Peaking.ToString())
                        {
                            if (grid.Name == "SimpleEQ")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // For types without their own branch, the panel is chosen by the
                            // sub-type that the caller passed in, such as
                            // ButterworthFilterTypeSelected, looked up in AllFilterTypesKVP.
                            var filter = modelContext.AllFilterTypesKVP.FirstOrDefault(x=>x.Value == selectedFilterType);
                            if(filter.Value != null)
                            {
                                // These tests also run in order, and the first one whose condition
                                // holds claims the sub-type. A grid with another name just lets
                                // the loop move on to the next child.
                                if(filter.Value == EFilterTypes.GeneralHighPass.ToString() || filter.Value == EFilterTypes.GeneralLowPass.ToString())
                                {
                                    if(grid.Name == "LowPassOrHighPass_1stOrderAPF")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if(filter.Value == EFilterTypes.GeneralHighPass.ToString() || filter.Value == EFilterTypes.GeneralLowPass.ToString())
                                {
                                    if(grid.Name == "HighPassLowPass")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if(filter.Value == EFilterTypes.LowShelf.ToString() || filter.Value == EFilterTypes.HighShelf.ToString())
                                {
                                    if(grid.Name == "ShelvingLOhi12dB")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if(filter.Value == EFilterTypes.GeneralBandPass.ToString() || filter.Value == EFilterTypes.GeneralBandStop.ToString())
                                {
                                    if(grid.Name == "BandPassOrReject")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if(filter.Value == EFilterTypes.Peaking.ToString() || 
                                        filter.Value == EFilterTypes.LowShelf.ToString() ||
                                        filter.Value == EFilterTypes.HighShelf.ToString() ||
                                        filter.Value == EFilterTypes.AllPass.ToString())
                                {
                                    if(grid.Name == "AllPass_2handShelv_ParEQ_CustomBWGain")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion Filter Type helpers

        #region Event handlers

        /// <summary>
        /// Flips the enabled/bypassed state of the filter model bound to the clicked button.
        /// </summary>
        private void hSwitch(object sender, RoutedEventArgs e)
        {
            var btn = (sender as Button);
            (btn.DataContext as GeneralSecondOrderControlModel).EnabledOrBypassed = !(btn.DataContext as GeneralSecondOrderControlModel).EnabledOrBypassed;
        }

        /// <summary>
        /// Flips the phase flag of the filter model bound to the clicked button.
        /// </summary>
        private void hPhase(object sender, RoutedEventArgs e)
        {
            var btn = (sender as Button);
            (btn.DataContext as GeneralSecondOrderControlModel).Phase = !(btn.DataContext as GeneralSecondOrderControlModel).Phase;
        }

        /// <summary>
        /// This is the Closed handler that btnFilterType_Click attaches to the filter-type popup.
        /// </summary>
        private void OnEventClosingSecondFilterDialogClosing(object sender, EventArgs e)
        {
            // Clearing the field makes the next filter-type click build a new window instead of
            // reusing a closed one. The shared container is released so the new window can take it.
            (sender as Window).Content = null;
            this.GeneralSecondOrderFilterType = null;
        }

        /// <summary>
        /// Opens or re-shows the filter-type popup for the filter model bound to the clicked
        /// button, with only the panel for that model's current type visible.
        /// </summary>
        private void btnFilterType_Click(object sender, RoutedEventArgs a)
        {
            // Raised for the duration of the setup and lowered again at the end of this method.
            FilterTypePopupBtnClicked = true;
            DockPanel container = this.Resources["FilterTypeContainer"] as DockPanel;
            var children = container.Children;
            GeneralSecondOrderControlModel viewModel = (sender as Button).DataContext as GeneralSecondOrderControlModel;

            // The current filter type is captured here and written back after the window is shown,
            // so the model ends with the type it had when the button was clicked.
            int currentFilterType = viewModel.FilterType;
            string selectedFilterType = string.Empty;

            HideAllElementsInFilterTypePanelContainer();
            // Unsubscribing here means model sub-type events raised during the setup below do not
            // re-run FilterTypeChanged. The matching += at the end leaves one subscription from
            // this control.
            viewModel.SubFilterTypeChanged -= this.SubFilterTypeChanged;
            // Family types keep their own sub-selection, so the panel lookup uses that value. For
            // example, FilterTypeText "Butterworth" uses ButterworthFilterTypeSelected, and any
            // other type uses its own text.
            if (viewModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                selectedFilterType = viewModel.ShelvingFilterTypeSelected;
            }
            else if (viewModel.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                selectedFilterType = viewModel.GeneralFilterTypeSelected;
            }
            else if (viewModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                selectedFilterType = viewModel.ButterworthFilterTypeSelected;
            }
            else if (viewModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                selectedFilterType = viewModel.BesselFilterTypeSelected;
            }
            else if (viewModel.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                selectedFilterType = viewModel.ChebyshevFilterTypeSelected;
            }
            else
            {
                selectedFilterType = viewModel.FilterTypeText;
            }

            // The hide call above and this call prepare the container before it is hosted, so the
            // window opens with the correct panel.
            FindElementToDisplayAndDisplay(selectedFilterType, viewModel, children);

            // An existing popup is reused with its container still attached. A new window is built
            // only after the Closed handler or a close button has reset the field to null.
            if (this.GeneralSecondOrderFilterType == null)
            {
                this.GeneralSecondOrderFilterType = new Window
                {
                    Height = 240,
                    MaxWidth = 330,
                    Content = container,
                    DataContext = viewModel,
                    Background = Brushes.Transparent,
                    ResizeMode = ResizeMode.NoResize,
                    BorderBrush = Brushes.Transparent,
                    WindowStyle = WindowStyle.None,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    Topmost = true
                };
            }

            // This is set on both paths, so a reused popup switches to the model of the button
            // that was clicked.
            this.GeneralSecondOrderFilterType.DataContext = viewModel;
            this.GeneralSecondOrderFilterType.Closed += this.OnEventClosingSecondFilterDialogClosing;

            this.GeneralSecondOrderFilterType.Show();
            // A popup minimized by Minimize_Click is restored to normal size when the button is
            // clicked again.
            this.GeneralSecondOrderFilterType.WindowState = WindowState.Normal;

            // Writes back the value captured at the start, after which
            // GetFilterImageUrlForFilterType is called with the model.
            viewModel.FilterType = currentFilterType;
            viewModel.GetFilterImageUrlForFilterType(viewModel);

            // Sub-type events are heard again only once the popup is fully set up.
            viewModel.SubFilterTypeChanged += this.SubFilterTypeChanged;

            this.FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Loads filter coefficients from a chosen text file into the model bound to the button,
        /// taking one value per line in the order B0, B1, B2, A1, A2.
        /// </summary>
        private void importCoefficients(object sender, RoutedEventArgs e)
        {
            var viewModel = (sender as Button).DataContext as GeneralSecondOrderControlModel;
            // If the dialog is cancelled, ShowDialog does not return true and the model is left
            // unchanged.
            DXOpenFileDialog dxOpenFileDialog = new DXOpenFileDialog
            {
                DefaultExt = ".txt",
                Filter = "Text File (.txt)|*.txt",
                RestoreDirectory = true,
                Title = "Load Coefficient details",
            };

            if (dxOpenFileDialog.ShowDialog() == true)
            {
                // The whole file is read at once. The dialog filter suggests .txt files, but the
                // parsing below does not check the extension.
                var fileContent = System.IO.File.ReadAllText(System.IO.Path.GetFullPath(dxOpenFileDialog.FileName));
                // The file must contain a line break (CR or LF). A non-empty single-line file falls
                // through to the else branch and sets all five coefficients to zero.
                if (!string.IsNullOrEmpty(fileContent) && fileContent.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // CR and LF both become '$', and one pass of "$$" to "$" merges each CRLF
                    // pair. For example, "0.5\r\n-1\r\n" becomes "0.5$-1$" and splits into ["0.5",
                    // "-1", ""]. A blank CRLF line leaves an empty entry, and any literal '$' in
                    // the file also acts as a separator.
                    var coeficients = fileContent.Replace('\r', '$').Replace('\n', '$').Replace("$$", "$").Split('$').ToList();
                    var result = false;
                    var value = 0.0;
                    if (coeficients != null)
                    {
                        if (coeficients.Count > 0)
                        {
                            // Values are mapped by their position in the list. Entries past index
                            // 4 are ignored, and an empty entry is skipped, which leaves that
                            // coefficient at its current value while later lines keep their own
                            // positions.
                            for (int i = 0; i < coeficients.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(coeficients[i]))
                                {
                                    // Only one of the five index tests can hold for each i, so
                                    // each coefficient is written at most once per import.
                                    if (i == 0)
                                    {
                                        // double.TryParse uses the invariant culture, so the
                                        // decimal separator is a dot on every machine. A value
                                        // that fails to parse is stored as 0.0, not left
                                        // unchanged.
                                        result = double.TryParse(coeficients[0].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                                        viewModel.B0 = result ? value : 0.0;
                                    }
                                    if (i == 1)
                                    {
                                        result = double.TryParse(coeficients[1].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                                        viewModel.B1 = result ? value : 0.0;
                                    }
                                    if (i == 2)
                                    {
                                        result = double.TryParse(coeficients[2].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                                        viewModel.B2 = result ? value : 0.0;
                                    }
                                    if (i == 3)
                                    {
                                        result = double.TryParse(coeficients[3].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                                        viewModel.A1 = result ? value : 0.0;
                                    }
                                    if (i == 4)
                                    {
                                        result = double.TryParse(coeficients[4].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                                        viewModel.A2 = result ? value : 0.0;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // This path covers an empty file and a single-line file, and it resets all
                    // five coefficients rather than keeping the old ones.
                    viewModel.B0 = 0;
                    viewModel.B1 = 0;
                    viewModel.B2 = 0;
                    viewModel.A1 = 0;
                    viewModel.A2 = 0;
                }
            }
        }

        #endregion Event handlers

        #region Form Dragging Event handlers

        /// <summary>
        /// Lets the borderless filter-type popup be dragged by its title area. The base handler
        /// runs first.
        /// </summary>
        private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.OnMouseLeftButtonDown(e);

            // WPF's DragMove requires the left button to be held down, so the drag starts only
            // while the button is pressed.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                this.GeneralSecondOrderFilterType.DragMove();
            }
        }

        /// <summary>
        /// Closing the window raises Closed, whose handler detaches the shared container. The field
        /// is cleared here too.
        /// </summary>
        private void CloseGeneralSecondOrderFilter_Click(object sender, RoutedEventArgs e)
        {
            // Close does not destroy the container resource, so it can be shown again in the next
            // popup.
            this.GeneralSecondOrderFilterType.Close();
            this.GeneralSecondOrderFilterType = null;
        }

        /// <summary>
        /// Drags the filter-selection popup when it exists, and does nothing otherwise.
        /// </summary>
        private void FilterSelectionForm_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.FilterSelectionPopup != null)
            {
                this.OnMouseLeftButtonDown(e);
                this.FilterSelectionPopup.DragMove();
            }
        }

        /// <summary>
        /// Closes the filter-selection popup and clears the field, so the next
        /// OpenFilterSelectionWindow call builds a new window.
        /// </summary>
        private void ClosePopup_Click(object sender, RoutedEventArgs e)
        {
            if (this.FilterSelectionPopup != null)
            {
                this.FilterSelectionPopup.Close();
                // A WPF element can have only one logical parent, so the shared Grid resource is
                // detached before another window takes it as Content.
                this.FilterSelectionPopup.Content = null;
                this.FilterSelectionPopup = null;
            }
        }

        /// <summary>
        /// Only minimizes the popup and keeps the field set, so the next filter-type click reuses
        /// this window and restores it to normal size.
        /// </summary>
        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            if (this.GeneralSecondOrderFilterType != null)
            {
                this.GeneralSecondOrderFilterType.WindowState = WindowState.Minimized;
            }
        }
        #endregion Form Dragging Event handlers
    }
}
