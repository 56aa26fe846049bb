/*
 * Code-behind for a WPF window in which the user edits a frequency-over-time curve, held by
 * ChimeFrequencyViewModel and drawn on a LiveCharts CartesianChart. Double-clicking adds a point
 * through the view model. Get_Hit_Point stores the index of a clicked point in pointValue and sets
 * pointSelected, and MouseMove_Chart then drags that point while the left button stays pressed.
 * Right-button release opens a context menu, and its Remove item deletes a nearby interior point
 * found from the position saved in ptSaved. The chart's Y values are base-10 logarithms, so
 * handlers convert them with Math.Pow(10, y) before writing hertz to the model. MaxTimeValue
 * clamps a typed X so that the points stay in order.
 */
using LiveCharts;
using LiveCharts.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFrequency
{
    /// <summary>
    /// Set "ChimeFrequencyGraph" Xaml item as a start-up object.
    /// </summary>
    public partial class ChimeFrequencyGraph : Window
    {
        /// <summary>
        /// Receives the shared view model, makes it the DataContext for XAML bindings and keeps it
        /// for the event handlers.
        /// </summary>
        public ChimeFrequencyGraph(ChimeFrequencyViewModel ViewModel)
        {
            InitializeComponent();

            this.DataContext = ViewModel;
            this.ViewModel = ViewModel;
        }
        private ChimeFrequencyViewModel ViewModel { get; set; }

        /// <summary>
        /// Close the Window
        /// </summary>
        private void btn_Exit(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Add frequency chart point on MouseDoubleClick
        /// </summary>
        private void AddPoint_Graph(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The sender must be the chart, and any failing cast or conversion falls into the
                // catch, which clears the selected index.
                CartesianChart cart = (CartesianChart)sender;
                Point pos = e.GetPosition(cart);
                // Y comes back in log space because the mapper plots log10 of the frequency; for
                // example, (300, 2.5) becomes AddPoint_FreqChart(300, 316), with 10^2.5 ≈ 316.2
                // truncated.
                Point chartPoint = cart.ConvertToChartValues(pos);
                if (tabCtrl.SelectedIndex == 0)
                    ViewModel.AddPoint_FreqChart((int)chartPoint.X, (int)Math.Pow(10, chartPoint.Y));
            }
            catch { pointValue = -1; }
        }

        /// <summary>
        /// Remove frequency chart point on MouseRightButton_Up.
        /// </summary>
        private void RemovePoint_Graph(object sender, MouseButtonEventArgs e)
        {
            if (tabCtrl.SelectedIndex == 0)
            {
                // On the frequency tab, no menu is shown for the first or last point, or when only
                // three points remain, which is the same limit that Remove checks with Count > 3.
                if (pointValue == 0 || pointValue == ViewModel.FrequencyPoints.Count - 1 || ViewModel.FrequencyPoints.Count < 4)
                {
                    pointValue = -1;
                    return;
                }
            }
            CartesianChart cart = (CartesianChart)sender;
            Point chartPos = cart.ConvertToChartValues(e.GetPosition(cart));
            // The click position is saved because Remove runs later, from the menu click, and no
            // longer has the mouse event.
            ptSaved = new LiveCharts.Defaults.ObservablePoint(chartPos.X, chartPos.Y);
            ContextMenu cm = new ContextMenu();

            MenuItem mi = new MenuItem();// "Remove"
            mi.Click += new RoutedEventHandler(Remove);
            mi.Header = "Remove";
            cm.Items.Add(mi);

            ResourceDictionary dict = new ResourceDictionary();
            // The menu styles are loaded from a XAML resource dictionary given by a pack-style
            // relative URI.
            dict.Source = new System.Uri("/VelveRel;component/Algorithms/Sources/Chime Frequency/Context_Menu_Style.xaml", System.UriKind.RelativeOrAbsolute);
            Style MenuStyle = dict["MenuItemStyle"] as Style;
            Style ContextMenuStyle = dict["ContextMenuStyle"] as Style;
            mi.Style = ContextMenuStyle;
            cm.Style = MenuStyle;
            cm.IsOpen = true;
            // The drag index is cleared once the menu is open, so a later move does not drag the
            // old point.
            pointValue = -1;
        }

        /// <summary>
        /// Get Hit Point in Chart
        /// </summary>
        private void Get_Hit_Point(object sender, ChartPoint e)
        {
            if (tabCtrl.SelectedIndex == 0)
            {
                // Converts the hit point's log Y back to hertz, so that it can be compared with
                // the stored values.
                ChimePoint cp = new ChimePoint(e.X, (int)((Math.Pow(10, e.Y))));
                for (int i = 0; i < ViewModel.FrequencyPoints.Count; i++)
                {
                    // X must match exactly, and Y only within 5 Hz to absorb rounding; for
                    // example, e.Y = 2.875 gives 749, which matches a stored 750. Only the first
                    // match is taken.
                    if (Math.Abs(cp.Y - ViewModel.FrequencyPoints[i].Y) < 5 && cp.X == ViewModel.FrequencyPoints[i].X)
                    {
                        pointSelected = true;
                        pointValue = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// MouseMove on Chart, Drag the point around till MouseLeftButton_Up.
        /// </summary>
        private void MouseMove_Chart(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    if (pointSelected)
                    {
                        CartesianChart cart = (CartesianChart)sender;
                        Point pos = e.GetPosition(cart);
                        Point chartPoint = cart.ConvertToChartValues(pos);
                        if (tabCtrl.SelectedIndex == 0)
                        {
                            // The Y coordinate is turned into hertz and truncated before any range
                            // check.
                            chartPoint.Y = (int)Math.Pow(10, chartPoint.Y);
                            // Mouse positions outside 10 to 99999 Hz, or outside 0 to MaximumTime,
                            // are ignored, so the point stays where it was.
                            if ((chartPoint.Y > 9) && (chartPoint.Y < 100000))
                            {
                                if (chartPoint.X >= 0 && chartPoint.X <= ViewModel.MaximumTime)
                                {
                                    // Endpoints only change Y, so their X stays at 0 and
                                    // MaximumTime. An interior point moves only while its new X
                                    // lies between its neighbours' X, which keeps the list sorted.
                                    if (pointValue == 0 || pointValue == ViewModel.FrequencyPoints.Count - 1)
                                    {
                                        // Values from 96001 to 99999 pass the range check but are
                                        // capped at 96000, the same ceiling AddPoint_FreqChart
                                        // uses.
                                        if (chartPoint.Y < 96001)
                                            ViewModel.FrequencyPoints[pointValue].Y = (int)chartPoint.Y;
                                        else
                                            ViewModel.FrequencyPoints[pointValue].Y = 96000;
                                    }
                                    else if (((int)(chartPoint.X) >= ViewModel.FrequencyPoints[pointValue - 1].X) && ((int)(chartPoint.X) <= ViewModel.FrequencyPoints[pointValue + 1].X))
                                    {
                                        if (pointValue != 0 && pointValue != ViewModel.FrequencyPoints.Count - 1)
                                            ViewModel.FrequencyPoints[pointValue].X = (int)(chartPoint.X);

                                        if (chartPoint.Y < 96001)
                                            ViewModel.FrequencyPoints[pointValue].Y = (int)chartPoint.Y;
                                        else
                                            ViewModel.FrequencyPoints[pointValue].Y = 96000;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception during the drag drops the selection index instead of propagating.
                pointValue = -1;
            }
        }

        /// <summary>
        /// Set unselect point value and property
        /// </summary>
        private void PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the right button ends any drag in progress.
            pointSelected = false;
            pointValue = -1;
        }

        /// <summary>
        /// Remove Point in graph. Works only if the point is not the extreme one(first or Last).
        /// </summary>
        private void Remove(object sender, RoutedEventArgs e)
        {
            if (tabCtrl.SelectedIndex == 0)
            {
                // Uses the position saved by RemovePoint_Graph, with Y still in log10 space.
                double chartPointX = ptSaved.X, chartPointY = ptSaved.Y;
                if (ViewModel.FrequencyPoints.Count > 3)
                {
                    // Starts at 1 and stops before the last index, so the first and last points
                    // can never be removed.
                    for (int i = 1; i < ViewModel.FrequencyPoints.Count - 1; i++)
                    {
                        // A point matches within 60 on X and 0.5 in log10 Y, which is about a
                        // factor of 3.16; for example, a saved (500, 2.9) matches (502, 750)
                        // because log10(750) ≈ 2.875.
                        if (Math.Abs(chartPointX - ViewModel.FrequencyPoints[i].X) < 60 && Math.Abs(chartPointY - Math.Log10(ViewModel.FrequencyPoints[i].Y)) < 0.5)
                        {
                            ViewModel.FrequencyPoints.RemoveAt(i);
                            // Resyncs FrequencyPointCount with the new list size and refreshes the
                            // bindings.
                            ViewModel.FreqPointChangeNotify();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The typed X value is committed on focus loss or on Return.
        /// </summary>
        private void MaxTime_LostFocus(object sender, RoutedEventArgs e)
        {
            MaxTimeValue(sender);
        }

        private void MaxTime_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return)
            {
                MaxTimeValue(sender);
            }
        }

        private void MaxTimeValue(object sender)
        {
            if (sender == null)
                return;
            // The editor's DataContext is the ChimePoint row, and its position in FreqValuesList
            // gives its index in FrequencyPoints.
            object obj = (sender as FrameworkElement).DataContext;
            try
            {
                if (tabCtrl.SelectedIndex == 0)
                {
                    int index = FreqValuesList.Items.IndexOf(obj);
                    // Clamps X between its neighbours; with X values 2, 502 and 504, typing 600
                    // into the middle row gives 504.
                    if (index != ViewModel.FrequencyPoints.Count - 1)
                    {
                        if (ViewModel.FrequencyPoints[index].X > ViewModel.FrequencyPoints[index + 1].X)
                            ViewModel.FrequencyPoints[index].X = ViewModel.FrequencyPoints[index + 1].X;
                    }
                    if (index != 0)
                    {
                        if (ViewModel.FrequencyPoints[index].X < ViewModel.FrequencyPoints[index - 1].X)
                            ViewModel.FrequencyPoints[index].X = ViewModel.FrequencyPoints[index - 1].X;
                    }
                    // Whatever was typed, the last point is pinned to MaximumTime and the first to
                    // 0.
                    if (index == ViewModel.FrequencyPoints.Count - 1)
                    {
                        ViewModel.FrequencyPoints[index].X = ViewModel.MaximumTime;
                    }
                    if (index == 0)
                    {
                        ViewModel.FrequencyPoints[index].X = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drag the button on panel.
        /// </summary>
        private void BtnDrag_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the user move the window while the left button is held on this
            // element.
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        /// <summary>
        /// Minimize the button.
        /// </summary>
        private void Btn_Minimize(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Whether a chart point is selected for dragging.
        /// </summary>
        private bool pointSelected;

        /// <summary>
        /// Chart position saved for the context menu.
        /// </summary>
        private LiveCharts.Defaults.ObservablePoint ptSaved;

        /// <summary>
        /// Chart Point Index
        /// </summary>
        private int pointValue = -1;
    }
}
