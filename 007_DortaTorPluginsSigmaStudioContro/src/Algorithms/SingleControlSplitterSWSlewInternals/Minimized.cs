using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleControlSplitterSWSlewInternals
{

    /// <summary>
    /// STOP USING MINIMIZED AND MAXIMIZED TO REFER TO DIFFERENT UI SECTIONS OF YOUR ALGORITHM!
    /// What I want to refer to are actual API methods:
    /// 1) GetMinimizedView									“Returns a Minimized View that represents the play mode of the algorithms”
    /// 2) GetMaximizedView									“Returns a Maximized View for configuration mode”
    /// 
    /// this is the one that the name argument is referencing:
    /// 3) GetCustomConfigurationView(string name)      “Returns a UI to be displayed in SigmaStudio for nonstandard UI modes”
    /// 
    /// WHY WOULD YOU NAME THIS POPUP SECTION MAXIMIZED!? you could have called this thing:
    /// NonBaseControlSigmaStudioPopupUI or:
    /// Popup_Example_NonBaseControlSigmaStudioPopupUI. WHY MAXIMIZED!??
    /// </summary>

    #region Minimized WPF Class


    public class Minimized : UserControl, IComponentConnector
    {

        #region Private members

        private MinimizedViewModel _miniViewModel;

        private Maximized View;

        private Button CloseButton;
        private Window Popup_QuickConfigure;

        private DockPanel PopUpStackPanel;

        internal ContentControl _singleControlSplitter;

        private bool _contentLoaded;

        #endregion // end Private members

        #region Properties

        /// <summary>
        /// A Lazy implementation of a ViewModel for the Minimized UI
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get { return _miniViewModel; }
            set
            {
                _miniViewModel = value;
            }
        }
        #endregion // end Properties

        #region Constructors

        /// <summary>
        /// The default CTOR for the Minimized Inverting Splitter View.
        /// </summary>
        public Minimized()
        {
            //Required by WPF to initialize X:Name objects
            InitializeComponent();
            // for the minimized UI to work with the hardware slew section of the splitter i had to create a maximized UI even though i dont need it.
            ViewModel = new MinimizedViewModel();
            View = new Maximized();
            View.DataContext = ViewModel;
            DataContext = ViewModel;

            #region INITASC
            PopUpStackPanel = new DockPanel();
            var bc = new BrushConverter();
            PopUpStackPanel.Background = (Brush)bc.ConvertFrom("#FF252526");
            CloseButton = new Button
            {
                Template = FindResource("Button.XClosePopup") as ControlTemplate,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(-20, 10, 0, 0),
                Background = Brushes.Transparent,
            };
            DockPanel.SetDock(CloseButton, Dock.Top);

            Popup_QuickConfigure = new Window()
            {
                Content = PopUpStackPanel,
                Width = 200,
                Height = 100,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Title = "Bypass Chain",
                Topmost = true,
            };
            CloseButton.Click += Close;
            Popup_QuickConfigure.Closing += Popup_QuickConfigure_Closing; ;
            #endregion
        }
        #endregion

        #region UI Callbacks

        private void Close(object sender, RoutedEventArgs e)
        {
            Popup_QuickConfigure.Close();
        }

        private void Popup_QuickConfigure_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;

            (sender as Window).Visibility = Visibility.Hidden;
            Popup_QuickConfigure.IsEnabled = true;

        }


        public void CustomValPop()
        {
            if (PopUpStackPanel.Children.Count != 0)
                PopUpStackPanel.Children.Clear();

            PopUpStackPanel.Children.Add(CloseButton);
            PopUpStackPanel.Children.Add(View);
            Popup_QuickConfigure.Topmost = true;
            Popup_QuickConfigure.Show();
        }

        public void CloseAllActivePopups()
        {
            Popup_QuickConfigure.Close();
        }


        #endregion

        #region WPF Initialize Component

        /// <summary>
        /// InitializeComponent required by WPF for UI constructed in XAML
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            var resourceLocater = new Uri($"/WPFAlgorithms;component" +
                                          $"/AlgorithmSpecificResources/SingleControlSplitterSWSlewInternals/Minimized.xaml", UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, Object target)
        {
            if (connectionId == 1)
                this._singleControlSplitter = ((System.Windows.Controls.ContentControl)(target));
            else
                this._contentLoaded = true;
        }
        #endregion
    }
    #endregion


}
