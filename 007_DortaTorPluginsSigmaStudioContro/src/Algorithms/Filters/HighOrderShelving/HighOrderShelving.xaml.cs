/*
 * Drives the per-stage rows of a filter design list: a view model supplies the stages, and the
 * controls inside each lstTxtFilter row are shown, hidden and relabelled to match that stage's
 * type and flags. Row controls are not kept in fields; each handler turns its sender's data item
 * into a row index, and GetVisualChild fetches the named control for that row by walking the
 * visual tree with FindControl. Type_Click cycles a row through four type codes, and
 * InitializeBandForIndex writes the type, icon and field visibility. On load, FilterUiSetter
 * redraws every row from the stored types, and the Design button runs Calculate and then puts each
 * row into Band Pass FC mode.
 */
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
{
    /// <summary>
    /// Interaction logic for HighOrderShelving.xaml
    /// </summary>
    public partial class HighOrderShelving : UserControl
    {
        /// <summary>
        /// Backing field for ViewModel, filled once in the constructor.
        /// </summary>
        private HighOrderShelvingViewModel _viewModel;

        /// <summary>
        /// InitializeComponent has to come first so that bw and lstTxtFilter exist before anything
        /// touches them. The new view model becomes the DataContext, so the XAML bindings resolve
        /// against it.
        /// </summary>
        public HighOrderShelving()
        {
            this.InitializeComponent();
            ViewModel = new HighOrderShelvingViewModel();
            this.DataContext = ViewModel;
            // Subscribing after DataContext is set means only later NumStages changes toggle bw.
            // Its state before the first change comes from the markup.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Reacts to one property only, matched by its string name, so renaming NumStages in the
        /// view model silently stops this toggle.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "NumStages")
            {
                // bw is shown only when there are two or more stages; for example, NumStages 1
                // collapses it and 2 shows it.
                if (this.ViewModel.NumStages >= 2)
                {
                    this.bw.Visibility = Visibility.Visible;
                }
                else
                {
                    this.bw.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Assigning a new instance here neither updates DataContext nor moves the PropertyChanged
        /// subscription; the constructor does both, once, for the first instance.
        /// </summary>
        public HighOrderShelvingViewModel ViewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        /// <summary>
        /// Runs on the list's Loaded event because every lookup below searches the generated row
        /// templates, which must already be in the visual tree.
        /// </summary>
        private void ListView_Loaded(object sender, RoutedEventArgs e)
        {
            // FilterUiSetter first sets each row from its stage type, then DisplayBandsForXBand
            // runs last so the is50PercentFc state decides M1 versus F on every Band Pass FC row.
            FilterUiSetter();

            DisplayBandsForXBand();
        }

        /// <summary>
        /// Sets the tooltip of the row's control named checkBox from its current state: checked
        /// gives Single Precision, unchecked gives Double Precision.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var stackPanel = (sender as FrameworkElement).DataContext;
            // The sender's DataContext is the row's item, and its position in Items is the row
            // index used by every per-row lookup in this class.
            var index = this.lstTxtFilter.Items.IndexOf(stackPanel);
            var cb = GetVisualChild<CheckBox>("checkBox", index);
            if (cb.IsChecked.Value)
            {
                cb.ToolTip = "Single Precision";
            }
            else
            {
                cb.ToolTip = "Double Precision";
            }
        }

        /// <summary>
        /// Keeps the row's precision checkbox and its stage's PrecisionType in step. Checked means
        /// DoublePrecision, which is the same mapping FilterUiSetter uses in reverse when it loads.
        /// </summary>
        private void CheckBox_Checked_Precision(object sender, RoutedEventArgs e)
        {
            var stackPanel = (sender as FrameworkElement).DataContext;
            var index = this.lstTxtFilter.Items.IndexOf(stackPanel);
            var cb = GetVisualChild<CheckBox>("precisionCheckBox", index);

            if (cb.IsChecked.Value)
            {
                cb.ToolTip = "Double Precision";
                // The list index is reused as the FilterStages index, so the list's items must be
                // in the same order as the stages.
                this.ViewModel.FilterStages[index].PrecisionType = FilterPrecisionType.DoublePrecision;
            }
            else
            {
                cb.ToolTip = "Single Precision";
                this.ViewModel.FilterStages[index].PrecisionType = FilterPrecisionType.SinglePrecision;
            }
        }

        /// <summary>
        /// When the row's 50 percent FC box is checked, the F field replaces the M1 field; when it
        /// is unchecked, M1 is shown and F is hidden. Only these four controls change.
        /// </summary>
        private void CheckBox_Checked_Is50PercentFc(object sender, RoutedEventArgs e)
        {
            var stackPanel = (sender as FrameworkElement).DataContext;
            var index = this.lstTxtFilter.Items.IndexOf(stackPanel);
            var cb = GetVisualChild<CheckBox>("is50PercentFc", index);
            var m1Nud = GetVisualChild<SimpleNumericUpDown>("m1Nud", index);
            var m1Label = GetVisualChild<Label>("m1Label", index);

            var fNud = GetVisualChild<SimpleNumericUpDown>("fNud", index);
            var fLabel = GetVisualChild<Label>("fLabel", index);

            if (cb.IsChecked.Value)
            {
                m1Nud.Visibility = Visibility.Collapsed;
                m1Label.Visibility = Visibility.Collapsed;

                fNud.Visibility = Visibility.Visible;
                fLabel.Visibility = Visibility.Visible;
            }
            else
            {
                m1Nud.Visibility = Visibility.Visible;
                m1Label.Visibility = Visibility.Visible;

                fNud.Visibility = Visibility.Collapsed;
                fLabel.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Loops over the first NumStages rows and skips every stage that is not Band Pass FC,
        /// because the F versus M1 choice only applies to that type.
        /// </summary>
        private void DisplayBandsForXBand()
        {
            for (int i = 0; i < ViewModel.NumStages; i++)
            {
                if (ViewModel.FilterStages[i].FilterType != FilterType.BandPassFC)
                {
                    continue;
                }

                var cb = GetVisualChild<CheckBox>("is50PercentFc", i);
                var m1Nud = GetVisualChild<SimpleNumericUpDown>("m1Nud", i);
                var m1Label = GetVisualChild<Label>("m1Label", i);

                var fNud = GetVisualChild<SimpleNumericUpDown>("fNud", i);
                var fLabel = GetVisualChild<Label>("fLabel", i);

                if (cb.IsChecked.Value)
                {
                    m1Nud.Visibility = Visibility.Collapsed;
                    m1Label.Visibility = Visibility.Collapsed;

                    fNud.Visibility = Visibility.Visible;
                    fLabel.Visibility = Visibility.Visible;
                }
                else
                {
                    m1Nud.Visibility = Visibility.Visible;
                    m1Label.Visibility = Visibility.Visible;

                    fNud.Visibility = Visibility.Collapsed;
                    fLabel.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Calculate runs before the loop, so the view model's result is computed from the stage
        /// settings as they were before this handler resets the rows.
        /// </summary>
        private void Design_Button_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Calculate();

            // This loop runs over FilterStages.Count, whereas the load-time loops use NumStages.
            for (int i = 0; i < ViewModel.FilterStages.Count; i++)
            {
                // Every stage becomes type 2, Band Pass FC. Inside this call the checkbox still
                // holds its old state, which is why the lines below force F visible and M1 hidden
                // afterwards.
                InitializeBandForIndex(2, i);

                var cb = GetVisualChild<CheckBox>("is50PercentFc", i);
                // Forces the 50 percent FC option on for each row, so after a design every Band
                // Pass FC row shows the F field.
                cb.IsChecked = true;
                cb.ToolTip = "Double Precision";

                var m1Nud = GetVisualChild<SimpleNumericUpDown>("m1Nud", i);
                var m1Label = GetVisualChild<Label>("m1Label", i);

                var fNud = GetVisualChild<SimpleNumericUpDown>("fNud", i);
                var fLabel = GetVisualChild<Label>("fLabel", i);
                m1Nud.Visibility = Visibility.Collapsed;
                m1Label.Visibility = Visibility.Collapsed;

                fNud.Visibility = Visibility.Visible;
                fLabel.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Depth-first search of the whole subtree under parent. It collects every Control whose
        /// Name equals name, in visual-tree order. Elements that are not Control subclasses are
        /// searched through but never returned.
        /// </summary>
        private List<Control> FindControl(DependencyObject parent, string name)
        {
            List<Control> childrenControls = new List<Control>();

            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                // A match is added before its own children are searched, so a parent comes ahead
                // of any same-named descendant in the list.
                if (child is Control ControlToCheck && (child as Control).Name == name)
                {
                    childrenControls.Add(child as Control);
                }

                // The search also descends into matched controls, so nested controls with the same
                // name are found as well.
                childrenControls.AddRange(FindControl(child, name));
            }

            return childrenControls;
        }

        /// <summary>
        /// Picks the index-th control named controlName under lstTxtFilter. This works because each
        /// row template holds one control of that name and the rows appear in item order. An index
        /// of at least the match count makes the list indexer throw. When the name has no match, or
        /// the index is negative, the result is null.
        /// </summary>
        private T GetVisualChild<T>(string controlName, int index) where T : System.Windows.DependencyObject
        {
            List<Control> childrenControls = new List<Control>();

            // A negative index, such as -1 from IndexOf on an item not in the list, skips the
            // search and leaves the list empty.
            if (index > -1)
            {
                childrenControls = FindControl(this.lstTxtFilter, controlName);
            }

            if (childrenControls.Count > 0)
            {
                // If the control at that position is not a T, the as cast gives null instead of
                // throwing.
                return childrenControls[index] as T;
            }
            else
            {
                // A List<Control> is never a DependencyObject, so this cast always yields null.
                return childrenControls as T;
            }
        }

        /// <summary>
        /// Advances the clicked row to the next type code and lets InitializeBandForIndex apply it.
        /// </summary>
        private void Type_Click(object sender, RoutedEventArgs e)
        {
            var stackPanel = (sender as FrameworkElement).DataContext;
            var index = this.lstTxtFilter.Items.IndexOf(stackPanel);

            // The code is the FilterType enum's underlying integer, so the cycle order follows the
            // enum's numeric values.
            var currentType = (int)ViewModel.FilterStages[index].FilterType;

            currentType++;

            // Wraps past the last code, so a stage whose type value is 4 becomes 1, which
            // InitializeBandForIndex treats as Low Shelf. A value of 3 becomes 4, High Shelf.
            if (currentType > 4)
            {
                currentType = 1;
            }
            
            InitializeBandForIndex(currentType, index);
        }

        /// <summary>
        /// Maps a type code to a stage type: 1 Low Shelf, 2 Band Pass FC, 3 Band Pass General and 4
        /// High Shelf. It writes the type and icon into the stage and sets the row's tooltip and
        /// visible fields. Any other code leaves the stage and the row unchanged. Each lookup below
        /// does its own full visual-tree search.
        /// </summary>
        private void InitializeBandForIndex(int currentType, int index)
        {
            var filterButton = GetVisualChild<Button>("filterButton", index);
            var is50PercentFc = GetVisualChild<CheckBox>("is50PercentFc", index);
            var spacer = GetVisualChild<System.Windows.Shapes.Path>("spacer", index);

            var m0Nud = GetVisualChild<SimpleNumericUpDown>("m0Nud", index);
            var m0Label = GetVisualChild<Label>("m0Label", index);

            var m1Nud = GetVisualChild<SimpleNumericUpDown>("m1Nud", index);
            var m1Label = GetVisualChild<Label>("m1Label", index);

            var m2Nud = GetVisualChild<SimpleNumericUpDown>("m2Nud", index);
            var m2Label = GetVisualChild<Label>("m2Label", index);

            var fNud = GetVisualChild<SimpleNumericUpDown>("fNud", index);
            var fLabel = GetVisualChild<Label>("fLabel", index);

            var wNud = GetVisualChild<SimpleNumericUpDown>("wNud", index);
            var wLabel = GetVisualChild<Label>("wLabel", index);


            CheckBox precisionCheckbox = GetVisualChild<CheckBox>("precisionCheckBox", index);


            // Band Pass FC shows the 50 percent FC checkbox and the W field, and hides M0 and M2.
            // The checkbox then decides between F and M1.
            if (currentType == 2)
            {
                ViewModel.FilterStages[index].FilterType = FilterType.BandPassFC;

                // The icon is built by parsing path markup into a Geometry. FilterUiSetter takes
                // this type's icon from iconResource instead.
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("M513.536 382.464l0 659.072 875.264 0 0-659.072 146.432 0-2e-05 732.672-1168.128 0-2e-05-732.672 146.432m365.056-293.696v438.272H148.48V88.768h730.112zM343.552 239.168V941.28h204.16V767.936c40.96 55.616 103.872 97.28 189.44 97.28 128 0 233.6-104.384 233.6-258.752s-106.048-258.752-236.096-258.752c-77.632 0-139.52 36.288-186.816 86.656v-74.88H343.552z m151.808 149.824c67.072 0 129.536 53.12 129.536 150.592 0 97.216-62.464 150.592-129.536 150.592-68.160 0-128.896-50.816-128.896-150.592s60.736-150.592 128.896-150.592z");
                filterButton.ToolTip = "Band Pass FC";
                is50PercentFc.Visibility = Visibility.Visible;
                m0Nud.Visibility = Visibility.Collapsed;
                m0Label.Visibility = Visibility.Collapsed;
                m1Nud.Visibility = Visibility.Collapsed;
                m1Label.Visibility = Visibility.Collapsed;
                m2Nud.Visibility = Visibility.Collapsed;
                m2Label.Visibility = Visibility.Collapsed;
                
		wNud.Visibility = Visibility.Visible;
                wLabel.Visibility = Visibility.Visible;
                

// This overrides the M1 collapse above when the box is unchecked, so exactly one of F and M1 ends
// up visible.
if (is50PercentFc.IsChecked.Value)
                {
                    fNud.Visibility = Visibility.Visible;
                    fLabel.Visibility = Visibility.Visible;
                    m1Nud.Visibility = Visibility.Collapsed;
                    m1Label.Visibility = Visibility.Collapsed;
                }
                else
                {
                    fNud.Visibility = Visibility.Collapsed;
                    fLabel.Visibility = Visibility.Collapsed;
                    m1Nud.Visibility = Visibility.Visible;
                    m1Label.Visibility = Visibility.Visible;
                }
            }
            else if (currentType == 3)
            {
                // Band Pass General shows M0 and M2 with their labels and hides the 50 percent FC
                // checkbox, M1, W and F.
                ViewModel.FilterStages[index].FilterType = FilterType.BandPassGeneral;
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("M513.536 382.464l0 659.072 875.264 0 0-659.072 146.432 0 0 732.672-1168.128 0 0-732.672 146.432m365.056-293.696v438.272H148.48V88.768h730.112z m-803.648 1100.032h1e-05v-694.528h243.456s137.024 41.472 137.024 174.912c0 101.376-75.968 158.55791-130.048 170.88791v3.072c64.64 5.696 152.1921 41.216 152.1921 172.096 0 141.76-122.3521 173.632-243.4481 173.632h-159.232-2e-05z m156.16-238.59202v181.248h96.256c67.072 0 104.512-27.264 104.512-91.904 0-83.84-67.072-89.344-127.744-89.344h-73.024z m0-245.504v155.52h68.352c59.776 0 113.28-21.12 113.28-81.152 0-40.96-30.592-74.368-88.32-74.368h-93.312z");
                filterButton.ToolTip = "Band Pass General";
                is50PercentFc.Visibility = Visibility.Collapsed;
                m0Nud.Visibility = Visibility.Visible;
                m2Nud.Visibility = Visibility.Visible;


                m1Nud.Visibility = Visibility.Collapsed;
                wNud.Visibility = Visibility.Collapsed;
                fNud.Visibility = Visibility.Collapsed;
                m0Label.Visibility = Visibility.Visible;
                m2Label.Visibility = Visibility.Visible;
                m1Label.Visibility = Visibility.Collapsed;
                wLabel.Visibility = Visibility.Collapsed;
                fLabel.Visibility = Visibility.Collapsed;

            }
            else if (currentType == 4)
            {
                // High Shelf leaves only M2 and its label visible among the numeric fields.
                ViewModel.FilterStages[index].FilterType = FilterType.HighShelf;
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("M53.888 458.816l730.112 0 0 438.272-292.672-2e-05v242.432l-730.112 0v-438.272h292.672m-146.432 146.432H343.552v438.272h-145.408v-438.272z m511.104-292.672h146.432V979.584H366.848L366.848 0.256H513.472l1e-05 291.648z");
                filterButton.ToolTip = "High Shelf";
                is50PercentFc.Visibility = Visibility.Collapsed;
                m0Nud.Visibility = Visibility.Collapsed;
                m2Nud.Visibility = Visibility.Visible;
                m1Nud.Visibility = Visibility.Collapsed;
                wNud.Visibility = Visibility.Collapsed;
                fNud.Visibility = Visibility.Collapsed;
                m0Label.Visibility = Visibility.Collapsed;
                m2Label.Visibility = Visibility.Visible;
                m1Label.Visibility = Visibility.Collapsed;
                fLabel.Visibility = Visibility.Collapsed;
                wLabel.Visibility = Visibility.Collapsed;
            }
            else if (currentType == 1)
            {
                // Low Shelf leaves only M0 and its label visible among the numeric fields.
                ViewModel.FilterStages[index].FilterType = FilterType.LowShelf;
                ViewModel.FilterStages[index].FilterButtonImage = Geometry.Parse("M53.888 708.096h291.648l1e-05 709.12H199.296v-565.248H53.888M631.232 1e-05h146.432v708.096H53.888v-292.672h292.672l-2e-05-406.4H343.552v406.4H54.912V708.096l70.656 1e-05L631.232 2e-05z");
                filterButton.ToolTip = "Low Shelf";
                is50PercentFc.Visibility = Visibility.Collapsed;
                m0Nud.Visibility = Visibility.Visible;
                m1Nud.Visibility = Visibility.Collapsed;
                m2Nud.Visibility = Visibility.Collapsed;
                wNud.Visibility = Visibility.Collapsed;
                fNud.Visibility = Visibility.Collapsed;
                m0Label.Visibility = Visibility.Visible;
                m1Label.Visibility = Visibility.Collapsed;
                m2Label.Visibility = Visibility.Collapsed;
                fLabel.Visibility = Visibility.Collapsed;
                wLabel.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Rebuilds the first NumStages rows from the types already stored in the view model,
        /// without changing any type, and then sets each precision checkbox from the stage's
        /// PrecisionType. The visibility per type matches InitializeBandForIndex. A type outside
        /// the four handled here still gets its precision checkbox set.
        /// </summary>
        private void FilterUiSetter()
        {
            for (int i = 0; i < ViewModel.NumStages; i++)
            {
                var Ifltad = GetVisualChild<Button>("filterButton", i);
                var checkBox = GetVisualChild<CheckBox>("is50PercentFc", i);

                
                var m0Nud = GetVisualChild<SimpleNumericUpDown>("m0Nud", i);
                var m0Label = GetVisualChild<Label>("m0Label", i);

                var fNud = GetVisualChild<SimpleNumericUpDown>("fNud", i);
                var fLabel = GetVisualChild<Label>("fLabel", i);

                var m1Nud = GetVisualChild<SimpleNumericUpDown>("m1Nud", i);
                var m1Label = GetVisualChild<Label>("m1Label", i);

                var m2Nud = GetVisualChild<SimpleNumericUpDown>("m2Nud", i);
                var m2Label = GetVisualChild<Label>("m2Label", i);

                var wNud = GetVisualChild<SimpleNumericUpDown>("wNud", i);
                var wLabel = GetVisualChild<Label>("wLabel", i);


                CheckBox precisionCheckbox = GetVisualChild<CheckBox>("precisionCheckBox", i);



                if (ViewModel.FilterStages[i].FilterType == FilterType.BandPassFC)
                {
                    // The two band pass icons come from the stage's iconResource by key; the cast
                    // to Path means an entry of another type yields null and makes .Data throw.
                    ViewModel.FilterStages[i].FilterButtonImage = (ViewModel.FilterStages[i].iconResource["Group.BandPassFc"] as System.Windows.Shapes.Path).Data;
                    Ifltad.ToolTip = "Band Pass FC";

                    checkBox.Visibility = Visibility.Visible;
                    m0Nud.Visibility = Visibility.Collapsed;
                    m0Label.Visibility = Visibility.Collapsed;
                    m1Nud.Visibility = Visibility.Collapsed;
                    m1Label.Visibility = Visibility.Collapsed;
                    m2Nud.Visibility = Visibility.Collapsed;
                    m2Label.Visibility = Visibility.Collapsed;

                    wNud.Visibility = Visibility.Visible;
                    wLabel.Visibility = Visibility.Visible;
                    
// Same F versus M1 choice as in InitializeBandForIndex, written with the condition inverted.
if (!checkBox.IsChecked.Value)
                    {
                        fNud.Visibility = Visibility.Collapsed;
                        fLabel.Visibility = Visibility.Collapsed;

                        m1Nud.Visibility = Visibility.Visible;
                        m1Label.Visibility = Visibility.Visible;

                    }
                    else
                    {
                        fNud.Visibility = Visibility.Visible;
                        fLabel.Visibility = Visibility.Visible;

                        m1Nud.Visibility = Visibility.Collapsed;
                        m1Label.Visibility = Visibility.Collapsed;
                    }
                }
                else if (ViewModel.FilterStages[i].FilterType == FilterType.BandPassGeneral)
                {
                    ViewModel.FilterStages[i].FilterButtonImage = (ViewModel.FilterStages[i].iconResource["Group.BandPassGeneral"] as System.Windows.Shapes.Path).Data;
                    Ifltad.ToolTip = "Band Pass General";

                    checkBox.Visibility = Visibility.Collapsed;
                    m0Nud.Visibility = Visibility.Visible;
                    m0Label.Visibility = Visibility.Visible;
                    m2Nud.Visibility = Visibility.Visible;
                    m2Label.Visibility = Visibility.Visible;
                    m1Nud.Visibility = Visibility.Collapsed;
                    m1Label.Visibility = Visibility.Collapsed;
                    wNud.Visibility = Visibility.Collapsed;
                    wLabel.Visibility = Visibility.Collapsed;

                    fNud.Visibility = Visibility.Collapsed;
                    fLabel.Visibility = Visibility.Collapsed;

                }
                else if (ViewModel.FilterStages[i].FilterType == FilterType.HighShelf)
                {
                    // Both shelf types reuse the same path markup strings that
                    // InitializeBandForIndex parses, so the icons match whichever route sets them.
                    ViewModel.FilterStages[i].FilterButtonImage = Geometry.Parse("M53.888 458.816l730.112 0 0 438.272-292.672-2e-05v242.432l-730.112 0v-438.272h292.672m-146.432 146.432H343.552v438.272h-145.408v-438.272z m511.104-292.672h146.432V979.584H366.848L366.848 0.256H513.472l1e-05 291.648z");
                    Ifltad.ToolTip = "High Shelf";

                    checkBox.Visibility = Visibility.Collapsed;
                    m0Nud.Visibility = Visibility.Collapsed;
                    m2Nud.Visibility = Visibility.Visible;
                    m1Nud.Visibility = Visibility.Collapsed;
                    wNud.Visibility = Visibility.Collapsed;
                    fNud.Visibility = Visibility.Collapsed;
                    m0Label.Visibility = Visibility.Collapsed;
                    m2Label.Visibility = Visibility.Visible;
                    m1Label.Visibility = Visibility.Collapsed;
                    fLabel.Visibility = Visibility.Collapsed;
                    wLabel.Visibility = Visibility.Collapsed;
                }
                else if (ViewModel.FilterStages[i].FilterType == FilterType.LowShelf)
                {
                    ViewModel.FilterStages[i].FilterButtonImage = Geometry.Parse("M53.888 708.096h291.648l1e-05 709.12H199.296v-565.248H53.888M631.232 1e-05h146.432v708.096H53.888v-292.672h292.672l-2e-05-406.4H343.552v406.4H54.912V708.096l70.656 1e-05L631.232 2e-05z");
                    Ifltad.ToolTip = "Low Shelf";

                    checkBox.Visibility = Visibility.Collapsed;
                    m0Nud.Visibility = Visibility.Visible;
                    m1Nud.Visibility = Visibility.Collapsed;
                    m2Nud.Visibility = Visibility.Collapsed;
                    wNud.Visibility = Visibility.Collapsed;
                    fNud.Visibility = Visibility.Collapsed;
                    m0Label.Visibility = Visibility.Visible;
                    m1Label.Visibility = Visibility.Collapsed;
                    m2Label.Visibility = Visibility.Collapsed;
                    fLabel.Visibility = Visibility.Collapsed;
                    wLabel.Visibility = Visibility.Collapsed;
                }

                // Writing IsChecked here puts the stored precision onto the checkbox:
                // DoublePrecision checks it and anything else unchecks it, with the tooltip to
                // match.
                if (ViewModel.FilterStages[i].PrecisionType == FilterPrecisionType.DoublePrecision)
                {
                    precisionCheckbox.IsChecked = true;

                    precisionCheckbox.ToolTip = "Double Precision";
                }
                else
                {
                    precisionCheckbox.IsChecked = false;

                    precisionCheckbox.ToolTip = "Single Precision";
                }
            }
        }
    }
}
