/*
 * Hosts the sequence editor, binding it to a new SequenceViewModel and passing grid and button
 * events to it. Selecting grid rows sets a flag that the New button checks later. If the flag is
 * set and at least one tab exists, New opens a save warning whose answer goes to the view model;
 * otherwise New resets the view directly. Cell edits and operation changes mark the model as
 * modified.
 */
using DortaTor.SigmaStudio.ViewModel.SequenceWindow;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for SequenceView.xaml
    /// </summary>
    public partial class SequenceView : UserControl
    {
        /// <summary>
        /// Set by any non-empty grid selection and cleared once the save warning has been shown.
        /// </summary>
        private bool newtabcreation = false;
        private System.Windows.Controls.Primitives.Popup greetBoxPopUp = new System.Windows.Controls.Primitives.Popup();
        TextBox editbox= new TextBox();
        public SequenceViewModel ViewModel { get; set; }

        /// <summary>Default constructor</summary>
        public SequenceView()
        {
            InitializeComponent();
            ViewModel = new SequenceViewModel();
            this.DataContext = ViewModel;

            // Wires the reset handler to the New button.
            this.btnNew.Click += new System.Windows.RoutedEventHandler(ResetSequence_Click);
        }

        public SequenceView(Dictionary<string,ICommand> commands)
        {
            InitializeComponent();
            ViewModel = new SequenceViewModel();
            this.DataContext = ViewModel;
           
            // Both keys must be present in the dictionary, or the indexer throws
            // KeyNotFoundException.
            btnDownload.Command = commands["DownloadCommand"];
            btnSave.Command = commands["SaveCommand"];
            this.btnNew.Click += new System.Windows.RoutedEventHandler(ResetSequence_Click);
        }

        #region Button Events

        /// <summary>
        /// Reset sequence button click callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetSequence_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            bool istabexist = false;
            // Only the first tab is examined because both paths break. If there are no tabs, New
            // does nothing.
            foreach (SequenceTab selectedTab in this.ViewModel.SequenceTabs)
            {
                if (newtabcreation == true)
                {
                    istabexist = true;
                    break;
                }
                ViewModel.ResetSequenceView();
                break;
            }

            if(istabexist == true)
            {
                SaveWarningPopup savepopup = new SaveWarningPopup();

                SequenceTab.SelectedIndex = 0;
                // The view model receives the selected option string as the event sender.
                savepopup.CloseSavePopup += this.ViewModel.CloseSaveWarningPopup;
                var border = (System.Windows.Controls.Border)savepopup.Child;

                // Centers the popup horizontally. For example, a window width of 1200 and a border
                // width of 400 give an offset of 400. The popup's child must be a Border for the
                // cast to succeed.
                savepopup.HorizontalOffset = MainWindow.WindowWidth/2 - border.Width/2;
                savepopup.VerticalOffset = MainWindow.WindowTopPosition + 200;
                savepopup.ShowPopup();
                // With the flag cleared, the next New resets the view unless rows have been
                // selected again.
                newtabcreation = false;
            }
        }

        #endregion
        #region Operation Events

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            System.Windows.Controls.DataGrid dataGrid = sender as System.Windows.Controls.DataGrid;
            int count = 0;
            var selectedItems = new List<SequenceEntry>();

            // The flag is raised only when at least one row is selected. Clearing the selection
            // leaves it unchanged. Rows that are not a SequenceEntry are added as null.
            while (dataGrid.SelectedItems.Count > count)
            {
                newtabcreation = true;
                selectedItems.Add(dataGrid.SelectedItems[count++] as SequenceEntry);
            }

            this.ViewModel.GetSelectedEntries(selectedItems);
        }


        /// <summary>
        /// Occurs when a cell edit ends.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            this.ViewModel.IsModified = true;
        }

        /// <summary>
        /// Marks the sequence as modified when the selected operation changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationCallComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ViewModel.IsModified = true;
        }


        #endregion
    }
}
