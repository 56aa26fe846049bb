/*
 * Code-behind for a real-time display control that toggles sampling, continuous reading and a
 * floating graph window, with all state held in a view model that is also the DataContext. The
 * graph window is built from a Border resource on first use, kept in internalWindow while open and
 * dropped when closed, and closing it clears the plot. Starting a read arms a DispatcherTimer
 * whose tick returns the buttons to idle unless continuous read is on. Numeric text boxes accept
 * only keystrokes that keep the text parseable as a number, then clamp and snap the value to a
 * range and step on Return or lost focus.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using DortaTor.TypeDefinitions.Plugins;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.RealTimeDisplayInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions ,INotifyPropertyChanged
    {
        #region Event
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Members
        private DispatcherTimer disSampletimer;
        private Window internalWindow;
        #endregion

        #region Private
        private Popup popup;
        private MinimizedViewModel m_viewModel;
        #endregion

        #region Properties
        public Popup PopUp
        {
            get { return popup; }
            set { popup = value; }
        }
        public MinimizedViewModel ViewModel
        {
            get { return m_viewModel; }
            set
            {
                m_viewModel = value;
            }
        }

        #endregion

        #region Public
        /// <summary>
        /// Both opacities start at 1, which Read_Click treats as continuous read being off.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
            ViewModel.ContinuousReadOpacity = 1;
            ViewModel.ResetOpacity = 1;
        }
        #endregion

        #region Event Definition
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Reuses internalWindow while it exists; otherwise it wraps the GraphEditorBorder2
        /// resource in a borderless, top-most window centred on screen. FindResource throws if
        /// either key is missing.
        /// </summary>
        private void Graph_Click(object sender, RoutedEventArgs e)
        {
            PopUp = FindResource("GraphEditorPopUpWindow") as Popup;
            Border b = FindResource("GraphEditorBorder2") as Border;
            if (internalWindow == null)
            {
                internalWindow = new Window()
                {
                    Height = 430,
                    Width = 580,
                    Content = b,
                    DataContext = ViewModel,
                    Background = Brushes.Transparent,
                    ResizeMode = ResizeMode.NoResize,
                    BorderBrush = Brushes.Transparent,
                    WindowStyle = WindowStyle.None,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    SizeToContent = SizeToContent.WidthAndHeight
                };

            }
            internalWindow.DataContext = ViewModel;
            internalWindow.Closed += Window_Closed;
            internalWindow.Topmost = true;
            internalWindow.Show();
            internalWindow.WindowState = WindowState.Normal;

        }

        /// <summary>
        /// Clears the plot and closes the graph window. Nulling internalWindow makes the next
        /// Graph_Click build a new window.
        /// </summary>
        private void ResetGraph_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ClearPlot();
            if (internalWindow != null)
            {
                internalWindow.Close();
            }
            internalWindow = null;
        }
        /// <summary>
        /// Detaching Content frees the shared Border resource, since a WPF element can have only
        /// one parent and the next window must host it again.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            ((Window)sender).Content = null;
            ViewModel.ClearPlot();
            internalWindow = null;
        }

        /// <summary>
        /// StartStopText doubles as the run state, where "start" means idle. Starting arms a timer
        /// of ViewModel.TimeSpan seconds (the fourth TimeSpan argument), so 5 gives a 5-second
        /// interval. Stopping drops the timer and clears the plot.
        /// </summary>
        private void Start_Click(object sender, RoutedEventArgs e)
        {
            if(ViewModel.StartStopText== "start")
            {
                ViewModel.StartStopText = "stop";
                ViewModel.StartImage = new BitmapImage(new Uri("Images/GraphRedIcon.png", UriKind.RelativeOrAbsolute));
                ViewModel.StartEnabled = false;
                ViewModel.StartClicked = true;
                ViewModel.StartPlotting();
                ViewModel.ResetEnabled = false;
              
                disSampletimer = new DispatcherTimer();
                disSampletimer.Interval = new TimeSpan(0, 0, 0, ViewModel.TimeSpan);
                disSampletimer.Start();
                disSampletimer.Tick += disSampletimer_Tick;
            }else
            {
                ViewModel.StartStopText = "start";
                ViewModel.StartImage = new BitmapImage(new Uri("/Images/GraphIcon.png", UriKind.RelativeOrAbsolute));
                ViewModel.ResetEnabled = true;
                ViewModel.StartEnabled = true;
                ViewModel.StartClicked = false;
                ViewModel.StopClicked = true;
                
                if (disSampletimer != null)
                {
                    disSampletimer.Stop();
                    disSampletimer = null;
                }
                ViewModel.ClearPlot();
            }
        }

        /// <summary>
        /// Drops any running timer and asks the view model for one live read.
        /// </summary>
        private void Start_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (disSampletimer != null)
            {
                disSampletimer.Stop();
                disSampletimer = null;
            }
            ViewModel.ReadLive();
        }
        /// <summary>
        /// In continuous mode the tick does nothing and the timer keeps running. Otherwise the
        /// first tick ends the capture and discards the timer.
        /// </summary>
        private void disSampletimer_Tick(object sender, EventArgs e)
        {
            if ((disSampletimer != null) && (!ViewModel.ContinuousRead))
            {

                ContinuousRead();
                disSampletimer.Stop();
                disSampletimer = null;

            }
        }

        /// <summary>
        /// Returns the buttons to idle and clears the plot, leaving the timer to the caller.
        /// </summary>
        private void ContinuousRead()
        {
            ViewModel.StartStopText = "start";
            ViewModel.StartImage = new BitmapImage(new Uri("/Images/GraphIcon.png", UriKind.RelativeOrAbsolute));
            ViewModel.ResetEnabled = true;
            ViewModel.StartEnabled = true;
            ViewModel.StopClicked = true;
            ViewModel.StartClicked = false;
            ViewModel.ClearPlot();
        }

        /// <summary>
        /// Turns off continuous read and the start flag, then closes the graph window if it is
        /// still among the application's open windows.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (ViewModel.ContinuousRead)
            {
                ViewModel.ContinuousRead = false;
            }
            if (ViewModel.StartClicked)
            {
                    ViewModel.StartClicked = false;
            }
            foreach (Window w in Application.Current.Windows)
            {
                if ((internalWindow != null) && (w == internalWindow))
                {
                    internalWindow.Close();
                    internalWindow = null;
                }
            }
        }

        /// <summary>
        /// ContinuousReadOpacity serves as the toggle, where 1 means off. Turning on dims it to 0.5
        /// and sets ContinuousRead; turning off restores 1, stops any timer and returns the buttons
        /// to idle.
        /// </summary>
        private void Read_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.ContinuousReadOpacity == 1)
            {
                ViewModel.ContinuousReadOpacity = 0.5;
                ViewModel.StopClicked = false;
                ViewModel.StartStopText = "start";
                ViewModel.StartImage = new BitmapImage(new Uri("/Images/GraphIcon.png", UriKind.RelativeOrAbsolute));
                ViewModel.ContinuousRead = true;
            }
            else
            {
                ViewModel.ContinuousReadOpacity = 1;
                ViewModel.ContinuousRead = false;
                if (disSampletimer != null)
                {
                    disSampletimer.Stop();
                    disSampletimer = null;
                }
                ContinuousRead();

            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Lets the user drag the borderless graph window. DragMove is called only while the left
        /// button is pressed, which DragMove requires.
        /// </summary>
        private void IebDockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          

            base.OnMouseLeftButtonDown(e);

            if (e.ButtonState == MouseButtonState.Pressed)
            {
                internalWindow.DragMove();
            }
        }
        private void PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string str = textBox.Text;
            if (!string.IsNullOrEmpty(textBox.SelectedText))
                str = str.Remove(textBox.SelectionStart, textBox.SelectionLength);

            str = str.Insert(textBox.SelectionStart, e.Text);
            try
            {
                if (str != "")
                    Convert.ToDouble(str);
                e.Handled = false;
            }
            catch (Exception)
            {
                e.Handled = true;
            }


        }
        /// <summary>
        /// Clamps a to the range x..m, then snaps it down to a multiple of step i counted from x.
        /// With m 28.4, x 2 and i 0.1: 5.37 gives (5.37 − 2) % 0.1 = 0.07, so 5.30; 30 gives 28.4;
        /// 1 gives 2.
        /// </summary>
        private decimal CheckValueRange(object a, decimal m, decimal x, decimal i)
        {
            decimal b;
            b = 0;
            if (Convert.ToDecimal(a) > m)
            {
                b = m;
            }
            else if (Convert.ToDecimal(a) < x)
            {
                b = x;
            }
            else
            {
                decimal fFW = (Convert.ToDecimal(a) - x) % i;
                b =Convert.ToDecimal(a) - fFW;
                if (b < x)
                {
                    b = x;
                }
            }
            return b;
        }
        #endregion

       

        /// <summary>
        /// An empty box counts as 0 and so becomes the minimum, 1. Values are limited to 1..20 in
        /// whole steps, so 7.6 becomes 7.0.
        /// </summary>
        private void ClearPopupOnLostFocus(object sender, RoutedEventArgs e)
        {
            decimal number = CheckValueRange(Convert.ToDecimal(string.IsNullOrEmpty((sender as TextBox).Text) ? "0" : (sender as TextBox).Text), 20, 1, 1);
            ((sender as TextBox).Text) = number.ToString();
        }

        /// <summary>
        /// Applies the same correction for the range 2..28.4 in steps of 0.1, so an empty box
        /// becomes 2.
        /// </summary>
        private void ClearAverageOnLostFocus(object sender, RoutedEventArgs e)
        {
            decimal num = CheckValueRange(Convert.ToDecimal(string.IsNullOrEmpty((sender as TextBox).Text) ? "0" : (sender as TextBox).Text), 28.4m, 2m, 0.1m);
            ((sender as TextBox).Text) = num.ToString();
        }

        /// <summary>
        /// Applies the same keystroke filter as PreviewTextInput.
        /// </summary>
        private void ClearPopUpTextChanged(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string str = textBox.Text;
            if (!string.IsNullOrEmpty(textBox.SelectedText))
                str = str.Remove(textBox.SelectionStart, textBox.SelectionLength);

            str = str.Insert(textBox.SelectionStart, e.Text);
            try
            {
                if (str != "")
                    Convert.ToDouble(str);
                e.Handled = false;
            }
            catch (Exception)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// On Return, corrects the text as on lost focus and then pushes it through the binding at
        /// once. The view model thus gets the corrected value without waiting for the binding's own
        /// trigger.
        /// </summary>
        private void AverageUpdateSource(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                decimal num = CheckValueRange(Convert.ToDecimal(string.IsNullOrEmpty((sender as TextBox).Text) ? "0" : (sender as TextBox).Text), 28.4m, 2m, 0.1m);
                (sender as TextBox).Text = num.ToString();
                BindingExpression bindingExpression =
                    BindingOperations.GetBindingExpression(sender as TextBox, TextBox.TextProperty);
                bindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// Works like AverageUpdateSource, for the 1..20 whole-step range.
        /// </summary>
        private void PopupUpdateSource(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                decimal number = CheckValueRange(Convert.ToDecimal(string.IsNullOrEmpty((sender as TextBox).Text) ? "0" : (sender as TextBox).Text), 20, 1, 1);
                ((sender as TextBox).Text) = number.ToString();
                BindingExpression bindingExpression =
                    BindingOperations.GetBindingExpression(sender as TextBox, TextBox.TextProperty);
                bindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// Closing raises Window_Closed, which clears the plot and detaches the content.
        /// </summary>
        private void BorderThickness_Click(object sender, RoutedEventArgs e)
        {
            internalWindow.Close();
            internalWindow = null;
        }

        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            internalWindow.WindowState = WindowState.Minimized;
        }
    }
}
