/*
 * Edits the gain envelope points of a shared ChimeGainViewModel, both on a LiveCharts chart and in
 * a list of values. The point editing acts only while the first tab is selected. A double-click
 * adds a point through the view model. Clicking a series point picks its index, and the drag that
 * follows moves that point within bounds and between its neighbours; releasing the left button
 * ends the drag. A right-click opens a context menu whose Remove Point action deletes a nearby
 * inner point. Edits made in the list are clamped so the X values stay ordered, with the first
 * point pinned at 0 and the last at MaximumTime.
 */
using DortaTor.Plugins.SigmaStudioUserControls;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Media.Converters;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.ChimeGainEnvelope
{
    /// <summary>
    /// Interaction logic for ChimeGainGraph.xaml
    /// </summary>
    public partial class ChimeGainGraph : Window
    {
        #region Members

        /// <summary>
        /// Set when LineSeries_DataClick hits a point and cleared on left button up. Mouse moves
        /// drag a point only while this is true.
        /// </summary>
        private bool CanMove = false;
        /// <summary>
        /// Index into GainPoints of the point picked for dragging. The value -1 means no point is
        /// picked.
        /// </summary>
        private int _pointIndex = -1;
        /// <summary>
        /// Chart coordinates of the last right-click, which RemovePoint uses to find the point to
        /// delete.
        /// </summary>
        private ObservablePoint ContextPoint;
        #endregion
        #region Variables

        private ChimeGainViewModel ViewModel { get; set; }

        #endregion

        #region Constructor

        public ChimeGainGraph(ChimeGainViewModel ViewModel)
        {
            InitializeComponent();
            DataContext = ViewModel;
            this.ViewModel = ViewModel;
        }
        #endregion

        #region Graph Context Menu

        private void Chart_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                LiveCharts.Wpf.CartesianChart chart = (LiveCharts.Wpf.CartesianChart)sender;
                Point chartClick = e.GetPosition(chart);
                // Converts the pixel position into axis values, so X is time and Y is gain.
                Point ChartValue = chart.ConvertToChartValues(chartClick);
                if(tabCtrl.SelectedIndex == 0)
                {
                    // The cast to int truncates toward zero. For example, (12.7, -3.6) becomes
                    // (12, -3) before the view model adds the point.
                    ViewModel.AddPoint_GainChart((int)ChartValue.X, (int)ChartValue.Y);
                }
                
                
            }
            catch
            {
                _pointIndex = -1;
            }
        }

        private void chartGain_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if(tabCtrl.SelectedIndex==0)
            {
                // No menu appears when the picked point is the first or the last one, or when
                // fewer than 4 points exist. This matches RemovePoint, which never removes
                // endpoints and needs more than 3 points.
                if (_pointIndex == 0 || _pointIndex == ViewModel.GainPoints.Count - 1 || ViewModel.GainPoints.Count<4)
                {
                    _pointIndex = -1;
                    return;
                }
            }
            LiveCharts.Wpf.CartesianChart chart = (LiveCharts.Wpf.CartesianChart)sender;
            Point ChartValue = chart.ConvertToChartValues(e.GetPosition(chart));
            ContextPoint = new ObservablePoint(ChartValue.X, ChartValue.Y);
            ContextMenu menu = new ContextMenu();
            MenuItem removePoint = new MenuItem();
            removePoint.Click += RemovePoint;
            removePoint.Header = "Remove Point";
            menu.Items.Add(removePoint);

            // The menu styles are loaded from a XAML resource dictionary inside the component. A
            // missing key gives null, which leaves the default style in place.
            ResourceDictionary dict = new ResourceDictionary() { Source = new Uri("/DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.ChimeGainEnvelope;component/SLADR_ContextMenu.xaml", UriKind.RelativeOrAbsolute) };
            Style myMenuStyle = (dict["ContextMenuStyle"] as Style);
            Style myMenuItemStyle = (dict["MenuItemStyle"] as Style);
            removePoint.Style = myMenuItemStyle;
            menu.Style = myMenuStyle;
            menu.IsOpen = true;
            // Clears the selection, so the next right-click is judged on a freshly picked point.
            _pointIndex = -1;
        }

        private void LineSeries_DataClick(object sender, ChartPoint chartPoint)
        {
            if(tabCtrl.SelectedIndex==0)
            {
                ObservablePoint clickPoint = new ObservablePoint(chartPoint.X, chartPoint.Y);
                for (int i = 0; i < ViewModel.GainPoints.Count; i++)
                {
                    // A match needs exactly the same X and a Y within 2. For example, a click at
                    // (100, -7.5) matches a point at (100, -6), but a click at (101, -6) does not.
                    // The first match in list order wins.
                    if (Math.Abs(clickPoint.Y - ViewModel.GainPoints[i].Y) < 2 && clickPoint.X == ViewModel.GainPoints[i].X)
                    {
                        CanMove = true;
                        _pointIndex = i;
                        return;
                    }
                }
            }
            
        }

        private void chartGain_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed && CanMove)
                {
                    LiveCharts.Wpf.CartesianChart chart = (LiveCharts.Wpf.CartesianChart)sender;
                    Point chartClick = e.GetPosition(chart);
                    Point ChartValue = chart.ConvertToChartValues(chartClick);

                    // A move counts only if Y lies strictly between -121 and 30 and X lies from 0
                    // to MaximumTime. Any move outside these bounds is ignored.
                    if(tabCtrl.SelectedIndex==0 && ChartValue.Y > -121 && ChartValue.Y < 30 && ChartValue.X >= 0 && ChartValue.X <= ViewModel.MaximumTime)
                    {
                        // Endpoints change only their Y, so the envelope always starts and ends at
                        // the same times.
                        if (_pointIndex == 0 || _pointIndex == ViewModel.GainPoints.Count - 1)
                        {
                            // Y is capped at 24 and truncated. For example, 27.3 becomes 24 and
                            // 12.8 becomes 12.
                            if (ChartValue.Y < 25)
                            {
                                ViewModel.GainPoints[_pointIndex].Y = (int)ChartValue.Y;
                            }
                            else
                            {
                                ViewModel.GainPoints[_pointIndex].Y = 24;
                            }
                        }
                        else if ((int)ChartValue.X >= ViewModel.GainPoints[_pointIndex - 1].X && (int)ChartValue.X <= ViewModel.GainPoints[_pointIndex + 1].X)
                        {
                            // This branch runs only when the cursor X lies between the X values of
                            // the two neighbours. With neighbours at 100 and 300, a cursor at 350
                            // moves nothing, not even Y. This keeps the points ordered by time.
                            if(_pointIndex!=0 && _pointIndex!=ViewModel.GainPoints.Count-1)
                                ViewModel.GainPoints[_pointIndex].X = (int)ChartValue.X;

                            if (ChartValue.Y < 25)
                            {
                                ViewModel.GainPoints[_pointIndex].Y = (int)ChartValue.Y;
                            }
                            else
                            {
                                ViewModel.GainPoints[_pointIndex].Y = 24;
                            }

                        }
                    }
                    
                }
            }
            catch
            {
                // Any failure during a drag step drops the picked index. CanMove stays set until
                // the button is released.
                _pointIndex = -1;
            }

        }

        private void chartGain_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            CanMove = false;
            _pointIndex = -1;
        }

        private void RemovePoint(object sender, RoutedEventArgs e)
        {
            if(tabCtrl.SelectedIndex==0)
            {
                
                double x = ContextPoint.X;
                double y = ContextPoint.Y;

                // Removal needs more than 3 points, and the loop skips the first and last points,
                // so endpoints are never removed.
                if (ViewModel.GainPoints.Count > 3)
                {
                    for (int i = 1; i < ViewModel.GainPoints.Count - 1; i++)
                    {
                        // The tolerance is 60 on X and 15 on Y, and the first match in list order
                        // is removed. For example, a right-click at (450, -10) removes a point at
                        // (500, -20).
                        if (Math.Abs(x - ViewModel.GainPoints[i].X) < 60 && Math.Abs(y - ViewModel.GainPoints[i].Y) < 15)
                        {
                            ViewModel.GainPoints.RemoveAt(i);
                            // Keeps GainPointCount equal to the list size after the removal.
                            ViewModel.GainPointCount = ViewModel.GainPoints.Count;
                            return;
                        }
                    }
                }
                
            }

           

        }
        #endregion
        
        #region List View Events

        /// <summary>
        /// A value edit is committed when the change event fires or when Return is pressed.
        /// </summary>
        private void GainValue_Changed(object sender, RoutedEventArgs e)
        {
            UpdateGainSignal(sender);

        }

        private void GainValue_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            
            if(e.Key == System.Windows.Input.Key.Return)
            {
                UpdateGainSignal(sender);
            }

        }

       
        /// <summary>
        /// Finds the edited row by its DataContext in GainValuesList and clamps its X between its
        /// neighbours. With X values 0, 200, 400, setting the middle point to 450 gives 400, and
        /// setting it to -10 gives 0. The last point is then forced to MaximumTime and the first to
        /// 0. The empty catch discards any exception from these steps.
        /// </summary>
        private void UpdateGainSignal(object sender)
        {
            if(sender==null)
            {
                return;
            }
            object item = (sender as FrameworkElement).DataContext;
            try
            {
                if(tabCtrl.SelectedIndex==0)
                {
                    int i = GainValuesList.Items.IndexOf(item);
                    if (i != ViewModel.GainPoints.Count - 1 && ViewModel.GainPoints[i].X > ViewModel.GainPoints[i + 1].X)
                    {
                        ViewModel.GainPoints[i].X = ViewModel.GainPoints[i + 1].X;
                    }
                    if (i != 0 && ViewModel.GainPoints[i].X < ViewModel.GainPoints[i - 1].X)
                    {
                        ViewModel.GainPoints[i].X = ViewModel.GainPoints[i - 1].X;
                    }
                    if (i == ViewModel.GainPoints.Count - 1)
                    {
                        ViewModel.GainPoints[i].X = ViewModel.MaximumTime;
                    }
                    if (i == 0)
                    {
                        ViewModel.GainPoints[i].X = 0;
                    }
                }
                

            }
            catch
            {

            }
        }
        #endregion
        #region Drag window and Dock functionality
        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is down, which is why it is used from a
            // mouse-down handler.
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void MinimizeClicked(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        private void CloseClicked(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion



    }

}
