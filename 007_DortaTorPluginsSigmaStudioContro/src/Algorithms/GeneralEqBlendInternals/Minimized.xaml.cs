/*
 * Hosts the minimized view of a general EQ blend control and manages two borderless filter-type
 * popup windows: one for models whose ControltoGroup equals Strings.Main, and one for all other
 * models. A filter-type button click takes a DockPanel from the control's resources, hides every
 * marker grid in it, shows the marker for the model's current filter type, and shows the popup for
 * that model's group. While a popup is open, the model's SubFilterTypeChanged event runs the same
 * hide-and-mark step through FilterTypeChanged. The two popup fields are the state these handlers
 * share: they hold a window while its popup exists and null after it closes, and the drag, close
 * and minimize handlers use the field for their group. Other handlers toggle phase and bypass
 * flags and import five filter coefficients from a text file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Xpf.Dialogs;
using Environment = System.Environment;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals
{
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Declarations
        /// <summary>
        /// Popup for models whose ControltoGroup equals Strings.Main. It is null when no such popup
        /// exists, because each close path shown here sets it back to null.
        /// </summary>
        private Window mFilterTypePopUp;
        /// <summary>
        /// Popup for all other models. It follows the same null-when-closed rule as
        /// mFilterTypePopUp.
        /// </summary>
        private Window mFilterTypeFilterPopup;
        /// <summary>
        /// Content panels for the two popups, loaded from resources on the first filter-type button
        /// click. FilterTypeChanged reads their Children directly, so it expects that click to have
        /// happened first.
        /// </summary>
        private DockPanel mDockpanel1;
        private DockPanel mDockpanel;
        /// <summary>
        /// Each constructor call sets this, so it refers to the most recently created Minimized
        /// control.
        /// </summary>
        public static Minimized Instance { get; private set; }

        /// <summary>
        /// True only while FilterTypePopupBtn_Click runs, from its first line to its last.
        /// </summary>
        public bool FilterTypePopupBtnClicked { get; private set; }

        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        #region Constructor
        public Minimized()
        {
            InitializeComponent();
            Instance = this;
            ViewModel = new MinimizedViewModel();
            // The XAML bindings resolve against this view model. The per-filter buttons carry
            // their own GeneralEqBlendControlModel as DataContext, and the handlers below read
            // that model.
            DataContext = ViewModel;
        }
        #endregion
        /// <summary>
        /// Matches each application window by reference against the two popup fields. It closes
        /// each popup that is still in the window list and clears its field.
        /// </summary>
        public void CloseAllActivePopups()
        {
            foreach (Window win in Application.Current.Windows)
            {
                if ((this.mFilterTypePopUp != null) && (win == this.mFilterTypePopUp))
                {
                    this.mFilterTypePopUp.Close();
                    this.mFilterTypePopUp = null;
                }

                if ((this.mFilterTypeFilterPopup != null) && (win == this.mFilterTypeFilterPopup))
                {
                    this.mFilterTypeFilterPopup.Close();
                    this.mFilterTypeFilterPopup = null;
                }
            }
        }

        /// <summary>
        /// Receives the model's SubFilterTypeChanged event, which FilterTypePopupBtn_Click
        /// subscribes to. It forwards the selection carried by FilterTypeEventArgs and does nothing
        /// when the args carry no model.
        /// </summary>
        public void SubFilterTypeChanged(object sender,EventArgs e)
        {
            var eventArgs = e as FilterTypeEventArgs;
            GeneralEqBlendControlModel modelContext = eventArgs.GeneralEqBlendControlModel;
            if (null != modelContext)
            {
                FilterTypeChanged(eventArgs.SelectedFilterType, modelContext);
            }
        }
        /// <summary>
        /// Re-marks the panel of the model's group: it hides every marker, shows the one for the
        /// new selection, then points the open popup, if any, at that panel and model. A popup that
        /// is not open is not created or reopened here.
        /// </summary>
        public void FilterTypeChanged(string selectedFilterType, GeneralEqBlendControlModel modelContext)
        {
            UIElementCollection parentContainer = null;
            // The Main group uses mDockpanel and every other group uses mDockpanel1. The same
            // comparison picks the popup further down, which keeps each panel paired with its
            // popup.
            if (modelContext.ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
                parentContainer = mDockpanel.Children;
            else
                parentContainer = mDockpanel1.Children;
            HideFilterTypesInPopup(parentContainer);
            SetFilterTypeSelectedColor(selectedFilterType, modelContext, parentContainer);
            if (modelContext.ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
            {
                if (mFilterTypePopUp != null)
                {
                    mFilterTypePopUp.Content = mDockpanel;
                    mFilterTypePopUp.DataContext = modelContext;
                }
            }
            else
            {
                if (mFilterTypeFilterPopup != null)
                {
                    mFilterTypeFilterPopup.Content = mDockpanel1;
                    mFilterTypeFilterPopup.DataContext = modelContext;
                }
            }
        }
        
        /// <summary>
        /// Inverts the Phase flag of the model bound to the clicked button, so each click flips it
        /// again.
        /// </summary>
        private void PhaseInversion_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            ((btn.DataContext as GeneralEqBlendControlModel).Phase) = ((btn.DataContext as GeneralEqBlendControlModel).Phase) ? false : true;
        }

        /// <summary>
        /// Inverts EnabledOrBypassed on the clicked button's model in the same way.
        /// </summary>
        private void MultiModeBypass_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            ((btn.DataContext as GeneralEqBlendControlModel).EnabledOrBypassed) = ((btn.DataContext as GeneralEqBlendControlModel).EnabledOrBypassed) ? false : true;
        }

        /// <summary>
        /// Runs when either popup closes. Clearing Content detaches the DockPanel from the closed
        /// window, because a WPF element can have only one logical parent and a later popup must
        /// host it. The model's group decides which field goes back to null, so the next button
        /// click builds a new window.
        /// </summary>
        private void OnFilterTypePopupBtn_Closed(object sender, EventArgs e)
        {
            var filterTypePopup = sender as Window;
            filterTypePopup.Content = null;
            if ((filterTypePopup.DataContext as GeneralEqBlendControlModel).ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
                mFilterTypePopUp = null;
            else
                mFilterTypeFilterPopup = null;
        }

        /// <summary>
        /// Shows the marker grid for the model's filter type inside the container's nested grid.
        /// Each match sets one grid Visible and stops the scan, so one call makes at most one grid
        /// visible.
        /// </summary>
        private static void SetFilterTypeSelectedColor(string selectedFilterType, GeneralEqBlendControlModel modelContext, UIElementCollection containerPanel)
        {
            // The lookup uses modelContext.FilterTypeText, not selectedFilterType. When nothing
            // matches, FirstOrDefault returns a pair whose Value is null, and no marker is shown.
            KeyValuePair<int, string> itemChecked = modelContext.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == modelContext.FilterTypeText);

            UIElementCollection uIElementCollection = null;
            // The marker grids are the children of a Grid nested in a StackPanel of the container.
            // When several such Grids exist, the children of the last one found are used.
            foreach (var item in containerPanel)
            {
                StackPanel s = item as StackPanel;
                if (s != null)
                {
                    foreach (var st in s.Children)
                    {
                        Grid grd = st as Grid;
                        if (grd != null)
                        {
                            uIElementCollection = grd.Children;
                        }
                    }
                }
            }
            if (itemChecked.Value != null)
            {
                foreach (var item in uIElementCollection)
                {
                    Grid gComponent = item as Grid;
                    if (gComponent != null)
                    {
                        // When the type text matches a branch, only the grid with that branch's
                        // marker name is made visible and the scan stops. Every other grid is
                        // skipped with continue, so later checks are not reached for that type.
                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (gComponent.Name == Strings.LowPassFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }

                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (gComponent.Name == Strings.HighPassFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }


                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (gComponent.Name == Strings.BandPassFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }


                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (gComponent.Name == Strings.BandStopFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }


                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.AllPass.ToString())
                        {
                            if (gComponent.Name == Strings.AllPassFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }


                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.Peaking.ToString())
                        {
                            if (gComponent.Name == Strings.PeakingFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }


                        if (itemChecked.Value == EGeneralSecondOrderFilterTypes.Notch.ToString())
                        {
                            if (gComponent.Name == Strings.NotchFilterColor)
                            { gComponent.Visibility = Visibility.Visible; break; }
                            continue;
                        }

                        // This point is reached only when the type text matched none of the
                        // branches above. Here the passed selectedFilterType is looked up in
                        // AllFilterTypesKVP. For example, a Butterworth low-pass or high-pass
                        // selection shows the first grid in child order that is named for
                        // Butterworth, crossover Butterworth or Linkwitz-Riley.
                        KeyValuePair<int, string> itemCheckedFilterType = modelContext.AllFilterTypesKVP.FirstOrDefault(x => x.Value == selectedFilterType);
                        if (null != itemCheckedFilterType.Value)
                        {
                            if ((itemCheckedFilterType.Value == EFilterTypes.ButterworthHighPass.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.ButterworthLowPass.ToString()))
                            {
                                if (gComponent.Name == Strings.ButterWorthFilterColor)
                                { gComponent.Visibility = Visibility.Visible; break; }
                            }
                            if ((itemCheckedFilterType.Value == EFilterTypes.ButterworthHighPass.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.ButterworthLowPass.ToString()))
                            {
                                if (gComponent.Name == Strings.CrossoverButterworthColor)
                                { gComponent.Visibility = Visibility.Visible; break; }
                            }
                            if ((itemCheckedFilterType.Value == EFilterTypes.ButterworthHighPass.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.ButterworthLowPass.ToString()))
                            {
                                if (gComponent.Name == Strings.LinkwitzRileyColor)
                                { gComponent.Visibility = Visibility.Visible; break; }
                            }
                            if ((itemCheckedFilterType.Value == EFilterTypes.BesselHighPass.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.BesselLowPass.ToString()))
                            {
                                if (gComponent.Name == Strings.BesselColor)
                                { gComponent.Visibility = Visibility.Visible; break; }
                            }
                            if ((itemCheckedFilterType.Value == EFilterTypes.IIRCoefficient.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.IIRCoefficient.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.IIRCoefficient.ToString()) || (itemCheckedFilterType.Value == EFilterTypes.IIRCoefficient.ToString()))
                            {
                                if (gComponent.Name == Strings.FIRFilterColor)
                                { gComponent.Visibility = Visibility.Visible; break; }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears all markers. Grids nested two levels down inside a StackPanel end up Hidden,
        /// which keeps their layout space. Grids that sit directly in the container are Collapsed,
        /// which frees their space.
        /// </summary>
        private void HideFilterTypesInPopup(UIElementCollection containerPanel)
        {
            foreach (var item in containerPanel)
            {
                StackPanel s = item as StackPanel;
                if (s != null)
                {
                    foreach (var st in s.Children)
                    {
                        Grid grd = st as Grid;
                        if (grd != null)
                        {
                            foreach (var g in grd.Children)
                            {
                                Grid gComponent = g as Grid;
                                if (gComponent != null)
                                {
                                    gComponent.Visibility = Visibility.Collapsed;
                                    gComponent.Visibility = Visibility.Hidden;
                                }
                            }
                        }
                    }
                }

                Grid g1 = item as Grid;
                if (null != g1)
                {
                    g1.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Opens the filter-type popup for the clicked filter's model. The SubFilterTypeChanged
        /// handler is removed first and added back only at the end. This keeps a single
        /// subscription from this control across repeated clicks, and any such event raised in
        /// between does not reach FilterTypeChanged.
        /// </summary>
        private void FilterTypePopupBtn_Click(object sender, RoutedEventArgs e)
        {
            FilterTypePopupBtnClicked = true;
            // Both panels come from the same resource key. Each is looked up once and kept for
            // later clicks.
            if (null == this.mDockpanel)
                mDockpanel = this.Resources["ContainerStackPanel"] as DockPanel;

            if (null == this.mDockpanel1)
                mDockpanel1 = this.Resources["ContainerStackPanel"] as DockPanel;

            var btn = sender as Button;
            GeneralEqBlendControlModel modelContext = btn.DataContext as GeneralEqBlendControlModel;
            UIElementCollection containerPanel = null;
            if (modelContext.ControltoGroup.Equals(Strings.Main,StringComparison.CurrentCulture))
                containerPanel = mDockpanel.Children;
            else
                containerPanel = mDockpanel1.Children;
             modelContext.SubFilterTypeChanged -= SubFilterTypeChanged;
            // FilterType is saved here and written back after the popup is shown, so the model
            // ends with the value it had on entry. GetFilterImageUrlForFilterType then runs on
            // that state.
            var filtertypeNumber = modelContext.FilterType;
            string typeValue = string.Empty;
            HideFilterTypesInPopup(containerPanel);
            // For the five families that have sub-types, the marker is chosen from the sub-type
            // selection. For example, when FilterTypeText is Shelving, typeValue becomes
            // ShelvingFilterTypeSelected. Any other family passes its own text.
            if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                typeValue = modelContext.ShelvingFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                typeValue = modelContext.GeneralFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                typeValue = modelContext.ButterworthFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                typeValue = modelContext.BesselFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                typeValue = modelContext.ChebyshevFilterTypeSelected;
            }
            else
            {
                typeValue = modelContext.FilterTypeText;
            }

            SetFilterTypeSelectedColor(typeValue, modelContext, containerPanel);


            // A popup is built only when its field is null; otherwise the existing window is
            // reused. WindowStyle None removes the title bar, so dragging, closing and minimizing
            // are handled by OnMouseLeftButtonDown, CloseControl and OnMinimizedClick.
            if (modelContext.ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
            {
                if (null == mFilterTypePopUp)
                {
                    mFilterTypePopUp = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = mDockpanel,
                        DataContext = modelContext,
                        Title = Strings.PopupWindowTitle,
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }
                // Owner ties the popup to the main window. DataContext is set again because a
                // reused popup may still be bound to the model from an earlier click.
                mFilterTypePopUp.Owner = System.Windows.Application.Current.MainWindow;
                mFilterTypePopUp.DataContext = modelContext;
                mFilterTypePopUp.Closed += OnFilterTypePopupBtn_Closed;
                // Show is non-modal, so the handler continues at once. Setting WindowState to
                // Normal restores a popup that OnMinimizedClick had minimized.
                mFilterTypePopUp.Show();
                mFilterTypePopUp.Visibility = Visibility.Visible;
                mFilterTypePopUp.WindowState = WindowState.Normal;
            }
            else
            {
                // Same steps for the other group's popup, which hosts mDockpanel1.
                if (null == mFilterTypeFilterPopup)
                {
                    mFilterTypeFilterPopup = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = mDockpanel1,
                        DataContext = modelContext,
                        Title = Strings.FilterTypePopupWindowTitle,
                        Background = Brushes.Transparent,
                        ResizeMode = ResizeMode.NoResize,
                        BorderBrush = Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }
                mFilterTypeFilterPopup.Owner = System.Windows.Application.Current.MainWindow;
                mFilterTypeFilterPopup.DataContext = modelContext;
                mFilterTypeFilterPopup.Closed += OnFilterTypePopupBtn_Closed;
                mFilterTypeFilterPopup.Show();
                mFilterTypeFilterPopup.Visibility = Visibility.Visible;
                mFilterTypeFilterPopup.WindowState = WindowState.Normal;
            }
            // Restores the saved filter type and re-subscribes only after the popup is shown. The
            // flag is then cleared as the handler's last step.
            modelContext.FilterType = filtertypeNumber;
            modelContext.GetFilterImageUrlForFilterType(modelContext);
            modelContext.SubFilterTypeChanged += SubFilterTypeChanged;
            FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Imports five filter coefficients from a user-chosen text file into the clicked filter's
        /// model. Cancelling the dialog leaves the model untouched.
        /// </summary>
        private void OnSampleBtnClick(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            GeneralEqBlendControlModel modelContext = btn.DataContext as GeneralEqBlendControlModel;
            DXOpenFileDialog openFile = new DXOpenFileDialog();
            openFile.DefaultExt = Strings.TextType;
            openFile.Filter = Strings.FileTypes;
            openFile.RestoreDirectory = true;
            openFile.Title = Strings.GeneralEqBlendImportFilterTitle;
            // Compared with true so that only a confirmed file choice goes on to the import.
            var result = openFile.ShowDialog();

            if (result == true)
            {
                var text = File.ReadAllText(Path.GetFullPath(openFile.FileName));
                // Text without a line break (CR or LF) counts as unusable, which covers empty and
                // single-line files, and the else branch zeroes all five coefficients.
                if (!string.IsNullOrEmpty(text) && text.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // Each CR and each LF becomes its own '$' before the split, so an empty piece
                    // can fall between two lines. Pieces are matched to coefficients by their
                    // index, empty pieces included.
                    var content = text.Replace('\r', '$').Replace('\n', '$').Replace(Strings.CarriageReturnCharSpace, Strings.CarriageReturnChar).Split('$').ToList();
                    bool canParse = false;
                    double txt = 0;
                    if (null != content && (content.Count > 0))
                    {
                        // Pieces 0 to 4 map to B0, B1, B2, A1 and A2 in that order, and later
                        // pieces are ignored. An empty piece is skipped but keeps its index, so
                        // its coefficient keeps its previous value. For example, "1.5e-3 " parses
                        // to 0.0015 under NumberStyles.Float, while "1,000" fails.
                        for (int i = 0; i < content.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(content[i]))
                            {
                                if (i == 0)
                                {
                                    // Parsing uses the invariant culture. A piece that fails to
                                    // parse sets its coefficient to 0 and does not abort the
                                    // import.
                                    canParse = (Double.TryParse(content[0].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out txt) ? true : false);
                                    modelContext.B0 = canParse ? txt : 0;
                                }
                                if (i == 1)
                                {
                                    canParse = (Double.TryParse(content[1].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out txt) ? true : false);
                                    modelContext.B1 = canParse ? txt : 0;
                                }
                                if (i == 2)
                                {
                                    canParse = (Double.TryParse(content[2].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out txt) ? true : false);
                                    modelContext.B2 = canParse ? txt : 0;
                                }
                                if (i == 3)
                                {
                                    canParse = (Double.TryParse(content[3].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out txt) ? true : false);
                                    modelContext.A1 = canParse ? txt : 0;
                                }
                                if (i == 4)
                                {
                                    canParse = (Double.TryParse(content[4].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out txt) ? true : false);
                                    modelContext.A2 = canParse ? txt : 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    modelContext.B0 = 0;
                    modelContext.B1 = 0;
                    modelContext.B2 = 0;
                    modelContext.A1 = 0;
                    modelContext.A2 = 0;
                }
            }
        }

        /// <summary>
        /// Lets a borderless popup be dragged by the element that raised this event. DragMove is
        /// valid only while the left button is down, hence the ButtonState check. The model's group
        /// picks which popup moves.
        /// </summary>
        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                var element = sender as FrameworkElement;
                if ((element.DataContext as GeneralEqBlendControlModel).ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
                    this.mFilterTypePopUp.DragMove();
                else
                    this.mFilterTypeFilterPopup.DragMove();
            }
        }

        /// <summary>
        /// Close button of a popup. Close raises Closed, whose handler detaches the panel and
        /// clears the field, and the field is then set to null here as well.
        /// </summary>
        private void CloseControl(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            if ((btn.DataContext as GeneralEqBlendControlModel).ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
            {
                this.mFilterTypePopUp.Close();
                this.mFilterTypePopUp = null;
            }
            else
            {
                this.mFilterTypeFilterPopup.Close();
                this.mFilterTypeFilterPopup = null;
            }
        }

        /// <summary>
        /// Minimizes the popup of the button's group. The next filter-type click for that group
        /// sets WindowState back to Normal.
        /// </summary>
        private void OnMinimizedClick(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            if ((btn.DataContext as GeneralEqBlendControlModel).ControltoGroup.Equals(Strings.Main, StringComparison.CurrentCulture))
                this.mFilterTypePopUp.WindowState = WindowState.Minimized;
            else
                this.mFilterTypeFilterPopup.WindowState = WindowState.Minimized;
        }
    }
}
