/*
 * Hosts a configurable page whose grid shows either the view model's own View or, when it has
 * none, a built-in documentation browser. That browser has Home and Back buttons and a label shown
 * when there is no internet connection. The view model drives the page through events: ZoomIn and
 * ZoomOut scale the grid's LayoutTransform by 1.1, and RefreshDocumentEvent renavigates the
 * browser. Ctrl plus the mouse wheel reaches the same zoom handlers. After each navigation the
 * browser's native control is set silent through COM, and Dispose detaches the refresh handler and
 * empties the grid.
 */
namespace DortaTor.SigmaStudio.Views
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Navigation;
    using System.Windows.Shapes;
    using DortaTor.SigmaStudio.ViewModel;
    using DortaTor.SigmaStudio.ViewModel.DiagramControl;
    using Path = System.Windows.Shapes.Path;

    /// <summary>
    /// Interaction logic for ConfigurablePageView.xaml
    /// </summary>
    public partial class ConfigurablePageView : UserControl, IDisposable
    {
        /// <summary>
        /// COM service-provider interface, declared locally so the browser's Document can be cast
        /// to it and queried for the native browser object in SetSilent.
        /// </summary>
        [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IOleServiceProvider
        {
            /// <summary>
            /// PreserveSig returns the HRESULT as an int instead of throwing; SetSilent ignores it
            /// and checks the out object for null instead.
            /// </summary>
            [PreserveSig]
            int QueryService(
                [In] ref Guid guidService,
                [In] ref Guid riid,
                [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }
        /// <summary>
        /// Browser of this view's documentation page; null when the view model supplies its own
        /// View.
        /// </summary>
        private WebBrowser Documentation;

        /// <summary>
        /// Set once by Dispose(bool) so repeated calls do nothing.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Created only by GetUserDocument and read by HomeButton_Click, whose button exists only
        /// on the documentation page.
        /// </summary>
        private Label documentationLabel;

        /// <summary>
        /// Supplied by the caller and used as DataContext; the view subscribes to its refresh and
        /// zoom events.
        /// </summary>
        private ConfigurablePageViewModel viewModel;

        public ConfigurablePageView(ConfigurablePageViewModel viewModel)
        {
            this.InitializeComponent();
            this.viewModel = viewModel;
            this.DataContext = this.viewModel;
            this.viewModel.RefreshDocumentEvent += new EventHandler(RefreshDocumentEvent);
            if (viewModel.View != null)
            {
                this._grid.Children.Add(viewModel.View as UIElement);
            }
            else
            {
                this._grid.Children.Add(GetUserDocument(viewModel));
            }
            // The zoom handlers cast LayoutTransform back to ScaleTransform and change it in
            // place, so this instance must exist before the zoom events are wired below. Starting
            // at 1.0 means no scaling.
            this._grid.LayoutTransform = new ScaleTransform(1.0, 1.0);
            viewModel.ZoomInEvent += new EventHandler(OnzoomInEvent);
            viewModel.ZoomOutEvent += new EventHandler(OnzoomOutEvent);

        }

        /// <summary>
        /// Multiplies both axes by 1.1 so the aspect ratio is kept; two zoom-ins give 1.21. There
        /// is no upper limit.
        /// </summary>
        private void OnzoomInEvent(object source, EventArgs e)
        {
            ScaleTransform scaleTransform = this._grid.LayoutTransform as ScaleTransform;
            scaleTransform.ScaleX = scaleTransform.ScaleX * 1.1;
            scaleTransform.ScaleY = scaleTransform.ScaleY * 1.1;
        }

        /// <summary>
        /// Divides by the same factor, so each zoom-out reverses one zoom-in up to floating-point
        /// rounding. There is no lower limit.
        /// </summary>
        private void OnzoomOutEvent(object source, EventArgs e)
        {
            ScaleTransform scaleTransform = this._grid.LayoutTransform as ScaleTransform;
            scaleTransform.ScaleX = scaleTransform.ScaleX / 1.1;
            scaleTransform.ScaleY = scaleTransform.ScaleY / 1.1;
        }

        /// <summary>
        /// Builds the documentation page: a DockPanel holding Home and Back buttons, a label and a
        /// WebBrowser. The Back button and label use a top margin of -26, the buttons' height, so
        /// they sit on the Home button's row at left offsets 87 and 180 instead of stacking below
        /// it. With no internet connection only the label is shown. Otherwise the browser opens the
        /// view model's Documentation address, or a fixed home page when that address is empty.
        /// </summary>
        private DockPanel GetUserDocument(ConfigurablePageViewModel viewModel)
        {
            Path homePathGeometry = new Path()
            {
                Data = Geometry.Parse("M13.5001 13L13.5001 7L18.0001 2L22.5001 7L22.5001 13H13.5001ZM17.5001 10C17.5001 10.01 17.5001 10.01 17.5001 10.01C17.5101 10.01 17.5101 10.01 17.5101 10.01C18.1101 10.01 18.5101 9.50999 18.5001 9.00999V6.87999L17.6101 5.88999L16.6401 6.89999L16.6401 9.99999L17.5001 10Z"),
                Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF707070")),
                Height = 15,
                Width = 20,
                Stretch = Stretch.Uniform
            };

            Label homelabel = new Label()
            {
                Width = 35,
                Content = "Home",
                Margin = new Thickness(5, 0, 0, 0),
                HorizontalAlignment = HorizontalAlignment.Stretch,
            };

            StackPanel homeStackPanel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };

            homeStackPanel.Children.Add(homePathGeometry);
            homeStackPanel.Children.Add(homelabel);

            Button homeButton = new Button()
            {
                Height = 26,
                Width = 85,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(0, 0, 0, 0),
                Content = homeStackPanel,
                FontSize = 13
            };
            homeButton.Click += new RoutedEventHandler(HomeButton_Click);

            Path previouspathGeometry = new Path()
            {
                Data = Geometry.Parse("M20.4001 1.00986V16.9999L13.9001 9.49986V16.9999L12.4001 16.0099V2.01986L13.9001 3.00986V10.4999L20.4001 1.00986Z"),
                Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF707070")),
                Height = 15,
                Width = 16,
                Stretch = Stretch.Uniform
            };

            Label previouslabel = new Label()
            {
                Width = 35,
                Content = "Back",
                Margin = new Thickness(5, 0, 0, 0),
                HorizontalAlignment = HorizontalAlignment.Stretch,
            };

            StackPanel previousStackPanel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };

            previousStackPanel.Children.Add(previouspathGeometry);
            previousStackPanel.Children.Add(previouslabel);

            Button previousButton = new Button()
            {
                Height = 26,
                Width = 85,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(87, -26, 0, 0),
                FontSize = 13,
                Content = previousStackPanel
            };
            previousButton.Click += new RoutedEventHandler(PreviousButton_Click);

            this.documentationLabel = new Label()
            {
                Height = 26,
                FontSize = 13,
                Margin = new Thickness(180, -26, 0, 0),
                Content = "Could not navigate to URL",
                Visibility = Visibility.Hidden
            };

            // NaN width and height mean automatic size, so the browser takes whatever space the
            // DockPanel leaves it.
            Documentation = new WebBrowser()
            {
                Height = double.NaN,
                Width = double.NaN
            };

            // Subscribed before the first Navigate so that the first page is silenced too.
            Documentation.Navigated += new NavigatedEventHandler(WebBrowserNavigated);
            documentationLabel.Visibility = Visibility.Hidden;

            if (!ViewModelGlobals.Helper.IsInternetConnected())
            {
                documentationLabel.Visibility = Visibility.Visible;
            }
            else
            {
                if (string.IsNullOrEmpty(viewModel.Documentation))
                {
                    Documentation.Navigate("https://www.analog.com/en/index.html");
                }
                else
                {
                    Documentation.Navigate(viewModel.Documentation);
                }
            }

            DockPanel dockPanel = new DockPanel();
            DockPanel.SetDock(homeButton, Dock.Top);
            dockPanel.Children.Add(homeButton);
            DockPanel.SetDock(previousButton, Dock.Top);
            dockPanel.Children.Add(previousButton);
            DockPanel.SetDock(this.documentationLabel, Dock.Top);
            dockPanel.Children.Add(this.documentationLabel);
            // Added as the last child, so under the DockPanel's default LastChildFill it fills the
            // remaining space.
            DockPanel.SetDock(Documentation, Dock.Left);
            dockPanel.Children.Add(Documentation);

            return dockPanel;

        }

        /// <summary>
        /// Leaves the browser alone when the view model supplied its own View, because
        /// Documentation is then null. It uses the same empty-address fallback as GetUserDocument.
        /// </summary>
        private void RefreshDocumentEvent(object sender, EventArgs e)
        {
            if (Documentation != null)
            {
                if (string.IsNullOrEmpty(this.viewModel.Documentation))
                {
                    Documentation.Navigate("https://www.analog.com/en/index.html");
                }
                else
                {
                    Documentation.Navigate(this.viewModel.Documentation);
                }
            }
            this.viewModel.Dispose();
        }

        private void PreviousButton_Click(object sender, RoutedEventArgs e)
        {
            // CanGoBack is false on the first page, so Back does nothing there.
            if (Documentation != null && Documentation.CanGoBack)
            {
                Documentation.GoBack();
            }
        }

        /// <summary>
        /// Hides the no-connection label once a connection is found, then navigates home only if
        /// the label is hidden. While there is still no connection the click does nothing.
        /// </summary>
        private void HomeButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.documentationLabel.Visibility == Visibility.Visible && ViewModelGlobals.Helper.IsInternetConnected())
            {
                this.documentationLabel.Visibility = Visibility.Hidden;
            }

            if (this.documentationLabel.Visibility == Visibility.Hidden)
            {
                Documentation.Navigate("https://www.analog.com/en/index.html");
            }
        }

        /// <summary>
        /// Runs after each navigation, when browser.Document is loaded and can be cast in
        /// SetSilent.
        /// </summary>
        private static void WebBrowserNavigated(object sender, NavigationEventArgs e)
        {
            WebBrowser webBrowser = sender as WebBrowser;
            if (webBrowser != null)
                SetSilent(webBrowser, true); // make it silent
        }
        /// <summary>
        /// Queries the document's service provider with IID_IWebBrowserApp and IID_IWebBrowser2 to
        /// get the native browser object. It then sets that object's Silent property through
        /// late-bound IDispatch, using PutDispProperty because the object is only typed as object.
        /// Silent true stops the browser from showing dialog boxes. If the cast or the query yields
        /// null, nothing changes.
        /// </summary>
        private static void SetSilent(WebBrowser browser, bool silent)
        {
            IOleServiceProvider serviceProvider = browser.Document as IOleServiceProvider;
            if (serviceProvider != null)
            {
                var IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                var IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                object webBrowser;
                serviceProvider.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);
                if (webBrowser != null)
                {
                    webBrowser.GetType().InvokeMember("Silent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty, null, webBrowser, new object[] { silent }, System.Globalization.CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Acts only while either Ctrl key is held. It marks the event handled so the ScrollViewer
        /// does not also scroll, then zooms in for a positive Delta and out for a negative one. A
        /// zero Delta is handled but changes nothing. Without Ctrl the wheel scrolls normally.
        /// </summary>
        private void Scrollviewer_MouseWheel(object sender, MouseWheelEventArgs e)
        {

            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                e.Handled = true;
                if (e.Delta > 0)
                {
                    // "Mouse wheel up and Ctrl is pressed"
                    OnzoomInEvent(null, null);
                }
                else if (e.Delta < 0)
                {
                    OnzoomOutEvent(null, null);// "Mouse wheel down and Ctrl is pressed"
                }
            }
        }


        /// <summary>
        /// Unsubscribing with a new delegate works because delegates with the same target and
        /// method compare equal. Clearing the grid detaches the hosted View or documentation page.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    this.viewModel.RefreshDocumentEvent -= new EventHandler(RefreshDocumentEvent);
                    this._grid.Children.Clear();
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
                 GC.SuppressFinalize(this);
        }
    }
}
