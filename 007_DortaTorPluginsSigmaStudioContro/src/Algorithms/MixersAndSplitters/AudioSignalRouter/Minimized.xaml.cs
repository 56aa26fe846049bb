/*
 * Builds the compact router control and a borderless, fixed 700 by 700 topmost window that hosts
 * the expanded view. The constructor creates one MaximizedViewModel that both views use as
 * DataContext. It also creates the window, dock panel and close button, and these are reused on
 * every opening. Clicking the router button fills the panel, shows the window and disables that
 * button. A close from either route is cancelled and turned into hiding, which re-enables the
 * button.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouter
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using TypeDefinitions.Plugins;
    using System.Windows.Input;
    using System.ComponentModel;


    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {

        private MaximizedViewModel _viewModel;

        private Maximized _view;

        private Button _closeButton;

        private Window _w;

        private DockPanel _dockPanel;

        public MaximizedViewModel ViewModel
        {
            get
            {
                return this._viewModel;
            }

            set
            {
                this._viewModel = value;
            }
        }

        public Maximized View
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = value;
            }
        }

        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MaximizedViewModel();
            this.View = new Maximized();
            // Both views share one view model, which is also the object whose PropertyChanged the
            // router UI class listens to.
            this.View.DataContext = this.ViewModel;

            this.DataContext = this.ViewModel;

            //Init GUI
            _dockPanel = new DockPanel();
            BrushConverter bc = new BrushConverter();
            _dockPanel.Background = (Brush)bc.ConvertFrom("#37bcd4");


            this._closeButton = new Button
            {
                Template = this.FindResource("togglebutton") as ControlTemplate,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,

                Margin = new Thickness(-20, 10, 00, 00),
                Background = Brushes.Transparent

            };

            DockPanel.SetDock(_closeButton, Dock.Top);
            _w = new Window
            {
                Content = _dockPanel,
                Height = 700,
                Width = 700,
                MaxHeight = 700,
                MaxWidth = 700,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Title = "Audio Signal Router",
                Topmost = true,
            };




            _closeButton.Click += new RoutedEventHandler(Close);
            _w.Closing += new System.ComponentModel.CancelEventHandler(OnCancelAction);

        }

        private void ShowButtonClicked(object sender, RoutedEventArgs e)
        {
            // The panel is refilled on each opening, and clearing it first stops the close button
            // and view from being added a second time, which WPF rejects for an element that
            // already has a parent.
            if (_dockPanel.Children.Count != 0)
            {
                _dockPanel.Children.Clear();
            }

            // Stays disabled while the window is up and is re-enabled by OnCancelAction when the
            // window hides.
            this.RouterButton.IsEnabled = false;
            _dockPanel.Children.Add(_closeButton);
            _dockPanel.Children.Add(this.View);
            // Removing before adding keeps exactly one drag handler no matter how many times the
            // window is opened.
            _dockPanel.MouseLeftButtonDown -= new MouseButtonEventHandler(DragWindow);
            _dockPanel.MouseLeftButtonDown += new MouseButtonEventHandler(DragWindow);
            _w.Topmost = true;
            _w.Show();
        }

        private void Close(object sender, RoutedEventArgs e)
        {
            _w.Close();
        }

        /// <summary>
        /// Close requests from the close button and from CloseAllActivePopups are cancelled here
        /// and the window is only hidden. This keeps the same Window instance available to show
        /// again, since a closed WPF window cannot be shown again.
        /// </summary>
        private void OnCancelAction(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            (sender as Window).Visibility = Visibility.Hidden;
            this.RouterButton.IsEnabled = true;

        }

        /// <summary>
        /// DragMove works only while the left button is down, hence the state check.
        /// </summary>
        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                _w.DragMove();
            }
        }

        /// <summary>
        /// Goes through the Closing handler like the close button, so the window ends up hidden,
        /// not closed.
        /// </summary>
        public void CloseAllActivePopups()
        {
            this._w.Close();
        }
    }
}
