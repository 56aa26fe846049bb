/*
 * Code-behind for a compact equalizer view, plus the view model it binds to. Filter editing
 * happens in one borderless popup window whose content is the shared "popUpContainer" DockPanel
 * resource. That panel holds nested grids used as content pages. Opening the popup, or a
 * sub-filter change raised by a model, first hides every page and then shows the single page that
 * matches the model's filter type. The popup field holds at most one window, and closing it clears
 * the field so the next open builds a fresh window. The view model keeps the channel models and
 * copies slew settings into each of them whenever those settings change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Dialogs;
using System.IO;
using System.Windows.Media;
using System.Windows.Input;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSlewInternals
{
    public partial class Minimized : UserControl, TypeDefinitions.Plugins.IMinimizedViewActions, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// The one popup window showing popUpContainer, or null when none is open. OpenPopup_Click
        /// creates it, and Close_Click, popup_Closed and CloseAllActivePopups reset it to null. The
        /// drag, close and minimize handlers dereference it directly, so they rely on a popup being
        /// open.
        /// </summary>
        Window popup = null;
        /// <summary>
        /// True only while OpenPopup_Click runs, from its first statement to its last. It is
        /// public, so code outside can tell that a filter-type change is coming from the popup
        /// being opened.
        /// </summary>
        public bool FilterTypePopupBtnClicked { get; private set; } = false;
        /// <summary>
        /// Refers to the most recently constructed Minimized, because every constructor call
        /// overwrites it.
        /// </summary>
        public static Minimized Instance { get; private set; }

        private MinimizedViewModel _minimizedViewModel;
        public MinimizedViewModel ViewModel
        {
            get { return _minimizedViewModel; }
            set { _minimizedViewModel = value; }
        }

        public Minimized()
        {
            this.InitializeComponent();
            Instance = this;
            // DataContext is set once, to this instance. The ViewModel setter only stores the
            // field, so assigning a new view model later leaves bindings on the old one.
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        #region TypeDefinitions.Plugins.IMinimizedViewActions Member

        /// <summary>
        /// Closes the popup only if it is still listed among the application's windows. Closing it
        /// also raises Closed, so popup_Closed runs and detaches the content. Once popup is null,
        /// no later window in the loop can match.
        /// </summary>
        public void CloseAllActivePopups()
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (popup != null && window == popup)
                {
                    popup.Close();
                    popup = null;
                }
            }
        }

        #endregion TypeDefinitions.Plugins.IMinimizedViewActions Member

        /// <summary>
        /// Handler for a model's SubFilterTypeChanged, attached in OpenPopup_Click. It expects
        /// FilterTypeEventArgs and does nothing when the args carry no model.
        /// </summary>
        public void SubFilterTypeChanged(object sender, EventArgs e)
        {
            FilterTypeEventArgs args = e as FilterTypeEventArgs;
            GeneralEqSlewControlModel generalEQModelContext = args.GeneralEqSlewControlModel;
            if (generalEQModelContext != null)
            {
                FilterTypeChanged(args.SelectedFilterType, generalEQModelContext);
            }
        }

        /// <summary>
        /// Runs the same hide-then-show path as opening, for an already chosen sub-filter. When a
        /// popup is open, its content and DataContext are reassigned so the window shows the model
        /// that raised the change.
        /// </summary>
        public void FilterTypeChanged(string selectedFilterType, GeneralEqSlewControlModel modelContext)
        {
            DockPanel container = this.FindResource("popUpContainer") as DockPanel;
            UIElementCollection controlsContainer = container.Children;
            // Hiding must come first, because LoadAllFilterTypes only ever makes one grid visible
            // and never hides any.
            CollpaseAllContentPages();
            LoadAllFilterTypes(selectedFilterType, modelContext, controlsContainer);
            if (popup != null)
            {
                popup.Content = container;
                popup.DataContext = modelContext;
            }
        }

        /// <summary>
        /// Flips EnabledOrBypassed on the model bound to the clicked button.
        /// </summary>
        private void OnEqOnOffButton_Clicked(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            ((button.DataContext as GeneralEqSlewControlModel)).EnabledOrBypassed = !((button.DataContext as GeneralEqSlewControlModel)).EnabledOrBypassed;
        }

        /// <summary>
        /// Flips Phase on the model bound to the clicked button.
        /// </summary>
        private void OnEqPhsOnOffButton_Clicked(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            ((button.DataContext as GeneralEqSlewControlModel)).Phase = !((button.DataContext as GeneralEqSlewControlModel)).Phase;
        }

        /// <summary>
        /// Setting Content to null detaches the shared DockPanel, because a WPF element can have
        /// only one logical parent and the panel must be free to host a later window. Clearing the
        /// field makes the next open create a new window.
        /// </summary>
        private void popup_Closed(object sender, EventArgs e)
        {
            ((Window)sender).Content = null;
            popup = null;
        }

        /// <summary>
        /// Chooses a page in two steps. First, the model's FilterTypeText is matched against seven
        /// top-level families, and each family maps to a grid name (General maps to
        /// "BandpassGrid"). For any other family, selectedFilterType is matched against sub-filter
        /// names instead. The first grid with the wanted name becomes Visible, and the method
        /// returns.
        /// </summary>
        static void LoadAllFilterTypes(string selectedFilterType, GeneralEqSlewControlModel modelContext, UIElementCollection controlsContainer)
        {
            // If no entry's value equals FilterTypeText, the default pair has a null Value, and
            // the method returns at the check below without showing anything.
            var filterTypeKVP = modelContext.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == modelContext.FilterTypeText);
            UIElementCollection contentPages = null;
            // The pages are the children of a Grid placed directly inside a StackPanel of the
            // container. If several such grids exist, the last one found wins.
            foreach (object control in controlsContainer)
            {
                if (control is StackPanel)
                {
                    var s1 = control as StackPanel;
                    foreach (object child in s1.Children)
                    {
                        if (child is Grid)
                        {
                            contentPages = ((Grid)child).Children;
                        }
                    }
                }
            }

            if (filterTypeKVP.Value == null)
            {
                return;
            }

            foreach (object page in contentPages)
            {
                Grid grid = page as Grid;
                if (grid == null)
                {
                    continue;
                }

                // The text is the same for every page. Each branch either shows the grid with the
                // matching name and returns, or moves on to the next page, so nothing is shown if
                // no page has that name.
                string filterTypeText = filterTypeKVP.Value;
                if (filterTypeText == EGeneralSecondOrderFilterTypes.AllPass.ToString())
                {
                    if (grid.Name == "AllPassGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (filterTypeText == EGeneralSecondOrderFilterTypes.Notch.ToString())
                {
                    if (grid.Name == "NotchGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (filterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
                {
                    if (grid.Name == "BandpassGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (filterTypeText == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
                {
                    if (grid.Name == "CoefficientsGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (filterTypeText == EGeneralSecondOrderFilterTypes.Parametric.ToString())
                {
                    if (grid.Name == "ParametricGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (filterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
                {
                    if (grid.Name == "FirstOrderGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (filterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
                {
                    if (grid.Name == "ToneGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }

                // Reached only for families outside the seven above. For example, FilterTypeText
                // "Shelving" with selectedFilterType "HighShelf" gives "ShelvingGrid". A
                // selectedFilterType with no matching entry skips every page.
                var subFilterKVP = modelContext.AllFilterTypesKVP.FirstOrDefault(x => x.Value == selectedFilterType);
                if (subFilterKVP.Value == null)
                {
                    continue;
                }

                string subFilterText = subFilterKVP.Value;
                if (subFilterText == EFilterTypes.GeneralHighPass.ToString() || subFilterText == EFilterTypes.GeneralLowPass.ToString())
                {
                    if (grid.Name == "GeneralGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (subFilterText == EFilterTypes.HighShelf.ToString() || subFilterText == EFilterTypes.LowShelf.ToString())
                {
                    if (grid.Name == "ShelvingGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (subFilterText == EFilterTypes.ChebyshevHighPass.ToString() || subFilterText == EFilterTypes.ChebyshevLowPass.ToString())
                {
                    if (grid.Name == "ChebyshevGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                if (subFilterText == EFilterTypes.GeneralHighPass.ToString() || subFilterText == EFilterTypes.GeneralLowPass.ToString())
                {
                    if (grid.Name == "PassFilterGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                    continue;
                }
                // Bessel and Butterworth sub-filters, in both low-pass and high-pass forms, share
                // one page.
                if (subFilterText == EFilterTypes.BesselLowPass.ToString()
                    || subFilterText == EFilterTypes.BesselHighPass.ToString()
                    || subFilterText == EFilterTypes.ButterworthHighPass.ToString()
                    || subFilterText == EFilterTypes.ButterworthLowPass.ToString())
                {
                    if (grid.Name == "ButterworthBesselGrid")
                    {
                        grid.Visibility = Visibility.Visible;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Hides grids at two depths: grids inside a Grid inside a StackPanel of the container, and
        /// grids placed directly in the container. The StackPanel's own holder Grid stays visible.
        /// Hidden, unlike Collapsed, keeps each page's layout space.
        /// </summary>
        private void CollpaseAllContentPages()
        {
            DockPanel container = this.FindResource("popUpContainer") as DockPanel;
            foreach (object child in container.Children)
            {
                if (child is StackPanel)
                {
                    var s1 = child as StackPanel;
                    foreach (object childrenNodes in s1.Children)
                    {
                        if (childrenNodes is Grid)
                        {
                            var s2 = childrenNodes as Grid;
                            foreach (object innerChildrenNodes in s2.Children)
                            {
                                if (innerChildrenNodes is Grid)
                                {
                                    ((Grid)innerChildrenNodes).Visibility = Visibility.Hidden;
                                }
                            }
                        }
                    }
                }

                if (child is Grid)
                {
                    ((Grid)child).Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Uses this control's own Resources dictionary, where FilterTypeChanged uses FindResource.
        /// It works out the sub-filter: Shelving, General, Butterworth, Bessel and Chebyshev each
        /// read their own per-family selection from the model, and any other family passes its own
        /// text. Then it shows the page and shows the popup.
        /// </summary>
        private void OpenPopup_Click(object sender, RoutedEventArgs e)
        {
            FilterTypePopupBtnClicked = true;
            DockPanel container = Resources["popUpContainer"] as DockPanel;
            UIElementCollection controlsContainer = container.Children;
            GeneralEqSlewControlModel modelContext = (sender as Button).DataContext as GeneralEqSlewControlModel;
            // Saved here and written back after the window is shown.
            int existingFilterType = modelContext.FilterType;
            string selectedFilterType = string.Empty;
            CollpaseAllContentPages();
            // Detaching here and attaching again at the end keeps exactly one subscription per
            // model, however often the popup opens. Changes made in between, such as restoring
            // FilterType, do not reach SubFilterTypeChanged through this control.
            modelContext.SubFilterTypeChanged -= SubFilterTypeChanged;
            if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                selectedFilterType = modelContext.ShelvingFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                selectedFilterType = modelContext.GeneralFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                selectedFilterType = modelContext.ButterworthFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                selectedFilterType = modelContext.BesselFilterTypeSelected;
            }
            else if (modelContext.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                selectedFilterType = modelContext.ChebyshevFilterTypeSelected;
            }
            else
            {
                selectedFilterType = modelContext.FilterTypeText;
            }
            LoadAllFilterTypes(selectedFilterType, modelContext, controlsContainer);
            // An existing popup is reused: only its DataContext changes, and its content stays the
            // container it already holds.
            if (popup == null)
            {
                int height = 240;
                popup = new System.Windows.Window
                {
                    Height = height,
                    MaxWidth = 330.0,
                    Content = container,
                    DataContext = modelContext,
                    Background = Brushes.Transparent,
                    ResizeMode = System.Windows.ResizeMode.NoResize,
                    BorderBrush = Brushes.Transparent,
                    WindowStyle = System.Windows.WindowStyle.None,
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                    SizeToContent = System.Windows.SizeToContent.WidthAndHeight,
                    Topmost = true
                };
            }
            popup.DataContext = modelContext;
            // popup_Closed clears the content and the field whenever the window closes, whether
            // through Close_Click or any other way.
            popup.Closed += popup_Closed;
            popup.Show();
            // Restores a window that Minimize_Click left minimized.
            popup.WindowState = System.Windows.WindowState.Normal;
            modelContext.FilterType = existingFilterType;
            // Runs after FilterType has been restored, so it works from the value saved at the
            // start.
            modelContext.GetFilterImageUrlForFilterType(modelContext);
            modelContext.SubFilterTypeChanged += SubFilterTypeChanged;
            FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Reads B0, B1, B2, A1 and A2 from a text file chosen by the user. Any error from reading
        /// the file is not caught here.
        /// </summary>
        private void ImportCoefficients_Click(object sender, RoutedEventArgs e)
        {
            GeneralEqSlewControlModel modelContext = (sender as Button).DataContext as GeneralEqSlewControlModel;
            DXOpenFileDialog dialog = new DXOpenFileDialog
            {
                DefaultExt = ".txt",
                Filter = "Text Document (*.txt)|*.txt",
                RestoreDirectory = true,
                Title = "Select Parameters File"
            };
            if (dialog.ShowDialog() == true)
            {
                string fileText = File.ReadAllText(Path.GetFullPath(dialog.FileName));
                // A file that is empty or has no line break at all, such as the single line "1.5",
                // falls to the else branch, which sets all five coefficients to 0.
                if (!string.IsNullOrEmpty(fileText) && fileText.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // Each CRLF pair, lone CR and lone LF becomes one '$', and "$$$$" collapses to "$$". Indexes refer to
                    // positions in the resulting split list, empty entries included. For example,
                    // "1\n2\n" gives ["1","2",""], so B0=1 and B1=2.
                    List<string> coeff = fileText.Replace("\r\n", "\n").Replace('\r', '$').Replace('\n', '$').Replace("$$$$", "$$").Split('$').ToList();
                    // Both variables are reused for each index. A failed TryParse makes the
                    // ternary write 0.0.
                    bool verifyCoeff = false;
                    double coeffRes = 0.0;
                    if (coeff != null && coeff.Count > 0)
                    {
                        // Entries 0 to 4 map to B0, B1, B2, A1 and A2, and later entries are
                        // ignored. An empty entry leaves its coefficient unchanged, while a
                        // non-empty entry that fails to parse sets it to 0. For example,
                        // "1\n\n2\nx" splits into ["1","","2","x"], giving B0=1, B1 unchanged,
                        // B2=2 and A1=0, with A2 unchanged.
                        for (int i = 0; i < coeff.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(coeff[i]))
                            {
                                if (i == 0)
                                {
                                    // Only trailing whitespace is trimmed. double.TryParse uses
                                    // the invariant culture, so the decimal separator is a point
                                    // on every machine.
                                    verifyCoeff = double.TryParse((coeff[0]).TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out coeffRes);
                                    modelContext.B0 = verifyCoeff == true ? coeffRes : 0.0;
                                }
                                if (i == 1)
                                {
                                    verifyCoeff = double.TryParse((coeff[1]).TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out coeffRes);
                                    modelContext.B1 = verifyCoeff == true ? coeffRes : 0.0;
                                }
                                if (i == 2)
                                {
                                    verifyCoeff = double.TryParse((coeff[2]).TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out coeffRes);
                                    modelContext.B2 = verifyCoeff == true ? coeffRes : 0.0;
                                }
                                if (i == 3)
                                {
                                    verifyCoeff = double.TryParse((coeff[3]).TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out coeffRes);
                                    modelContext.A1 = verifyCoeff == true ? coeffRes : 0.0;
                                }
                                if (i == 4)
                                {
                                    verifyCoeff = double.TryParse((coeff[4]).TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out coeffRes);
                                    modelContext.A2 = verifyCoeff == true ? coeffRes : 0.0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    modelContext.B0 = 0.0;
                    modelContext.B1 = 0.0;
                    modelContext.B2 = 0.0;
                    modelContext.A1 = 0.0;
                    modelContext.A2 = 0.0;
                }
            }
        }

        /// <summary>
        /// Lets the borderless popup be dragged by this element. DragMove needs the left button to
        /// still be down, which the check ensures.
        /// </summary>
        private void BorderT_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                popup.DragMove();
            }
        }

        /// <summary>
        /// Close also raises Closed, so popup_Closed detaches the shared container before the field
        /// is cleared here.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            popup.Close();
            popup = null;
        }

        /// <summary>
        /// The next OpenPopup_Click sets the window back to Normal.
        /// </summary>
        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            popup.WindowState = System.Windows.WindowState.Minimized;
        }
    }

    /// <summary>
    /// Class to define the view model.
    /// </summary>
    public class MinimizedViewModel : BaseViewModel
    {
        private int numChannels;
        private int numStages;
        private double customSlew;
        private string slewType;
        /// <summary>
        /// Lock object registered with EnableCollectionSynchronization, so WPF takes it when
        /// bindings read ControlModels. Code that changes the collection from another thread should
        /// hold the same lock.
        /// </summary>
        private readonly object locker = new object();
        /// <summary>
        /// The setter raises no change notification. A replacement collection is not covered by the
        /// synchronization registered in the constructor.
        /// </summary>
        private ObservableCollection<GeneralEqSlewControlModel> _controlModels;
        public ObservableCollection<GeneralEqSlewControlModel> ControlModels
        {
            get { return _controlModels; }
            set { _controlModels = value; }
        }
        public int NumChannels
        {
            get
            {
                return numChannels;
            }
            set
            {
                if (this.numChannels != value)
                {
                    this.numChannels = value;
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }
        /// <summary>
        /// A changed stage count copies the current CustomSlew and SlewType into every model in
        /// ControlModels, after the notification is raised.
        /// </summary>
        public int NumStages
        {
            get
            {
                return numStages;
            }
            set
            {
                if (this.numStages != value)
                {
                    this.numStages = value;
                    this._notifyPropertyChange("NumStages");
                    foreach (GeneralEqSlewControlModel item in ControlModels)
                    {
                        item.CustomSlew = CustomSlew;
                        item.UpdateSlewType(SlewType);
                    }
                }
            }
        }
        public string FilterTitle
        {
            get
            {
                return "Filter Type";
            }

        }
        /// <summary>
        /// Every model receives the new value before the notification is raised. Like the NumStages
        /// and SlewType setters, this needs ControlModels to be non-null.
        /// </summary>
        public double CustomSlew
        {
            get
            {
                return customSlew;
            }
            set
            {
                if (this.customSlew != value)
                {
                    this.customSlew = value;
                    foreach (GeneralEqSlewControlModel item in ControlModels)
                    {
                        item.CustomSlew = customSlew;
                    }
                    this._notifyPropertyChange("CustomSlew");
                }
            }
        }
        /// <summary>
        /// Strings are compared by value, and UpdateSlewType is called on each model only when the
        /// text actually changes.
        /// </summary>
        public string SlewType
        {
            get
            {
                return slewType;
            }
            set
            {
                if (value != this.slewType)
                {
                    this.slewType = value;
                    foreach (GeneralEqSlewControlModel item in ControlModels)
                    {
                        item.UpdateSlewType(this.slewType);
                    }
                    this._notifyPropertyChange("SlewType");
                }
            }
        }
        public MinimizedViewModel()
        {
            // Assigned to the field rather than the property, because the property setter loops
            // over ControlModels, which does not exist yet at this point.
            slewType = "Fast";
            ControlModels = new ObservableCollection<GeneralEqSlewControlModel>();
            BindingOperations.EnableCollectionSynchronization(ControlModels, locker);
        }
    }
}
