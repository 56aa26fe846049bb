/*
 * Backs a window for editing a list of modes, each of which holds an ordered list of Sequence rows
 * (command, address, byte length, data). Picking a mode in rtvTable stores its index in
 * selectedIndex and points viewmodel.RefSequence at that mode's Sequences, which the sequence grid
 * relatimevariantTable edits. The cut, copy, paste and move handlers all re-point RefSequence at
 * Modes[selectedIndex] before acting, so a mode has to be selected first. Cut and copy fill the
 * window's private clipboard (sequences), and paste adds new copies of those rows. Export, import,
 * download, update and resync are passed on to the view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.RunTime.RealTimeVariant
{
    /// <summary>
    /// Interaction logic for RealtimeVarientWindow.xaml
    /// </summary>
    public partial class RealtimeVarientWindow : Window
    {
        /// <summary>
        /// View model shared with the XAML through DataContext; it owns Modes and RefSequence,
        /// which this window edits in place.
        /// </summary>
        RealtimeVarientViewModel viewmodel;

        /// <summary>
        /// Index of the mode last picked in rtvTable; -1 until one is picked, and the cut, paste
        /// and move handlers skip re-pointing RefSequence while it is -1.
        /// </summary>
        int selectedIndex = -1;
        object selObj = new object();
        /// <summary>
        /// Window-local clipboard of rows gathered by cut or copy; paste reads it and creates new
        /// Sequence objects from it.
        /// </summary>
        List<Sequence> sequences = new List<Sequence>();
        /// <summary>
        /// Grid row indices of the rows being cut, copied or moved, sorted before use so that
        /// removals and moves can run in a set order.
        /// </summary>
        List<int> selectedIndices = new List<int>();

        public RealtimeVarientWindow(RealtimeVarientViewModel viewModel)
        {
			InitializeComponent();
            this.viewmodel = viewModel;
            this.DataContext = viewmodel;
            this.viewmodel.PropertyChanged += Viewmodel_PropertyChanged;
            this.Closed += (sender, args) => this.viewmodel.PropertyChanged -= Viewmodel_PropertyChanged;
            this.Loaded += RealtimeVarientWindow_Loaded;           
        }

        /// <summary>
        /// Sets up column editability and the cut/copy/paste icons once the window is shown, since
        /// the named grid and icon elements are used here.
        /// </summary>
        private void RealtimeVarientWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // With automatic addresses on, columns 1 and 2 are locked so that only computed values
            // appear; Viewmodel_PropertyChanged repeats this when the setting changes later.
            if (this.viewmodel.AutoCalculateAddresses)
            {
                this.rtvdownTable.Columns[1].IsReadOnly = true;
                this.rtvdownTable.Columns[2].IsReadOnly = true;
            }
            else
            {
                this.rtvdownTable.Columns[1].IsReadOnly = false;
                this.rtvdownTable.Columns[2].IsReadOnly = false;
            }

            // Each icon exists as an enabled and a disabled image; exactly one of each pair is
            // shown, and an empty clipboard shows all three as disabled.
            if (sequences.Count == 0)
            {
                this.enblcuticon.Visibility = Visibility.Hidden;
                this.disablecuticon.Visibility = Visibility.Visible;

                this.enblcopyicon.Visibility = Visibility.Hidden;
                this.disablecopyicon.Visibility = Visibility.Visible;

                this.enblpasteicon.Visibility = Visibility.Hidden;
                this.disablepasteicon.Visibility = Visibility.Visible;
            }
            else
            {
                this.enblcuticon.Visibility = Visibility.Visible;
                this.disablecuticon.Visibility = Visibility.Hidden;

                this.enblcopyicon.Visibility = Visibility.Visible;
                this.disablecopyicon.Visibility = Visibility.Hidden;

                this.enblpasteicon.Visibility = Visibility.Visible;
                this.disablepasteicon.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Only a change to AutoCalculateAddresses matters here; every other property is ignored.
        /// </summary>
        private void Viewmodel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(RealtimeVarientViewModel.AutoCalculateAddresses))
            {
                if (this.viewmodel.AutoCalculateAddresses)
                {
                    this.rtvdownTable.Columns[1].IsReadOnly = true;
                    this.rtvdownTable.Columns[2].IsReadOnly = true;
                }
                else
                {
                    this.rtvdownTable.Columns[1].IsReadOnly = false;
                    this.rtvdownTable.Columns[2].IsReadOnly = false;
                }
            }
        }

        private void CloseCommand(object sender, RoutedEventArgs e)
        {
			this.Close();
        }



        /// <summary>
        /// Lets the custom caption bar drag the window; DragMove is only valid while the left
        /// button is down, which this handler guarantees.
        /// </summary>
        private void CaptionBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void EditModeName_Click(object sender, RoutedEventArgs e)
        {
            this.rtvTable.BeginEdit();
        }

        /// <summary>
        /// Appends an empty mode named from the current count, so with 2 modes the new one is
        /// "mode_2".
        /// </summary>
        private void AddElement_Click(object sender, RoutedEventArgs e)
        {
            int noOfModes = this.viewmodel.Modes.Count();
            string newModeName = "mode" + "_" + noOfModes.ToString();          

            ObservableCollection<Sequence> tempSeqCollection = new ObservableCollection<Sequence>();
            
            Mode mode = new Mode(newModeName, "", 0, 0, tempSeqCollection);
            // Hooks the new mode to the view model's change handler, the same way the view model's
            // own modes are presumably wired, so edits to it are tracked.
            mode.PropertyChanged += this.viewmodel.Mode_PropertyChanged;
            this.viewmodel.Modes.Add(mode);
            this.viewmodel.ModeCount++;

            // Forces the grid to re-read its items after the collection and ModeCount change.
            this.rtvdownTable.Items.Refresh();
        }

        /// <summary>
        /// Needs a selected mode, but removes the last mode in the list, not the selected one.
        /// </summary>
        private void RemoveElement_Click(object sender, RoutedEventArgs e)
        {
            if(this.rtvTable.SelectedItem == null)
            {
                return;
            }

            if (this.rtvTable.SelectedIndex >= 0)
            {
                Mode lastMode = this.viewmodel.Modes.Last();
                this.viewmodel.Modes.Remove(lastMode);
            }

            // Once no modes are left, the sequence grid's source is cleared so it no longer shows
            // rows of the removed mode.
            if (this.viewmodel.Modes.Count() == 0)
            {
                this.viewmodel.RefSequence.Clear();
            }

            this.viewmodel.ModeCount--;
            this.rtvdownTable.Items.Refresh();
        }

        /// <summary>
        /// Switching mode swaps the sequence grid's source to that mode's Sequences and clears the
        /// stored row indices, because indices from the old mode no longer apply.
        /// </summary>
        private void elementram_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selinx = this.rtvTable.SelectedIndex;
            this.selectedIndex = selinx;
          
            if (selinx > -1)
            {
                this.viewmodel.RefSequence = this.viewmodel.Modes[selinx].Sequences;
                viewmodel.SelectedModeIndex = selinx;
            }
           
            this.rtvdownTable.Items.Refresh();

            // With no sequence rows selected after the switch, cut and copy are shown disabled;
            // paste keeps its state so the clipboard can be pasted into the new mode.
            if (this.relatimevariantTable.SelectedItems.Count == 0)
            {
                this.enblcuticon.Visibility = Visibility.Hidden;
                this.disablecuticon.Visibility = Visibility.Visible;

                this.enblcopyicon.Visibility = Visibility.Hidden;
                this.disablecopyicon.Visibility = Visibility.Visible;
            }

            selectedIndices.Clear();            
        }

        /// <summary>
        /// Acts as cut: stores the selected rows in the clipboard, then removes them from the
        /// current mode.
        /// </summary>
        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            sequences.Clear();
            selectedIndices.Clear();

            if (this.selectedIndex > -1)
            {
                this.viewmodel.RefSequence = this.viewmodel.Modes[selectedIndex].Sequences;
            }

            for(int i=0;i< this.relatimevariantTable.SelectedItems.Count;i++)
            {
                this.sequences.Add((Sequence)this.relatimevariantTable.SelectedItems[i]);
                this.selectedIndices.Add(this.relatimevariantTable.Items.IndexOf((Sequence)this.relatimevariantTable.SelectedItems[i]));                
            }

            // Indices are sorted so the removal loop below can run from highest to lowest.
            this.selectedIndices.Sort();

            // Removing from the end keeps lower indices valid: for selected rows 1 and 3, row 3
            // goes first, then row 1, which has not shifted.
            for (int i = this.selectedIndices.Count - 1; i >= 0; i--)
            {
                try
                {
                    this.viewmodel.RefSequence.RemoveAt(this.selectedIndices[i]);
                }
                catch
                { }
            }

            // After a cut nothing is selected, so cut and copy turn off and paste turns on.
            this.enblcuticon.Visibility = Visibility.Hidden;
            this.disablecuticon.Visibility = Visibility.Visible;

            this.enblcopyicon.Visibility = Visibility.Hidden;
            this.disablecopyicon.Visibility = Visibility.Visible;

            this.enblpasteicon.Visibility = Visibility.Visible;
            this.disablepasteicon.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Plain copy: fills the clipboard from the selected rows without removing them, and only
        /// turns paste on.
        /// </summary>
        private void Copy1_Click(object sender, RoutedEventArgs e)
        {
            sequences.Clear();
            selectedIndices.Clear();

            for (int i = 0; i < this.relatimevariantTable.SelectedItems.Count; i++)
            {
                this.sequences.Add((Sequence)this.relatimevariantTable.SelectedItems[i]);
                this.selectedIndices.Add(this.relatimevariantTable.Items.IndexOf((Sequence)this.relatimevariantTable.SelectedItems[i]));
            }


            this.enblpasteicon.Visibility = Visibility.Visible;
            this.disablepasteicon.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Appends new Sequence objects built from the clipboard to the selected mode, so later
        /// edits to pasted rows do not change the originals; the clipboard is kept for repeated
        /// pastes.
        /// </summary>
        private void Paste_Click(object sender, RoutedEventArgs e)
        {
            if (this.selectedIndex > -1)
            {
                if (this.sequences.Count > 0)
                {
                    this.viewmodel.RefSequence = this.viewmodel.Modes[selectedIndex].Sequences;

                    bool isAddressHex = this.sequences[0].IsAddressHex;
                    // A pasted row takes its hex or decimal format from the first sequence found in
                    // any mode, so it matches the format the toggle left in place. With no
                    // sequences at all, it keeps the format of the copied rows.
                    Sequence firstSeq = viewmodel.Modes.SelectMany(m => m.Sequences).FirstOrDefault();
                    if (firstSeq != null)
                        isAddressHex = firstSeq.IsAddressHex;

                    for (int i = 0; i < this.sequences.Count; i++)
                    {
                        Sequence seq1 = this.sequences[i];
                        Sequence Seq = new Sequence(seq1.Command, seq1.Address, seq1.ByteLength, seq1.Data, seq1.Sender, seq1.ParamName);
                        Seq.IsAddressHex = isAddressHex;
                        // Address is set again after IsAddressHex, in case the Sequence setters
                        // depend on the format flag.
                        Seq.Address = seq1.Address;
                        this.viewmodel.RefSequence.Add(Seq);
                    }
                }
            }
            // Selects the last row, which is the last pasted one; when the list is empty this sets
            // -1 and clears the selection.
            this.relatimevariantTable.SelectedIndex = viewmodel.RefSequence.Count - 1;
        }

        /// <summary>
        /// Moves every selected row up one place, keeping their order.
        /// </summary>
        private void ForwardCmd_Click(object sender, RoutedEventArgs e)
        {
            if (this.relatimevariantTable.SelectedItem == null)
            {
                return;
            }

            this.selectedIndices.Clear();

            if (this.selectedIndex > -1)
            {
                this.viewmodel.RefSequence = this.viewmodel.Modes[selectedIndex].Sequences;
            }

            for (int i = 0; i < this.relatimevariantTable.SelectedItems.Count; i++)
            {
                this.selectedIndices.Add(this.relatimevariantTable.Items.IndexOf((Sequence)this.relatimevariantTable.SelectedItems[i]));
            }

            this.selectedIndices.Sort();

            // If any selected row is already first, nothing moves, so the selection keeps its
            // shape instead of squeezing against the top.
            if (this.selectedIndices.IndexOf(0) > -1)
            {
                return;
            }

            // Ascending order matters: for rows 2 and 3, row 2 moves to 1 first, then row 3 moves
            // to 2 into the freed place.
            for (int i = 0; i < this.selectedIndices.Count; i++)
            {
                try
                {
                    int sel = this.selectedIndices[i];
                    if (sel > 0)
                    {
                        this.viewmodel.RefSequence.Move(sel, sel - 1);
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Mirror of ForwardCmd_Click: moves every selected row down one place.
        /// </summary>
        private void BackwardCMD_Click(object sender, RoutedEventArgs e)
        {
            if (this.relatimevariantTable.SelectedItem == null)
            {
                return;
            }

            this.selectedIndices.Clear();

            if (this.selectedIndex > -1)
            {
                this.viewmodel.RefSequence = this.viewmodel.Modes[selectedIndex].Sequences;
            }

            for (int i = 0; i < this.relatimevariantTable.SelectedItems.Count; i++)
            {
                this.selectedIndices.Add(this.relatimevariantTable.Items.IndexOf((Sequence)this.relatimevariantTable.SelectedItems[i]));
            }

            this.selectedIndices.Sort();

            // Stops when the last row is selected, since it cannot move further down.
            if (this.selectedIndices.IndexOf(this.viewmodel.RefSequence.Count-1) > -1)
            {
                return;
            }

            // Descending order: for rows 3 and 4 in a list of 6, row 4 moves to 5 first, then row
            // 3 to 4.
            for (int i = this.selectedIndices.Count - 1; i >= 0; i--)
            {
                try
                {
                    int sel = this.selectedIndices[i];
                    if (sel != -1 && sel < this.viewmodel.RefSequence.Count - 1)
                    {
                        this.viewmodel.RefSequence.Move(sel, sel + 1);
                    }
                }
                catch
                { }
            }
        }

        private void Tgl_Click(object sender, RoutedEventArgs e)
        {
            FunAddressHexChan();
        }
        /// <summary>
        /// Flips every sequence in every mode between decimal and hex addresses, so all modes
        /// always share one format that paste and insert copy from the first sequence.
        /// </summary>
        private void FunAddressHexChan()
        {
            foreach (Mode mode in this.viewmodel.Modes)
            {
                foreach (Sequence seq in mode.Sequences)
                {
                    seq.IsAddressHex = !seq.IsAddressHex;
                    if (seq.IsAddressHex == true)
                    {
                        // Decimal to hex with at least two digits: "5" becomes "0x05" and "26"
                        // becomes "0x1A"; the address must be decimal digits or int.Parse throws.
                        seq.Address = "0x" + int.Parse(seq.Address).ToString("X").PadLeft(2, '0');
                    }
                    else
                    {
                        // Hex to decimal takes the text after 'x' and parses it as base 16, so
                        // "0x1A" becomes "26".
                        seq.Address = Convert.ToInt32(seq.Address.Split('x')[1], 16).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the selected sequence row between one line and a height that fits its data,
        /// using the button's own caption as the state.
        /// </summary>
        private void ExpandCollapseCommand(object sender, RoutedEventArgs e)
        {
            if (((System.Windows.Controls.Button)sender).Content.ToString() == "Expand")
            {
                ((System.Windows.Controls.Button)sender).Content = "Collapse";

                int selIdx = this.relatimevariantTable.SelectedIndex;

                this.selObj = this.relatimevariantTable.SelectedItem;

                Sequence cmdTemp = (Sequence)selObj;

                var row1 = this.relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(selIdx) as DataGridRow;
                DataGridRow obj;
                obj = this.relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(selIdx) as DataGridRow;
                // The row container exists only while the row is realised on screen; if it is
                // missing the caption is put back and nothing changes.
                if (obj == null)
                {
                    ((System.Windows.Controls.Button)sender).Content = "Expand";
                    return;
                }
                obj.VerticalAlignment = VerticalAlignment.Top;
                obj.VerticalContentAlignment = VerticalAlignment.Top;


                // One line per 4 bytes, rounded up: for an integer ByteLength of 10 this gives 2 +
                // 1 = 3 lines, so the row becomes 45 high.
                double numBytes = (cmdTemp.ByteLength / 4) + (cmdTemp.ByteLength % 4 == 0 ? 0 : 1);

                obj.Height = 15 * Math.Round(numBytes);

            }
            else
            {
                ((System.Windows.Controls.Button)sender).Content = "Expand";
                int selIdx = this.relatimevariantTable.SelectedIndex;

                var row1 = this.relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(selIdx) as DataGridRow;
                DataGridRow obj;
                obj = this.relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(selIdx) as DataGridRow;
                if (obj == null)
                    return;
                obj.VerticalAlignment = VerticalAlignment.Top;
                obj.VerticalContentAlignment = VerticalAlignment.Top;
                // Back to the single-line height that rtvTable_LoadingRow gives every new row.
                obj.Height = 15;
            }
        }


        /// <summary>
        /// Saves through the WinForms dialog, starting in the user's documents folder with the view
        /// model's file name; writing the file is left to viewmodel.Export.
        /// </summary>
        private void Export(object sender, RoutedEventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();

            save.FileName = viewmodel.ModeListFileName ;
            save.Filter = "ModeListFiles|*.ModeListXML";
            save.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.viewmodel.Export(save.FileName);
            }
        }

        /// <summary>
        /// Picks a single file of the same extension and passes its path to viewmodel.Import;
        /// cancelling the dialog does nothing.
        /// </summary>
        private void Import(object sender, RoutedEventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Multiselect = false;
            open.Filter = "ModeListFiles|*.ModeListXML";
            open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.viewmodel.Import(open.FileName);
            }
        }

        /// <summary>
        /// Appends a default 4-byte Write command with address zero, written as "0x00" or "0" to
        /// match the format of the first existing sequence; decimal is used when no sequence
        /// exists.
        /// </summary>
        private void InsertCmd_Click(object sender, RoutedEventArgs e)
        {
            this.rtvTable.Focus();
            bool isAddressHex = false;
            var temp = viewmodel.RefSequence;
            Sequence firstSeq = viewmodel.Modes.SelectMany(m => m.Sequences).FirstOrDefault();
            if (firstSeq != null)
                isAddressHex = firstSeq.IsAddressHex;

            Sequence writeSeq = new Sequence("Write", "0", 4, "0x00000000", "", "");

            writeSeq.IsAddressHex = isAddressHex;
            writeSeq.Address = isAddressHex ? "0x00" : "0";
            // New rows are hooked to the view model's entry handler so edits to them are reported.
            writeSeq.PropertyChanged += viewmodel.Entry_PropertyChanged;

            temp.Add(writeSeq);

            // Assigns the same collection back, which can fire the RefSequence setter's change
            // notification if the setter raises it.
            this.viewmodel.RefSequence = temp;
        }

        private void ReSync_Click(object sender, RoutedEventArgs e)
        {
            this.viewmodel.ReSync();
        }

        private void DownloadMode(object sender, RoutedEventArgs e)
        {
            Mode selectedMode = (Mode)(this.rtvTable.SelectedItem);
            
            this.viewmodel.DownloadMode();
        }

        private void bnUpdate_Click(object sender, RoutedEventArgs e)
        {
            this.viewmodel.Update();
        }

        /// <summary>
        /// Recursively walks the visual tree under parent and collects every Control whose Name
        /// equals strCtrlName, in depth-first order.
        /// </summary>
        List<System.Windows.Controls.Control> FindChildControl(DependencyObject parent, string strCtrlName)
        {
            List<System.Windows.Controls.Control> childrenControls = new List<System.Windows.Controls.Control>();

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is System.Windows.Controls.Control && (child as System.Windows.Controls.Control).Name == strCtrlName)
                {
                    childrenControls.Add(child as System.Windows.Controls.Control);
                }
                childrenControls.AddRange(FindChildControl(child, strCtrlName));
            }

            return childrenControls;
        }

        /// <summary>
        /// Returns the rowNum-th control with that name in the sequence grid; with rowNum of -1 or
        /// no match, the list cast to T yields null.
        /// </summary>
        private T FindChildControl<T>(string controlName, int rowNum) where T : DependencyObject
        {
            List<System.Windows.Controls.Control> childSelector = new List<System.Windows.Controls.Control>();

            if (rowNum > -1)
            {
                childSelector = FindChildControl(relatimevariantTable, controlName);
            }

            if (childSelector.Count > 0)
                return childSelector[rowNum] as T;
            else
                return childSelector as T;

            
        }

        

        /// <summary>
        /// When the Bytes cell is set above 4, looks up the expander button of the selected row;
        /// only text that parses as an integer counts.
        /// </summary>
        private void rtvTable_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (e.Column.Header.ToString() == "Bytes")
            {
                int byteCount;
                if (int.TryParse((e.EditingElement as System.Windows.Controls.TextBox).Text, out byteCount) && byteCount > 4)
                {                    
                    int selIdx = this.relatimevariantTable.SelectedIndex;
                    FindChildControl<System.Windows.Controls.Button>("expander1", selIdx);
                }
            }
        }

        /// <summary>
        /// The 15-unit height here is the single-line height that ExpandCollapseCommand multiplies.
        /// </summary>
        private void rtvTable_LoadingRow(object sender, DataGridRowEventArgs e)
        {
			// Setting the DataGridRow height to 15
            e.Row.Height = 15;
        }

        /// <summary>
        /// Keeps the mode grid's current item in step with its selection, so BeginEdit in
        /// EditModeName_Click edits the selected mode.
        /// </summary>
        private void rtvTable_SelectedCellsChanged(object sender, DataGridRowEventArgs e)
        {
            this.rtvTable.Focus();
            if (this.rtvTable.SelectedIndex > -1)
            {
                this.rtvTable.CurrentItem = this.rtvTable.Items[this.rtvTable.SelectedIndex];
            }
        }

		/// <summary>
		/// Any change in sequence selection turns the cut and copy icons on, even when the change
		/// leaves no row selected.
		/// </summary>
		private void rtv_SelectedCellsChanged(object sender, SelectionChangedEventArgs e)
		{
            this.enblcuticon.Visibility = Visibility.Visible;
            this.disablecuticon.Visibility = Visibility.Hidden;

            this.enblcopyicon.Visibility = Visibility.Visible;
            this.disablecopyicon.Visibility = Visibility.Hidden;
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
			this.WindowState=System.Windows.WindowState.Minimized;
        }
    }

    /// <summary>
    /// Maps a string property to a radio button: the button is checked when the value equals its
    /// parameter string.
    /// </summary>
    public class RadioConvertor : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (string)parameter == (string)value;
        }
        /// <summary>
        /// Only a checked button writes its parameter back; unchecking returns Binding.DoNothing so
        /// the source keeps the value the newly checked button set.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(bool)value)
                return System.Windows.Data.Binding.DoNothing;

            return parameter;
        }
    }

}
