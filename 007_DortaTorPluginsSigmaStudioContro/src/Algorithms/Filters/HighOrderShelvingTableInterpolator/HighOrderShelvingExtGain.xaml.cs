/*
 * Code-behind for a WPF user control that edits the filter stages held in a
 * HighOrderShelvingExtGainViewModel, which it creates and uses as its DataContext. Each stage is
 * an item of lstTxtFilter, and every per-row handler turns the clicked element's DataContext into
 * an item index. It then uses that index both to find the row's named controls and to address
 * ViewModel.FilterStages, so the list's items must stay in the same order as FilterStages.
 * Controls are found by walking the visual tree of lstTxtFilter and taking the index-th control
 * with a given name. A stage's filter type decides which frequency inputs and labels are visible.
 * That layout is applied when the type button is clicked, when the generate button is clicked, and
 * once for every stage when the list has loaded.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelvingTableInterpolator {
    using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// Interaction logic for HighOrderShelvingExtGain.xaml
    /// </summary>
    public partial class HighOrderShelvingExtGain : UserControl {
        
        /// <summary>
        /// Backing field for ViewModel; the constructor fills it, and every handler reads it
        /// without a null check.
        /// </summary>
        private HighOrderShelvingExtGainViewModel _viewModel;

        public HighOrderShelvingExtGain() {
            // InitializeComponent must run first so that named elements such as bw and
            // lstTxtFilter exist before any property-change event can reach PropChanged.
            this.InitializeComponent();
            this.ViewModel = new HighOrderShelvingExtGainViewModel();
            // Setting DataContext to the new view model lets the XAML bindings, including the list
            // of stages, resolve against it.
            this.DataContext = this.ViewModel;
            // Only this instance is subscribed, so the visibility of bw tracks NumStages on the
            // view model created here.
            ViewModel.PropertyChanged += PropChanged;
        }

        /// <summary>
        /// Keeps the element bw in step with the stage count: it is shown for two or more stages
        /// and collapsed otherwise. Changes to any other property are ignored.
        /// </summary>
        private void PropChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // The property name is matched as a plain string, so renaming NumStages in the view
            // model would silently stop this update.
            if (e.PropertyName == "NumStages") {
                // For example, NumStages of 2 or 5 shows bw, while 1 or 0 collapses it.
                if (ViewModel.NumStages >= 2) {
                    bw.Visibility = Visibility.Visible;
                } else {
                    bw.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gets or sets the View Model for HighOrderEqualizer.
        /// </summary>
        /// <value>
        /// The View Model for HighOrderEqualizer.
        /// </value>
        public HighOrderShelvingExtGainViewModel ViewModel {
            get {
                return this._viewModel;
            }
            // The setter only replaces the field. DataContext and the PropertyChanged subscription
            // made in the constructor stay on the earlier view model.
            set {
                this._viewModel = value;
            }
        }

        /// <summary>
        /// Sets the stage-level checkbox's tooltip for the row that raised the event. It reads
        /// IsChecked rather than assuming the event, so it gives the right text whichever state it
        /// runs in.
        /// </summary>
        private void cbFiltStageLevel_Checked(object sender, RoutedEventArgs e) {
            object c = ((FrameworkElement)sender).DataContext;
            // If the clicked item is not in lstTxtFilter.Items, IndexOf gives -1, the lookup below
            // returns null, and reading IsChecked then throws.
            int i = lstTxtFilter.Items.IndexOf(c);
            var cbFs = FindControlChildByName<CheckBox>("cbFiltStageLevel", i);
            // A null IsChecked is treated as unchecked, so it gets the two-stage tooltip.
            if (cbFs.IsChecked ?? false) {
                cbFs.ToolTip = "This will make one filter stage with knee frequencies in the upper band of the Transistion Frequency.";
            } else {
                cbFs.ToolTip = "This will make two filter stages with knee frequencies for both the upper and lower band edges of the Transistion Frequency.";

            }
        }

        /// <summary>
        /// Keeps the precision checkbox's tooltip and the matching stage's PrecisionType in step.
        /// Checked means double precision; unchecked or null means single precision.
        /// </summary>
        private void cb64bitOps_Checked(object sender, RoutedEventArgs e) {
            object c = ((FrameworkElement)sender).DataContext;
            int i = lstTxtFilter.Items.IndexOf(c);
            var cb64Bit = FindControlChildByName<CheckBox>("cb64bitOps", i);
            if (cb64Bit.IsChecked ?? false) {
                cb64Bit.ToolTip = "Double Precision Algorithm";
                // The same index i addresses both the visual row and ViewModel.FilterStages, which
                // relies on the two having the same order.
                ViewModel.FilterStages[i].PrecisionType = FilterPrecisionType.DoublePrecision;
            } else {
                cb64Bit.ToolTip = "Single Precision Algorithm";
                ViewModel.FilterStages[i].PrecisionType = FilterPrecisionType.SinglePrecision;
            }
        }

        /// <summary>
        /// Swaps which knee-frequency input is shown for one row. Checked shows the ed input and
        /// label and hides the st pair; unchecked or null does the reverse.
        /// </summary>
        private void CbFiltCoeffSetting_Checked(object sender, RoutedEventArgs e) {
            object c = ((FrameworkElement)sender).DataContext;
            int i = lstTxtFilter.Items.IndexOf(c);
            var cb = FindControlChildByName<CheckBox>("CbFiltCoeffSetting", i);
            var stUpDwn = FindControlChildByName<SimpleNumericUpDown>("stUpDwn", i);
            var stLbl = FindControlChildByName<Label>("stLbl", i);
            var edUpDwn = FindControlChildByName<SimpleNumericUpDown>("edUpDwn", i);
            var edLbl = FindControlChildByName<Label>("edLbl", i);
            // The tooltip describes what clicking again will do. So the checked state, which shows
            // the ed pair, says auto generation is off.
            if (cb.IsChecked ?? false) {
                cb.ToolTip = "Auto Generate Filter Knee Frequencies Off";
                stUpDwn.Visibility = Visibility.Collapsed;
                stLbl.Visibility = Visibility.Collapsed;
                edUpDwn.Visibility = Visibility.Visible;
                edLbl.Visibility = Visibility.Visible;
            } else {
                cb.ToolTip = "Auto Generate Filter Knee Frequencies On";
                stUpDwn.Visibility = Visibility.Visible;
                stLbl.Visibility = Visibility.Visible;
                edUpDwn.Visibility = Visibility.Collapsed;
                edLbl.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Recomputes the stages and then resets every row to the BandPassFC layout with the
        /// coefficient checkbox checked. After this, each stage shows the fc and ed inputs and
        /// hides the st ones.
        /// </summary>
        private void btnGenFilterStages_Click(object sender, RoutedEventArgs e) {
            // Calculate runs before the loop, and the loop then reads FilterStages.Count and the
            // rows. A maintainer should keep this order so that the loop works on the stages as
            // they are after the calculation.
            _viewModel.Calculate();
            for (int i = 0; i < ViewModel.FilterStages.Count; i++) {
                // FilterBtn(2, i) writes FilterType.BandPassFC and its icon to the stage, whatever
                // type it had after Calculate. It also picks st or ed visibility from the
                // checkbox's current state, which the lines below then override.
                FilterBtn(2, i);
                var cb = FindControlChildByName<CheckBox>("CbFiltCoeffSetting", i);
                var stUpDwn = FindControlChildByName<SimpleNumericUpDown>("stUpDwn", i);
                var stLbl = FindControlChildByName<Label>("stLbl", i);
                var edUpDwn = FindControlChildByName<SimpleNumericUpDown>("edUpDwn", i);
                var edLbl = FindControlChildByName<Label>("edLbl", i);
                // Forcing IsChecked to true makes the checkbox agree with the ed-visible layout
                // set just after it.
                cb.IsChecked = true;
                cb.ToolTip = "Auto Generate Filter Knee Frequencies Off";
                stUpDwn.Visibility = Visibility.Collapsed;
                stLbl.Visibility = Visibility.Collapsed;
                edUpDwn.Visibility = Visibility.Visible;
                edLbl.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Recursive depth-first walk that returns every Control under parent whose Name equals
        /// childName, in visual-tree order. Elements that are not Controls are searched through but
        /// never returned.
        /// </summary>
        private System.Collections.Generic.List<Control> GetFCChildren(DependencyObject parent, string childName) {
            System.Collections.Generic.List<Control> list = new System.Collections.Generic.List<Control>();
            int children = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < children; i++) {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                // The name test uses Control.Name, so a matching element is added before its own
                // children are searched.
                if (child is Control && (child as Control).Name == childName) {
                    list.Add(child as Control);
                }

                // Recursion continues even below a match, so a matching control nested inside
                // another is also found, and comes after its ancestor in the list.
                list.AddRange(this.GetFCChildren(child, childName));
            }

            return list;
        }

        /// <summary>
        /// Returns the index-th control named childName under lstTxtFilter, cast to T. For example,
        /// with three rows each holding one "stLbl", index 1 gives the label of the second row in
        /// tree order.
        /// </summary>
        private T FindControlChildByName<T>(string childName, int index) where T : DependencyObject {
            System.Collections.Generic.List<Control> controls = new System.Collections.Generic.List<Control>();
            // An index of -1 skips the tree walk, leaves the list empty and makes the method
            // return null.
            if (index > -1) {
                controls = this.GetFCChildren(lstTxtFilter, childName);

            }

            // A non-empty list with index at or past its Count makes the List indexer throw
            // ArgumentOutOfRangeException. A match that is not a T becomes null through the as
            // cast.
            return (controls.Count > 0) ? controls[index] as T : null;
        }

        /// <summary>
        /// Moves the clicked row's stage to the next filter type and applies it through FilterBtn.
        /// </summary>
        private void FilterTypeBtn_Click(object sender, RoutedEventArgs e) {
            object c = ((FrameworkElement)sender).DataContext;
            int i = lstTxtFilter.Items.IndexOf(c);
            // The cycle runs on the FilterType's integer value, which FilterBtn reads as 1 =
            // LowShelf, 2 = BandPassFC, 3 = BandPassGeneral and 4 = HighShelf.
            int index = (int)ViewModel.FilterStages[i].FilterType;
            index++;
            // For example, a current value of 4 becomes 5 and wraps to 1, and a value of 2 becomes
            // 3. Any value of 0 or below is just incremented, so it may reach FilterBtn outside
            // 1..4.
            if (index > 4) {
                index = 1;
            }
            FilterBtn(index, i);
        }

        /// <summary>
        /// Writes the filter type chosen by val, and its button icon, into FilterStages[index],
        /// then sets the visibility of that row's inputs and labels. Every control is looked up
        /// before val is tested. A val outside 1..4 matches no branch and changes nothing.
        /// </summary>
        private void FilterBtn(int val, int index) {
            var button = FindControlChildByName<Button>("FilterTypeBtn", index);
            var CbFCSt = FindControlChildByName<CheckBox>("CbFiltCoeffSetting", index);
            var path = FindControlChildByName<Path>("path2", index);

            var stUpDwn = FindControlChildByName<SimpleNumericUpDown>("stUpDwn", index);
            var stLbl = FindControlChildByName<Label>("stLbl", index);
            var st2UpDwn = FindControlChildByName<SimpleNumericUpDown>("st2UpDwn", index);
            var st2Lbl = FindControlChildByName<Label>("st2Lbl", index);
            
            var edUpDwn = FindControlChildByName<SimpleNumericUpDown>("edUpDwn", index);
            var edLbl = FindControlChildByName<Label>("edLbl", index);
            var ed2UpDwn = FindControlChildByName<SimpleNumericUpDown>("ed2UpDwn", index);
            var ed2Lbl = FindControlChildByName<Label>("ed2Lbl", index);
            var fcUpDwn = FindControlChildByName<SimpleNumericUpDown>("fcUpDwn", index);
            var fcLbl = FindControlChildByName<Label>("fcLbl", index);
            var cb = FindControlChildByName<CheckBox>("cb64bitOps", index);

            // BandPassFC shows the fc pair and the coefficient checkbox, and hides st2 and ed2.
            // The checkbox then decides whether the st pair or the ed pair is shown.
            if (val == 2) {
                ViewModel.FilterStages[index].FilterType = FilterType.BandPassFC;
                // Geometry.Parse builds the button's icon from path markup. The same markup for
                // each type appears again in refrshacntrlspc, so both places must be changed
                // together.
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("F0 M 18.0938,113.143L 21,115L 24.6875,113.841L 28.3125,116.159L 32,115L 34.9062,113.143L 18.0938,113.143 Z M 0,115C4.63704,115 5.30296,117 7.96296,117C10.7674,117 10.8533,115 13.5926,115C16.4211,115 16.637,117 19.2222,117C21.8533,117 22.0837,115 25,115L 26.8438,116.159C 24.3281,116.138 24.0319,118 21.9444,118C19.7046,118 19.521,116 17.0556,116C14.5489,116 14.3859,118 12,118C9.82407,118 9.59996,116.605 7.13432,116.081C 4.24125,118 2.43719,117.071 0,117L 0,115 Z");
                button.ToolTip = "Set Filter Type to Low Shelf";
                CbFCSt.Visibility = Visibility.Visible;
                st2UpDwn.Visibility = Visibility.Collapsed;
                st2Lbl.Visibility = Visibility.Collapsed;
                ed2UpDwn.Visibility = Visibility.Collapsed;
                ed2Lbl.Visibility = Visibility.Collapsed;

                fcUpDwn.Visibility = Visibility.Visible;
                fcLbl.Visibility = Visibility.Visible;
                // An unchecked or null checkbox shows the st pair; a checked one shows the ed
                // pair.
                if (!(CbFCSt.IsChecked ?? false)) {
                    stUpDwn.Visibility = Visibility.Visible;
                    stLbl.Visibility = Visibility.Visible;
                    edUpDwn.Visibility = Visibility.Collapsed;
                    edLbl.Visibility = Visibility.Collapsed;
                } else {
                    stUpDwn.Visibility = Visibility.Collapsed;
                    stLbl.Visibility = Visibility.Collapsed;
                    edUpDwn.Visibility = Visibility.Visible;
                    edLbl.Visibility = Visibility.Visible;
                }
            } else if (val == 3) {
                // BandPassGeneral shows both the st2 and ed2 pairs and hides the checkbox and the
                // fc, st and ed pairs.
                ViewModel.FilterStages[index].FilterType = FilterType.BandPassGeneral;
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("F0 M 0,113.143L 2.92089,115C 10.9812,115 11.866,112.998 13.5926,115.937C 16.4211,120.755 16.637,112.912 19.2222,112.912C 21.8533,112.912 22.0837,120.755 25,115.937C 26.8711,112.847 27.0128,115.504 29.7593,115C 32.6417,114.47 32.7324,113.143 37.5,113.143L 32,115L 34.9062,113.143L 18.0938,113.143L 21,115L 24.6875,113.841C 22.4182,113.822 22.1352,115.504 20.1528,115C 18.4084,114.556 18.2042,112.912 16.0556,112.912C 13.9093,112.912 13.6828,114.556 11.9583,115C 9.93527,115.52 9.5,112.847 7.96296,115.937C 6.18577,119.514 4.65334,114.775 0,115L 0,113.143 Z");
                button.ToolTip = "Set Filter Type to Band Pass";
                CbFCSt.Visibility = Visibility.Collapsed;
                st2UpDwn.Visibility = Visibility.Visible;
                ed2UpDwn.Visibility = Visibility.Visible;
                fcUpDwn.Visibility = Visibility.Collapsed;
                stUpDwn.Visibility = Visibility.Collapsed;
                edUpDwn.Visibility = Visibility.Collapsed;
                st2Lbl.Visibility = Visibility.Visible;
                ed2Lbl.Visibility = Visibility.Visible;
                fcLbl.Visibility = Visibility.Collapsed;
                stLbl.Visibility = Visibility.Collapsed;
                edLbl.Visibility = Visibility.Collapsed;
            } else if (val == 4) {
                // HighShelf shows only the ed2 input and its label; everything else in the row is
                // collapsed.
                ViewModel.FilterStages[index].FilterType = FilterType.HighShelf;              
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("F0 M 0,118.857L 2.92089,117C 10.7266,117 11.8332,119 13.5926,117C 16.3785,113.839 16.768,119 19.2222,119C 21.7876,119 22.4186,113.842 25,117C 26.8622,119.276 26.7285,117 29.7593,117C 32.6417,117 32.7324,118.857 37.5,118.857L 32,117L 34.9062,118.857L 18.0938,118.857L 21,117L 24.6875,118.159C 22.2551,118.188 22.0689,117 20.1528,117C 17.966,117 17.6656,119.595 15.0741,119C 13.1667,118.562 13.0645,117 11.9583,117C 10.1752,117 9.86574,119 7.13432,119C 4.49657,119 4.34897,119 0,119L 0,118.857 Z");
                button.ToolTip = "Set Filter Type to High Shelf";
                CbFCSt.Visibility = Visibility.Collapsed;
                st2UpDwn.Visibility = Visibility.Collapsed;
                ed2UpDwn.Visibility = Visibility.Visible;
                fcUpDwn.Visibility = Visibility.Collapsed;
                stUpDwn.Visibility = Visibility.Collapsed;
                edUpDwn.Visibility = Visibility.Collapsed;
                st2Lbl.Visibility = Visibility.Collapsed;
                ed2Lbl.Visibility = Visibility.Visible;
                fcLbl.Visibility = Visibility.Collapsed;
                stLbl.Visibility = Visibility.Collapsed;
                edLbl.Visibility = Visibility.Collapsed;
            } else if (val == 1) {
                // LowShelf shows only the st2 input and its label, mirroring the HighShelf layout.
                ViewModel.FilterStages[index].FilterType = FilterType.LowShelf;
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("F0 M 0,115L 2.92089,113.143C 7.66645,113.13 8.62986,115 13.5926,115C 16.4211,115 16.637,113.143 19.2222,113.143C 21.8533,113.143 22.0837,114.952 25,115C 26.8711,115.031 27.2325,112.794 29.7593,113.143C 32.6417,113.541 32.7324,115 37.5,115L 32,113.143L 34.9062,115L 18.0938,115L 21,113.143L 24.6875,113.841C 25.5769,113.678 25.9316,114.665 29.3796,115.937C 30.397,116.312 31.384,116.472 32,117L 32,117L 32,117L 30.8438,115.937C 29.7685,115 29.2222,116.762 26.8438,116.159L 25,115L 24.6875,114.159C 22.1352,114.188 22.0689,115 20.1019,115.159C 18.7415,114.794 18.7954,113.82 16.0556,113.822C 14.7309,113.824 14.0893,114.465 11.9583,115C 9.93527,115.508 9.5,113.143 7.96296,113.143C 6.18577,113.143 4.65334,113.125 0,113.143L 0,115 Z");
                button.ToolTip = "Set Filter Type to Low Shelf";
                CbFCSt.Visibility = Visibility.Collapsed;
                st2UpDwn.Visibility = Visibility.Visible;
                ed2UpDwn.Visibility = Visibility.Collapsed;
                fcUpDwn.Visibility = Visibility.Collapsed;
                stUpDwn.Visibility = Visibility.Collapsed;
                edUpDwn.Visibility = Visibility.Collapsed;
                st2Lbl.Visibility = Visibility.Visible;
                ed2Lbl.Visibility = Visibility.Collapsed;
                fcLbl.Visibility = Visibility.Collapsed;
                stLbl.Visibility = Visibility.Collapsed;
                edLbl.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Reapplies, for each stage, the icon and visibility layout that matches its existing
        /// FilterType, without writing FilterType itself. The layouts are the same as in FilterBtn.
        /// </summary>
        private void refrshacntrlspc() {
            // The loop is bounded by NumStages, not FilterStages.Count. It therefore needs at
            // least NumStages entries in FilterStages, and at least that many rendered rows.
            for (int i = 0; i < ViewModel.NumStages; i++) {

                var button = FindControlChildByName<Button>("FilterTypeBtn", i);
                var CbFCSt = FindControlChildByName<CheckBox>("CbFiltCoeffSetting", i);

                var stUpDwn = FindControlChildByName<SimpleNumericUpDown>("stUpDwn", i);
                var stLbl = FindControlChildByName<Label>("stLbl", i);
                var st2UpDwn = FindControlChildByName<SimpleNumericUpDown>("st2UpDwn", i);
                var st2Lbl = FindControlChildByName<Label>("st2Lbl", i);

                var edUpDwn = FindControlChildByName<SimpleNumericUpDown>("edUpDwn", i);
                var edLbl = FindControlChildByName<Label>("edLbl", i);
                var ed2UpDwn = FindControlChildByName<SimpleNumericUpDown>("ed2UpDwn", i);
                var ed2Lbl = FindControlChildByName<Label>("ed2Lbl", i);

                var fcUpDwn = FindControlChildByName<SimpleNumericUpDown>("fcUpDwn", i);
                var fcLbl = FindControlChildByName<Label>("fcLbl", i);

                var cb = FindControlChildByName<CheckBox>("CbFiltCoeffSetting", i);
                // A stage whose FilterType is none of the four listed keeps its current icon and
                // visibility.
                if (ViewModel.FilterStages[i].FilterType == FilterType.BandPassFC) {
                    ViewModel.FilterStages[i].FilterButtonImage = Geometry.Parse("F0 M 18.0938,113.143L 21,115L 24.6875,113.841L 28.3125,116.159L 32,115L 34.9062,113.143L 18.0938,113.143 Z M 0,115C4.63704,115 5.30296,117 7.96296,117C10.7674,117 10.8533,115 13.5926,115C16.4211,115 16.637,117 19.2222,117C21.8533,117 22.0837,115 25,115L 26.8438,116.159C 24.3281,116.138 24.0319,118 21.9444,118C19.7046,118 19.521,116 17.0556,116C14.5489,116 14.3859,118 12,118C9.82407,118 9.59996,116.605 7.13432,116.081C 4.24125,118 2.43719,117.071 0,117L 0,115 Z");
                    button.ToolTip = "Set Filter Type to Low Shelf";
                    CbFCSt.Visibility = Visibility.Visible;

                    st2UpDwn.Visibility = Visibility.Collapsed;
                    st2Lbl.Visibility = Visibility.Collapsed;

                    ed2UpDwn.Visibility = Visibility.Collapsed;
                    ed2Lbl.Visibility = Visibility.Collapsed;

                    fcUpDwn.Visibility = Visibility.Visible;
                    fcLbl.Visibility = Visibility.Visible;

                    // The unary ! is applied to the bool? before ??, so a null IsChecked gives
                    // null, becomes false and takes the else branch, showing the ed pair.
                    // FilterBtn instead shows the st pair for null.
                    if (!cb.IsChecked ?? false) {
                        stUpDwn.Visibility = Visibility.Visible;
                        stLbl.Visibility = Visibility.Visible;

                        edUpDwn.Visibility = Visibility.Collapsed;
                        edLbl.Visibility = Visibility.Collapsed;
                    } else {
                        stUpDwn.Visibility = Visibility.Collapsed;
                        stLbl.Visibility = Visibility.Collapsed;

                        edUpDwn.Visibility = Visibility.Visible;
                        edLbl.Visibility = Visibility.Visible;
                    }
                } else if (ViewModel.FilterStages[i].FilterType == FilterType.BandPassGeneral) {
                    ViewModel.FilterStages[i].FilterButtonImage = Geometry.Parse("F0 M 0,113.143L 2.92089,115C 10.9812,115 11.866,112.998 13.5926,115.937C 16.4211,120.755 16.637,112.912 19.2222,112.912C 21.8533,112.912 22.0837,120.755 25,115.937C 26.8711,112.847 27.0128,115.504 29.7593,115C 32.6417,114.47 32.7324,113.143 37.5,113.143L 32,115L 34.9062,113.143L 18.0938,113.143L 21,115L 24.6875,113.841C 22.4182,113.822 22.1352,115.504 20.1528,115C 18.4084,114.556 18.2042,112.912 16.0556,112.912C 13.9093,112.912 13.6828,114.556 11.9583,115C 9.93527,115.52 9.5,112.847 7.96296,115.937C 6.18577,119.514 4.65334,114.775 0,115L 0,113.143 Z");
                    button.ToolTip = "Set Filter Type to Band Pass";
                    CbFCSt.Visibility = Visibility.Collapsed;
                    st2UpDwn.Visibility = Visibility.Visible;
                    ed2UpDwn.Visibility = Visibility.Visible;
                    fcUpDwn.Visibility = Visibility.Collapsed;
                    stUpDwn.Visibility = Visibility.Collapsed;
                    edUpDwn.Visibility = Visibility.Collapsed;

                    st2Lbl.Visibility = Visibility.Visible;
                    ed2Lbl.Visibility = Visibility.Visible;
                    fcLbl.Visibility = Visibility.Collapsed;
                    stLbl.Visibility = Visibility.Collapsed;
                    edLbl.Visibility = Visibility.Collapsed;
                    
                } else if (ViewModel.FilterStages[i].FilterType == FilterType.HighShelf) {
                    ViewModel.FilterStages[i].FilterButtonImage = Geometry.Parse("F0 M 0,118.857L 2.92089,117C 10.7266,117 11.8332,119 13.5926,117C 16.3785,113.839 16.768,119 19.2222,119C 21.7876,119 22.4186,113.842 25,117C 26.8622,119.276 26.7285,117 29.7593,117C 32.6417,117 32.7324,118.857 37.5,118.857L 32,117L 34.9062,118.857L 18.0938,118.857L 21,117L 24.6875,118.159C 22.2551,118.188 22.0689,117 20.1528,117C 17.966,117 17.6656,119.595 15.0741,119C 13.1667,118.562 13.0645,117 11.9583,117C 10.1752,117 9.86574,119 7.13432,119C 4.49657,119 4.34897,119 0,119L 0,118.857 Z");
                    button.ToolTip = "Set Filter Type to High Shelf";
                    CbFCSt.Visibility = Visibility.Collapsed;
                    st2UpDwn.Visibility = Visibility.Collapsed;
                    ed2UpDwn.Visibility = Visibility.Visible;
                    fcUpDwn.Visibility = Visibility.Collapsed;
                    stUpDwn.Visibility = Visibility.Collapsed;
                    edUpDwn.Visibility = Visibility.Collapsed;

                    st2Lbl.Visibility = Visibility.Collapsed;
                    ed2Lbl.Visibility = Visibility.Visible;
                    fcLbl.Visibility = Visibility.Collapsed;
                    stLbl.Visibility = Visibility.Collapsed;
                    edLbl.Visibility = Visibility.Collapsed;
                } else if (ViewModel.FilterStages[i].FilterType == FilterType.LowShelf) {
                    ViewModel.FilterStages[i].FilterButtonImage = Geometry.Parse("F0 M 0,115L 2.92089,113.143C 7.66645,113.13 8.62986,115 13.5926,115C 16.4211,115 16.637,113.143 19.2222,113.143C 21.8533,113.143 22.0837,114.952 25,115C 26.8711,115.031 27.2325,112.794 29.7593,113.143C 32.6417,113.541 32.7324,115 37.5,115L 32,113.143L 34.9062,115L 18.0938,115L 21,113.143L 24.6875,113.841C 25.5769,113.678 25.9316,114.665 29.3796,115.937C 30.397,116.312 31.384,116.472 32,117L 32,117L 32,117L 30.8438,115.937C 29.7685,115 29.2222,116.762 26.8438,116.159L 25,115L 24.6875,114.159C 22.1352,114.188 22.0689,115 20.1019,115.159C 18.7415,114.794 18.7954,113.82 16.0556,113.822C 14.7309,113.824 14.0893,114.465 11.9583,115C 9.93527,115.508 9.5,113.143 7.96296,113.143C 6.18577,113.143 4.65334,113.125 0,113.143L 0,115 Z");
                    button.ToolTip = "Set Filter Type to Low Shelf";
                    CbFCSt.Visibility = Visibility.Collapsed;
                    st2UpDwn.Visibility = Visibility.Visible;
                    ed2UpDwn.Visibility = Visibility.Collapsed;
                    fcUpDwn.Visibility = Visibility.Collapsed;
                    stUpDwn.Visibility = Visibility.Collapsed;
                    edUpDwn.Visibility = Visibility.Collapsed;

                    st2Lbl.Visibility = Visibility.Visible;
                    ed2Lbl.Visibility = Visibility.Collapsed;
                    fcLbl.Visibility = Visibility.Collapsed;
                    stLbl.Visibility = Visibility.Collapsed;
                    edLbl.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Runs the refresh once the list has loaded, so that its row templates are in the visual
        /// tree and the name lookups can find their controls.
        /// </summary>
        private void ListView_Loaded(object sender, RoutedEventArgs e) {
            refrshacntrlspc();
        }
    }
}
