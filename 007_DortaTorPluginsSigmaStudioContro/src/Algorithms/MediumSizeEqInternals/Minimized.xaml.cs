/*
 * Code-behind for a compact EQ view. It flips the bypass and phase flags on the band model bound
 * to a clicked button, and opens a borderless, topmost window for picking a filter type. That
 * window hosts the shared DockPanel resource "FilterTypePopup". Before the window is shown, the
 * code goes into the first StackPanel's first Grid and makes visible only the check grid that
 * matches the model's peaking-or-shelving type. The window reference lives in a field that each
 * close path clears, so a later click builds a new window. The constructor publishes itself
 * through the static Instance and binds a new MinimizedViewModel as DataContext.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MediumSizeEqInternals
{
    #region Minimized Interaction Logic
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Class variables

        /// <summary>
        /// The open filter-type window, or null when none is open; set in FilterTypePopupBtn_Click
        /// and reset by the exit button, the Closed handler and CloseAllActivePopups.
        /// </summary>
        private Window mFilterTypeSelectionWindow;

        /// <summary>
        /// Overwritten by every constructor call, so with several views it refers to the most
        /// recently built one.
        /// </summary>
        public static Minimized Instance { get; private set; }
        /// <summary>
        /// True only while FilterTypePopupBtn_Click updates the check marks; it goes back to false
        /// before the window is created or shown.
        /// </summary>
        public bool FilterTypePopupBtnClicked { get; private set; }

        #endregion

        #region Controls and Interaction Methods

        public Minimized()
        {
            InitializeComponent();
            Instance = this;
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        private void BtnEnabledOrBypass_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the band's MediumEqControlModel, and the click inverts
            // its EnabledOrBypassed flag.
            Button btn = sender as Button;
            (btn.DataContext as MediumEqControlModel).EnabledOrBypassed = !(btn.DataContext as MediumEqControlModel).EnabledOrBypassed;
        }

        private void BtnPhase_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            (btn.DataContext as MediumEqControlModel).Phase = !(btn.DataContext as MediumEqControlModel).Phase;
        }

        public void CloseAllActivePopups()
        {
            // The filter window is closed and the field cleared only if that window is still
            // listed in Application.Current.Windows.
            foreach (Window existingWindow in Application.Current.Windows)
            {
                if (mFilterTypeSelectionWindow != null && existingWindow == mFilterTypeSelectionWindow)
                {
                    mFilterTypeSelectionWindow.Close();
                    mFilterTypeSelectionWindow = null;
                }
            }
        }

        /// <summary>
        /// Re-syncs the check marks in the shared popup content with the model's current filter
        /// type. If the window is open, it is then re-pointed at this model.
        /// ShelvingFilterTypeChanged calls this.
        /// </summary>
        public void PeakingOrShelvingFilterTypeChanged(MediumEqControlModel modelContext)
        {
            DockPanel container = this.FindResource("FilterTypePopup") as DockPanel;
            UIElementCollection innerFilterArr = container.Children;
            // Element 1 of PeakingShelvingFilterTypes selects the shelving branch; any other value
            // falls to the peaking branch.
            if (modelContext.PeakingShelvingFilterType == MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(1)/*ShelvingFilter*/)
            {
                foreach (var item in innerFilterArr)
                {
                    if (item.GetType() == typeof(StackPanel))
                    {
                        // The check grids sit in the first child Grid of the first StackPanel, so
                        // the collection is narrowed to that Grid's children; with no StackPanel,
                        // the DockPanel's own children are scanned instead.
                        innerFilterArr = ((item as StackPanel).Children[0] as Grid).Children;
                        break;
                    }
                }
                foreach (var control in innerFilterArr)
                {
                    if (control.GetType() == typeof(Grid))
                    {
                        // The named grid (compared ignoring case) is shown and every other Grid
                        // sibling is collapsed, leaving one check mark visible.
                        if ((control as Grid).Name.Equals("CheckShelvingFilter", StringComparison.InvariantCultureIgnoreCase))
                        {
                            (control as Grid).Visibility = Visibility.Visible;
                            modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
                        }
                        else
                            (control as Grid).Visibility = Visibility.Collapsed;
                    }
                }
            }
            else
            { // Peaking filter
                foreach (var item in innerFilterArr)
                {
                    if (item.GetType() == typeof(StackPanel))
                    {
                        innerFilterArr = ((item as StackPanel).Children[0] as Grid).Children;
                        break;
                    }
                }

                foreach (var control in innerFilterArr)
                {
                    if (control.GetType() == typeof(Grid))
                    {
                        if ((control as Grid).Name.Equals("CheckPeakingFilter", StringComparison.InvariantCultureIgnoreCase))
                        {
                            (control as Grid).Visibility = Visibility.Visible;
                            modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
                        }
                        else
                            (control as Grid).Visibility = Visibility.Collapsed;
                    }
                }
            }
            // With no open window, only the visibility changes on the resource persist, and the
            // next window opened uses them.
            if (mFilterTypeSelectionWindow != null)
            {
                mFilterTypeSelectionWindow.Content = container;
                mFilterTypeSelectionWindow.DataContext = modelContext;
            }
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the borderless window be moved with the mouse; it is called only while
            // the left button is pressed.
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                mFilterTypeSelectionWindow.DragMove();
            }
        }

        private void BtnExitFilterWinPopup_Click(object sender, RoutedEventArgs e)
        {
            // Close also raises Closed, whose handler clears the field as well.
            mFilterTypeSelectionWindow.Close();
            mFilterTypeSelectionWindow = null;
        }

        public void ShelvingFilterTypeChanged(object sender, EventArgs e)
        {
            // Only a MediumEqControlModel sender is handled; any other sender is ignored.
            MediumEqControlModel peakingModel = sender as MediumEqControlModel;
            if (peakingModel != null)
            {
                PeakingOrShelvingFilterTypeChanged(peakingModel);
                // This replaces the image set inside PeakingOrShelvingFilterTypeChanged: element 0
                // uses the peaking-specific image method, and every other type uses
                // GetFilterImageUrlForControlModel.
                if (peakingModel.PeakingShelvingFilterType != MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(0))
                    peakingModel.FilterButtonImage = peakingModel.GetFilterImageUrlForControlModel(peakingModel);
                else
                    peakingModel.FilterButtonImage = peakingModel.GetFilterImageUrlForPeakingFilter(peakingModel);
            }
        }

        private void FilterTypePopupBtn_Click(object sender, RoutedEventArgs e)
        {
            FilterTypePopupBtnClicked = true;
            MediumEqControlModel modelContext = (sender as Button).DataContext as MediumEqControlModel;
            DockPanel container = this.FindResource("FilterTypePopup") as DockPanel;
            UIElementCollection innerFilterArr = container.Children;
            // Same check-mark selection as PeakingOrShelvingFilterTypeChanged, done before the
            // window is shown.
            if (modelContext.PeakingShelvingFilterType == MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(1)/*ShelvingFilter*/)
            {
                foreach (var item in innerFilterArr)
                {
                    if (item.GetType() == typeof(StackPanel))
                    {
                        innerFilterArr = ((item as StackPanel).Children[0] as Grid).Children;
                        break;
                    }
                }
                foreach (var control in innerFilterArr)
                {
                    if (control.GetType() == typeof(Grid))
                    {
                        if ((control as Grid).Name.Equals("CheckShelvingFilter", StringComparison.InvariantCultureIgnoreCase))
                        {
                            (control as Grid).Visibility = Visibility.Visible;
                            modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
                        }
                        else
                            (control as Grid).Visibility = Visibility.Collapsed;
                    }
                }
            }
            else
            { // Peaking filter
                foreach (var item in innerFilterArr)
                {
                    if (item.GetType() == typeof(StackPanel))
                    {
                        innerFilterArr = ((item as StackPanel).Children[0] as Grid).Children;
                        break;
                    }
                }

                foreach (var control in innerFilterArr)
                {
                    if (control.GetType() == typeof(Grid))
                    {
                        if ((control as Grid).Name.Equals("CheckPeakingFilter", StringComparison.InvariantCultureIgnoreCase))
                        {
                            (control as Grid).Visibility = Visibility.Visible;
                            modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
                        }
                        else
                            (control as Grid).Visibility = Visibility.Collapsed;
                    }
                }
            }

            FilterTypePopupBtnClicked = false;
            // A window is created only when none exists; an open window is reused and re-pointed
            // at the clicked band's model. SizeToContent fits the content, and MaxWidth caps the
            // width at 330.
            if (mFilterTypeSelectionWindow == null)
            {
                mFilterTypeSelectionWindow = new Window
                {
                    Height = 240,
                    MaxWidth = 330,
                    Content = container,
                    DataContext = modelContext,
                    Background = Brushes.Transparent,
                    ResizeMode = ResizeMode.NoResize,
                    BorderBrush = Brushes.Transparent,
                    WindowStyle = WindowStyle.None,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    Topmost = true
                };
            }
            mFilterTypeSelectionWindow.DataContext = modelContext;
            // Closed clears the field so the next click creates a fresh window.
            mFilterTypeSelectionWindow.Closed += MFilterTypeSelectionWindow_Closed;
            mFilterTypeSelectionWindow.Show();
        }

        private void MFilterTypeSelectionWindow_Closed(object sender, EventArgs e)
        {
            ((Window)sender).Content = null;
            mFilterTypeSelectionWindow = null;
        }

        /// <summary>
        /// Assigned in the constructor and used as this control's DataContext.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        #endregion
    }
    #endregion
}
