/*
 * Builds a small control whose view model is shared with a larger view, and shows that larger view
 * in a borderless, topmost, fixed-size 200x100 window centred on screen. The constructor creates
 * both views, the dark panel that fills the window, and a close button docked at the top.
 * CustomValPop refills the panel with the button and the larger view, then shows the window. Every
 * close request, whether from the button or from CloseAllActivePopups, is cancelled and turned
 * into hiding, so the same window can be shown again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MonoSwitchNx1NoSlewInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Gets/sets the ViewModel instance for this view
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        private Maximized View;
        private Button CloseButton;
        private Window testw;
        private DockPanel maxUIPanel;

        /// <summary>
        /// Instantiates a new instance of the Minimized.xaml control
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            View = new Maximized();
            // Both views bind to the same view model instance, so a change made in the popup also
            // shows in this control.
            View.DataContext = this.ViewModel;
            this.DataContext = this.ViewModel;

            maxUIPanel = new DockPanel();
            // BrushConverter parses the hex colour string into a solid brush for the popup
            // background.
            maxUIPanel.Background = (Brush)(new System.Windows.Media.BrushConverter().ConvertFrom("#161B20"));

            // Close (X) button
            CloseButton = new Button
            {
                Template = this.FindResource("CloseButtonTemplate") as ControlTemplate,
                VerticalAlignment = System.Windows.VerticalAlignment.Top,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Right,
                Margin = new System.Windows.Thickness(-20, 10, 0, 0),
                Background = System.Windows.Media.Brushes.Transparent
            };
            // Docking the button to the top keeps it above the larger view, which is added after
            // it and fills the rest of the panel.
            DockPanel.SetDock(CloseButton, Dock.Top);

            // Floating window attributes
            testw = new Window
            {
                Content = maxUIPanel,
                Width = 200,
                Height = 100,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                VerticalAlignment = System.Windows.VerticalAlignment.Center,
                Background = System.Windows.Media.Brushes.Transparent,
                ResizeMode = System.Windows.ResizeMode.NoResize,
                BorderBrush = System.Windows.Media.Brushes.Transparent,
                WindowStyle = System.Windows.WindowStyle.None,
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                Title = "",
                Topmost = true,
            };

            // Close (X) button event handler
            CloseButton.Click += Close;
            // Routes every close of the window through W_Closing, which hides it instead.
            testw.Closing += W_Closing;
        }

        void Close(object sender, RoutedEventArgs e)
        {
            testw.Close();
        }


        void W_Closing(object a, System.ComponentModel.CancelEventArgs b)
        {
            // Cancelling keeps the window alive, because a WPF window that has really closed
            // cannot be shown again.
            b.Cancel = true;
            (a as Window).Visibility = Visibility.Hidden;
            testw.IsEnabled = true;
        }

        /// <summary>
        /// Shows the maximized UI as a popup
        /// </summary>
        public void CustomValPop()
        {
            // The button and view are added again on each call, and adding an element that is
            // already a child of the panel would throw, so the old children are cleared first.
            if (maxUIPanel.Children.Count != 0)
            {
                maxUIPanel.Children.Clear();
            }

            maxUIPanel.Children.Add(CloseButton);
            maxUIPanel.Children.Add(View);
            testw.Topmost = true;
            testw.Show();
        }

        /// <summary>
        /// Closes maximized UI popup window if its open
        /// </summary>
        public void CloseAllActivePopups()
        {
             // This ends up in W_Closing, so the window is only hidden and can be reopened.
             testw.Close();
        }
    }
}
