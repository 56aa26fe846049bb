/*
 * Drives a window that edits a FilterPoolViewModel. It adds and removes output sets and filters,
 * opens a label editor, and pushes the names of in-use filters to every output channel. Most
 * handlers change the view model and then refresh ioLayoutTabItem's items so the bound display
 * picks up the change. A mouse press on a filter text box makes it writable and records it in
 * CurrentFilter. Return or losing focus then runs SaveValuesAndClose, which rebuilds the shared
 * name collection and makes that box read-only again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    public partial class FilterSelection : Window
    {
        private FilterPoolViewModel viewModel;
        private bool WaitingForInputSave = false;
        /// <summary>
        /// The text box most recently made writable by a mouse press; SaveValuesAndClose returns it
        /// to read-only.
        /// </summary>
        private TextBox CurrentFilter;
        private string label = string.Empty;
        /// <summary>
        /// Label editor window opened from here, kept so a second click does not open another while
        /// it is still listed among the application's windows.
        /// </summary>
        private EditLabels editLabels;

        public FilterSelection(FilterPoolViewModel _viewModel)
        {
            InitializeComponent();
            viewModel = _viewModel;
            this.DataContext = _viewModel;
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //gets the main window and drags and moves it through the mouse.
            base.OnMouseLeftButtonDown(e);
            // DragMove lets the borderless window be moved by dragging the dock panel while the
            // left button is held.
            DragMove();
        }

        private void FilterDisplay_SelectedIndexChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void Tab_Remove(object sender, RoutedEventArgs routedEventArgs)
        {
            // Removes the selected tab from UI and viewModel
            var tabItem = sender as TabItem;
            // Removes the sender tab from the tab control's items and marks the event handled so
            // it does not bubble to parent elements.
            ioLayoutTabItem.Items.Remove(tabItem);
            routedEventArgs.Handled = true;
        }

        private void AddSet_Click(object sender, RoutedEventArgs e)
        {
            // Adds a set to the UI and viewModel
            FilterPoolViewModel viewModel = this.DataContext as FilterPoolViewModel;
            // The set count is capped at 8: from 3 a click makes it 4, and at 8 nothing changes.
            if (viewModel.SetCount < 8)
            {
                viewModel.SetCount = viewModel.SetCount + 1;
            }
        }

        private void RemoveSet_Click(object sender, RoutedEventArgs e)
        {
            // Removes a set from the UI and viewModel
            FilterPoolViewModel viewModel = this.DataContext as FilterPoolViewModel;
            // The check uses OutputSets.Count rather than SetCount, so with a single set a click
            // does nothing and at least one set remains.
            if (viewModel.OutputSets.Count > 1)
            {
                viewModel.SetCount = viewModel.SetCount - 1;
            }
        }

        private void AddFilterButton_Click(object sender, RoutedEventArgs e)
        {
            // Adds a Filter or Crossover to The UI
            FilterPoolViewModel viewModel = this.DataContext as FilterPoolViewModel;
            int currentcount = viewModel.NumFilters;
            // A filter is added only while NumFilters is below TotalFilters; with 4 of 6 shown it
            // becomes 5, and at 6 nothing changes. The refresh makes the new tab appear.
            if (viewModel.TotalFilters > viewModel.NumFilters) { 
                viewModel.NumFilters = currentcount + 1;
                ioLayoutTabItem.Items.Refresh();
            }
        }

        private void EditLabelButton_Click(object sender, RoutedEventArgs e)
        {
            var windowsOpen = Application.Current.Windows;

            foreach (Window window in windowsOpen)
            {
                if (editLabels != null && window == editLabels)
                {
                    return;
                }
            }

            // opens the Edit Label Window
            editLabels = new EditLabels(viewModel);
            // When the label editor raises InputSaveEvent, the tab items here are refreshed so
            // edited labels show.
            editLabels.InputSaveEvent += SaveFilters_SelectionChanged;
            editLabels.Show();
            editLabels.Topmost = true; // bring to front of screen
            ioLayoutTabItem.UpdateLayout();
            ioLayoutTabItem.Items.Refresh();
        }

        private void SaveFilters_SelectionChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ioLayoutTabItem != null)
            {
                ioLayoutTabItem.UpdateLayout();
                ioLayoutTabItem.Items.Refresh();
            }
        }

        private void RemoveFilter_Click(object sender, RoutedEventArgs e)
        {
            // removes the filter from the UI and viewModel
            Filter filter = (sender as Button).DataContext as Filter;
            int currentcount = viewModel.NumFilters;
            if (filter != null)
            {
                // RemoveIndex is set to the filter's position only for this UpdateFilter call,
                // which receives the count read before removal; it goes back to -1 right after.
                viewModel.RemoveIndex = viewModel.Filters.IndexOf(filter);
                viewModel.UpdateFilter(currentcount, filter.Name);
                viewModel.RemoveIndex = -1;
            }
            // If the removed filter's name matches the first filter's name, the handler returns
            // without refreshing the tabs.
            if (viewModel.Filters[0].Name == filter.Name)
            {
                return;
            }

            ioLayoutTabItem.UpdateLayout(); //needs to be created to refresh thr idsplay
            ioLayoutTabItem.Items.Refresh();
        }

        private void FilterTypeTxt_StartEditing(object sender, MouseButtonEventArgs e)
        {
            if (!WaitingForInputSave)
            {
                WaitingForInputSave = true;
                CurrentFilter = sender as TextBox;
                CurrentFilter.IsReadOnly = false;
            }
            // The flag is cleared before the handler ends, so every press makes the pressed box
            // writable again.
            WaitingForInputSave = false;
        }

        private void FilterTypeTxt_EndEditing(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SaveValuesAndClose();
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // saves the necessary values gathered so that they are updated in plugin and in the sigma studio ui
            SaveValuesAndClose();
        }

        private void SaveValuesAndClose()
        {
            // Every channel in every set is given this same collection of in-use filter names, so the
            // channels share one instance.
            ICollection<string> updateFilterCollection = new System.Collections.ObjectModel.Collection<string>();
            // Names are gathered in the order of viewModel.Filters, keeping only filters marked
            // InUse.
            foreach (var filterOut in viewModel.Filters)
            {
                if (filterOut.InUse)
                {
                    updateFilterCollection.Add(filterOut.Name);
                }
            }

            foreach (OutputSet osToEdit in viewModel.OutputSets)
            {
                foreach (OutputChannel outputChannel in osToEdit.Outputs)
                {
                    outputChannel.FilterCollection = updateFilterCollection;
                }
            }
            // CurrentFilter is null until a box has been pressed, so an earlier Return or lost
            // focus only republishes the names.
            if (CurrentFilter != null)
            {
                CurrentFilter.IsReadOnly = true;
            }
            WaitingForInputSave = false;
            ioLayoutTabItem.Items.Refresh();
        }

        private void FilterTypeTxt_StartLabel(object sender, MouseButtonEventArgs e)
        {
            if (!WaitingForInputSave)
            {
                WaitingForInputSave = true;
                CurrentFilter = sender as TextBox;
                CurrentFilter.IsReadOnly = false;
            }
            WaitingForInputSave = false;
        }


        private void FilterTypeTxt_EndLabel(object sender, KeyEventArgs e)
        {
            Key keyEv = e.Key;
        }

        private void CheckBoxSelect_Selected(object sender, RoutedEventArgs e)
        {
            ICollection<string> updateFilterCollection = new System.Collections.ObjectModel.Collection<string>();

            var thiscontext = (Filter)(sender as CheckBox).DataContext;

            // The first filter, found by Index 0 or a FilterId parsing to 0, is forced back into
            // use, so it cannot be unchecked. When Index is 0 the parse is skipped; otherwise
            // int.Parse throws on a FilterId that is not an integer.
            if (thiscontext.Index == 0 || int.Parse(thiscontext.FilterId) == 0)
            {
                thiscontext.InUse = true; //overrides
            }
            // This repeats the rebuild in SaveValuesAndClose, so each checkbox change republishes
            // the in-use names to every channel right away.
            foreach (var filterOut in viewModel.Filters)
            {
                if (filterOut.InUse)
                {
                    updateFilterCollection.Add(filterOut.Name);
                }
            }

            foreach (OutputSet osToEdit in viewModel.OutputSets)
            {
                foreach (OutputChannel outputChannel in osToEdit.Outputs)
                {
                    outputChannel.FilterCollection = updateFilterCollection;
                }
            }
            ioLayoutTabItem.Items.Refresh();
        }
        private void Minimize_Clicked(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
    }
}
