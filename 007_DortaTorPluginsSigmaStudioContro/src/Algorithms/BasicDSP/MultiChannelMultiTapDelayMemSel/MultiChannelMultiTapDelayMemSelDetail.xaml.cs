using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using NumericBox = DortaTor.Plugins.SigmaStudioUserControls.Numeric;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelayMemSel
{
    /// <summary>
    /// Interaction logic for MultiChannelMultiTapDelayMemSelDetail.xaml
    /// </summary>
    public partial class MultiChannelMultiTapDelayMemSelDetail : Window
    {
        #region Attributes
        private bool _LabelBoxReadIndicator = false;
        private TextBox _previousFocus;
        private string _swapLabel;
        private MultiChannelMultiTapDelayMemSelViewModel viewModel;
        #endregion

        #region Methods

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiChannelMultiTapDelayMemSelDetail"/> class.
        /// </summary>
        /// <param name="_viewModel">the _view model.</param>
        public MultiChannelMultiTapDelayMemSelDetail(MultiChannelMultiTapDelayMemSelViewModel _viewModel)
        {
            InitializeComponent();
            viewModel = _viewModel;
            this.DataContext = _viewModel;
            this.Topmost = false;
        }
        #endregion

        #region UIEvents

        /// <summary>
        /// Handles the Click event of the Close object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the MouseLeftButtonDown event of the minimizePanel object.
        /// This event enables us to drag the application window.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void minimizePanel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the base handling run first, then drags the window by the custom title bar,
            // since WindowStyle None removes the system one.
            this.OnMouseLeftButtonDown(e);
            this.DragMove();
        }

        /// <summary>
        /// Handles the Delete event of the ioLayoutTabItem object.
        /// This event enables us to delete the current selected Delay Memory Set.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ioLayoutTabItem_Delete(object sender, RoutedEventArgs e)
        {
            TabItem tabSender = sender as TabItem;
            // The TabControl is bound through ItemsSource, so the set behind the tab is removed
            // from the bound OutputSets; WPF does not allow direct Items changes while an
            // ItemsSource is set.
            viewModel.OutputSets.Remove(ioLayoutTabItem.ItemContainerGenerator.ItemFromContainer(tabSender) as OutputSet);
            e.Handled = true;
        }

        /// <summary>
        /// Handles the Click event of the add object.
        /// This event will create a new Delay Memory Set then add it to the visual component, the ioLayoutTabItem.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void add_Click(object sender, RoutedEventArgs e)
        {
            MultiChannelMultiTapDelayMemSelViewModel viewModel = this.DataContext as MultiChannelMultiTapDelayMemSelViewModel;
            uint setCount = viewModel.SetCount;
            // The set count stays between 1 and 24; clicks beyond either bound do nothing.
            if (setCount < 24)
            {
                viewModel.SetCount = setCount + 1;
            }
        }

        /// <summary>
        /// Handles the Click event of the remove object.
        /// This event will delete a Delay Memory Set then update the visual component, the ioLayoutTabItem.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void remove_Click(object sender, RoutedEventArgs e)
        {
            MultiChannelMultiTapDelayMemSelViewModel viewModel = this.DataContext as MultiChannelMultiTapDelayMemSelViewModel;
            uint setCount = viewModel.SetCount;
            if (viewModel.SetCount > 1)
            {
                viewModel.SetCount = setCount - 1;
            }
        }

        /// <summary>
        /// Handles the <see cref="E:MouseDoubleClick" /> event.
        /// This event enables the Edit Label mode, this mode enables the user to modify in real time, the label of the
        /// InputChannel via a TextBox.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void inputLabel_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Saves the box being edited and its current text, so a rejected label can be put back
            // on Return. The flag is cleared again at once, so each double click starts a new
            // edit.
            if (!_LabelBoxReadIndicator)
            {
                _LabelBoxReadIndicator = true;
                _previousFocus = sender as TextBox;
                _previousFocus.IsReadOnly = false;
                _swapLabel = _previousFocus.Text;
            }
            _LabelBoxReadIndicator = false;
        }

        /// <summary>
        /// Handles the <see cref="E:KeyDown" /> event.
        /// This event enables the user to confirm or abort the modification of the InputChannel label via the keyboard.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void inputLabel_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (e.Key == Key.Return)
            {
                // If the typed label already belongs to any input, including the one being edited,
                // the text is put back to the label saved on double click. Inputs therefore keep
                // distinct labels.
                foreach (InputChannel inputChannel in this.viewModel.InputsChannels)
                {
                    if (textBox.Text == inputChannel.Label)
                    {
                        textBox.Text = _swapLabel;
                    }
                }
                // Applies the same propagation as losing focus, so Return confirms the edit right
                // away.
                MultiChannelMultiTapDelayMemSelDetail_Changed();
            }
        }

        /// <summary>
        /// Handles the LostFocus event of the inputLabel object, the TextBox will loose focus due the modification of
        /// the InputChannel label.
        /// This event will then notify the Delay Memory Set by comparing an updated list of the available InputChannel
        /// label with each OutputChannel.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void inputLabel_LostFocus(object sender, RoutedEventArgs e)
        {
            MultiChannelMultiTapDelayMemSelDetail_Changed();
        }

        /// <summary>
        /// Propagates the current InputChannel labels to every OutputChannel and leaves the Edit Label mode.
        /// </summary>
        private void MultiChannelMultiTapDelayMemSelDetail_Changed()
        {
            // One new collection is shared by every output; each output's setter copies it into
            // its shared input-label dictionary.
            ICollection<string> inputCollection = new Collection<string>();
            foreach (InputChannel inputChannel in this.viewModel.InputsChannels)
            {
                inputCollection.Add(inputChannel.Label);
            }

            foreach (OutputSet outputSelection in this.viewModel.OutputSets)
            {
                foreach (OutputChannel outputChannel in outputSelection.Outputs)
                {
                    outputChannel.InputCollection = inputCollection;
                }
            }

            uint index = 0;
            // The view model's label map is rebuilt with keys 0..n-1 in display order, so it
            // always mirrors InputsChannels.
            this.viewModel.InputLabels.Clear();
            foreach (InputChannel inputChannel in this.viewModel.InputsChannels)
            {
                this.viewModel.InputLabels.Add(index, inputChannel.Label);
                index++;
            }

            if (_previousFocus != null)
            {
                _previousFocus.IsReadOnly = true;
                _LabelBoxReadIndicator = false;
            }

            // Refreshes the tabs so each output's ComboBox reads InputCollection again and shows
            // the new labels.
            this.ioLayoutTabItem.Items.Refresh();
        }

        /// <summary>
        /// Handles the <see cref="E:MouseDoubleClick" /> event.
        /// This event enables the Edit Label mode, this mode enables the user to modify in real time, the label of the
        /// OutputChannel via a TextBox.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void outputLabel_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!_LabelBoxReadIndicator)
            {
                _LabelBoxReadIndicator = true;
                _previousFocus = sender as TextBox;
                _previousFocus.IsReadOnly = false;
                _swapLabel = _previousFocus.Text;
            }
            _LabelBoxReadIndicator = false;
        }

        /// <summary>
        /// Handles the <see cref="E:OutputLabel_KeyDown" /> event.
        /// This event enables the user to confirm or abort the modification of the OutputChannel label via the
        /// keyboard.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void OutputLabel_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (e.Key == Key.Return)
            {
                OutputChannel outputChannel = textBox.DataContext as OutputChannel;
                foreach (OutputSet outputSelection in this.viewModel.OutputSets)
                {
                    foreach (OutputChannel output in outputSelection.Outputs)
                    {
                        // A label already used by any output in any set is rejected, and the text
                        // goes back to its value before the edit; otherwise every output with the
                        // same Index in each set takes the new label.
                        if (textBox.Text == output.Label)
                        {
                            textBox.Text = _swapLabel;
                        }
                        else if (outputChannel.Index == output.Index)
                        {
                            if (textBox.Text == output.Label)
                            {
                                output.Label = _swapLabel;
                            }
                            else
                            {
                                output.Label = textBox.Text;
                            }
                        }
                    }
                }

                // The label map is rebuilt from the first set alone, so OutputSets must hold at
                // least one set; keys run 0..n-1 in that set's order.
                var testes = this.viewModel.OutputSets[0];
                uint index = 0;
                this.viewModel.OutputLabels.Clear();
                foreach (OutputChannel output in testes.Outputs)
                {
                    this.viewModel.OutputLabels.Add(index, output.Label);
                    index++;
                }

                // Leaves edit mode. This needs a prior double click to have set _previousFocus;
                // otherwise it throws here.
                _previousFocus.IsReadOnly = true;
            }
        }

        /// <summary>
        /// Handles the LostFocus event of the outputLabel object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void inputLabel_OutputLostFocus(object sender, RoutedEventArgs e)
        {
            Key key = Key.Return;
            /* This hack is needed because if the OutputChannel UI expands too much to the right and the cursor id
            dragged from the Output TextBox to the Input Panel the label will not be confirmed due the cursor being
            above the Input Panel the keyboard events will be handled by the Input Panel thus the label is not
            confirmed. As a solution while the TextBox(Output) has focus and it is not in EditMode (i.e means that the
            label is confirmed), the OutputChannel label is confirmed even with focus loose.
            */
            IInputElement previousElement = Keyboard.FocusedElement;
            TextBox textBox = sender as TextBox;
            KeyEventArgs keyEventArgs = null;
            try
            {
                // Builds a synthetic Return press, so leaving the output box commits the label
                // just as pressing Return would, when focus moves away in the middle of an edit.
                keyEventArgs = new KeyEventArgs(
            Keyboard.PrimaryDevice,
            PresentationSource.FromVisual((Visual)previousElement),
            0,
            key);
                // Commits only while the box is still editable, so a label already confirmed by
                // Return is not processed again.
                if (textBox.DataContext is OutputChannel && !_previousFocus.IsReadOnly)
                {
                    OutputLabel_KeyDown(sender, keyEventArgs);
                }
            }
            catch (Exception)
            {
                ////We don't need catch an exception.The Output.Label of the active outputLayout doesn't
                // be assigned to another. If this is the case we don't change anything
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the InputSelectionIndex object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void InputSelectionIndex_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox sellectionDropDown = sender as ComboBox;
            OutputChannel outputChannel = sellectionDropDown.DataContext as OutputChannel;
            // When the ComboBox has no OutputChannel as its DataContext, it is reset to the
            // window's view model.
            if (outputChannel != null)
            {
                OutputChannelMaxDelayChanged_Trigger(outputChannel);
            }
            else
            {
                sellectionDropDown.DataContext = this.DataContext;
            }
        }

        /// <summary>
        /// Handles the PreviewMouseLeftButtonDown event of the OutputCollectionDelay object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void OutputCollectionDelay_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OutputChannel outputChannel = (sender as NumericBox.SimpleNumericUpDown).DataContext as OutputChannel;
            if (outputChannel != null)
            {
                OutputChannelMaxDelayChanged_Trigger(outputChannel);
            }
        }

        /// <summary>
        /// This method will trigger the update of the maximum delay for an OutputChannel.
        /// The number of available samples per OutputChannel is limited by the InputChannel connected to it.
        /// </summary>
        /// <param name="outputObject">An OutputChannel.</param>
        private void OutputChannelMaxDelayChanged_Trigger(object outputObject)
        {
            // Runs from the combo selection, a click, a double click or a key press, so the limit
            // follows the currently linked input before the user edits the value.
            OutputChannel outputChannel = (OutputChannel)outputObject;
            string inputLabel = outputChannel.InputSelection;
            InputChannel inputChannel = FindInputByLabel(inputLabel);
            outputChannel.MaxDelay = inputChannel.MaxDelay;
            // Delay is clamped to the linked input's maximum. Example: with MaxDelay 10 and Delay
            // 15, Delay becomes 10. A label that matches no input leaves inputChannel null and
            // throws here.
            if (int.Parse(inputChannel.MaxDelay.ToString()) < int.Parse(outputChannel.Delay.ToString()))
            {
                outputChannel.Delay = inputChannel.MaxDelay;
            }
        }

        /// <summary>
        /// Finds the input by label.
        /// This method is responsible for returning an InputChannel based on its label.
        /// </summary>
        /// <param name="inputLabel">the input label.</param>
        /// <returns>An InputChannel.</returns>
        private InputChannel FindInputByLabel(string inputLabel)
        {
            InputChannel inputChannelFound = null;
            foreach (InputChannel inputChannel in this.viewModel.InputsChannels)
            {
                // Culture-aware, case-sensitive comparison; the first input with a matching label
                // wins, and null is returned when none matches.
                if (inputChannel.Label.Equals(inputLabel, StringComparison.CurrentCulture))
                {
                    inputChannelFound = inputChannel;
                    break;
                }
            }

            return inputChannelFound;
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the OutputCollectionDelay object.
        /// This event is responsible for updating the available number of delay samples of an OutputChannel
        /// enhancing the user experience in this numeric field.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void OutputCollectionDelay_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            OutputChannel outputChannel = (sender as NumericBox.SimpleNumericUpDown).DataContext as OutputChannel;
            if (outputChannel != null)
            {
                OutputChannelMaxDelayChanged_Trigger(outputChannel);
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the OutputCollectionDelay object.
        /// This event is responsible for updating the available number of delay samples of an OutputChannel
        /// enhancing the user experience in this numeric field.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void OutputCollectionDelay_KeyDown(object sender, KeyEventArgs e)
        {
            OutputChannel outputChannel = (sender as NumericBox.SimpleNumericUpDown).DataContext as OutputChannel;
            if (outputChannel != null)
            {
                OutputChannelMaxDelayChanged_Trigger(outputChannel);
            }
        }

        /// <summary>
        /// Handles the Click event of the CloseImage object.
        /// This event will minimize the visual component.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void CloseImage_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
        #endregion

        #endregion
    }

    #region Classes

    #region OutputChannel
    /// <summary>
    /// Class <see cref="OutputChannel"/>, a class used by the delay detailed UI. A Delay memory set has a number of
    /// OutputChannel, the number of OutputChannel depends on the PortWriter's count assigned to the set.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public class OutputChannel : INotifyPropertyChanged
    {
        #region Attributes
        /// <summary>
        /// lock to the OutputLabels
        /// </summary>
        private readonly object _outputLabelsLock = new object();

        /// <summary>
        /// lock to the InputLabels
        /// </summary>
        private readonly object _inputLabelsLock = new object();

        /// <summary>
        /// lock to the InputCollection, This collection is for UI only.
        /// </summary>
        private readonly object _inputCollectionLock = new object();

        /// <summary>
        /// Locks to the maxdelays
        /// </summary>
        private readonly object _maxDelaysLock = new object();

        /// <summary>
        /// Dictionary of OutputLabels
        /// </summary>
        public IDictionary<uint, string> OutputLabels;

        /// <summary>
        /// Dictionary of InputLabels
        /// </summary>
        public IDictionary<uint, string> InputLabels;

        /// <summary>
        /// Dictionary of a list of MaxDelay associated with the Index of an OutputChannel.
        /// </summary>
        private IDictionary<uint, uint> _maxDelays;

        /// <summary>
        /// Index of an OutputChannel. (READ ONLY)
        /// </summary>
        private readonly uint _outputIndex;

        /// <summary>
        /// Label of an OutputChannel
        /// </summary>
        private string _outputLabel;

        /// <summary>
        /// Active InputChannel connected to the OutputChannel
        /// </summary>
        private string _inputSelection;

        /// <summary>
        /// Active InputChannel Index connected to the OutputChannel
        /// </summary>
        private string _inputSelectionIndex;

        /// <summary>
        /// InputCollection
        /// </summary>
        private string _inputCollection;

        /// <summary>
        /// Number of delay samples assigned to an OutputChannel
        /// </summary>
        private uint _delay;
        #endregion

        #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the index.of an OutputChannel. (READ ONLY)
        /// </summary>
        public uint Index
        {
            get
            {
                return _outputIndex;
            }
        }

        /// <summary>
        /// Gets or sets the label of an OutputChannel.
        /// </summary>
        public string Label
        {
            get { return this._outputLabel; }
            set
            {
                if (this._outputLabel != value)
                {
                    this._outputLabel = value;
                    this.NotifyPropertyChange("Label");
                }
            }
        }

        /// <summary>
        /// Gets or sets the active InputChannel label connected to an OutputChannel.
        /// </summary>
        public string InputSelection
        {
            get { return _inputSelection; }
            set
            {
                if (_inputSelection != value)
                {
                    _inputSelection = value;
                    this.NotifyPropertyChange("InputSelection");
                }
            }
        }

        /// <summary>
        /// Gets or sets the active InputChannel label connected to an OutputChannel.
        /// </summary>
        public string InputSelectionIndex
        {
            get
            {
                // A null index is reported as "Default", and assigning null resets it to "Default"
                // without raising a change notice.
                if (this._inputSelectionIndex == null)
                {
                    this._inputSelectionIndex = "Default";
                }
                return this._inputSelectionIndex;
            }
            set
            {
                if (value != null)
                {
                    if (_inputSelectionIndex != value)
                    {
                        this._inputSelectionIndex = value;
                        this.NotifyPropertyChange("InputSelectionIndex");
                    }
                }
                else
                {
                    this._inputSelectionIndex = "Default";
                }
            }
        }

        /// <summary>
        /// Gets or sets the input collection of the DelayLine.
        /// First get the InputSelection making sure that there isn't an Index Exception, and now secure of it get
        /// a collection based on the previous collection labels and add the InputSelection at the beginning. get
        /// the results but do not return because it will trigger a change to the InputSelection, so we need to
        /// reset with the InputSelection.
        /// Set the input collection Passing a reference only if it is a new collection.
        /// </summary>
        public ICollection<string> InputCollection
        {
            get
            {
                // Builds a fresh list on every read, so the ComboBox always gets a new ItemsSource
                // rather than a shared one.
                ICollection<string> cloneCollection = new Collection<string>(){this._inputSelection};
                cloneCollection.Clear();
                // The current selection is saved before the list is built and written back
                // afterwards, because handing the ComboBox a new item list can make it push a
                // different SelectedItem through the InputSelection binding.
                this._inputCollection = this._inputSelection;
                foreach (KeyValuePair<uint, string> inputcollection in this.InputLabels)
                {
                    // Duplicate labels are dropped, so two inputs that share a label show up as
                    // one entry.
                    if (!cloneCollection.Contains(inputcollection.Value))
                    {
                        cloneCollection.Add(inputcollection.Value);
                    }
                }

                this._inputSelection = this._inputCollection;
                return cloneCollection;
            }

            set
            {
                // Rebuilds the shared label dictionary with keys 0, 1, 2 in the order of the
                // incoming collection, then raises change notices so the ComboBox re-reads its
                // selection. Example: ["A","B"] becomes {0:"A", 1:"B"}.
                if (this.InputLabels != value)
                {
                    uint dictionaryIndex = 0;
                    this.InputLabels.Clear();
                    foreach (string inputLabel in value)
                    {
                        this.InputLabels.Add(dictionaryIndex, inputLabel);
                        dictionaryIndex++;
                    }

                    this.NotifyPropertyChange("InputSelection");
                    this.NotifyPropertyChange("InputSelectionIndex");
                }
            }
        }

        /// <summary>
        /// Gets or sets the OutputChannel inr amount, number of delay samples.
        /// </summary>
        public uint Delay
        {
            get
            {
                return this._delay;
            }
            set
            {
                if (this._delay != value)
                {
                    this._delay = value;
                    NotifyPropertyChange("Delay");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum delay of an OutputChannel.
        /// </summary>
        public uint MaxDelay
        {
            get
            {
                // Looks up by this output's own Index; when the dictionary has no entry for it,
                // falls back to key 0, which throws when key 0 is also absent.
                if (this._maxDelays.ContainsKey(this.Index))
                {
                    return this._maxDelays[this.Index];
                }
                else
                {
                    return this._maxDelays[0];
                }
            }

            set
            {
                // Stores under this output's Index in the shared dictionary, so the value is
                // visible to any InputChannel sharing that dictionary at the same key.
                this._maxDelays[this.Index] = value;
                this.NotifyPropertyChange("MaxDelay");
            }
        }
        #endregion

        #region Methods

        #region Public Method

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputChannel" /> class.
        /// </summary>
        /// <param name="index">The index of an OutputChannel.</param>
        /// <param name="outputLabels">The OutputChannel labels collection.</param>
        /// <param name="inputLabels">The InputChannel labels collection.</param>
        /// <param name="maxDelays">The dictionary collection of maximum delay per InputChannel.</param>
        public OutputChannel(
            uint index,
            IDictionary<uint, string> outputLabels,
            IDictionary<uint, string> inputLabels,
            IDictionary<uint, uint> maxDelays)
        {
            this.OutputLabels = new Dictionary<uint, string>();
            this.InputLabels = new Dictionary<uint, string>();
            this._maxDelays = new Dictionary<uint, uint>();
            this._inputCollection = string.Empty;
            this._delay = 1;
            BindingOperations.EnableCollectionSynchronization(this.OutputLabels, this._outputLabelsLock);
            BindingOperations.EnableCollectionSynchronization(this.InputLabels, this._inputLabelsLock);
            BindingOperations.EnableCollectionSynchronization(this.InputCollection, this._inputCollectionLock);
            BindingOperations.EnableCollectionSynchronization(this._maxDelays, this._maxDelaysLock);
            // The shared dictionaries passed in replace the fresh ones created above; label and
            // max-delay edits made elsewhere show up here and the other way round.
            OutputLabels = outputLabels;
            InputLabels = inputLabels;
            this._maxDelays = maxDelays;
            this._outputIndex = index;
            // An output without a stored label is named "Node" + index, and that name is added to
            // the shared dictionary so later channels with the same index reuse it.
            if (outputLabels.ContainsKey(index))
            {
                this._outputLabel = outputLabels[index];
            }
            else
            {
                this._outputLabel = ("Node" + index);
                outputLabels.Add(index, _outputLabel);
            }

            // Defaults the selected input to the label at key 0; a dictionary without key 0 throws
            // KeyNotFoundException here.
            this._inputSelection = inputLabels[0];
        }

        /// <summary>
        /// Notifies the property change.
        /// </summary>
        /// <param name="propertyName"> Name of the property.</param>
        public void NotifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #endregion
    }

    #endregion

    #region OutputSet
    /// <summary>
    /// Class <see cref="OutputSet"/> used by the delay UI to support the concept of multiple sets of outputs in a
    /// Single tab item.
    /// It is used by the ioLayoutTabItem to create the tab items, outputLayouts.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public class OutputSet : INotifyPropertyChanged
    {
        #region Attributes
        /// <summary>
        /// locker for the Output binding
        /// </summary>
        private readonly object _outputsLock = new object();

        /// <summary>
        /// Read-only parameter index
        /// </summary>
        private readonly uint _index;

        /// <summary>
        /// Set name
        /// </summary>
        private string _setName;

        /// <summary>
        /// OutputChannels that belongs to an OutputSets
        /// </summary>
        private ObservableCollection<OutputChannel> _setOutputs;

        #endregion

        #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
       
        /// <summary>
        /// Gets the output selection index. (READ ONLY)
        /// </summary>
        public uint Index
        {
            get
            {
                return this._index;
            }
        }

        /// <summary>
        /// Gets or sets the name of the set.
        /// </summary>
        public string SetName
        {
            get { return this._setName; }
            set
            {
                if (this._setName != value)
                {
                    this._setName = value;
                    this.NotifyPropertyChange("SetName");
                }
            }
        }

        /// <summary>
        /// Gets or sets a collection of OutputChanels.
        /// </summary>
        public ObservableCollection<OutputChannel> Outputs
        {
            get { return this._setOutputs; }
            set { this._setOutputs = value; }
        }

        #endregion

        #region Methods

        #region public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputSet"/> class.
        /// </summary>
        /// <param name="index">Output Set index.</param>
        /// <param name="outputCount">Number of OutputChannel in this set.</param>
        /// <param name="outputLabels">The output labels to be binded to the UI.</param>
        /// <param name="inputLabels">The input labels to be binded to the UI.</param>
        /// <param name="maxDelays">The maximum delays to be binded to the UI.</param>
        public OutputSet(
        uint index,
        uint outputCount,
        IDictionary<uint, string> outputLabels,
        IDictionary<uint, string> inputLabels,
        IDictionary<uint, uint> maxDelays)
        {
            // The outputCount and label dictionaries are not used here; Outputs starts empty until
            // filled elsewhere.
            this._setOutputs = new ObservableCollection<OutputChannel>();
            BindingOperations.EnableCollectionSynchronization(this.Outputs, this._outputsLock);
            // The set's name comes from its index, for example index 2 gives "Delay Memory Set 2".
            this.SetName = "Delay Memory Set " + index.ToString();
            this._index = index;
        }

        /// <summary>
        /// Notifies the property change.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void NotifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #endregion
    }
    #endregion

    #region InputChannel
    /// <summary>
    /// Class <see cref="InputChannel"/>, a class used by the delay detailed UI.
    /// A Delay memory set has a number of OutputChannel, the number of OutputChannel depends on the PortWriter's
    /// count assigned to the set.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public class InputChannel : INotifyPropertyChanged
    {
        #region Attributes
        /// <summary>
        /// Lock to the inputCollection
        /// </summary>
        private readonly object _inputCollection = new object();

        /// <summary>
        /// Lock to the maxDelays
        /// </summary>
        private readonly object _maxDelays = new object();

        /// <summary>
        /// Dictionary of InputLabels
        /// </summary>
        public IDictionary<uint, string> InputLabels;

        /// <summary>
        /// Dictionary of the MaxDelays
        /// </summary>
        public IDictionary<uint, uint> MaxDelays;

        /// <summary>
        /// Index of an InputChannel. (READ ONLY)
        /// </summary>
        private readonly uint _inputIndex;

        /// <summary>
        /// Label of an InputChannel
        /// </summary>
        private string _inputLabel;

        /// <summary>
        /// Maximum delay of an InputChannel
        /// </summary>
        private uint _maxDelay;
        #endregion

        #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the index of an InputChannel. (READ ONLY)
        /// </summary>
        public uint Index
        {
            get
            {
                return this._inputIndex;
            }
        }

        /// <summary>
        /// Gets or sets the label of an InputChannel.
        /// </summary>
        public string Label
        {
            get { return this._inputLabel; }
            set
            {
                if (this._inputLabel != value)
                {
                    this._inputLabel = value;
                    // Keeps the shared label dictionary in step with this channel, so
                    // OutputChannel.InputCollection lists the new name.
                    this.InputLabels[Index] = this._inputLabel; // Force update Dictionary when one input changes
                    this.NotifyPropertyChange("Label");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum delay of an InputChannel.
        /// Force the update of the Dictionary holding the maximum delay of the InputChannels.
        /// </summary>
        public uint MaxDelay
        {
            get { return this._maxDelay; }
            set
            {
                if (this._maxDelay != value)
                {
                    this._maxDelay = value;

                    // Writes through to the shared dictionary that OutputChannel.MaxDelay reads,
                    // keyed by this input's Index.
                    this.MaxDelays[Index] = this._maxDelay;
                    this.NotifyPropertyChange("MaxDelay");
                }
            }
        }
        #endregion

        #region Methods

        #region Public Method
        /// <summary>
        /// Initializes a new instance of the <see cref="InputChannel" /> class.
        /// </summary>
        /// <param name="index">The index of an InputChannel.</param>
        /// <param name="inputLabels">The InputChannel labels collection.</param>
        /// <param name="maxDelays">The dictionary collection of maximum delay per InputChannel.</param>
        public InputChannel(uint index, IDictionary<uint, string> inputLabels, IDictionary<uint, uint> maxDelays)
        {
            this.InputLabels = new Dictionary<uint, string>();
            this.MaxDelays = new Dictionary<uint, uint>();
            // Default maximum delay in samples, written into the shared maxDelays dictionary at
            // the end of construction.
            this._maxDelay = 10;
            BindingOperations.EnableCollectionSynchronization(this.InputLabels, this._inputCollection);
            BindingOperations.EnableCollectionSynchronization(maxDelays, this._maxDelays);
            _inputIndex = index;
            _inputLabel = "Channel" + index;

            // The shared dictionaries replace the locally created ones, so every InputChannel and
            // OutputChannel built from the same dictionaries reads and writes the same label and
            // delay entries.
            InputLabels = inputLabels;
            MaxDelays = maxDelays;

            string tempInput = this._inputLabel;
            int used_index = 0;
            // Starts from "Channel" + index and, while that label is already taken in the shared
            // dictionary, tries "Channel1", "Channel2", and so on from 1 upward, so a new input
            // never reuses a label. Example: with "Channel0" and "Channel1" present, a new index 0
            // ends up as "Channel2".
            while (this.InputLabels.Values.Contains(this._inputLabel))
            {
                used_index++;
                tempInput = "Channel" + used_index;
                this._inputLabel = tempInput;
            }

            // The label is added only when the shared dictionary holds fewer than Index + 1
            // entries; when an entry already exists for this slot, the dictionary keeps its old
            // value while _inputLabel holds the deduplicated one.
            if (this.InputLabels.Count < (this.Index + 1))
            {
                this.InputLabels.Add(this.Index, tempInput);
            }

            // Dictionary.Add throws ArgumentException on a duplicate key, so an existing entry for
            // this index is replaced with the default maximum delay of 10.
            try
            {
                this.MaxDelays.Add(this.Index, this.MaxDelay);
            }
            catch (ArgumentException)
            {
                this.MaxDelays.Remove(this.Index);
                this.MaxDelays.Add(this.Index, this.MaxDelay);
            }
        }

        /// <summary>
        /// Notifies the property change.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void NotifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #endregion
    }

    #endregion

    #endregion
}
