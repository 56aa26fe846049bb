/*
 * Shows the view model's interpolator points on a LiveCharts Cartesian chart in a WPF window and
 * lets the user reshape them with the mouse. A left click on a data point finds its index in
 * SeriesCollection. Mouse moves with the button held then rewrite that point's Y, clamped to the
 * view model's Y range, and ask the view model to rebuild the chart. In zoom mode, the left-button
 * down and up positions, rounded to one decimal, become the corners of a new axis window. A
 * right-click opens an Edit menu that finds a coordinate by X and opens an EditCordPopup dialog,
 * whose change notifications are parsed into new X or Y values. Flags on the view model
 * (ZoomClick, ZoomOutClick, FromChart, SetPointValueClick) carry the current mode between
 * handlers.
 */
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Events;
using LiveCharts.Wpf;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LinearInterpolator
{
    /// <summary>
    /// Interaction logic for LinearInterpolatorGraph.xaml
    /// </summary>
    public partial class LinearInterpolatorGraph : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Set by DataClick when the clicked point matches an entry and cleared on every left
        /// button up, so a drag lasts only one press.
        /// </summary>
        private bool IsDragging { get; set; }
        /// <summary>
        /// Index into ViewModel.SeriesCollection of the point being dragged; -1 after release.
        /// </summary>
        private int DraggingPoint{ get; set; }
        /// <summary>
        /// coordinatesPoint holds the right-click position rounded to one decimal for the Edit
        /// menu; pan_startPoint and pan_endPoint are the rounded corners of a zoom rectangle.
        /// </summary>
        private ObservablePoint  coordinatesPoint, pan_startPoint, pan_endPoint;

        /// <summary>
        /// Y-axis limits captured when zoom mode is entered and handed to the view model.
        /// </summary>
        private double MaxY { get; set; }
        private double MinY { get; set; }
        private LinearInterpolatorViewModel _viewModel;
        public LinearInterpolatorViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public new event PropertyChangedEventHandler PropertyChanged;
        public EditCordPopup Editwin;
        /// <summary>
        /// Index into CoordinatesChartValues of the point open in the edit popup, or -1 when none
        /// is open; the popup's change handler writes through this index.
        /// </summary>
        int editPointIndex = -1;

        public LinearInterpolatorGraph(LinearInterpolatorViewModel viewModel)
        {                       
            InitializeComponent();
            ViewModel = viewModel;
            System.Windows.Media.LinearGradientBrush P = new System.Windows.Media.LinearGradientBrush();
            P.StartPoint = new Point(0, 0);
            P.EndPoint = new Point(0, 1);
            P.GradientStops.Add(new GradientStop(System.Windows.Media.Color.FromRgb(33, 148, 241), 0));
            P.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Transparent, 1));

            // The subscription is made before InitialChartValues, so XMinValue or XMaxValue
            // notifications raised during initialisation already reach the axis handler. It is
            // removed when the window closes, so the view model stops calling into a closed
            // window.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            this.Closed += (sender, args) => ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            viewModel.InitialChartValues();
            this.DataContext = ViewModel;
            linearInterpolatorXAxis.MinValue = viewModel.XMinValue;
            linearInterpolatorXAxis.MaxValue = viewModel.XMaxValue;

        }

        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            // Passing a null name follows the usual convention of signalling that all properties
            // changed; nothing is raised when there are no subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Zoom the chart so the user can see the Linear Interpolator graph in better way
        /// </summary>
        private void ZoomingBtn_Click(object sender, RoutedEventArgs e)
        {
            // Enters zoom mode. ZoomClick true with ZoomOutClick false is exactly the condition
            // the left-button down and up handlers test before treating a press as a zoom
            // rectangle. The current Y limits are stored and sent to the view model before the
            // chart collection is rebuilt.
            this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.SizeWE;
            ViewModel.ZoomOutClick = false;
            ViewModel.ZoomClick = true;
            this.chartLinearInterpolator.Zoom = ZoomingOptions.Xy;
            this.chartLinearInterpolator.Pan = PanningOptions.None;
            MaxY = linearInterpolatorYAxis.MaxValue;
            MinY = linearInterpolatorYAxis.MinValue;
            ViewModel._setYAxisRange(MinY, MaxY);
            ViewModel.UpdateChartCollection();
        }

        /// <summary>
        /// Come out of the zoom chart mode and go back to the same graph setting
        /// </summary>
        private void ZoomingResetBtn_Click(object sender, RoutedEventArgs e)
        {
            // Leaves zoom mode. ZoomOutClick true alone disables the zoom-rectangle branch in the
            // mouse handlers, so ZoomClick can stay as it is. Both axes return to the view model's
            // full X and Y ranges, and the Y limits are sent back to the view model.
            this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.Arrow;
            ViewModel.ZoomOutClick = true;
            linearInterpolatorXAxis.MinValue = ViewModel.XMinValue;
            linearInterpolatorXAxis.MaxValue = ViewModel.XMaxValue;
            linearInterpolatorYAxis.MinValue = ViewModel.YMinValue;
            linearInterpolatorYAxis.MaxValue = ViewModel.YMaxValue;
            ViewModel._setYAxisRange(linearInterpolatorYAxis.MinValue, linearInterpolatorYAxis.MaxValue);
            this.chartLinearInterpolator.Zoom = ZoomingOptions.None;
            this.chartLinearInterpolator.Pan = PanningOptions.None;

        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the X axis in step with the view model. For XMaxValue the value is also
            // divided by 1.067 into LiMinMaxValue, so 10.67 gives 10. Other property names are
            // ignored.
            if (e.PropertyName == "XMaxValue")
            {
                ViewModel.LiMinMaxValue =ViewModel.XMaxValue / 1.067;
                linearInterpolatorXAxis.MaxValue = ViewModel.XMaxValue;
            }
            if (e.PropertyName == "XMinValue")
            {
                linearInterpolatorXAxis.MinValue = ViewModel.XMinValue;
            }
        }
        /// <summary>
        /// Close the interpolator output graph
        /// </summary>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Dragging and moving the linear interpolator graph window
        /// </summary>
        private void _gridStackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing on this panel moves the whole window. DragMove is only valid while the left
            // button is down, and the state check ensures that.
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
        /// <summary>
        /// Find the clicked point in the chart so that it can be dragged
        /// </summary>
        private void chartLinearInterpolator_DataClick(object sender, ChartPoint chartPoint)
        {
            // Matches the clicked chart point against SeriesCollection by exact X and Y equality
            // and keeps the first match's index. If nothing matches, IsDragging is left unchanged.
            // A match also clears ZoomClick and chart zoom, so the drag is not read as a zoom
            // rectangle.
            this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.Hand;
            ObservablePoint tempPoint = new ObservablePoint(chartPoint.X, chartPoint.Y);
            var chartPointsCollection = ViewModel.SeriesCollection;
            for (int i = 0; i < chartPointsCollection.Count; i++)
            {
                if (tempPoint.Y == chartPointsCollection[i].Y && tempPoint.X == chartPointsCollection[i].X)
                {
                    IsDragging = true;
                    DraggingPoint = i;
                    break;
                }
            }
            if (IsDragging)
            {
                ViewModel.ZoomClick = false;
                this.chartLinearInterpolator.Zoom = ZoomingOptions.None;
            }
        }
        /// <summary>
        /// Update in UI when it is dragged
        /// </summary>
        private void chartLinearInterpolator_MouseMove(object sender, MouseEventArgs e)
        {
            // FromChart is set on every move over the chart and cleared again in MouseLeave.
            this.chartLinearInterpolator.Pan = PanningOptions.None;
            ViewModel.FromChart = true;
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (IsDragging)
                {
                    // Converts the pixel position to data coordinates and changes only Y, so the
                    // dragged point's X never moves. Above YMaxValue or below YMinValue, Y is
                    // pinned to that limit. Otherwise Y is used only when strictly between -16 and
                    // 15.99, and a position inside the range but outside that band leaves the
                    // point where it was. With a range of -20..20, dragging to 17 keeps the old Y,
                    // while 25 sets it to 20.
                    var chart = (CartesianChart)sender;
                    System.Windows.Point actualPoint = e.GetPosition(chart);
                    var positionInData = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, actualPoint, 0, 0);

                    var chartPointsCollection = ViewModel.SeriesCollection;
                    if (positionInData.Y > ViewModel.YMaxValue)
                        chartPointsCollection[DraggingPoint].Y = ViewModel.YMaxValue;
                    else if (positionInData.Y < ViewModel.YMinValue)
                        chartPointsCollection[DraggingPoint].Y = ViewModel.YMinValue;
                    else if (positionInData.Y < 15.99 && positionInData.Y > (0 - 16))
                        chartPointsCollection[DraggingPoint].Y = positionInData.Y;
                    // The view model rebuilds the chart on every move while a drag is active.
                    ViewModel.UpdateChartCollection();
                }
            }
        }
        /// <summary>
        /// Dragging and zooming the chart with mouse
        /// </summary>
        private void chartLinearInterpolator_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the button always ends any drag. Because IsDragging is cleared first, the
            // !IsDragging test below is always true, so the branch depends only on the zoom flags.
            IsDragging = false;
            DraggingPoint = -1;            
            if (!IsDragging && ViewModel.ZoomClick && !ViewModel.ZoomOutClick)
            {
                var chart = (CartesianChart)sender;                
                System.Windows.Point positionPixels = e.GetPosition(chart);
                System.Windows.Point positionInData = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, positionPixels, 0, 0);
                // The release point, rounded to one decimal, is the second corner of the zoom box.
                // If it shares X or Y with the start corner, the box has no width or height and
                // the axes stay as they are. Otherwise each axis takes the smaller coordinate as
                // its minimum, whichever way the box was dragged: start (5.2, 3.0) and end (1.1,
                // 8.4) give X 1.1..5.2 and Y 3.0..8.4.
                pan_endPoint = new ObservablePoint(Math.Round(positionInData.X, 1), Math.Round(positionInData.Y, 1));                
                if (pan_startPoint.X == pan_endPoint.X || pan_startPoint.Y == pan_endPoint.Y)
                    return;
                if (pan_startPoint.X < pan_endPoint.X)
                {
                    linearInterpolatorXAxis.MaxValue = pan_endPoint.X;
                    linearInterpolatorXAxis.MinValue = pan_startPoint.X;
                }
                else
                {
                    linearInterpolatorXAxis.MinValue = pan_endPoint.X;
                    linearInterpolatorXAxis.MaxValue = pan_startPoint.X;
                }
                if (pan_startPoint.Y < pan_endPoint.Y )
                {
                    linearInterpolatorYAxis.MaxValue = pan_endPoint.Y;
                    linearInterpolatorYAxis.MinValue = pan_startPoint.Y;
                }
                else
                {
                    linearInterpolatorYAxis.MinValue = pan_endPoint.Y;
                    linearInterpolatorYAxis.MaxValue = pan_startPoint.Y;
                }

                // After zooming, the chart stays in zoom mode so another box can be drawn.
                this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.SizeWE;
                this.chartLinearInterpolator.Zoom = ZoomingOptions.Xy;
                this.chartLinearInterpolator.Pan = PanningOptions.None;
            }
            else
            {
                // Outside zoom mode, the cursor returns to an arrow and chart zoom and pan are
                // off.
                this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.Arrow;
                this.chartLinearInterpolator.Zoom = ZoomingOptions.None;
                this.chartLinearInterpolator.Pan = PanningOptions.None;
            }
        }

        /// <summary>
        /// Right click to Edit the Point value
        /// </summary>
        private void chartLinearInterpolator_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stores the right-click position, rounded to one decimal, for MenuItem_Click. A new
            // one-item context menu is then built and styled from the LightTheme resource
            // dictionary on each right-click.
            var chart = (CartesianChart)sender;
            System.Windows.Point actualPoint = e.GetPosition(chart);
            var positionInData = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, actualPoint, 0, 0);
            coordinatesPoint = new ObservablePoint(Math.Round(positionInData.X, 1), Math.Round(positionInData.Y, 1));
            ContextMenu contextMenuLL = new ContextMenu();
            MenuItem menuItem = new MenuItem();
            menuItem.Header = "Edit";
            contextMenuLL.Items.Add(menuItem);
            ResourceDictionary itemResources = new ResourceDictionary() { Source = new Uri("LightTheme/DictionaryList.xaml", UriKind.RelativeOrAbsolute) };
            Style cstyle = itemResources["DrpDwnContextMenuTemplateStyle"] as Style;
            Style baseStyleGrid = itemResources["DrpDwnContextMenuItemTemplateStyle"] as Style;
            menuItem.Style = baseStyleGrid;
            contextMenuLL.Style = cstyle;
            contextMenuLL.IsOpen = true;
            // The handler is attached only to this newly created item.
            menuItem.Click += MenuItem_Click;
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Looks for the first coordinate whose X is within 0.1 of the right-click X; Y is not
            // compared. If no X is that close, only SetPointValueClick is set and no dialog opens.
            ViewModel.SetPointValueClick = true;

            for (int i=0; i < ViewModel.CoordinatesChartValues.Count;i++)
            {
                if (Math.Abs(coordinatesPoint.X - ViewModel.CoordinatesChartValues[i].X) < 0.1)
                {
                    editPointIndex = i;
                    // editPtSeries shows the chosen point as a separate single-point series while
                    // it is edited.
                    editPtSeries.Values = new ChartValues<ObservablePoint> { 
                        new ObservablePoint(
                            ViewModel.CoordinatesChartValues[i].X, 
                            ViewModel.CoordinatesChartValues[i].Y) };
                    editPtSeries.Visibility = Visibility.Visible;
                    this.chartLinearInterpolator.Update(false, true);
                    // The popup gets two points picked by position. The first point passes itself
                    // and the next one. The last passes a point made of the previous X and its own
                    // Y, plus a fixed (17, 17). Any other point passes the previous point and
                    // itself.
                    if (editPointIndex == 0)
                    {
                        Editwin = new EditCordPopup(ViewModel.CoordinatesChartValues[0], ViewModel.CoordinatesChartValues[1]);
                    }
                    else if (editPointIndex == ViewModel.CoordinatesChartValues.Count - 1)
                    {
                        Editwin = new EditCordPopup(new ObservablePoint(ViewModel.CoordinatesChartValues[i - 1].X, ViewModel.CoordinatesChartValues[i].Y), new ObservablePoint(17, 17));
                    }
                    else
                    {
                        Editwin = new EditCordPopup(ViewModel.CoordinatesChartValues[i - 1], ViewModel.CoordinatesChartValues[i]);
                    }
                    // X editing is disabled and the popup opens at a fixed screen position.
                    // ShowDialog blocks until the popup closes, and the return then ends the
                    // search after the first match.
                    Editwin.Xval = ViewModel.CoordinatesChartValues[i].X;
                    Editwin.Yval = ViewModel.CoordinatesChartValues[i].Y;
                    Editwin.XEnabled = false;
                    Editwin.Left = 650;
                    Editwin.Top = 100;
                    Editwin.PropertyChanged += new PropertyChangedEventHandler(Editwin_EditEnablePorpertyChanged);
                    Editwin.Closed += new EventHandler(Editwin_Closed);
                    Editwin.ShowDialog();
                    return;
                }
            }
        }

        private void Editwin_Closed(object sender, EventArgs e)
        {
            // Hides the edit marker, redraws the chart, and resets the edit index and flag set in
            // MenuItem_Click.
            editPtSeries.Visibility = Visibility.Collapsed;
            this.chartLinearInterpolator.Update(false, true);
            editPointIndex = -1;
            ViewModel.SetPointValueClick = false;            
        }

        private void Editwin_EditEnablePorpertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The popup encodes each change in the property name as a prefix, an underscore and a
            // number: "yVal_2.5" sets the edited point's Y to 2.5 and moves the marker with it.
            // The number is read with double.Parse in the current culture. Names with any other
            // prefix change no value.
            string[] resultString = e.PropertyName.Split('_');
            if(resultString[0] == "xVal")
            {
                ViewModel.CoordinatesChartValues[editPointIndex].X= double.Parse(resultString[1]);
                editPtSeries.Values = new ChartValues<ObservablePoint> {
                        new ObservablePoint(
                            double.Parse(resultString[1]),
                            ViewModel.CoordinatesChartValues[editPointIndex].Y) };
            }
            if (resultString[0] == "yVal")
            {
                ViewModel.CoordinatesChartValues[editPointIndex].Y = double.Parse(resultString[1]);
                editPtSeries.Values = new ChartValues<ObservablePoint> {
                        new ObservablePoint(
                            ViewModel.CoordinatesChartValues[editPointIndex].X,
                           double.Parse(resultString[1])) };
            }
            // The chart is rebuilt after every notification from the popup, whether or not a value
            // changed.
            ViewModel.UpdateChartCollection();
        }

        private void chartLinearInterpolator_MouseLeave(object sender, MouseEventArgs e)
        {
            // Clears the flag that the mouse-move handler sets while the pointer is over the
            // chart.
            ViewModel.FromChart = false;
        }

        private void chartLinearInterpolator_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // In zoom mode with no drag under way, the press position rounded to one decimal
            // becomes the first zoom corner used on release. Otherwise the cursor becomes a hand
            // and zoom is turned off.
            if (!IsDragging && ViewModel.ZoomClick && !ViewModel.ZoomOutClick)
            {
                var chart = (CartesianChart)sender;
                System.Windows.Point positionPixels = e.GetPosition(chart);
                System.Windows.Point positionInData = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, positionPixels, 0, 0);
                pan_startPoint = new ObservablePoint(Math.Round(positionInData.X, 1), Math.Round(positionInData.Y, 1));                

                this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.SizeWE;
                this.chartLinearInterpolator.Zoom = ZoomingOptions.Xy;
                this.chartLinearInterpolator.Pan = PanningOptions.None;
            }
            else
            {
                this.chartLinearInterpolator.Cursor = System.Windows.Input.Cursors.Hand;
                this.chartLinearInterpolator.Zoom = ZoomingOptions.None;
                this.chartLinearInterpolator.Pan = PanningOptions.None;
            }
        }

        private void cmnuitemMinimize_Click(object sender, RoutedEventArgs e)
        {
            // Minimizes this window from its context menu item.
            this.WindowState = WindowState.Minimized;
        }
    }
}
