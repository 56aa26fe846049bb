/*
 * A user control manages a list of second-order filters and a single floating popup window that
 * shows the shared "dkAllControlsInOne" resource. The popup's combo box and the selected filter's
 * two subtype values are kept in step in both directions. ChangeSubType writes a chosen index into
 * the filter. ChangeFilterSubTypeIndex reads the filter back into the combo box, and it runs on
 * the view model's event or after SetCurrentFilterContextOnDockPanel. The field activePopUp is the
 * shared state: popUpButton_Click creates the window, and closing it sets the field back to null.
 * The close, drag and minimize handlers expect a popup to be open.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DortaTor.Plugins.SigmaStudioUserControls.InteractiveFilter;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.NthOrderFilterInternals;
using DevExpress.Xpf.Dialogs;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.General2ndOrderIndexSelectableInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// The popup window that is currently shown, or null when there is none. It is cleared by
        /// OnWindowClosed, CloseAllActivePopups and HandleRouterButtonLeftClick.
        /// </summary>
        private Window activePopUp = null;
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            // Whenever the view model raises this event, the combo box is moved to match the
            // selected filter's subtypes.
            ViewModel.ChangeSubTypeSelectedEvent += OnChangeSubTypeIndex;
            this.DataContext = ViewModel;
        }

        /// <summary>
        /// Close all popups that have been opened here to avoid memory leaks after restarting SigmaStudio
        /// </summary>
        public void CloseAllActivePopups()
        {
            // Only the window that is the same object as activePopUp is closed. After the first
            // match the field is null, so no later window can match.
            foreach (Window window in Application.Current.Windows)
            {
                if (null != activePopUp && window == activePopUp)
                {
                    activePopUp.Close();
                    activePopUp = null;
                }
            }
        }

        /// <summary>
        /// Sets the footer context to the selected filter and adds missing filter names
        /// </summary>
        public void SetCurrentFilterContextOnDockPanel()
        {
            // The footer binds to whichever filter the view model reports as selected right now.
            var selectedGraphProperty = ViewModel.GetCurrentSelectedFilter();
            ViewModel.FooterDataContext = selectedGraphProperty;

            // Adds a name for every graph that lacks one and never creates duplicates. With three
            // graphs, the prefix followed by "0", "1" and "2" is added where missing. Names that
            // already exist are not removed.
            for (int i = 0; i < ViewModel.GraphCollection.Count; i++)
            {
                var filterToCapture = FilterConstants.FILTER_PREFIX + i.ToString(CultureInfo.CurrentCulture);

                if (!ViewModel.Filters.Any(x => x == filterToCapture))
                {
                    ViewModel.Filters.Add(filterToCapture);
                }
            }

            // Runs last, so the combo box shows the subtypes of the filter that was just set as
            // the footer context.
            ChangeFilterSubTypeIndex();
        }

        public void ChangeSubType(int index)
        {
            var selectedGraphProperty = ViewModel.GetCurrentSelectedFilter();
            // Index maps to the pair (SubType1, SubType2): 0 gives (0,0), 1 gives (0,1), 2 gives
            // (1,0), 3 gives (1,1). Any other index, including -1 from a cleared selection, leaves
            // both subtypes unchanged.
            switch (index)
            {
                case 0:
                    selectedGraphProperty.SubType1 = 0;
                    selectedGraphProperty.SubType2 = 0;
                    break;
                case 1:
                    selectedGraphProperty.SubType1 = 0;
                    selectedGraphProperty.SubType2 = 1;
                    break;
                case 2:
                    selectedGraphProperty.SubType1 = 1;
                    selectedGraphProperty.SubType2 = 0;
                    break;
                case 3:
                    selectedGraphProperty.SubType1 = 1;
                    selectedGraphProperty.SubType2 = 1;
                    break;
            }
        }

        private void OnChangeSubTypeIndex(object sender, EventArgs e) => ChangeFilterSubTypeIndex();

        private void ChangeFilterSubTypeIndex()
        {
            var selectedGraphProperty = ViewModel.GetCurrentSelectedFilter();

            var dkSubType = Resources["dkAllControlsInOne"] as Border;
            // The combo box is searched for by its name, FilterConstants.BANDPASS, inside the
            // shared Border. If it is not found, the selection is left unchanged.
            var cbSubType = FindVisualChild<ComboBox>(dkSubType, FilterConstants.BANDPASS);

            // If the subtype values are anything other than 0 or 1, none of the branches match and
            // the current selection stays.
            if (null != cbSubType)
            {
                // Reverse of ChangeSubType.
                if (selectedGraphProperty.SubType1 == 0 && selectedGraphProperty.SubType2 == 0)
                {
                    cbSubType.SelectedIndex = 0;
                }
                else if (selectedGraphProperty.SubType1 == 0 && selectedGraphProperty.SubType2 == 1)
                {
                    cbSubType.SelectedIndex = 1;
                }
                else if (selectedGraphProperty.SubType1 == 1 && selectedGraphProperty.SubType2 == 0)
                {
                    cbSubType.SelectedIndex = 2;
                }
                else if (selectedGraphProperty.SubType1 == 1 && selectedGraphProperty.SubType2 == 1)
                {
                    cbSubType.SelectedIndex = 3;
                }
            }
        }

        /// <summary>
        /// Depth-first search in child order. A child that is not a T is searched recursively. A T
        /// child is returned if the name is null or empty or its Name matches; a T child with a
        /// different name is skipped and its descendants are not searched. For example, Border &gt;
        /// Grid &gt; ComboBox "x" with name "x": the Grid is not a T, so the recursion returns the
        /// ComboBox.
        /// </summary>
        private static T FindVisualChild<T>(DependencyObject depObj, string name) where T : DependencyObject
        {
            if (null == depObj)
            {
                return default(T);
            }

            for (int i = 0; i < Convert.ToInt32(VisualTreeHelper.GetChildrenCount(depObj).ToString()); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                if (!(child is T))
                {
                    var childOfChildData = FindVisualChild<T>(child, name);

                    if (null != childOfChildData)
                    {
                        return childOfChildData;
                    }
                    continue;
                }

                if (!string.IsNullOrEmpty(name))
                {
                    FrameworkElement frameworkElement = child as FrameworkElement;
                    // A T child that is not a FrameworkElement has no Name, so it cannot satisfy a
                    // name search and is skipped.
                    if (null == frameworkElement || frameworkElement.Name != name)
                    {
                        continue;
                    }

                    return (T)child;
                }

                return (T)child;
            }

            return null;
        }

        /// <summary>
        /// Loads IIR coefficients from a file and recalculates the selected filter.
        /// </summary>
        private void FilterCollectionPath_OnClick(object aSender, RoutedEventArgs aEventArgs)
        {
            // The target filter is chosen by FilterIndex before the dialog opens. ElementAt throws
            // if that index is outside the collection.
            var selectedGraphProperty = ViewModel.GraphCollection.ElementAt(ViewModel.FilterIndex);

            DXOpenFileDialog loadFile = new DXOpenFileDialog
            {
                DefaultExt = ".iir",
                Filter = "IIR Filter Set (.iir)|*.iir",
                RestoreDirectory = true,
                Title = Algorithms_Resource.LoadFilterSet_Title
            };

            // ShowDialog returns a nullable bool. Only true counts as a chosen file; false or null
            // keeps the default coefficients.
            var result = loadFile.ShowDialog();

            // Default coefficients, used when the dialog is cancelled, the file is empty, or it
            // has no line break: m = 1 with everything else 0.
            double m = 1.0;
            double b0 = 0.0;
            double a1 = 0.0;
            double a2 = 0.0;
            double b = 0.0;

            if (result == true)
            {
                var contentOfFile = File.ReadAllText(Path.GetFullPath(loadFile.FileName));
                // Only files containing a line break (CR or LF) are parsed; a single-line file falls
                // to the default coefficients.
                if (!string.IsNullOrEmpty(contentOfFile) && contentOfFile.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // CR and LF both become '$', then the text is split on '$', after the
                    // AlgorithmConstants substitution. The indices below are positions in this
                    // list, so any '$' already in the file also acts as a separator.
                    List<string> coEffList = contentOfFile.Replace('\r', '$').Replace('\n', '$').Replace(AlgorithmConstants.NEW_LINE, AlgorithmConstants.NEW_LINE_ONLY_VALUES).Split('$').ToList();
                    // Receives each TryParse result and is reused for all five values.
                    double num = 0.0;

                    if (coEffList != null && coEffList.Count > 0)
                    {
                        for (int i = 0; i < coEffList.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(coEffList[i]))
                            {
                                // Lines 0 to 4 map to m, b0, a1, a2 and b; later lines are
                                // ignored. Lines are parsed in the invariant culture. An
                                // unparsable line gives 0.0, and an empty line keeps the default.
                                if (i == 0)
                                {
                                    m = double.TryParse(coEffList[0].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out num) ? num : 0.0;
                                }
                                if (i == 1)
                                {
                                    b0 = double.TryParse(coEffList[1].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out num) ? num : 0.0;
                                }
                                if (i == 2)
                                {
                                    a1 = double.TryParse(coEffList[2].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out num) ? num : 0.0;
                                }
                                if (i == 3)
                                {
                                    a2 = double.TryParse(coEffList[3].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out num) ? num : 0.0;
                                }
                                if (i == 4)
                                {
                                    b = double.TryParse(coEffList[4].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out num) ? num : 0.0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    m = 1.0;
                    b0 = 0.0;
                    a1 = 0.0;
                    a2 = 0.0;
                    b = 0.0;
                }
            }

            // Always runs, even when the dialog is cancelled. Cancelling therefore resets the
            // selected filter to m = 1 with b0, a1, a2 and b all 0.
            selectedGraphProperty.CalculateCordinatesForIIR(m, b0, a1, a2, b);
        }

        private void AddFilterToTheFilterCollection(object sender, RoutedEventArgs e)
        {
            // The new filter shares the view model's frequency list, so it plots on the same
            // frequency axis.
            var newProperty = new GraphProperties
            {
                FreqList = ViewModel.FrequencyList
            };

            // The flag is true while the graph is added, selected and counted, and is reset only
            // after all three steps.
            ViewModel.AddFilterInProgress = true;
            ViewModel.GraphCollection.Add(newProperty);
            // Selects whatever name is last in Filters at this moment.
            ViewModel.FilterSelected = ViewModel.Filters.Last();
            ViewModel.NumFilters++;
            ViewModel.AddFilterInProgress = false;
        }

        private void DeleteFilterFromTheFilterCollection(object sender, RoutedEventArgs e)
        {
            // At least one filter is always kept: with one graph, nothing happens. This handler
            // only lowers NumFilters and does not touch GraphCollection itself.
            if (ViewModel.GraphCollection.Count > 1)
            {
                ViewModel.NumFilters--;
            }
        }

        private void HandleRouterButtonLeftClick(object sender, RoutedEventArgs e)
        {
            // Expects a popup to be open. Closing it also runs OnWindowClosed, which clears the
            // shared content.
            activePopUp.Close();
            activePopUp = null;
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // DragMove is valid only while the left button is held, so it is called only in the
            // Pressed state.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                activePopUp.DragMove();
            }
        }

        private void SubType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (null != comboBox)
            {
                // SelectedIndex is -1 when the selection is cleared, and ChangeSubType ignores
                // that value.
                ChangeSubType(comboBox.SelectedIndex);
            }
        }

        private void popUpButton_Click(object sender, RoutedEventArgs e)
        {
            // An existing popup is reused, so repeated clicks show the same window instead of
            // creating new ones.
            if (null == activePopUp)
            {
                // A borderless, transparent, topmost window that sizes to its content and opens
                // centred on the screen. It hosts the shared resource Border.
                activePopUp = new Window
                {
                    Content = Resources["dkAllControlsInOne"],
                    Background = Brushes.Transparent,
                    ResizeMode = ResizeMode.NoResize,
                    BorderBrush = Brushes.Transparent,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    Topmost = true,
                };
            }

            // Binds the popup to the same view model as this control, so both show the same filter
            // state.
            activePopUp.DataContext = ViewModel;
            activePopUp.Closed += OnWindowClosed;
            activePopUp.Show();
            // Restores the window if minimizeButton_Click had minimized it.
            activePopUp.WindowState = WindowState.Normal;
        }

        /// <summary>
        /// Clearing the field lets the next popup click build a fresh window, and releasing the
        /// shared resource content lets that window take it.
        /// </summary>
        private void OnWindowClosed(object sender, EventArgs e)
        {
            ((Window)sender).Content = null;
            activePopUp = null;
        }

        private void minimizeButton_Click(object sender, RoutedEventArgs e)
        {
            // Minimizes the popup without closing it, so activePopUp still holds the window and a
            // later popup click restores it.
            activePopUp.WindowState = WindowState.Minimized;
        }
    }
}
