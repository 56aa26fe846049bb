/*
 * Collapsed control for the cross mixer with no slew. It creates one MaximizedViewModel and uses
 * it as the DataContext of both this control and a Maximized view, which it shows in a borderless,
 * topmost window built once in the constructor. RouterButton puts a new Maximized view and a title
 * bar with a close button into that window and shows it. Closing the window only hides it and
 * re-enables RouterButton. When SlewType becomes "Custom", a small popup edits CustomSlew through
 * a HexTextBox.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.CrossMixer.NoSlew
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private MaximizedViewModel _viewModel;
        private Maximized _view;
        private Button CloseButton;
        private Window _viewWindow;
        private DockPanel _viewContainer;
        private DockPanel _titleBarContainer;
        /// <summary>
        /// Null means no custom-slew popup is open. ShowCustomSlewDialog checks it so it never
        /// opens a second popup, and InputValueButton_Click sets it back to null.
        /// </summary>
        private Window _customSlewWindow;

        /// <summary>
        /// Gets or sets the ViewModel.
        /// </summary>
        public MaximizedViewModel ViewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        public Maximized View
        {
            get => _view;
            set => _view = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MaximizedViewModel();
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            View = new Maximized();
            View.DataContext = ViewModel;
            this.DataContext = ViewModel;

            // The container stays empty until RouterButton_Click fills it. Here it is only wrapped
            // in the styled border that becomes the window content.
            _viewContainer = new DockPanel();
            _viewContainer.Background = new BrushConverter().ConvertFrom("#5A5A5A") as Brush;
            CloseButton = new Button()
            {
                Template = this.FindResource("CloseButtonTemp") as ControlTemplate,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(-20, 10, 0, 0),
                Background = Brushes.Transparent,
            };

            Border container = new Border()
            {
                Style = this.FindResource("BorderTemp") as Style,
                Child = _viewContainer,
            };
            _viewWindow = new Window()
            {
                Content = container,
                SizeToContent = SizeToContent.WidthAndHeight,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Title = "Cross Mixer / No Slew",
                MaxHeight = 500,
                MaxWidth = 1000,           
                Topmost = true,
            };
            // ViewWindow_Closing cancels the close, so the same window instance can be shown
            // again. Close and CloseAllActivePopups therefore only hide it.
            _viewWindow.Closing += ViewWindow_Closing;

            DockPanel.SetDock(CloseButton, Dock.Right);
            _titleBarContainer = new DockPanel()
            {
                Background = Brushes.Transparent,
            };
            DockPanel.SetDock(_titleBarContainer, Dock.Top);
            _titleBarContainer.Children.Add(CloseButton);
            CloseButton.Click += Close;
            // With WindowStyle.None the window has no native caption, so this title bar is the
            // only drag handle.
            _titleBarContainer.MouseLeftButtonDown += Minimized_MouseLeftButtonDown;
        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ViewModel.SlewType))
            {
                // Only a change to "Custom" opens the popup. Choosing another slew type does not
                // close one that is already open.
                if (ViewModel.SlewType == "Custom")
                {
                    ShowCustomSlewDialog();
                }
            }
        }
        private void ShowCustomSlewDialog()
        {
            if (_customSlewWindow != null)
            {
                return;
            }
            // The Grid from the resource must have the HexTextBox at child index 1. Otherwise the
            // cast on the next line gives null, and setting Value throws.
            _customSlewWindow = new Window()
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
                Content = this.FindResource("SlewWindowTemp") as Grid
            };
            (((_customSlewWindow.Content as Grid).Children[1] as SigmaStudioUserControls.Numeric.HexTextBox).Value) = (decimal)(ViewModel.CustomSlew);
            _customSlewWindow.Show();
        }
        private void RouterButton_Click(object sender, RoutedEventArgs e)
        {
            // A new view is built on every click but bound to the same view model, so values carry
            // over between openings.
            View = new Maximized();
            View.DataContext = ViewModel;
            // Clearing first detaches the title bar from its earlier use, so adding it again does
            // not fail because it already has a parent.
            if (_viewContainer.Children.Count != 0)
            {
                _viewContainer.Children.Clear();
            }
            // RouterButton stays disabled while the window is visible and is enabled again in
            // ViewWindow_Closing.
            RouterButton.IsEnabled = false;
            _viewContainer.Children.Add(_titleBarContainer);
            _viewContainer.Children.Add(View);
            _viewWindow.Topmost = true;
            _viewWindow.Show();
        }
        private void Close(object sender, RoutedEventArgs e)
        {
            _viewWindow.Close();
        }
        private void ViewWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the window alive for reuse, and the next line hides it instead.
            e.Cancel = true;
            (sender as Window).Visibility = Visibility.Hidden;
            RouterButton.IsEnabled = true;
        }
        private void Minimized_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove needs the left button held down, hence the check.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                _viewWindow.DragMove();
            }
        }

        private void SetInputValue(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception here, such as a null popup or a failed conversion, is swallowed,
                // and CustomSlew keeps its previous value.
                ViewModel.CustomSlew = System.Convert.ToDouble((((_customSlewWindow.Content as Grid).Children[1] as SigmaStudioUserControls.Numeric.HexTextBox).Value));
            }
            catch
            {

            }
        }

        private void InputValueButton_Click(object sender, RoutedEventArgs e)
        {
            if (_customSlewWindow != null)
            {
                _customSlewWindow.Close();
                // Clearing Content detaches the resource Grid, so it can be the content of the
                // next popup window.
                _customSlewWindow.Content = null;
                _customSlewWindow = null;
            }
        }

        private void BackToMainPopup(object sender, MouseButtonEventArgs e)
        {
            if (_customSlewWindow != null)
            {
                // The popup is dragged only while it exists, because a null popup would throw.
                base.OnMouseLeftButtonDown(e);
                _customSlewWindow.DragMove();
            }
        }

        public void CloseAllActivePopups()
        {
            // This goes through ViewWindow_Closing, so the main window is hidden rather than
            // destroyed.
            _viewWindow.Close();
        }
    }
}
