/*
 * Hosts a topmost window for editing the head and source positions held by a
 * VolumeControlViewModel, which is also its data context. The window listens to the view model's
 * PropertyChanged event from construction until it closes. A change to CoordinateSystem or Units
 * relabels the axis and room captions, then runs the same room resize and boundary steps as the
 * resize button. When a source list box loads, each row's DockPanel is enabled only if its index
 * is below the view model's channel count. IndexConverter supplies the 1-based row number shown
 * beside each row.
 */
using DortaTor.Plugins.SigmaStudioUserControls.Numeric.SurroundVolumeNumeric;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    public partial class SetPositions : Window
    {
        /// <summary>
        /// The view model passed to the constructor; every handler reads or writes positions
        /// through it.
        /// </summary>
        VolumeControlViewModel vm;

        public SetPositions(VolumeControlViewModel _viewmodel)
        {
            InitializeComponent();

            this.vm = _viewmodel;
            this.DataContext = vm;
            // Labels are set once before subscribing, so the window opens with captions that match
            // the current units and coordinate system.
            ModifyControlsOnCordinateUnits();
            this.vm.PropertyChanged
                += new System.ComponentModel.PropertyChangedEventHandler(MainVM_PropertyChanged);
            // Detaching on close stops the view model's event from holding a reference to the
            // window and calling into it after it is gone.
            this.Closed += (sender, args) => this.vm.PropertyChanged -= MainVM_PropertyChanged;
            this.Topmost = true;
        }

        /// <summary>
        /// Public so it can be wired from XAML or called directly; a null or non-ListBox sender
        /// falls back to SourceListBox.
        /// </summary>
        public void ListBox_Loaded(object sender, RoutedEventArgs e)
        {
            ListBox lb;
            if (sender != null)
            {
                lb = sender as ListBox;
                if (lb == null)
                    lb = this.SourceListBox;
            }
            else
                lb = this.SourceListBox;

            for (int i = 0; i < lb.Items.Count; i++)
            {
                // ContainerFromIndex gives null for an item whose container has not been
                // generated; FindVisualChild then returns null and that row is left unchanged.
                ListBoxItem item = lb.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                DockPanel parent = FindVisualChild<DockPanel>(item);
                if (parent != null)
                {
                    // Rows at or beyond NumChannels are disabled; for example, with NumChannels 4,
                    // rows 0 to 3 stay enabled and rows 4 and up are disabled.
                    if (vm.NumChannels <= i)
                    {
                        parent.IsEnabled = false;
                    }
                    else
                    {
                        parent.IsEnabled = true;
                    }

                }
            }
        }

        private void MainVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CoordinateSystem" || e.PropertyName == "Units")
            {
                ModifyControlsOnCordinateUnits();
                // Passing null arguments works because the resize handler uses neither of them.
                this.ResizeButton_Click(null, null);
            }
        }

        private void ModifyControlsOnCordinateUnits()
        {
            // The width control is disabled only for "X-Y"; any other coordinate system string
            // enables it.
            wdt.IsEnabled = vm.CoordinateSystem == "X-Y" ? false : true;

            // Only the four Meters/Feet by RADIUS-THETA/X-Y combinations change the labels; any
            // other pair leaves the previous captions in place.
            if (vm.Units == "Meters" && vm.CoordinateSystem == "RADIUS-THETA")
            {
                lblWidth.Content = "Length (m)";
                lblLength.Content = "Radius (m)";
                lblXHead.Content = "Radius(r) ";
                lblYHead.Content = "Theta(θ)";
                lblXSource.Content = "Radius(r) ";
                lblYSource.Content = "Theta(θ)";

            }
            else if (vm.Units == "Meters" && vm.CoordinateSystem == "X-Y")
            {
                lblWidth.Content = "Length (m)";
                lblLength.Content = "Radius (m)";
                lblXHead.Content = "X(m) ";
                lblYHead.Content = "Y(m)";
                lblXSource.Content = "X(m) ";
                lblYSource.Content = "Y(m)";
            }

            else if (vm.Units == "Feet" && vm.CoordinateSystem == "RADIUS-THETA")
            {
                lblWidth.Content = "Length (ft)";
                lblLength.Content = "Radius (ft)";
                lblXHead.Content = "Radius(r)";
                lblYHead.Content = "Theta(θ)";
                lblXSource.Content = "Radius(r)";
                lblYSource.Content = "Theta(θ)";
            }
            else if (vm.Units == "Feet" && vm.CoordinateSystem == "X-Y")
            {
                lblWidth.Content = "Length (ft)";
                lblLength.Content = "Radius (ft)";
                lblXHead.Content = "X(ft)";
                lblYHead.Content = "Y(ft)";
                lblXSource.Content = "X(ft)";
                lblYSource.Content = "Y(ft)";
            }


        }

        void TitleBar_RightMouseDown(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();

        }

        void Button_Click(object sender, RoutedEventArgs e)
        {
            // Resets the head position to 0 in both coordinates, whatever coordinate system is
            // selected.
            vm.HeadLocation.Coordinate1 = 0;
            vm.HeadLocation.Coordinate2 = 0;
        }

        private void ResizeButton_Click(object sender, RoutedEventArgs e)
        {
            // The view model steps run in this order: resize the room, define its boundary, then
            // check positions against that boundary.
            vm.ResizeRoom();
            vm.BoundaryDefinition();
            vm.VerifyingWithInBoundary();
        }

        //Method to find child control
        private T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            // Depth-first search in which each child is tested before its own descendants, so the
            // first match in child order wins; a null input or a leaf returns null.
            if (depObj == null)
            {
                return null;
            }
            int childState = VisualTreeHelper.GetChildrenCount(depObj);
            if (childState == 0)
                return null;

            for (int i = 0; i < childState; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                if (child != null && child is T)
                {
                    return (T)child;
                }
                else
                {
                    T childOfChild = FindVisualChild<T>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }

        private void Minimize_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }
    }

    public class IndexConverter : IValueConverter
    {
        public object Convert(object value, Type TargetType, object parameter, CultureInfo culture)
        {
            ListBoxItem item = (ListBoxItem)value;
            ListBox listBox = ItemsControl.ItemsControlFromItemContainer(item) as ListBox;
            // IndexFromContainer is zero-based, so the third row (index 2) shows "3"; a container
            // not found in the list gives -1 and shows "0".
            return (listBox.ItemContainerGenerator.IndexFromContainer(item) + 1).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter works one way only; converting a row number back is not supported.
            throw new NotSupportedException();
        }
    }
}
