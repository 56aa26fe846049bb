/*
 * Code-behind for a bound control that toggles bypass and phase on a control model, imports five
 * filter coefficients from a text file, and opens topmost borderless popup windows for choosing a
 * filter type. The model's ControltoGroup decides which popup and panel to use: a match with the
 * hi-pass/lo-pass blending label selects HighPassCutoffFilterTypesPopup with
 * ExtendedViewDockPanel, and anything else selects the low-pass popup with ExtendedViewDockPanel2.
 * BtnSelectFilterType_Click loads both panels, opens or reuses a popup and subscribes
 * SubFilterTypeChanged, which later re-highlights the options through FilterTypeChanged. The popup
 * fields are shared state: close paths set them to null so the next click builds a new window. The
 * constructor stores itself in the static Instance, so the most recently created control is the
 * one exposed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;
using System.IO;
using System.Windows.Threading;
using Microsoft.Win32;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Panel shown in the high-pass popup. It is loaded lazily from Resources on the first
        /// select click, and FilterTypeChanged dereferences it, so that click must have happened
        /// first.
        /// </summary>
        DockPanel ExtendedViewDockPanel;
        /// <summary>
        /// Panel shown in the low-pass popup; loaded lazily on the first select click, in the same
        /// way as ExtendedViewDockPanel.
        /// </summary>
        DockPanel ExtendedViewDockPanel2;
        /// <summary>
        /// Null whenever no high-pass popup exists; the close handlers reset it so the next select
        /// click creates a new window.
        /// </summary>
        Window HighPassCutoffFilterTypesPopup;
        /// <summary>
        /// Null whenever no low-pass popup exists; the close handlers reset it, just as they do for
        /// the high-pass field.
        /// </summary>
        Window LowPassCutoffFilterTypesPopup;

        /// <summary>
        /// Overwritten by every constructor call, so it refers to the last Minimized created.
        /// </summary>
        public static Minimized Instance { get; private set; }
        /// <summary>
        /// True only while BtnSelectFilterType_Click runs, so code reacting to model changes raised
        /// during that handler can tell they come from opening the popup.
        /// </summary>
        public bool FilterTypePopupBtnClicked { get; private set; }

        #region IMinimizedView

        /// <summary>
        /// Assigned once in the constructor and used as DataContext; assigning a new value later
        /// does not rebind DataContext.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        #endregion

        #region Ctor(s)
        public Minimized()
        {
            InitializeComponent();
            // Set after InitializeComponent, so Instance is exposed only once the XAML tree
            // exists.
            Instance = this;
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
        #endregion

        /// <summary>
        /// Closes whichever of the two popups is still among the application's open windows and
        /// clears the matching field, leaving other windows open.
        /// </summary>
        public void CloseAllActivePopups()
        {
            foreach (Window window in Application.Current.Windows)
            {
                if ((HighPassCutoffFilterTypesPopup != null) && (window == HighPassCutoffFilterTypesPopup))
                {
                    HighPassCutoffFilterTypesPopup.Close();
                    HighPassCutoffFilterTypesPopup = null;
                }
                if ((LowPassCutoffFilterTypesPopup != null) && (window == LowPassCutoffFilterTypesPopup))
                {
                    LowPassCutoffFilterTypesPopup.Close();
                    LowPassCutoffFilterTypesPopup = null;
                }
            }
        }

        /// <summary>
        /// Handler attached to the model's SubFilterTypeChanged event. It expects e to be a
        /// FilterTypeEventArgs, because the null check below covers only the model carried by the
        /// args and not the args themselves.
        /// </summary>
        public void SubFilterTypeChanged(object sender, EventArgs e)
        {
            FilterTypeEventArgs filterTypeEventArgs = e as FilterTypeEventArgs;
            var model = filterTypeEventArgs.GeneralEqBlendExtControlModel;
            if (model != null)
            {
                this.FilterTypeChanged(filterTypeEventArgs.SelectedFilterType, (GeneralEqBlendExtControlModel)model);
            }
        }

        /// <summary>
        /// Re-highlights the option grid for a newly chosen sub-type. It picks the group's panel,
        /// hides all option grids, shows the matching one, then rebinds an already open popup to
        /// this panel and model.
        /// </summary>
        public void FilterTypeChanged(string selectedFilterType, GeneralEqBlendExtControlModel modelContext)
        {
            UIElementCollection filterType = null;
            if (modelContext.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
            {
                filterType = ExtendedViewDockPanel.Children;
            }
            else
            {
                filterType = ExtendedViewDockPanel2.Children;
            }
            // Hiding everything first means that, after the highlight step, only the grid it makes
            // visible is shown.
            SetFilterTypeCollapsed(filterType);
            HighlightSelectedFilterType(selectedFilterType, modelContext, filterType);
            // This only refreshes a popup that already exists; it never opens one.
            if (modelContext.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
            {
                if (HighPassCutoffFilterTypesPopup != null)
                {
                    HighPassCutoffFilterTypesPopup.Content = ExtendedViewDockPanel;
                    HighPassCutoffFilterTypesPopup.DataContext = modelContext;
                }
            }
            else
            {
                if (LowPassCutoffFilterTypesPopup != null)
                {
                    LowPassCutoffFilterTypesPopup.Content = ExtendedViewDockPanel2;
                    LowPassCutoffFilterTypesPopup.DataContext = modelContext;
                }

            }
        }

        /// <summary>
        /// Each click flips EnabledOrBypassed on the model bound to the clicked button, so two
        /// clicks restore the original state.
        /// </summary>
        private void SetBypass(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            GeneralEqBlendExtControlModel _controlModel = btn.DataContext as GeneralEqBlendExtControlModel;
            _controlModel.EnabledOrBypassed = !_controlModel.EnabledOrBypassed;
        }

        /// <summary>
        /// Each click flips the model's Phase flag, the same way bypass is toggled.
        /// </summary>
        private void SetPhase(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            GeneralEqBlendExtControlModel _controlModel = btn.DataContext as GeneralEqBlendExtControlModel;
            _controlModel.Phase = !_controlModel.Phase;
        }

        /// <summary>
        /// Closed handler for both popups. It detaches the shared dock panel from the closed
        /// window, because a WPF element can have only one logical parent and the panel must be
        /// free to become Content of the next popup.
        /// </summary>
        private void HandleFilterTypeWindowClosed(object sender, EventArgs e)
        {
            (sender as Window).Content = null;
            // The closed window's DataContext group decides which popup field to clear; the early
            // return keeps the other popup's field intact.
            if ((sender as Window).DataContext is GeneralEqBlendExtControlModel model)
            {
                if (model.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
                {
                    HighPassCutoffFilterTypesPopup = null;
                    return;
                }
                LowPassCutoffFilterTypesPopup = null;
            }
        }

        /// <summary>
        /// Makes one option grid visible. It looks up FilterTypeText in
        /// GeneralSecondOrderFilterTypesKVP, takes the child grids of the button container, and
        /// shows the first grid whose name matches that type, then stops. For example,
        /// FilterTypeText "Butterworth" shows linkwitzGrid.
        /// </summary>
        private static void HighlightSelectedFilterType(string selectedFilterType, GeneralEqBlendExtControlModel modelContext, UIElementCollection filterType)
        {
            // For KeyValuePair, FirstOrDefault returns a pair whose Value is null when nothing
            // matches, which is what the check at 154 tests.
            KeyValuePair<int, string> currentFilter = modelContext.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == modelContext.FilterTypeText);
            UIElementCollection filterButtons = null;

            // The container is the last Grid found directly inside any StackPanel child. The panel
            // layout must hold such a Grid whenever a filter matches below.
            foreach (var child in filterType)
            {
                if (child is StackPanel stackPanel)
                {
                    foreach (var stackChild in stackPanel.Children)
                    {
                        if (stackChild is Grid grid)
                        {
                            filterButtons = grid.Children;
                        }
                    }
                }
            }

            // If FilterTypeText is not in the KVP, no grid is made visible and all of them stay
            // hidden.
            if (currentFilter.Value != null)
            {
                foreach (var child in filterButtons)
                {
                    if (child is Grid grid)
                    {
                        if (currentFilter.Value == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
                        {
                            if (grid.Name == "linkwitzGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                // Breaking here stops the scan, so at most one grid becomes
                                // visible.
                                break;
                            }
                        }
                        else if (currentFilter.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (grid.Name == "flatGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (currentFilter.Value == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
                        {
                            if (grid.Name == "tiltGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (currentFilter.Value == EGeneralSecondOrderFilterTypes.Notch.ToString())
                        {
                            if (grid.Name == "notchGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (currentFilter.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (grid.Name == "NullTypeGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (currentFilter.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (grid.Name == "bandPassGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else if (currentFilter.Value == EGeneralSecondOrderFilterTypes.Parametric.ToString())
                        {
                            if (grid.Name == "parametricGrid")
                            {
                                grid.Visibility = Visibility.Visible;
                                break;
                            }
                        }
                        else
                        {
                            // Types not handled above are resolved from selectedFilterType, the
                            // sub-type text, through AllFilterTypesKVP. For example, "HighShelf"
                            // skips the first three tests and shows order1ShelvingGrid, while
                            // "LowShelf" already matches the first test and shows
                            // shelvingResonantGrid.
                            KeyValuePair<int, string> otherFilterMatched = modelContext.AllFilterTypesKVP.FirstOrDefault(x => x.Value == selectedFilterType);
                            if(otherFilterMatched.Value != null)
                            {
                               if(otherFilterMatched.Value == EFilterTypes.Parametric.ToString() || otherFilterMatched.Value == EFilterTypes.LowShelf.ToString())
                                {
                                    if (grid.Name == "shelvingResonantGrid")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (otherFilterMatched.Value == EFilterTypes.FirstOrder.ToString() || otherFilterMatched.Value == EFilterTypes.FirstOrder.ToString())
                                {
                                    if (grid.Name == "order1FilterGrid")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (otherFilterMatched.Value == EFilterTypes.AllPass.ToString() || otherFilterMatched.Value == EFilterTypes.FirstOrder.ToString())
                                {
                                    if (grid.Name == "order1AllPassGrid")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (otherFilterMatched.Value == EFilterTypes.LowShelf.ToString() || otherFilterMatched.Value == EFilterTypes.HighShelf.ToString())
                                {
                                    if (grid.Name == "order1ShelvingGrid")
                                    {
                                        grid.Visibility = Visibility.Visible;
                                        break;
                                    }
                                }
                                else if (otherFilterMatched.Value == EFilterTypes.GeneralLowPass.ToString() 
                                    || otherFilterMatched.Value == EFilterTypes.GeneralLowPass.ToString()
                                    || otherFilterMatched.Value == EFilterTypes.GeneralHighPass.ToString()
                                    || otherFilterMatched.Value == EFilterTypes.GeneralHighPass.ToString())
                                {
                                    if (grid.Name == "defaultFilterGrid")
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

        /// <summary>
        /// Hides the option grids found at StackPanel &gt; Grid &gt; Grid depth and collapses the
        /// Grids placed directly in the panel, so the highlight step starts from a view where
        /// nothing is shown.
        /// </summary>
        private void SetFilterTypeCollapsed(UIElementCollection filterType)
        {
            foreach (var child in filterType)
            {
                if (child is StackPanel stackPanel)
                {
                    foreach (var stackChild in stackPanel.Children)
                    {
                        if (stackChild is Grid gridChild)
                        {
                            foreach (var treeChild in gridChild.Children)
                            {
                                if (treeChild is Grid gridSubChild)
                                {
                                    gridSubChild.Visibility = Visibility.Collapsed;
                                    gridSubChild.Visibility = Visibility.Hidden;
                                }
                            }
                        }
                    }
                }
                if (child is Grid childGrid)
                {
                    childGrid.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Opens the filter-type popup for the clicked row's model. It hides the options,
        /// highlights the current selection, creates the popup window or reuses the existing one,
        /// then restores the model's FilterType and re-subscribes to sub-type changes.
        /// </summary>
        private void BtnSelectFilterType_Click(object sender, RoutedEventArgs e)
        {
            FilterTypePopupBtnClicked = true;
            // Panels are fetched from Resources only once and then reused across clicks.
            if (ExtendedViewDockPanel == null)
            {
                ExtendedViewDockPanel = Resources[FILTER_TYPES_WINDOW_RESOURCE_EXTENDED_VIEW_DOCKPANEL] as DockPanel;
            }
            if (ExtendedViewDockPanel2 == null)
            {
                ExtendedViewDockPanel2 = Resources[FILTER_TYPES_WINDOW_RESOURCE_EXTENDED_VIEW_DOCKPANEL] as DockPanel;
            }
            GeneralEqBlendExtControlModel modelContext = (sender as Button).DataContext as GeneralEqBlendExtControlModel;
            UIElementCollection filterType = null;
            if (modelContext.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
            {
                filterType = ExtendedViewDockPanel.Children;
            }
            else
            {
                filterType = ExtendedViewDockPanel2.Children;
            }
            // The FilterType at click time is captured here and written back at 403, so the model
            // ends with the type it had when the button was pressed.
            int selectedFilterType = modelContext.FilterType;
            string selectedFilterText = string.Empty;
            SetFilterTypeCollapsed(filterType);
            modelContext.SubFilterTypeChanged -= SubFilterTypeChanged;
            // Shelving, General, Butterworth, Bessel and Chebyshev keep their chosen sub-type in a
            // separate model property, so that property is highlighted. Every other type uses
            // FilterTypeText itself.
            if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                selectedFilterText = modelContext.ShelvingFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                selectedFilterText = modelContext.GeneralFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                selectedFilterText = modelContext.ButterworthFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                selectedFilterText = modelContext.BesselFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                selectedFilterText = modelContext.ChebyshevFilterTypeSelected;
            }
            else
            {
                selectedFilterText = modelContext.FilterTypeText;
            }
            HighlightSelectedFilterType(selectedFilterText, modelContext, filterType);
            if (modelContext.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
            {
                // The window is built only when none exists; otherwise the open or minimized one
                // is reused with its existing content.
                if (HighPassCutoffFilterTypesPopup == null)
                {
                    HighPassCutoffFilterTypesPopup = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = ExtendedViewDockPanel,
                        DataContext = modelContext,
                        Title = GEQ_BLENDEXTENSION_BLENDING_FILTER_WINDOW_HIGH_CUTOFF_TYPES_LABEL,
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true,
                    };
                }
                // Setting the main window as Owner keeps the popup above it and closes the popup
                // along with it.
                HighPassCutoffFilterTypesPopup.Owner = Application.Current.MainWindow;
                HighPassCutoffFilterTypesPopup.DataContext = modelContext;
                // Closed runs HandleFilterTypeWindowClosed, which detaches the panel and clears
                // the field when the popup closes.
                HighPassCutoffFilterTypesPopup.Closed += HandleFilterTypeWindowClosed;
                HighPassCutoffFilterTypesPopup.Show();
                // Forcing Visible and Normal after Show brings back a popup that
                // WindowMinimized_Click had minimized.
                HighPassCutoffFilterTypesPopup.Visibility = Visibility.Visible;
                HighPassCutoffFilterTypesPopup.WindowState = WindowState.Normal;
            }
            else
            {
                // Low-pass path, the same as the high-pass one but using ExtendedViewDockPanel2
                // and the low-cutoff title.
                if (LowPassCutoffFilterTypesPopup == null)
                {
                    LowPassCutoffFilterTypesPopup = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = ExtendedViewDockPanel2,
                        DataContext = modelContext,
                        Title = GEQ_BLENDEXTENSION_BLENDING_FILTER_WINDOW_LOW_CUTOFF_TYPES_LABEL,
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }
                LowPassCutoffFilterTypesPopup.Owner = Application.Current.MainWindow;
                LowPassCutoffFilterTypesPopup.DataContext = modelContext;
                LowPassCutoffFilterTypesPopup.Closed += HandleFilterTypeWindowClosed;
                LowPassCutoffFilterTypesPopup.Show();
                LowPassCutoffFilterTypesPopup.Visibility = Visibility.Visible;
                LowPassCutoffFilterTypesPopup.WindowState = WindowState.Normal;
            }
            // Writing the saved type back, and recomputing the filter image, happens while
            // SubFilterTypeChanged is still unsubscribed.
            modelContext.FilterType = selectedFilterType;
            modelContext.GetFilterImageUrlForFilterType(modelContext);
            modelContext.SubFilterTypeChanged += SubFilterTypeChanged;
            FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Loads coefficients from a text file chosen by the user. Non-empty entries at positions 0
        /// to 4 go to B0, B1, B2, A1 and A2, and entries beyond position 4 are ignored. Read errors
        /// from File.ReadAllText are not caught here.
        /// </summary>
        private void BtnImportCoeffs_Click(object sender, RoutedEventArgs e)
        {
            GeneralEqBlendExtControlModel _controlModel = (sender as Button).DataContext as GeneralEqBlendExtControlModel;
            var dlg = new DevExpress.Xpf.Dialogs.DXOpenFileDialog();
            dlg.DefaultExt = ".txt";
            dlg.Filter = GEQ_BLENDEXTENSION_COEFFS_FILE_IMPORT_BROWSE_FILTER;
            dlg.RestoreDirectory = true;
            dlg.Title = GEQ_BLENDEXTENSION_COEFFS_FILE_IMPORT_BROWSE_TITLE;
            if (dlg.ShowDialog() == true)
            {
                var fileData = File.ReadAllText(Path.GetFullPath(dlg.FileName));
                // An empty file counts as invalid, and all five coefficients are reset to zero.
                if (!string.IsNullOrEmpty(fileData))
                {
                    // CR and LF both become '$', then "$$" becomes "$", so "1\r\n2" splits into
                    // ["1","2"]. A blank CRLF line, "1\r\n\r\n2", reduces only to "1$$2" and gives
                    // ["1","","2"]. The empty entry is skipped but still uses index 1, so "2" goes
                    // to B2 and B1 keeps its old value.
                    var lines = fileData.Replace('\r', '$').Replace('\n', '$').Replace("$$", "$").Split('$').ToList();
                    bool valid = false; double parsedValue = 0.0;
                    if (lines != null && lines.Count > 0)
                    {
                        // Coefficients are chosen by list index, not by a count of values, so a
                        // file with fewer than five entries leaves the remaining coefficients
                        // unchanged.
                        for (int i = 0; i <= lines.Count - 1; i++)
                        {
                            if (!string.IsNullOrEmpty(lines[i]))
                            {
                                if (i == 0)
                                {
                                    // An unparsable line writes 0.0 instead of leaving the old
                                    // value. For example, "0.5\n1.0\nabc\n..." gives B0=0.5,
                                    // B1=1.0, B2=0. TryParse uses the invariant culture, so the
                                    // decimal separator is a point on every machine.
                                    valid = double.TryParse(lines[0].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue);
                                    _controlModel.B0 = valid ? parsedValue : 0.0;
                                }
                                if (i == 1) { valid = double.TryParse(lines[1].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue); _controlModel.B1 = valid ? parsedValue : 0.0;  }
                                if (i == 2) { valid = double.TryParse(lines[2].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue); _controlModel.B2 = valid ? parsedValue : 0.0; }
                                if (i == 3) { valid = double.TryParse(lines[3].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue); _controlModel.A1 = valid ? parsedValue : 0.0; }
                                if (i == 4) { valid = double.TryParse(lines[4].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue); _controlModel.A2 = valid ? parsedValue : 0.0; }
                            }
                        }
                    }
                }
                else
                {
                    _controlModel.B0 = 0;
                    _controlModel.B1 = 0;
                    _controlModel.B2 = 0;
                    _controlModel.A1 = 0;
                    _controlModel.A2 = 0;
                }
            }
        }

        /// <summary>
        /// Lets the user drag the borderless popup by pressing on the bound element. DragMove
        /// throws unless the left button is down, hence the Pressed check.
        /// </summary>
        private void CutoffFilter_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // Begin dragging the window
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                // The DataContext group of the pressed element chooses which popup is dragged, and
                // that popup must already exist.
                GeneralEqBlendExtControlModel _controlModel = (sender as FrameworkElement).DataContext as GeneralEqBlendExtControlModel;
                if (_controlModel.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
                {
                    HighPassCutoffFilterTypesPopup.DragMove();
                }
                else
                {
                    LowPassCutoffFilterTypesPopup.DragMove();
                }
            }
        }

        /// <summary>
        /// Close raises Closed, so HandleFilterTypeWindowClosed also detaches the panel; the field
        /// is then cleared here as well.
        /// </summary>
        private void BtnWindowClose_Click(object sender, RoutedEventArgs e)
        {
            var model = (sender as Button).DataContext as GeneralEqBlendExtControlModel;
            if (model.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
            {
                HighPassCutoffFilterTypesPopup.Close();
                HighPassCutoffFilterTypesPopup = null;
            }
            else
            {
                LowPassCutoffFilterTypesPopup.Close();
                LowPassCutoffFilterTypesPopup = null;
            }
        }

        /// <summary>
        /// Handle Minimize button click on GeneralSecondOrder Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WindowMinimized_Click(object sender, RoutedEventArgs e)
        {
            // Minimizing keeps the window and its field, so the next select click reuses it and
            // restores it to Normal.
            var model = (sender as Button).DataContext as GeneralEqBlendExtControlModel;
            if (model.ControltoGroup.Equals(GEQ_BLENDEXTENSION_BLENDING_FOR_HIPASS_LOPASS_FILTERS_LABEL, StringComparison.CurrentCulture))
            {
                HighPassCutoffFilterTypesPopup.WindowState = WindowState.Minimized;
            }
            else
            {
                LowPassCutoffFilterTypesPopup.WindowState = WindowState.Minimized;
            }
        }
    }
}
