/*
 * Compact control that opens the lookup table in a separate popup window. The constructor creates
 * one view model shared by this control and the table view, and builds a borderless, topmost
 * window whose content is a styled border around a panel. Opening fills that panel with a drag bar
 * carrying the close button, followed by a freshly created table view. Closing only hides the
 * window, so the same window can be shown again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTable2D
{

    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private Button CloseButton;

        private Window _popupWindow;

        private DockPanel _dockPanelRight;

        private DockPanel _dockPanel;

        public MaximizedViewModel ViewModel { get; set; }

        public Maximized View { get; set; }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MaximizedViewModel();
            View = new Maximized();
            View.DataContext = ViewModel;
            this.DataContext = ViewModel;
            _dockPanelRight = new DockPanel();
            BrushConverter brushConverter = new BrushConverter();
            _dockPanelRight.Background = (Brush)brushConverter.ConvertFrom("#0A1422");
            // FindResource throws if "POPUPCLOSETEMPLATE" or "BORDERSTYLE" cannot be resolved from
            // this control when it is constructed.
            CloseButton = new Button() { Template = FindResource("POPUPCLOSETEMPLATE") as ControlTemplate, VerticalAlignment = VerticalAlignment.Top, HorizontalAlignment = HorizontalAlignment.Right, Margin = new System.Windows.Thickness(-20, 10, 0, 0), Background = System.Windows.Media.Brushes.Transparent };
            Border border = new Border
            {
                Style = FindResource("BORDERSTYLE") as Style,
                Child = _dockPanelRight
            };

            _popupWindow = new Window()
            {
                Content = border,
                SizeToContent = SizeToContent.WidthAndHeight,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = System.Windows.Media.Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = System.Windows.Media.Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Title = "IndexLookUp Table 2D",
                MaxHeight = 500,
                MaxWidth = 1000,
                Topmost = true
            };
            // Closing is intercepted so the window is hidden rather than closed, because a closed
            // WPF window cannot be shown again.
            _popupWindow.Closing += (PopupWindow_Closing);
            DockPanel.SetDock(CloseButton, Dock.Right);
            _dockPanel = new DockPanel();
            _dockPanel.Background = System.Windows.Media.Brushes.Transparent;
            // _dockPanel is the title strip: it holds the close button and is the area the user
            // drags to move the window.
            DockPanel.SetDock(_dockPanel, Dock.Top);
            _dockPanel.Children.Add(CloseButton);
            CloseButton.Click += (Close);
            _dockPanel.MouseLeftButtonDown += (DockPanel_OnMouseLeftButtonDown);
        }

        private void Close(object sender, RoutedEventArgs e)
        {
            _popupWindow.Close();
        }

        void PopupWindow_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            (sender as Window).Visibility = Visibility.Hidden;
            TableButton.IsEnabled = true;
        }

        void DockPanel_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // DragMove is only valid while the left button is down, so the press state is checked
            // first.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                _popupWindow.DragMove();
            }
        }
        /// <summary>
        /// Builds a new table view on each open, bound to the same view model, so table data
        /// persists across openings. The panel is cleared first so the drag bar and view are not
        /// added twice, and TableButton stays disabled until the window is hidden.
        /// </summary>
        private void ButtonOpenMenu_Click(object sender, RoutedEventArgs e)
        {
            View = new Maximized();
            View.DataContext = ViewModel;
            if (_dockPanelRight.Children.Count != 0)
            {
                _dockPanelRight.Children.Clear();
            }
            TableButton.IsEnabled = false;
            _dockPanelRight.Children.Add(_dockPanel);
            _dockPanelRight.Children.Add(View);
            _popupWindow.Topmost = true;
            _popupWindow.Show();
        }


        /// <summary>
        /// Goes through the same Closing handler, so the popup is hidden rather than closed.
        /// </summary>
        public void CloseAllActivePopups()
        {
            _popupWindow.Close();
        }
    }
}
