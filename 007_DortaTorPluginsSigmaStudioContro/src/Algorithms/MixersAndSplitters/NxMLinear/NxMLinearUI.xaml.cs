/*
 * Hosts the mixer's compact control, which owns the shared MaximizedViewModel. It shows a larger
 * Maximized view of that model in a borderless, topmost, draggable window that is built once in
 * the constructor. Each open rebuilds the Maximized view inside that window. Any close request is
 * cancelled, so the window is only hidden and the same one is shown again next time. A second
 * small window for a custom slew value is created when TotalInputs changes while SlewType is
 * NxMLinear, and its OK handler discards it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

// 3rd party dependencies.
using DortaTor.TypeDefinitions.Plugins;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.NxMLinear
{
    /// <summary>
    /// Interaction logic for NxMLinearUI.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private Button CloseButton;

        /// <summary>
        /// Created once and reused; OnWindowClosing cancels every close request, so this window is
        /// hidden rather than destroyed.
        /// </summary>
        private Window _mixerWindow;

        private DockPanel _dockPanel;

        private DockPanel _buttonBar;

        /// <summary>
        /// Null while no custom slew window is open; SetupCustomSlewWindow checks it to avoid a
        /// second window and Ok_button_Click resets it.
        /// </summary>
        private Window _customSlewWindow;

        public MaximizedViewModel ViewModel
        {
            get;
            set;
        }

        public Maximized View
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Minimized()
        {
            // Initialize UI control.
            InitializeComponent();

            // Initialize UI view model.
            ViewModel = new MaximizedViewModel();

            // Listen to property changes on the host.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            // Initialize maximized view.
            View = new Maximized();
            // The maximized view and this control use the same view model instance as their data
            // context.
            View.DataContext = ViewModel;

            // Update data context.
            this.DataContext = ViewModel;
            _dockPanel = new DockPanel();

            // Setup the window to hold the maximized view.
            var tf = new BrushConverter();
            _dockPanel.Background = (Brush)tf.ConvertFrom("#282828");

            // Create close button for maximized control.
            CloseButton = new Button();
            CloseButton.Template = this.FindResource("CloseButtonTemplate") as ControlTemplate;
            CloseButton.VerticalAlignment = VerticalAlignment.Top;
            CloseButton.HorizontalAlignment = HorizontalAlignment.Right;
            CloseButton.Margin = new Thickness(-20, 10, 0, 0);
            CloseButton.Background = Brushes.Transparent;

            Border bd = new Border();
            bd.Style = this.FindResource("BorderStyle") as Style;
            bd.Child = _dockPanel;
            _mixerWindow = new Window();
            _mixerWindow.Content = bd;

            _mixerWindow.SizeToContent = SizeToContent.WidthAndHeight;
            _mixerWindow.HorizontalAlignment = HorizontalAlignment.Center;
            _mixerWindow.VerticalAlignment = VerticalAlignment.Center;
            _mixerWindow.Background = Brushes.Transparent;
            _mixerWindow.ResizeMode = ResizeMode.NoResize;
            _mixerWindow.BorderBrush = Brushes.Transparent;
            _mixerWindow.WindowStyle = WindowStyle.None;
            _mixerWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            _mixerWindow.Title = "SigmaStudio Plugin";
            // SizeToContent fits the window to the view but never beyond 800 by 400.
            _mixerWindow.MaxHeight = 400;
            _mixerWindow.MaxWidth = 800;
            _mixerWindow.Topmost = true;

            _mixerWindow.Closing += OnWindowClosing;

            // Add close button to the window.
            DockPanel.SetDock(CloseButton, Dock.Right);
            _buttonBar = new DockPanel();
            _buttonBar.Background = Brushes.Transparent;
            DockPanel.SetDock(_buttonBar, Dock.Top);
            _buttonBar.Children.Add(CloseButton);
            CloseButton.Click += Close;

            // The window has no title bar, so pressing on the button bar is the way to move it.
            _buttonBar.MouseLeftButtonDown += this._dockPanel_MouseLeftButtonDown;
        }

        /// <summary>
        /// Opens the maximized view in a separate window.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments object.</param>
        private void RouterButton_Click(object sender, RoutedEventArgs e)
        {
            // Initialize maximized view.
            View = new Maximized();
            // A fresh Maximized view is built on each open and bound to the same view model,
            // replacing whatever the panel held before.
            View.DataContext = ViewModel;

            if (_dockPanel.Children.Count != 0)
                _dockPanel.Children.Clear();

            // Disabled while the window is shown so it is not opened twice; OnWindowClosing
            // enables it again.
            RouterButton.IsEnabled = false;

            // The button bar is added before the view so it docks to the top and the view, as last
            // child, fills the rest.
            _dockPanel.Children.Add(_buttonBar);
            _dockPanel.Children.Add(View);

            _mixerWindow.Topmost = true;
            _mixerWindow.Show();
        }

        private void Close(object sender, RoutedEventArgs e)
        {
            // Passes through OnWindowClosing, so the window ends up hidden, not closed.
            _mixerWindow.Close();
        }

        /// <summary>
        /// Tries to hide the Mixer Window instead of closing when closing it.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">Arguments object.</param>
        private void OnWindowClosing(object sender, System.ComponentModel.CancelEventArgs args)
        {
            // Cancelling keeps the window object usable for the next Show call from
            // RouterButton_Click.
            args.Cancel = true;
            ((Window)sender).Visibility = Visibility.Hidden;
            RouterButton.IsEnabled = true;
        }

        private void _dockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // Begin dragging the window.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                // DragMove throws unless the left button is held down, hence the state check.
                _mixerWindow.DragMove();
            }
        }

        public void CloseAllActivePopups()
        {
            // Also passes through OnWindowClosing, so the mixer window is hidden rather than
            // closed.
            _mixerWindow.Close();
        }

        /// <summary>
        /// Tracks changes in the UI.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">Arguments object.</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // The slew window opens on a TotalInputs change only when SlewType holds exactly the
            // NxMLinear string.
            if (args.PropertyName == "TotalInputs" &&
                ViewModel.SlewType == "NxMLinear")
            {
                SetupCustomSlewWindow();
            }
        }

        private void SetupCustomSlewWindow()
        {
            // Keeps at most one custom slew window at a time.
            if(_customSlewWindow != null)
                return;

            // Setup the window to hold the control.
            _customSlewWindow = new Window();

            _customSlewWindow.Width = 200;
            _customSlewWindow.Height = 80;
            _customSlewWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            _customSlewWindow.HorizontalAlignment = HorizontalAlignment.Center;
            _customSlewWindow.VerticalAlignment = VerticalAlignment.Center;
            _customSlewWindow.Background = Brushes.Transparent;
            _customSlewWindow.ResizeMode = ResizeMode.NoResize;
            _customSlewWindow.BorderBrush = Brushes.Transparent;
            _customSlewWindow.WindowStyle = WindowStyle.None;
            // The grid comes from this control's resources, and the next line expects its second
            // child to be a HexTextBox holding the slew value.
            _customSlewWindow.Content = this.FindResource("SlewWindowGrid") as Grid;
            DortaTor.Plugins.SigmaStudioUserControls.Numeric.HexTextBox textBox = (_customSlewWindow.Content as Grid).Children[1] as DortaTor.Plugins.SigmaStudioUserControls.Numeric.HexTextBox;
            // The text box starts from the current CustomSlew value, converted to decimal.
            textBox.Value = (decimal)ViewModel.CustomSlew;

            _customSlewWindow.Show();
        }

        private void SetCustomSlew(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception while reading or converting the value is swallowed, leaving
                // CustomSlew unchanged.
                ViewModel.CustomSlew = Convert.ToDouble(((_customSlewWindow.Content as Grid).Children[1] as DortaTor.Plugins.SigmaStudioUserControls.Numeric.HexTextBox).Value);
            }
            catch
            {
            }
        }

        private void Ok_button_Click(object sender, RoutedEventArgs e)
        {
            if (_customSlewWindow != null)
            {
                _customSlewWindow.Close();
                // Clearing Content detaches the resource grid from this window before the window
                // is dropped.
                _customSlewWindow.Content = null;
                // Resetting to null lets the next qualifying TotalInputs change open a new window.
                _customSlewWindow = null;
            }
        }

        private void SlewWindowDockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (_customSlewWindow != null)
            {
                base.OnMouseLeftButtonDown(e);
                // Only drags while a slew window exists, since this handler can fire after the
                // field is reset to null.
                _customSlewWindow.DragMove();
            }
        }
    }
}
