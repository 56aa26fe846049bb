/*
 * Code-behind for the multi-channel multi-tap delay detail window, which edits input and output
 * labels, the number of output sets, and per-output delays against the view model passed to the
 * constructor. Label editing follows one shared pattern: a double click makes a text box writable
 * and records its old text, and Return or focus loss commits the edit. A commit rejects a label
 * already in use by restoring the old text, then rebuilds the view model's index-to-label
 * dictionaries. Delay controls call UpdateSliderMaxDelay, which copies the selected input's
 * maximum delay onto the output and clamps the output's delay to it.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DortaTor.Plugins.SigmaStudioUserControls.Numeric;

    /// <summary>
    /// Interaction logic for MultiChannelMultiTapDelayDetail.xaml.
    /// </summary>
    public partial class MultiChannelMultiTapDelayDetail : Window
    {
        /// <summary>
        /// Same object as DataContext; handlers use either one to reach the view model.
        /// </summary>
        private MultiChannelMultiTapDelayViewModel viewModel;
        /// <summary>
        /// Cleared again at the end of every double-click handler and by TextBox_LostFocus.
        /// </summary>
        private bool isDoubleClicked;
        /// <summary>
        /// The last text box opened for editing, shared by input and output labels; stays null
        /// until the first double click.
        /// </summary>
        private TextBox editBox;
        /// <summary>
        /// Text of editBox before editing, restored when the new label is rejected.
        /// </summary>
        private string currentString;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiChannelMultiTapDelayDetail"/> class.
        /// </summary>
        /// <param name="_viewModel">The view model shown by this window.</param>
        public MultiChannelMultiTapDelayDetail(MultiChannelMultiTapDelayViewModel _viewModel)
        {
            this.InitializeComponent();
            this.viewModel = _viewModel;
            this.DataContext = _viewModel;
        }

        private void CloseWindowClick(object a, RoutedEventArgs b)
        {
            this.Close();
        }

        private void MyDockerMouseLeftButtonDown(object a, MouseButtonEventArgs b)
        {
            this.OnMouseLeftButtonDown(b);
            this.DragMove();
        }

        private void DeleteTabItem(object a, RoutedEventArgs b)
        {
            TabItem tabItem = a as TabItem;
            this.ioLayoutTabItem.Items.Remove(tabItem);
            b.Handled = true;
        }

        private void IncreaseSetNum(object a, RoutedEventArgs b)
        {
            MultiChannelMultiTapDelayViewModel viewModel = this.DataContext as MultiChannelMultiTapDelayViewModel;
            uint setCounts = viewModel.SetCount;
            // The set count can rise to at most 24 and, in DecreaseSetNum, fall to no fewer than
            // 1.
            const uint MaxSetNumbers = 24;
            if (setCounts < MaxSetNumbers)
            {
                viewModel.SetCount = setCounts + 1;
            }
        }

        private void DecreaseSetNum(object a, RoutedEventArgs b)
        {
            MultiChannelMultiTapDelayViewModel viewModel = this.DataContext as MultiChannelMultiTapDelayViewModel;
            uint setCounts = viewModel.SetCount;
            if (viewModel.SetCount > 1)
            {
                viewModel.SetCount = setCounts - 1;
            }
        }

        /// <summary>
        /// Makes the clicked label box writable and saves its text in currentString so a rejected
        /// edit can be undone.
        /// </summary>
        private void Input_MouseDoubleClick(object a, MouseButtonEventArgs b)
        {
            if (!this.isDoubleClicked)
            {
                this.isDoubleClicked = true;
                this.editBox = a as TextBox;
                this.editBox.IsReadOnly = false;
                this.currentString = this.editBox.Text;
            }

            this.isDoubleClicked = false;
        }

        private void Input_KeyDown(object a, KeyEventArgs b)
        {
            TextBox textBox = a as TextBox;
            if (b.Key == Key.Return)
            {
                // A label equal to any input channel's label is refused by putting the saved text
                // back before committing.
                foreach (InputChannel inputChannel in this.viewModel.InputsChannels)
                {
                    if (textBox.Text == inputChannel.Label)
                    {
                        textBox.Text = this.currentString;
                    }
                }

                this.TextBox_LostFocus();
            }
        }

        private void Input_LostFocus(object a, RoutedEventArgs b)
        {
            this.TextBox_LostFocus();
        }

        private void TextBox_LostFocus()
        {
            // All outputs receive the same collection, in the order of InputsChannels; the
            // OutputChannel.InputCollection setter renumbers each output's input labels from 0.
            ICollection<string> inputCollection = new System.Collections.ObjectModel.Collection<string>();

            foreach (InputChannel inputChannel in this.viewModel.InputsChannels)
            {
                inputCollection.Add(inputChannel.Label);
            }

            foreach (OutputSet ouputSet in this.viewModel.OutputSets)
            {
                foreach (OutputChannel output in ouputSet.Outputs)
                {
                    output.InputCollection = inputCollection;
                }
            }

            uint inputIndex = 0;
            // Rebuilds the view model's map with contiguous keys in channel order, so channels
            // labelled A, B, C give {0: A, 1: B, 2: C}.
            this.viewModel.InputLabels.Clear();
            foreach (InputChannel input in this.viewModel.InputsChannels)
            {
                this.viewModel.InputLabels.Add(inputIndex, input.Label);
                inputIndex++;
            }

            if (this.editBox != null)
            {
                this.editBox.IsReadOnly = true;
                this.isDoubleClicked = false;
            }

            // Refreshes the tab items so their bindings pick up the changed labels.
            this.ioLayoutTabItem.Items.Refresh();
        }

        private void Ouput_MouseDoubleClick(object a, MouseButtonEventArgs b)
        {
            if (!this.isDoubleClicked)
            {
                this.isDoubleClicked = true;
                this.editBox = a as TextBox;
                this.editBox.IsReadOnly = false;
                this.currentString = this.editBox.Text;
            }

            this.isDoubleClicked = false;
        }

        private void Ouput_KeyDown(object a, KeyEventArgs b)
        {
            TextBox textBox = a as TextBox;
            if (b.Key == Key.Return)
            {
                OutputChannel outputChannel = textBox.DataContext as OutputChannel;

                // Compares the typed text with the label of every output in every set; a match
                // restores the saved text into the box. Outputs whose index equals the edited one
                // receive the box's current text, so after a later match, outputs visited
                // afterwards get the saved text instead.
                foreach (OutputSet ouputSet in this.viewModel.OutputSets)
                {
                    foreach (OutputChannel output in ouputSet.Outputs)
                    {
                        if (textBox.Text == output.Label)
                        {
                            textBox.Text = this.currentString;
                        }
                        else if (outputChannel.Index == output.Index)
                        {
                            if (textBox.Text == output.Label)
                            {
                                output.Label = this.currentString;
                            }
                            else
                            {
                                output.Label = textBox.Text;
                            }
                        }
                    }
                }
                // Output labels are rebuilt from the first set only, keyed 0, 1, 2 in its output
                // order.
                OutputSet outputSet1 = this.viewModel.OutputSets[0];
                uint outputIndex = 0;
                this.viewModel.OutputLabels.Clear();
                foreach (OutputChannel output in outputSet1.Outputs)
                {
                    this.viewModel.OutputLabels.Add(outputIndex, output.Label);
                    outputIndex++;
                }

                if (this.editBox != null)
                {
                    this.editBox.IsReadOnly = true;
                }
            }
        }

        private void Output_LostFocus(object a, RoutedEventArgs b)
        {
            // Builds a synthetic Return key event so that leaving an output box commits the edit
            // like Enter.
            Key k = Key.Return;
            IInputElement s = Keyboard.FocusedElement;
            TextBox tBox = a as TextBox;
            System.Windows.Input.KeyEventArgs ea = null;
            // Any exception is dropped, so losing focus before any double click (editBox still
            // null) does nothing.
            try
            {
                ea = new System.Windows.Input.KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual((System.Windows.Media.Visual)s), 0, k);
                // Commits only for output boxes still in edit mode.
                if (tBox.DataContext is OutputChannel && !this.editBox.IsReadOnly)
                {
                    this.Ouput_KeyDown(a, ea);
                }
            }
            catch (Exception)
            {
            }
        }

        private void InputDataListSelectChanged(object a, SelectionChangedEventArgs b)
        {
            ComboBox outputBox = a as ComboBox;
            OutputChannel outputChannel = outputBox.DataContext as OutputChannel;

            if (outputChannel != null)
            {
                this.UpdateSliderMaxDelay(outputChannel);
            }
            else
            {
                // A combo box without an OutputChannel context gets the window's view model as its
                // context.
                outputBox.DataContext = this.DataContext;
            }
        }

        private void DelayNumBox_MouseDoubleClick(object a, MouseButtonEventArgs b)
        {
            OutputChannel outputChannel = ((a as SimpleNumericUpDown).DataContext as OutputChannel);

            if (outputChannel != null)
            {
                this.UpdateSliderMaxDelay(outputChannel);
            }
        }

        /// <summary>
        /// Looks up the input whose label equals the output's selection; with no match the output
        /// is left unchanged.
        /// </summary>
        private void UpdateSliderMaxDelay(object a)
        {
            OutputChannel outputChannel = (OutputChannel)a;
            string inputSelection = outputChannel.InputSelection;
            InputChannel input = this.FindInputChannel(inputSelection);
            if (input == null)
            {
                return;
            }

            // The OutputChannel setter stores this value under the output's own index in the
            // shared max-delay map.
            outputChannel.MaxDelay = input.MaxDelay;

            // Clamps the delay to the input's maximum: with a maximum of 10, a delay of 25 becomes
            // 10 and a delay of 5 stays.
            if (int.Parse(input.MaxDelay.ToString()) < int.Parse(outputChannel.Delay.ToString()))
            {
                outputChannel.Delay = input.MaxDelay;
            }
        }

        /// <summary>
        /// Returns the first input whose label equals the selection under current-culture
        /// comparison, or null if none does.
        /// </summary>
        private InputChannel FindInputChannel(string inputSelection)
        {
            InputChannel inputChannel = null;

            foreach (InputChannel inputChannel1 in this.viewModel.InputsChannels)
            {
                if (inputChannel1.Label.Equals(inputSelection, StringComparison.CurrentCulture))
                {
                    inputChannel = inputChannel1;
                    break;
                }
            }

            return inputChannel;
        }

        /// <summary>
        /// Like DelayNumBox_MouseDoubleClick, refreshes the output's maximum and clamps its delay.
        /// </summary>
        private void DelayNumBox_MouseDoubleClick1(object a, MouseButtonEventArgs b)
        {
            OutputChannel outputChannel = ((a as SimpleNumericUpDown).DataContext as OutputChannel);

            if (outputChannel != null)
            {
                this.UpdateSliderMaxDelay(outputChannel);
            }
        }

        /// <summary>
        /// Runs the same refresh on every key press in a delay box.
        /// </summary>
        private void DelayNumBox_KeyDown(object a, System.Windows.Input.KeyEventArgs b)
        {
            OutputChannel outputChannel = ((a as SimpleNumericUpDown).DataContext as OutputChannel);

            if (outputChannel != null)
            {
                this.UpdateSliderMaxDelay(outputChannel);
            }
        }

        private void MinimizeWindowClick(object a, RoutedEventArgs b)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
