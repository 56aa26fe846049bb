/*
 * Compact router control that shares one MaximizedViewModel with an expanded Maximized view and
 * shows that view in a borderless, topmost 700 by 700 window. The window and its dock panel are
 * built once in the constructor. PowerDetection_Maximize fills the panel, disables RouterButton
 * and shows the window. The close button, CloseAllActivePopups and any other close request are all
 * caught by GUI_Closing, which cancels the close, hides the window and re-enables the button. The
 * same window instance is therefore reused on every open.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private MaximizedViewModel viewModel;
        private Maximized view;

        private Button CloseButton;
        /// <summary>
        /// Never truly closed, because GUI_Closing cancels every close request, so this one
        /// instance is shown and hidden repeatedly.
        /// </summary>
        private Window StartUpPdmWindow;
        private DockPanel dockpanel;

        public MaximizedViewModel ViewModel
        {
            get
            {
                return viewModel;
            }

            set
            {
                viewModel = value;
            }
        }

        public Maximized View
        {
            get
            {
                return view;
            }

            set
            {
                view = value;
            }
        }

        public Minimized()
        {
            InitializeComponent();
            // Both views get the same view model instance, so a change made in the popup is seen
            // by this control's bindings as well.
            ViewModel = new MaximizedViewModel();
            View = new Maximized();
            View.DataContext = ViewModel;
            this.DataContext = ViewModel;

            //Dock Panel
            dockpanel = new DockPanel();
            BrushConverter bc = new BrushConverter();
            dockpanel.Background = (Brush)bc.ConvertFrom("#FF555555");

            //CloseButton          
            CloseButton = new Button
            {
                Template = this.FindResource("ButtonTemplate") as ControlTemplate,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(-20, 10, 0, 0),
                Background = Brushes.Transparent
            };
            // The button docks at the top; View is added after it as the last child, so it fills
            // the remaining space.
            DockPanel.SetDock(CloseButton, Dock.Top);

            //StartUp Window
            StartUpPdmWindow = new Window
            {
                Content = dockpanel,
                Height = 700,
                Width = 700,
                MaxHeight = 700,
                MaxWidth = 700,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize, 
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Title = "Settings",
                Topmost = true
            };

            CloseButton.Click += new RoutedEventHandler(Close);
            StartUpPdmWindow.Closing += new System.ComponentModel.CancelEventHandler(GUI_Closing);          
        }

        private void PowerDetection_Maximize(object sender, RoutedEventArgs e)
        {
            // Clearing first is required because CloseButton and View would still be children from
            // an earlier open, and adding an element that already has a parent throws.
            if (dockpanel.Children.Count != 0)
            {
                dockpanel.Children.Clear();
            }

            // Stops a second open while the window is showing; GUI_Closing turns the button back
            // on.
            RouterButton.IsEnabled = false;

            dockpanel.Children.Add(CloseButton);
            dockpanel.Children.Add(View);

            // Removing before adding keeps exactly one drag handler attached, however many times
            // the window is opened.
            dockpanel.MouseLeftButtonDown -= new MouseButtonEventHandler(DragableControl);
            dockpanel.MouseLeftButtonDown += new MouseButtonEventHandler(DragableControl);
            StartUpPdmWindow.Topmost = true;
            StartUpPdmWindow.Show();
        }

        private void Close(object sender, RoutedEventArgs e)
        {
            StartUpPdmWindow.Close();
        }

        void GUI_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the Window alive, because a WPF window that has finished closing
            // cannot be shown again; hiding it gives the look of a close.
            e.Cancel = true;
            (sender as Window).Visibility = Visibility.Hidden;
            RouterButton.IsEnabled = true;
        }

        private void DragableControl(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove throws unless the left button is down, hence this check before starting the
            // window drag.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                StartUpPdmWindow.DragMove();
            }
        }

        /// <summary>
        /// Goes through Close, so GUI_Closing hides the window rather than destroying it, and the
        /// button is re-enabled.
        /// </summary>
        public void CloseAllActivePopups()
        {
            StartUpPdmWindow.Close();
        }
    }
}
