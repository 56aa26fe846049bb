/*
 * Code-behind for a WPF user control that edits a list of parametric EQ filters held in a
 * ParametricEQViewModel, which is also its DataContext. Mouse-down on a filter's DockPanel sets
 * ViewModel.FilterIndex. The remove button and the .imp coefficient loader then act on that index,
 * while the subtype combo box acts on the filter returned by GetCurrentSelectedFilter. One
 * borderless pop-up window is built from the ParametricEQPopUp resource and kept in PopUpWindow.
 * Its Closed handler clears the field, and the close, drag and minimize handlers all act on that
 * stored window.
 */
using DevExpress.Xpf.Dialogs;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.ParametricEQInternals
{
    /// <summary>
    /// Interaction logic for ParametricEQ.xaml
    /// </summary>
    public partial class ParametricEQ : UserControl, TypeDefinitions.Plugins.IMinimizedViewActions
    {
        /// <summary>
        /// Null while no pop-up exists. Close, drag and minimize handlers dereference it without a
        /// check, so they expect the pop-up to be open.
        /// </summary>
        Window PopUpWindow = null;

        public ParametricEQViewModel ViewModel { get; set; }

        /// <summary>
        /// Holds the most recently constructed control; each new instance replaces the earlier one.
        /// </summary>
        public static ParametricEQ Instance { get; set; }

        public ParametricEQ()
        {
            InitializeComponent();
            Instance = this;
            ViewModel = new ParametricEQViewModel();
            // The view model is created after InitializeComponent, so XAML bindings resolve once
            // this DataContext is assigned.
            DataContext = ViewModel;
        }

        public void CloseAllActivePopups()
        {
            foreach (Window window in Application.Current.Windows)
            {
                // After the first match the field is null, so at most one window is closed; a
                // stored pop-up not found among the application's windows is left untouched.
                if ((PopUpWindow != null) && (window == PopUpWindow))
                {
                    PopUpWindow.Close();
                    PopUpWindow = null;
                }
            }
        }

        public void SetCurrentFilterContextOnDockPanel()
        {
            ViewModel.GetCurrentSelectedFilter();

            // This call updates the list of filters in the combo box when there is an invalidation 
            // event for example when an instance is deleted or a hierarchical mux system is loaded
            for (int i = 0; i < ViewModel.ViewController.GraphCollection.Count; i++)
            {
                // Names follow collection position, e.g. three graphs become FILTER0, FILTER1,
                // FILTER2; this loop only adds missing names to Filters and never removes any.
                string filterName = "FILTER" + i.ToString(CultureInfo.CurrentCulture);
                ViewModel.ViewController.GraphCollection.ElementAt(i).FilterName = filterName;
                if (!ViewModel.Filters.Any(x => x == filterName))
                {
                    ViewModel.Filters.Add(filterName);
                }
            }

            // Goes through the static Instance, the most recently constructed control, which need
            // not be this one.
            Instance.ChangeSubTypeSelected();
        }

        /// <param name="index">Index of the selected filter subtype.</param>
        public void ChangeSubType(int index)
        {
            Plugins.SigmaStudioUserControls.InteractiveFilter.GraphPropertiesPEQ graphProperties = ViewModel.GetCurrentSelectedFilter();

            // The index acts as two bits, with SubType1 the high bit and SubType2 the low bit,
            // e.g. index 2 gives SubType1 = 1, SubType2 = 0. Any index outside 0 to 3, such as -1
            // when the selection is cleared, leaves the filter unchanged.
            if (index == 0)
            {
                graphProperties.SubType1 = 0;
                graphProperties.SubType2 = 0;
                graphProperties.SubTypeIndex = 0;
            }

            if (index == 1)
            {
                graphProperties.SubType1 = 0;
                graphProperties.SubType2 = 1;
                graphProperties.SubTypeIndex = 1;
            }

            if (index == 2)
            {
                graphProperties.SubType1 = 1;
                graphProperties.SubType2 = 0;
                graphProperties.SubTypeIndex = 2;
            }

            if (index == 3)
            {
                graphProperties.SubType1 = 1;
                graphProperties.SubType2 = 1;
                graphProperties.SubTypeIndex = 3;
            }
        }

        public void ChangeSubTypeSelected()
        {
            Plugins.SigmaStudioUserControls.InteractiveFilter.GraphPropertiesPEQ graphProperties = ViewModel.GetCurrentSelectedFilter();
        }

        /// <summary>
        /// Depth-first search below visual for the first element of type T, also requiring Name ==
        /// childName when childName is non-empty; returns null when visual is null or nothing
        /// matches.
        /// </summary>
        private static T FindChild<T>(DependencyObject visual, string childName) where T : DependencyObject
        {
            if (visual == null) { return null; }
            T foundChild = null;
            int childrenCount = VisualTreeHelper.GetChildrenCount(visual);

            for (int j = 0; j < childrenCount; j++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(visual, j);

                // Only non-T children are descended into, so a match nested inside another T
                // element is never reached.
                if (child as T == null)
                {
                    //not a match - keep looking deeper in the tree
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null)
                    {
                        break;
                    }
                    continue;
                }

                if (!string.IsNullOrEmpty(childName))
                {
                    var frameworkElement = child as FrameworkElement;

                    //if the name matches - return it
                    if (frameworkElement == null || frameworkElement.Name != childName)
                    {
                        continue;
                    }

                    foundChild = (T)child;
                    break;
                }

                // child is a match with no name specified, return it
                foundChild = (T)child;
                break;
            }

            return foundChild;
        }

        /// <summary>
        /// Reads five IIR coefficients, one per line in the order B0, B1, B2, A1, A2, from a chosen
        /// .imp text file into the filter at ViewModel.FilterIndex.
        /// </summary>
        private void btnGetIIR_Click(object sender, RoutedEventArgs e)
        {
            Plugins.SigmaStudioUserControls.InteractiveFilter.GraphPropertiesPEQ graphProperties = ViewModel.ViewController.GraphCollection.ElementAt<Plugins.SigmaStudioUserControls.InteractiveFilter.GraphPropertiesPEQ>(ViewModel.FilterIndex);

            DXOpenFileDialog dlg = new DXOpenFileDialog
            {
                DefaultExt = ".imp",
                Filter = "(*.imp)|*.imp",
                RestoreDirectory = true,
                Title = "Select a .imp based simulated or captured response file"
            };

            bool? result = dlg.ShowDialog();

            // These pass-through defaults are also written when the dialog is cancelled, so
            // cancelling resets the selected filter to B0 = 1 and all others 0.
            double B0 = 1.0;
            double B1 = 0;
            double B2 = 0;
            double A1 = 0;
            double A2 = 0;

            if (result == true)
            {
                string simulatedImpulseResponse = File.ReadAllText(System.IO.Path.GetFullPath(dlg.FileName));

                // The file must contain at least one line break (CR or LF). A single-line or empty
                // file falls back to the pass-through defaults.
                if (!string.IsNullOrEmpty(simulatedImpulseResponse) && simulatedImpulseResponse.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                {
                    // CR and LF both become '$', and each "$$" pair collapses, so CRLF endings
                    // give one separator, e.g. "1.0\r\n0.5" splits to ["1.0", "0.5"]. A blank line
                    // still leaves an empty entry that keeps its position, so a blank second line
                    // leaves B1 at 0 and shifts the next value into B2.
                    List<string> responseLines = simulatedImpulseResponse.Replace('\r', '$').Replace('\n', '$').Replace("$$", "$").Split(new char[] { '$' }).ToList();
                    double tempVar = 0;

                    if ((responseLines != null) && (responseLines.Count > 0))
                    {
                        // Only positions 0 to 4 are assigned; any further lines are read but
                        // ignored.
                        for (int lineIndex = 0; lineIndex < responseLines.Count; lineIndex++)
                        {
                            if (string.IsNullOrEmpty(responseLines[lineIndex]))
                            {
                                continue;
                            }

                            if (lineIndex == 0)
                            {
                                // A line that does not parse in the invariant culture sets its
                                // coefficient to 0, not to the default.
                                B0 = double.TryParse(responseLines[0].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out tempVar) ? tempVar : 0;
                            }

                            if (lineIndex == 1)
                            {
                                B1 = double.TryParse(responseLines[1].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out tempVar) ? tempVar : 0;
                            }

                            if (lineIndex == 2)
                            {
                                B2 = double.TryParse(responseLines[2].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out tempVar) ? tempVar : 0;
                            }

                            if (lineIndex == 3)
                            {
                                A1 = double.TryParse(responseLines[3].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out tempVar) ? tempVar : 0;
                            }

                            if (lineIndex == 4)
                            {
                                A2 = double.TryParse(responseLines[4].TrimEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out tempVar) ? tempVar : 0;
                            }
                        }
                    }
                }
                else
                {
                    B0 = 1.0;
                    B1 = 0;
                    B2 = 0;
                    A1 = 0;
                    A2 = 0;
                }
            }

            // Clearing and refilling changes the existing list without calling the property
            // setter. The new copy assigned afterwards passes the five values through the setter.
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients.Clear();
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients.Add(B0);
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients.Add(B1);
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients.Add(B2);
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients.Add(A1);
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients.Add(A2);
            List<double> value = ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients;
            ViewModel.ViewController.GraphCollection[ViewModel.FilterIndex].IIRCoefficients = new List<double>(value);
        }

        private void btnAddFilter_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.NumFilters++;
            // Selects whatever name is last in Filters after the count is raised; Last() throws if
            // Filters is empty.
            ViewModel.FilterSelected = ViewModel.Filters.Last();
        }

        private void btnRemoveFilter_Click(object sender, RoutedEventArgs e)
        {
            // The last remaining graph cannot be removed here; with one graph the click does
            // nothing.
            if (ViewModel.ViewController.GraphCollection.Count > 1)
            {
                // RemoveIndex holds the selected position only while NumFilters is decremented and
                // is reset to -1 right after. Selection then moves to the first filter, because
                // the old index may no longer exist.
                ViewModel.RemoveIndex = ViewModel.FilterIndex;
                ViewModel.NumFilters--;
                ViewModel.FilterIndex = 0;
                ViewModel.RemoveIndex = -1;
            }
        }

        private void btnClosePopUp_Click(object sender, RoutedEventArgs e)
        {
            // Close also raises Closed, whose handler detaches the content and clears this field.
            PopUpWindow.Close();
            PopUpWindow = null;
        }

        private void FilterGraphContainer_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove requires the left button to be down, hence the Pressed check; this lets the
            // borderless pop-up be moved by its content.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                PopUpWindow.DragMove();
            }
        }

        private void cmbFilterSubtype_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox objCombox = sender as ComboBox;
                // A SelectedIndex of -1 from a cleared selection matches no case in ChangeSubType.
                this.ChangeSubType(objCombox.SelectedIndex);
            }
        }

        private void btnViewControl_Click(object sender, RoutedEventArgs e)
        {
            // An existing pop-up is reused, so a repeated click re-shows and restores it instead
            // of opening a second window.
            if (PopUpWindow == null)
            {
                PopUpWindow = new Window
                {
                    Content = Resources["ParametricEQPopUp"],
                    Background = Brushes.Transparent,
                    ResizeMode = ResizeMode.NoResize,
                    BorderBrush = Brushes.Transparent,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    AllowsTransparency = true,
                    SizeToContent = SizeToContent.WidthAndHeight,
                };
            }

            PopUpWindow.DataContext = ViewModel;
            PopUpWindow.Closed += PopUpWindow_Closed;
            PopUpWindow.Show();
            // Restores a pop-up that btnMinimizedView_Click minimized.
            PopUpWindow.WindowState = WindowState.Normal;
        }

        private void PopUpWindow_Closed(object sender, EventArgs e)
        {
            ((Window)sender).Content = null;
            // A WPF element can have only one parent window, so the shared resource element is
            // detached before a later click places it in a new Window.
            PopUpWindow = null;
        }

        private void btnMinimizedView_Click(object sender, RoutedEventArgs e)
        {
            PopUpWindow.WindowState = WindowState.Minimized;
        }

        private void Filter_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // set filter index on mouse down
            ViewModel.FilterIndex = ((sender as DockPanel).DataContext as DortaTor.Plugins.SigmaStudioUserControls.InteractiveFilter.GraphPropertiesPEQ).FilterCounter;
        }
    }
}
