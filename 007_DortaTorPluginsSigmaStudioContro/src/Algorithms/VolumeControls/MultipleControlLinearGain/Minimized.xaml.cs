/*
 * Shows the minimized view of the multiple-control linear gain and binds it to a
 * MinimizedViewModel created in the constructor. When the view model's SlewType changes to
 * "Custom", a borderless popup window is built from the "CustomSlewTime" grid resource and
 * preloaded with CustomSlew in the HexTextBox that is the grid's second child. The input button
 * writes that box back into CustomSlew. The cancel button closes the popup and clears the field so
 * a later switch can open a new one. A mouse handler lets the user drag the popup, and at most one
 * popup is held at a time.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleControlLinearGain
{
    public partial class Minimized : UserControl
    {
        #region Attributes

        /// <summary>
        /// Null while no popup is open; LoadSlewTimeInput tests it before creating one and
        /// CancelInputCustomSlewTimeButton resets it.
        /// </summary>
        private Window customSlewInputWindow;

        #endregion

        #region Properties

        private MinimizedViewModel viewModel;
        public MinimizedViewModel ViewModel {
            get { return viewModel; }
            set { viewModel = value; }
        }

        #endregion

        #region Event Handlers

        private void DataContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view model also forwards channel GainClass changes through this event, so the
            // name check filters those out. The constructor's initial "Custom" raises no event, so
            // a popup opens only after SlewType changes away and back.
            if (e.PropertyName == "SlewType" && this.ViewModel.SlewType == "Custom")
            {
                this.LoadSlewTimeInput();
            }
        }

        private void LoadSlewTimeInput()
        {
            // Prevents a second popup while one is already open.
            if (this.customSlewInputWindow != null) return;

            this.customSlewInputWindow = new Window()
            {
                Width = 200,
                Height = 80,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                Content = this.FindResource("CustomSlewTime") as Grid
            };

            (((this.customSlewInputWindow.Content as Grid).Children[1]) as SigmaStudioUserControls.Numeric.HexTextBox).Value = (decimal)this.ViewModel.CustomSlew;

            // Show is non-modal, so the view stays usable while the popup is open.
            this.customSlewInputWindow.Show();
        }

        private void InputCustomSlewTimeButton(object sender, RoutedEventArgs e)
        {
            try
            {
                // HexTextBox.Value is a decimal and is converted to double; if this throws,
                // CustomSlew keeps its old value. The popup stays open after input.
                this.ViewModel.CustomSlew = Convert.ToDouble((((this.customSlewInputWindow.Content as Grid).Children[1]) as SigmaStudioUserControls.Numeric.HexTextBox).Value);
            }
            catch
            {
                //Values that cannot be converted are ignored
            }
        }

        private void CancelInputCustomSlewTimeButton(object sender, RoutedEventArgs e)
        {
            if (this.customSlewInputWindow != null)
            {
                this.customSlewInputWindow.Close();
                // Clearing the field lets the next switch to "Custom" create a fresh popup.
                this.customSlewInputWindow = null;
            }
        }

        private void WindowMover(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.customSlewInputWindow != null)
            {
                this.OnMouseLeftButtonDown(e);
                // DragMove needs the left mouse button to be held down, so this handler belongs on
                // a left-button-down event.
                this.customSlewInputWindow.DragMove();
            }
        }

        #endregion

        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            // Subscribing before setting DataContext lets the popup logic react to every later
            // SlewType change.
            this.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.DataContext_PropertyChanged);
            this.DataContext = this.ViewModel;
        }
    }
}
