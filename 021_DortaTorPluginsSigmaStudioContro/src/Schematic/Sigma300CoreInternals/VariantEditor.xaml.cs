/*
 * A WPF user control that edits a list of modes in the upper grid (rtvTable) and the sequence rows
 * of the selected mode in the lower grid. Selecting a mode makes
 * ViewModel.VariantEditorRefSequence refer to that mode's Sequences collection, and the row
 * commands (add, cut, copy, paste, move, hex toggle, expand) then act on that shared collection.
 * Cut and copy keep the chosen rows in CopyRowsList and their sorted grid positions in
 * SelectedIndexRows, and paste appends clones of them to the current mode. Each command has an
 * enabled and a disabled icon, and the handlers swap their visibility to reflect clipboard and
 * selection state. RadioConvertor maps a string value to a radio button's checked state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Forms = System.Windows.Forms;
using System.Resources;
using DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for VariantEditor
    /// </summary>
    public partial class VariantEditor : UserControl
    {
        #region UserControl events and methods
        private MaximizedViewModel ViewModel_;
        /// <summary>
        /// Must be assigned before the control's Loaded event fires, because VariantEditor_Loaded
        /// and every command handler read it without a null check.
        /// </summary>
        public MaximizedViewModel ViewModel
        {
            get { return ViewModel_; }
            set { ViewModel_ = value; }
        }
        public VariantEditor()
        {
            // -1 means no mode is selected; Paste and the row-move handlers rebind the sequence
            // collection only when this is above -1.
            selectedIndex_ = -1;
            temp_item = new object();
            CopyRowsList = new List<Sequence>();
            SelectedIndexRows = new List<int>();
            this.InitializeComponent();
            this.Loaded += VariantEditor_Loaded;
        }

        /// <summary>
        /// Columns 1 and 2 of the lower grid are read-only while
        /// VariantEditorAutoCalculateAddresses is true and editable otherwise;
        /// ViewModel_PropertyChanged applies the same rule when that property changes later.
        /// </summary>
        void VariantEditor_Loaded(object sender, RoutedEventArgs e)
        {
            if (ViewModel.VariantEditorAutoCalculateAddresses == true)
            {
                rtvdownTable.Columns[1].IsReadOnly = true;
                rtvdownTable.Columns[2].IsReadOnly = true;
            }
            else
            {
                rtvdownTable.Columns[1].IsReadOnly = false;
                rtvdownTable.Columns[2].IsReadOnly = false;
            } 
            // If CopyRowsList has some rows, then enable cut, copy and paste.
            if(CopyRowsList.Count == 0)
            {
                enblcuticon.Visibility = Visibility.Hidden;
                disablecuticon.Visibility = Visibility.Visible;
                enblcopyicon.Visibility = Visibility.Hidden;
                disablecopyicon.Visibility = Visibility.Visible;
                enblpasteicon.Visibility = Visibility.Hidden;
                disablepasteicon.Visibility = Visibility.Visible;
            }
            else
            {
                enblcuticon.Visibility = Visibility.Visible;
                disablecuticon.Visibility = Visibility.Hidden;
                enblcopyicon.Visibility = Visibility.Visible;
                disablecopyicon.Visibility = Visibility.Hidden;
                enblpasteicon.Visibility = Visibility.Visible;
                disablepasteicon.Visibility = Visibility.Hidden;
            }  
        }
 

        /// <summary>
        /// Reacts only to the VariantEditorAutoCalculateAddresses property and ignores every other
        /// change notification.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "VariantEditorAutoCalculateAddresses")
            {
                if (ViewModel.VariantEditorAutoCalculateAddresses == true)
                {
                    rtvdownTable.Columns[1].IsReadOnly = true;
                    rtvdownTable.Columns[2].IsReadOnly = true;
                }
                else
                {
                    rtvdownTable.Columns[1].IsReadOnly = false;
                    rtvdownTable.Columns[2].IsReadOnly = false;
                }
            }
        }

        private void GoTo_Click(object sender, RoutedEventArgs e)
        {
            rtvTable.BeginEdit();
        }

        /// <summary>
        /// Names the new mode from the count before adding, so with 3 existing modes it becomes
        /// "Variant_3" and lands at index 3, which is then made the selected mode index.
        /// </summary>
        private void miAddRow_Click(object sender, RoutedEventArgs e)
        {
            int modeCount = ViewModel.VariantEditorModes.Count();
            int jj = modeCount;
            string rr = "Variant_" + jj.ToString(CultureInfo.CurrentCulture);
            ObservableCollection<Sequence> ww = new ObservableCollection<Sequence>();
            Mode gg = new Mode(rr, "0x06", 0, 0, ww);
            // Subscribes the view model to the new mode's changes, as AddRow_Click does for new
            // sequences.
            gg.PropertyChanged += new PropertyChangedEventHandler(ViewModel.ModePropertyChanged);
            ViewModel.VariantEditorModes.Add(gg);
            ViewModel.VariantEditorSelectedModeIndex = modeCount;
            ViewModel.VariantEditorModeCount++;
            rtvdownTable.Items.Refresh();
        }

        /// <summary>
        /// A selection is required, but the mode removed is the last one in VariantEditorModes.
        /// Once no modes remain, the shown sequence collection is emptied, and the mode count is
        /// decremented in every case that passes the null check.
        /// </summary>
        void deleteVariant_Click(object sender, RoutedEventArgs e)
        {
            if (rtvTable.SelectedItem == null) return;
            if (rtvTable.SelectedIndex >= 0)
            {
                ViewModel.VariantEditorModes.Remove(ViewModel.VariantEditorModes.Last());
            }

            // Clear Downstream
            if (ViewModel.VariantEditorModes.Count() == 0)
                ViewModel.VariantEditorRefSequence.Clear();

            ViewModel.VariantEditorModeCount--;
            rtvdownTable.Items.Refresh(); 
        }

        int selectedIndex_;
        object temp_item;
        /// <summary>
        /// The selected mode's own Sequences collection is assigned by reference, so edits made
        /// through VariantEditorRefSequence change that mode directly.
        /// </summary>
        private void rtvTable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selectedIndex_uptable = rtvTable.SelectedIndex;
            selectedIndex_ = selectedIndex_uptable;
            if (selectedIndex_uptable > -1)
            {
                ViewModel.VariantEditorRefSequence = ViewModel.VariantEditorModes[selectedIndex_uptable].Sequences;
                ViewModel.VariantEditorSelectedModeIndex = selectedIndex_uptable;
            }
            rtvdownTable.Items.Refresh();
            
            // With no rows selected in the sequence grid, cut and copy are shown disabled; paste
            // is left as it was, so rows copied earlier can still be pasted into the newly
            // selected mode.
            if (relatimevariantTable.SelectedItems.Count == 0)
            {
                enblcuticon.Visibility = Visibility.Hidden;
                disablecuticon.Visibility = Visibility.Visible;
                enblcopyicon.Visibility = Visibility.Hidden;
                disablecopyicon.Visibility = Visibility.Visible;
            }

            // Stale positions from the previous mode must not be reused by later commands.
            SelectedIndexRows.Clear();
        } 

        /// <summary>
        /// Holds references to the cut or copied Sequence objects, not copies; Paste creates the
        /// clones.
        /// </summary>
        List<Sequence> CopyRowsList;
        /// <summary>
        /// Grid positions of the selected rows, filled by cut, copy and the move handlers and
        /// cleared on mode selection.
        /// </summary>
        List<int> SelectedIndexRows;

        void Cut_Click(object sender, RoutedEventArgs e)
        {
            CopyRowsList.Clear();
            SelectedIndexRows.Clear();

            if(selectedIndex_ > -1)
            ViewModel.VariantEditorRefSequence = ViewModel.VariantEditorModes[selectedIndex_].Sequences;
            // Copying the Selected Rows data to CopyRowsList.
            for (int i = 0; i < relatimevariantTable.SelectedItems.Count; i++)
            {
                CopyRowsList.Add((Sequence)relatimevariantTable.SelectedItems[i]);
                SelectedIndexRows.Add(relatimevariantTable.Items.IndexOf((Sequence)relatimevariantTable.SelectedItems[i]));
            }
            // Sorting and then removing from the highest index down keeps the remaining indices
            // valid. For example, with rows 1 and 3 selected, row 3 is removed first and row 1 is
            // still at position 1. Any exception from RemoveAt is swallowed.
            SelectedIndexRows.Sort();
            for (int i = SelectedIndexRows.Count - 1; i >= 0; i--)
            {
                try
                {
                    ViewModel.VariantEditorRefSequence.RemoveAt(SelectedIndexRows[i]);
                }
                catch { }
            }
            // After a cut the selection is gone, so only paste stays enabled.
            enblcuticon.Visibility = Visibility.Hidden;
            disablecuticon.Visibility = Visibility.Visible;
            enblcopyicon.Visibility = Visibility.Hidden;
            disablecopyicon.Visibility = Visibility.Visible;
            enblpasteicon.Visibility = Visibility.Visible;
            disablepasteicon.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Unlike Cut, nothing is removed here and cut/copy icons are left unchanged; only paste is
        /// enabled.
        /// </summary>
        void Copy_Click(object sender, RoutedEventArgs e)
        {
            CopyRowsList.Clear();
            SelectedIndexRows.Clear();
            // Copying the Selected Rows data to CopyRowsList.
            for (int i = 0; i < relatimevariantTable.SelectedItems.Count; i++)
            {
                CopyRowsList.Add((Sequence)relatimevariantTable.SelectedItems[i]);
                SelectedIndexRows.Add(relatimevariantTable.Items.IndexOf((Sequence)relatimevariantTable.SelectedItems[i]));
            }
            enblpasteicon.Visibility = Visibility.Visible;
            disablepasteicon.Visibility = Visibility.Hidden;
            
        }

        void Paste_Click(object sender, RoutedEventArgs e)
        {
            // Pasting needs both a selected mode and something on the clipboard; otherwise only
            // the final selection step runs.
            if (selectedIndex_ > -1 && CopyRowsList.Count > 0)
            {
                ViewModel.VariantEditorRefSequence = ViewModel.VariantEditorModes[selectedIndex_].Sequences;
                // Adding the Copied Rows at the end of the list.
                // Clone the Sequence without reference.
                bool HexOrNot = false;
                // The hex flag is read from the first sequence of the first mode. hexMode flips
                // every sequence in every mode together, so this is the current global display
                // format, and new rows match it.
                if (ViewModel.VariantEditorModes.Count > 0)
                {
                    if (ViewModel.VariantEditorModes[0].Sequences.Count > 0)
                    {
                        HexOrNot = ViewModel.VariantEditorModes[0].Sequences[0].IsAddressHex;
                    }
                }
                for (int i = 0; i < CopyRowsList.Count; i++)
                {
                    Sequence copysequence = (Sequence)CopyRowsList[i];
                    // Builds a new Sequence from the fields of the copied one, so the same row can
                    // be pasted several times without the copies sharing one object.
                    Sequence copydatacl = new Sequence(copysequence.Command, copysequence.Address, copysequence.ByteLength, copysequence.Data, copysequence.Sender, copysequence.ParamName);
                    copydatacl.IsAddressHex = HexOrNot;
                    copydatacl.Address = copysequence.Address;
                    ViewModel.VariantEditorRefSequence.Add(copydatacl);
                }
            }
            // Selects the last row. When the collection is empty this is -1, which clears the
            // selection.
            relatimevariantTable.SelectedIndex = ViewModel.VariantEditorRefSequence.Count - 1;
        }
        void rowMoveUp_Click(object sender, RoutedEventArgs e)
        {
            if (relatimevariantTable.SelectedItem == null)
                return;
            // Get All the Selcted Indexes and sort them
            SelectedIndexRows.Clear();
            if (selectedIndex_ > -1)
                ViewModel.VariantEditorRefSequence = ViewModel.VariantEditorModes[selectedIndex_].Sequences;

            for (int i = 0; i < relatimevariantTable.SelectedItems.Count; i++)
            {
                SelectedIndexRows.Add(relatimevariantTable.Items.IndexOf((Sequence)relatimevariantTable.SelectedItems[i]));
            }
            SelectedIndexRows.Sort();

            // If the top row is among the selected rows, nothing moves, so a block of selected
            // rows keeps its shape.
            if (SelectedIndexRows.IndexOf(0) > -1)
                return;
            // Move Logic first to last
            for (int i = 0; i < SelectedIndexRows.Count; i++)
            {
                try
                {
                    int wwww = SelectedIndexRows[i];
                    if (wwww > 0)
                    {
                        ViewModel.VariantEditorRefSequence.Move(wwww, wwww - 1);
                    }
                }
                catch { }
            }
        }

        void rowMoveDown_Click(object sender, RoutedEventArgs e)
        {
            if (relatimevariantTable.SelectedItem == null)
                return;
            // Get All the Selcted Indexes and sort them
            SelectedIndexRows.Clear();
            if (selectedIndex_ > -1)
                ViewModel.VariantEditorRefSequence = ViewModel.VariantEditorModes[selectedIndex_].Sequences;

            for (int i = 0; i < relatimevariantTable.SelectedItems.Count; i++)
            {
                SelectedIndexRows.Add(relatimevariantTable.Items.IndexOf((Sequence)relatimevariantTable.SelectedItems[i]));
            }
            SelectedIndexRows.Sort();

            // If the last row is selected, nothing moves, mirroring the top-row check in
            // rowMoveUp_Click.
            if (SelectedIndexRows.IndexOf(ViewModel.VariantEditorRefSequence.Count - 1) > -1)
                return;
            // Move Logic last to first
            for (int i = SelectedIndexRows.Count - 1; i >= 0; i--)
            {
                try
                {
                    int wwww = SelectedIndexRows[i];
                    if (wwww != -1 && wwww < ViewModel.VariantEditorRefSequence.Count - 1)
                    {
                        ViewModel.VariantEditorRefSequence.Move(wwww, wwww + 1);
                    }
                }
                catch { }
            }
        }

        void Hex_Click(object sender, RoutedEventArgs e)
        {
            hexMode();
        }

        /// <summary>
        /// Flips IsAddressHex on every sequence of every mode and rewrites each address to match.
        /// Each address must already be in its previous format; a parse failure throws out of the
        /// loop, leaving the sequences already processed flipped.
        /// </summary>
        private void hexMode()            
        {
            foreach (Mode modetbl in ViewModel.VariantEditorModes)
            {
                foreach (Sequence ss in modetbl.Sequences)
                {
                    ss.IsAddressHex = !ss.IsAddressHex;
                    if (ss.IsAddressHex == true)
                    {
                        // Decimal to hex: the text is parsed with the current culture, written as
                        // uppercase hex, padded to at least two digits and prefixed, so "10"
                        // becomes "0x0A" and "255" becomes "0xFF".
                        ss.Address = "0x" + (Int32.Parse(ss.Address, CultureInfo.CurrentCulture).ToString("X", CultureInfo.CurrentCulture)).PadLeft(2, '0');
                    }
                    else
                    {
                        // Hex to decimal: the part after the 'x' is parsed in base 16, so "0x0A"
                        // becomes "10".
                        ss.Address = (Convert.ToInt32(ss.Address.Split('x')[1], 16)).ToString(CultureInfo.CurrentCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the selected row of the sequence grid, not necessarily the row that holds the
        /// clicked button, between its 15-unit base height and a taller expanded height. The button
        /// label is switched first and restored when the row container cannot be found, for example
        /// when nothing is selected.
        /// </summary>
        void cSize_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            if (button.Content.ToString() == "Compress")
            {
                button.Content = "Expand";
              int loopCounter = relatimevariantTable.SelectedIndex;
               temp_item = relatimevariantTable.SelectedItem;
                Sequence seq = (Sequence)temp_item;
                DataGridRow row;
               relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(loopCounter);
               row = (DataGridRow)relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(loopCounter);
                if (row == null || seq == null)
                {
                    button.Content = "Compress";
                    return;
                }
                row.VerticalAlignment = VerticalAlignment.Top;
                row.VerticalContentAlignment = VerticalAlignment.Top;
                
                // The integer division runs before the conversion to double, which gives one line
                // per started group of four bytes. For ByteLength 10, 10/4 is 2 and the remainder
                // adds 1, so the row becomes 45 high.
                double expandHeight = seq.ByteLength / 4 + ((seq.ByteLength % 4) == 0 ? 0 : 1);
                row.Height = 15 * Math.Round(expandHeight);
            }
            else
            {
                button.Content = "Compress";
                int loopCounter = relatimevariantTable.SelectedIndex;
                DataGridRow row;
                relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(loopCounter);
                row = (DataGridRow)relatimevariantTable.ItemContainerGenerator.ContainerFromIndex(loopCounter);
                if (row == null)
                {
                    button.Content = "Expand";
                    return;
                }
                row.VerticalAlignment = VerticalAlignment.Top;
                row.VerticalContentAlignment = VerticalAlignment.Top;
                // The same height relatimevariantTable_LoadingRow gives every new row.
                row.Height = 15;
            }

        }

        private void Export(object sender, RoutedEventArgs e)
        {
            // Offers *.ve files in the user's Personal folder; the Export call takes no arguments,
            // so only the dialog's OK result is used here.
            Forms.SaveFileDialog fileDialog = new Forms.SaveFileDialog
            {
                FileName = "VariantEditor",
                Filter = "VariantEditor Files|*.ve",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };
            if (fileDialog.ShowDialog() == Forms.DialogResult.OK)
            {
                MaximizedViewModel.Export();
            }
        }

        private void Import(object sender, RoutedEventArgs e)
        {
            // Single-file *.ve selection; as with Export, only an OK result triggers the
            // parameterless Import call.
            Forms.OpenFileDialog fileDialog = new Forms.OpenFileDialog
            {
                Multiselect = false,
                Filter = "VariantEditor Files|*.ve",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };
            if (fileDialog.ShowDialog() == Forms.DialogResult.OK)
            {
                MaximizedViewModel.Import();
            }
            
        }

        /// <summary>
        /// Appends a default sequence (command "0x02", address "0", length 4, zero data) to
        /// whatever collection VariantEditorRefSequence currently refers to. The hex flag is taken
        /// from the first sequence of the first mode, as Paste_Click does.
        /// </summary>
        private void AddRow_Click(object sender, RoutedEventArgs e)
        {
            rtvTable.Focus();
            bool HexOrNot = false;
            Sequence sequence;
            ObservableCollection<Sequence> SequencesInRVTable = ViewModel.VariantEditorRefSequence;
            if (ViewModel.VariantEditorModes.Count > 0)
            {
                if (ViewModel.VariantEditorModes[0].Sequences.Count > 0)
                {
                    HexOrNot = ViewModel.VariantEditorModes[0].Sequences[0].IsAddressHex;
                }
            }
            sequence = new Sequence("0x02", "0", 4, "0x00000000", "", "");
            sequence.IsAddressHex = HexOrNot;
            sequence.Address = "0";
            sequence.PropertyChanged += new PropertyChangedEventHandler(ViewModel.EntryPropertyChanged);
            SequencesInRVTable.Add(sequence);
            ViewModel.VariantEditorRefSequence = SequencesInRVTable;

        }

        private void Resync_Click(object sender, RoutedEventArgs e)
        {
            MaximizedViewModel.ReSync();
        }

        private void DownloadMode(object sender, RoutedEventArgs e)
        {
            Mode gg = (Mode)this.rtvTable.SelectedItem;
            ViewModel.DownloadMode();
        }

        private void bnUpdate_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Update();
        }
        /// <summary>
        /// Depth-first walk of the visual tree below par, not including par itself. It collects
        /// every Control whose Name matches, in visual tree order, including matches nested inside
        /// other matches.
        /// </summary>
        private List<Control> FindControls(DependencyObject par, string name)
        {
            var childControls = new List<Control>();
            int nbChilds = VisualTreeHelper.GetChildrenCount(par);
            for (int i = 0; i < nbChilds; i++)
            {
                DependencyObject c = VisualTreeHelper.GetChild(par, i);
                if (c is Control && (c as Control).Name == name)
                    childControls.Add(c as Control);
                childControls.AddRange(this.FindControls(c, name));
            }
            return childControls;
        }
        /// <summary>
        /// With click from 0 to one less than the match count, it returns the match at that
        /// position. Otherwise it returns the list itself cast with "as", which for a type such as
        /// Button gives null.
        /// </summary>
        private T GetControl<T>(string str, int click) where T : DependencyObject
        {
            var ret = new List<Control>();
            if (click > -1)
                ret = this.FindControls(relatimevariantTable, str);
            if (click > -1 && click < ret.Count)
                return ret[click] as T;
            else
                return ret as T;
        }

        private void relatimevariantTable_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Only edits to the "Length" column are examined, and only a whole number above four
            // passes. This is the case where cSize_Click's expanded height exceeds one 15-unit
            // line.
            if (e.Column.Header.ToString() == "Length")
            {
                int length;
                if (int.TryParse(((TextBox)e.EditingElement).Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out length) && length > 4)
                {
                    int cellindex = relatimevariantTable.SelectedIndex;
                    Button gg = GetControl<Button>("cSize", cellindex);
                }
            }
        }

        /// <summary>
        /// Every generated row starts at the collapsed height that cSize_Click restores.
        /// </summary>
        private void relatimevariantTable_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Height = 15;
        }

        /// <summary>
        /// Keeps the upper grid's current item in step with its selected index whenever rows are
        /// generated.
        /// </summary>
        private void rtvTable_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            rtvTable.Focus();
            if (rtvTable.SelectedIndex > -1)
            {
                rtvTable.CurrentItem = rtvTable.Items[rtvTable.SelectedIndex];
            }
        }

        /// <summary>
        /// Cut and copy are shown enabled on any selection change in the sequence grid, including
        /// one that leaves nothing selected.
        /// </summary>
        private void relatimevariantTable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            enblcuticon.Visibility = Visibility.Visible;
            disablecuticon.Visibility = Visibility.Hidden;
            enblcopyicon.Visibility = Visibility.Visible;
            disablecopyicon.Visibility = Visibility.Hidden;
        }
        #endregion
        /// <summary>
        /// The load flag is set only when CheckGPIOsSelected returns true; otherwise the click does
        /// nothing.
        /// </summary>
        private void _loadButton_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.CheckGPIOsSelected())
            {
                ViewModel.VariantEditorIsLoadEEPROM = true;
            }
        }
    }
    /// <summary>
    /// Binds a string source to a radio button. Each button carries its own value as the converter
    /// parameter, and both values must be strings, or the casts throw.
    /// </summary>
    public class RadioConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True when the bound value equals this button's parameter, so only the button whose
            // parameter matches the source appears checked.
            return (string)parameter == (string)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A checked button writes its parameter back. An unchecked one returns
            // Binding.DoNothing, so a button being unchecked never overwrites the value just set
            // by the newly checked one.
            return (bool)value ? parameter : Binding.DoNothing;
        }
    }
}
