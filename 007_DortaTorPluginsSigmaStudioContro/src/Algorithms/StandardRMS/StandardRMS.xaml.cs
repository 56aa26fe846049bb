/*
 * Drives a popup window that edits a level transfer curve from three control points kept in the
 * view model's CoordinatesChartValues. Point 0 follows ExpanderRatio, point 1 follows Threshold
 * and point 2 follows the compressor ratio. Changes come in two ways. View-model property changes
 * reach ParameterChanged, which moves the affected points and rebuilds the curve. Dragging a point
 * on the chart computes a new ratio or threshold and writes it back. CalculateDPS then smooths the
 * points into the plotted series and turns each plotted point into a linear gain for
 * viewModel.Table. Axis limits and the curve are built once in the constructor before change
 * notifications are handled.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LiveCharts.Wpf;
using LiveCharts;
using System.Windows.Input;
using System.ComponentModel;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardRMS
{
    /// <summary>
    /// Interaction logic for StandardRMS.xaml
    /// </summary>
    public partial class StandardRMSPopupWindow : Window
    {
        /// <summary>
        /// Backing field for DPS; holds the most recently generated smoothed curve, replaced
        /// wholesale by every CalculateDPS call.
        /// </summary>
        private ChartValues<ObservablePoint> dPS;
        public ChartValues<ObservablePoint> DPS
        {
            get { return dPS; }
            set { dPS = value; }
        }
        bool _dragginPoint = false;
        ObservablePoint _currentPoint = null;
        /// <summary>
        /// Index into CoordinatesChartValues of the control point being dragged (0, 1 or 2), or -1
        /// when no drag is active.
        /// </summary>
        int selectionType = -1;
        /// <summary>
        /// Base point count offered by the right-click menu, derived from the graph's level range
        /// in DefineYIteration.
        /// </summary>
        int yIteration;
        RMSViewModel viewModel;
        public StandardRMSPopupWindow(RMSViewModel ViewModel)
        {
            InitializeComponent();
            
            this.DataContext = ViewModel;
            viewModel = ViewModel;
            // Attack controls appear only when AttackEn is set, and the window title text changes
            // to match.
            if (viewModel.AttackEn)
            {
                SliderAttack.Visibility = Visibility.Visible;
                AttackLabel.Visibility = Visibility.Visible;
                AttackText.Visibility = Visibility.Visible;
                WndLabel.Content = "Drive RMS";
            }
            else
            {
                SliderAttack.Visibility = Visibility.Collapsed;
                AttackLabel.Visibility = Visibility.Collapsed;
                AttackText.Visibility = Visibility.Collapsed;
                WndLabel.Content = "Dynamic Range";
            }
            // Right-channel level detectors, their labels and the link controls are shown only
            // when channels are processed independently.
            if (viewModel.IsIndependentCh)
            {
                InLevelDetectorR.Visibility = Visibility.Visible;
                OutLevelDetectorR.Visibility = Visibility.Visible;
                CompLevelDetectorR.Visibility = Visibility.Visible;

                _inLabelR.Visibility = Visibility.Visible;
                _inTextR.Visibility = Visibility.Visible;
                _leftChLabel.Visibility = Visibility.Visible;
                _rightChLabel.Visibility = Visibility.Visible;

                _outLabelR.Visibility = Visibility.Visible;
                _outTextR.Visibility = Visibility.Visible;
                _linkCheckBox.Visibility = Visibility.Visible;

                _compLabelR.Visibility = Visibility.Visible;
                _compTextR.Visibility = Visibility.Visible;
                _linkLabel.Visibility = Visibility.Visible;
            }
            else {
                InLevelDetectorR.Visibility = Visibility.Collapsed;
                OutLevelDetectorR.Visibility = Visibility.Collapsed;
                CompLevelDetectorR.Visibility = Visibility.Collapsed;

                _inLabelR.Visibility = Visibility.Collapsed;
                _inTextR.Visibility = Visibility.Collapsed;
                _leftChLabel.Visibility = Visibility.Collapsed;
                _rightChLabel.Visibility = Visibility.Collapsed;

                _outLabelR.Visibility = Visibility.Collapsed;
                _outTextR.Visibility = Visibility.Collapsed;
                _linkCheckBox.Visibility = Visibility.Collapsed;


                _compLabelR.Visibility = Visibility.Collapsed;
                _compTextR.Visibility = Visibility.Collapsed;
                _linkLabel.Visibility = Visibility.Collapsed;
            }

            DefineYIteration();

            viewModel.Formatter = value => value.ToString("N");

            // Axis range, control points, curve and level marker are built here, before
            // ParameterChanged is subscribed, so the property writes made during setup do not
            // re-enter the handler.
            SetXY();
            ConfigureEventHandlers();

            viewModel.PropertyChanged += ParameterChanged;
            // Unsubscribes on close so a view model that outlives the window no longer calls into
            // it.
            this.Closed += (sender, args) => viewModel.PropertyChanged -= ParameterChanged;
        }

        private void DefineYIteration() {
            // Splits the graph range into six steps, rounding up; for limits -90 and 10 the range
            // is 100, and 100/6 rounds up to 17.
            yIteration = (int)Math.Ceiling((viewModel.GraphUpperLimit - viewModel.GraphLowerLimit)/ 6);
        }

        /// <summary>
        /// Maps each view-model property change to the smallest recomputation it needs; property
        /// names not listed here are ignored.
        /// </summary>
        private void ParameterChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Threshold" ) {

                // Moves the threshold corner, then re-derives the expander point and the
                // compressor point from their ratios so both slopes keep their ratio around the
                // new corner.
                viewModel.CoordinatesChartValues[1].X = viewModel.Threshold;
                viewModel.CoordinatesChartValues[1].Y = viewModel.Threshold + viewModel.InputGain;

                Recalculate3(viewModel.ExpanderRatio, viewModel.InputGain);

                UpdateC2(viewModel.InputGain, viewModel.CompressorRatio);
                CalculateDPS();
            }
            else if (e.PropertyName == "CompressorRatioSliderLevel")
            {
                UpdateC2(viewModel.InputGain, viewModel.CompressorRatio);
                CalculateDPS();
            }
            else if (e.PropertyName == "ExpanderRatio")
            {

                Recalculate3(viewModel.ExpanderRatio, viewModel.InputGain);
                CalculateDPS();
            }
            else if (e.PropertyName == "InputGain") {
                // A gain change shifts the x-axis and, through Recalculate4, rebuilds all three
                // points and the curve.
                UpdateXMinMax();
            }
            else if (e.PropertyName == "Knee")
            {
                CalculateDPS();
            }
            else if (e.PropertyName == "LevelIndicatorsEnabled")
            {
                if (viewModel.LevelIndicatorsEnabled)
                    seriesIOPoint.Visibility = Visibility.Visible;
                else
                    seriesIOPoint.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "InputLevel" || e.PropertyName == "InputLevelR" || e.PropertyName == "OutputLevel" || e.PropertyName == "OutputLevelR") { 
                // Any of the four meter values changing rebuilds the whole level-marker series
                // instead of editing a point in place.
                UpdateIoPointValue();
            }


        }

        /// <summary>
        /// Also registers Window_Closed, so closing the window by any route runs CloseWindow.
        /// </summary>
        private void SetXY()
        {
            UpdateXMinMax();
            UpdateIoPointValue();
            this.Closed += new EventHandler(Window_Closed);
        }

        private void UpdateXMinMax() {
            // Shifts the visible input range by the input gain; for limits -90..10 and a gain of 6
            // the axis spans -84..16.
            xAxis.MinValue = viewModel.GraphLowerLimit + viewModel.InputGain;
            xAxis.MaxValue = viewModel.GraphUpperLimit + viewModel.InputGain;

            Recalculate4(viewModel.ExpanderRatio, viewModel.InputGain);
        }

        /// <summary>
        /// Builds the live input/output marker: one point in linked mode, or left and right points
        /// when channels are independent.
        /// </summary>
        private void UpdateIoPointValue()
        {
            ChartValues<ObservablePoint> dt = new ChartValues<ObservablePoint>
                {
                   new ObservablePoint(viewModel.InputLevel, viewModel.OutputLevel) };
            
            // In linked mode dtR stays the same single-point collection as dt.
            ChartValues<ObservablePoint> dtR = dt;
            if (viewModel.IsIndependentCh) {
                dtR = new ChartValues<ObservablePoint>
                {
                   new ObservablePoint(viewModel.InputLevel, viewModel.OutputLevel),
                   new ObservablePoint(viewModel.InputLevelR, viewModel.OutputLevelR) };
            }


            viewModel.IOLevelPoint = dtR;
            // Runs through the window's Dispatcher so the visibility change executes on the UI
            // thread even if the level notification was raised on another thread.
            Dispatcher.Invoke(() => seriesIOPoint.Visibility = viewModel.LevelIndicatorsEnabled ? Visibility.Visible : Visibility.Collapsed);
        }

        private void Window_Closed(object sender, EventArgs e)
        {

            CloseWindow();
        }

        /// <summary>
        /// DragMove is only valid while the left mouse button is held, so this handler must stay
        /// wired to a left-button-down event.
        /// </summary>
        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            CloseWindow();
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// Builds a fresh styled context menu on each right click, offering 1x, 2x and 4x
        /// yIteration points per decade.
        /// </summary>
        private void MouseRightClick(object sender, MouseButtonEventArgs e)
        {
            ContextMenu contextMenu = new ContextMenu();

            // Create MenuItem objects to be added to the ContextMenu.
            MenuItem menuItem1 = new MenuItem();
            menuItem1.Header = (yIteration).ToString() + " Points/Decade";

            MenuItem menuItem2 = new MenuItem();
            menuItem2.Header = (yIteration * 2).ToString() + " Points/Decade";

            MenuItem menuItem3 = new MenuItem();
            menuItem3.Header = (yIteration * 4).ToString() + " Points/Decade";

            contextMenu.Items.Add(menuItem1);
            contextMenu.Items.Add(menuItem2);
            contextMenu.Items.Add(menuItem3);

            ResourceDictionary dict = new ResourceDictionary();
            // The styles come from a pack URI into another assembly; if a key is missing, the
            // as-cast yields null and the default style is used.
            dict.Source = new Uri("/ADI.SigmaStudio.HostControls.Controls;component/CustomControls/Resources/ContextMenuStyle.xaml", UriKind.RelativeOrAbsolute);
            Style _contextMenuStyle = dict["DS2_ContextMenu"] as Style;
            Style _contextMenuItemStyle = dict["DS2_ContextMenuItem"] as Style;

            menuItem1.Style = _contextMenuItemStyle;
            menuItem2.Style = _contextMenuItemStyle;
            menuItem3.Style = _contextMenuItemStyle;

            contextMenu.Style = _contextMenuStyle;

            contextMenu.IsOpen = true;

            menuItem1.Click += MenuNumPoints1_Click;
            menuItem2.Click += MenuNumPoints2_Click;
            menuItem3.Click += MenuNumPoints3_Click;


        }

        private void MenuNumPoints3_Click(object sender, RoutedEventArgs e)
        {
            // NumPoints is one more than the count shown in the menu; with yIteration 17 this
            // gives 69, 35 or 18 points.
            viewModel.NumPoints = (yIteration * 4) + 1;
            CalculateDPS();
            
        }

        private void MenuNumPoints2_Click(object sender, RoutedEventArgs e)
        {
            viewModel.NumPoints = (yIteration * 2) + 1;
            CalculateDPS();
            
        }

        private void MenuNumPoints1_Click(object sender, RoutedEventArgs e)
        {
            viewModel.NumPoints = yIteration + 1;
            CalculateDPS();
        }

        /// <summary>
        /// Starts a drag only when the clicked chart point exactly equals one of the control
        /// points; the coordinates are compared with ==, so any other point leaves the selection
        /// unchanged.
        /// </summary>
        private void Chart_DataClick(object sender, ChartPoint chartPoint)
        {
            _currentPoint = new ObservablePoint(chartPoint.X, chartPoint.Y);

            for (int i = 0; i < viewModel.CoordinatesChartValues.Count; i++)
            {
                if (_currentPoint.Y == viewModel.CoordinatesChartValues[i].Y
                    && _currentPoint.X == viewModel.CoordinatesChartValues[i].X)
                {
                    _dragginPoint = true;
                    selectionType = i;
                    break;
                }
            }
        }

        /// <summary>
        /// While the left button is held, converts the pointer to chart units and moves the
        /// selected point only if the new position stays inside its allowed range; positions
        /// outside that range are ignored.
        /// </summary>
        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && _dragginPoint)
            {
                CartesianChart cc = (CartesianChart)sender;

                Point p = e.GetPosition(cc);
               
                Point conv = p.ConvertToChartValues(cc);
               
                if (selectionType == 2)
                {
                    // Point 2 may move only vertically, between the threshold corner's Y and the
                    // graph's upper limit, so the compressor slope can never rise above the
                    // corner.
                    if (conv.Y >= viewModel.CoordinatesChartValues[1].Y && conv.Y <= viewModel.GraphUpperLimit)
                    {
                        viewModel.CoordinatesChartValues[2].Y = conv.Y;
                        CalculateCompRatio();
                    }
                }
                else if (selectionType == 1)
                {
                    // Point 1 must stay between points 0 and 2 in X and within the graph limits in
                    // Y.
                    if (conv.X >= viewModel.CoordinatesChartValues[0].X && conv.X <= viewModel.CoordinatesChartValues[2].X
                       && conv.Y >= viewModel.GraphLowerLimit && conv.Y <= viewModel.GraphUpperLimit)
                    {
                        // Both coordinates come from the pointer's Y, keeping the corner on the
                        // line where X equals Y. Writing Threshold then runs the Threshold branch
                        // of ParameterChanged if the view model raises that change.
                        viewModel.CoordinatesChartValues[1].X = conv.Y;
                        viewModel.CoordinatesChartValues[1].Y = conv.Y;
                        viewModel.Threshold = conv.Y;
                    }
                }
                else if (selectionType == 0)
                {
                    // Point 0 moves only horizontally, from the axis minimum up to the threshold
                    // corner.
                    if (conv.X >= xAxis.MinValue && conv.X <= viewModel.CoordinatesChartValues[1].X)
                    {
                        viewModel.CoordinatesChartValues[0].X = conv.X;
                        CalculateExpRatio();
                    }
                }
            }
        }

        /// <summary>
        /// Releasing the button ends any drag, so later mouse moves do nothing until another
        /// control point is clicked.
        /// </summary>
        private void Chart_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _dragginPoint = false;
            selectionType = -1;
        }

        /// <summary>
        /// Rebuilds the curve from the three control points, the knee and NumPoints, shows it in
        /// series2, and writes one linear gain per plotted point to viewModel.Table.
        /// </summary>
        private void CalculateDPS()
        {
            ObservablePoint[] points = MathCurves.SoftCurve(viewModel.CoordinatesChartValues.ToArray(), viewModel.Knee,0,viewModel.NumPoints);
                
            LiveCharts.Defaults.ObservablePoint[] vectorInput = points;
            DPS = new ChartValues<ObservablePoint>();
            for (int i = 0; i < vectorInput.Length; i++)
            {
                DPS.Insert(i,vectorInput[i]);
            }
            series2.Values = DPS;

            ObservableCollection<Double> t = new ObservableCollection<Double>();
            foreach (ObservablePoint p in DPS)
            {
                // The gain in dB is the output minus the input with gain removed. For X=-20,
                // InputGain=0 and Y=-30 that is -10 dB, which gives 10^(-0.5), about 0.316.
                double valGain = Math.Pow(10, (p.Y - (p.X - viewModel.InputGain)) / 20);

                // A NaN gain becomes 0 so the table never holds NaN.
                if (Double.IsNaN(valGain)) { valGain = 0.0; };

                t.Add(valGain);
            }
            viewModel.Table = t;
        }
       

        /// <summary>
        /// Derives the compressor ratio from the drag height of point 2; a flat segment (equal Y
        /// values) is reported as the sentinel ratio 100.
        /// </summary>
        private void CalculateCompRatio()
        {
            if (viewModel.CoordinatesChartValues[1].Y == viewModel.CoordinatesChartValues[2].Y)
            {
                viewModel.CompressorRatio = 100;
                return;
            }
            // With a negative lower limit, GraphLowerLimit + |GraphLowerLimit| cancels out,
            // leaving |upper| + gain; for upper 10 and gain 0 this is 10.
            double yValue = (viewModel.GraphLowerLimit + Math.Abs(viewModel.GraphLowerLimit) + Math.Abs(viewModel.GraphUpperLimit) + viewModel.InputGain);

            // With corner X -20 and point 2 Y -5 (gain 0), the ratio is (10+20)/(-5+20) = 2.
            // UpdateC2 inverts this formula.
            viewModel.CompressorRatio =  (yValue - viewModel.CoordinatesChartValues[1].X) / (viewModel.CoordinatesChartValues[2].Y - viewModel.CoordinatesChartValues[1].X + viewModel.InputGain);
        }

        /// <summary>
        /// Derives the expander ratio from the horizontal position of point 0; point 0 sitting
        /// directly below the corner gives the sentinel 100.
        /// </summary>
        private void CalculateExpRatio()
        {
            
            if (viewModel.CoordinatesChartValues[0].X == viewModel.CoordinatesChartValues[1].X)
            {
                viewModel.ExpanderRatio = 100;
                return;
            }
            // For lower limit -90, corner X -20, gain 0 and point 0 X -55, the ratio is
            // (-90+20)/(-55+20) = 2. Recalculate3 inverts this formula.
            viewModel.ExpanderRatio = (viewModel.GraphLowerLimit - (viewModel.CoordinatesChartValues[1].X - viewModel.InputGain)) / (viewModel.CoordinatesChartValues[0].X - viewModel.CoordinatesChartValues[1].X);

        }


        /// <summary>
        /// Places point 0 on the lower limit, left of the corner by the drop divided by the ratio.
        /// With the values above and ratio 2, delta is -35, so X becomes -55 and Y becomes -90.
        /// </summary>
        private void Recalculate3(double expanderRatio, double inputGain)
        {
            // Ratio 100 puts point 0 straight below the corner; its Y is left as it was.
            if (expanderRatio == 100)
            {
                viewModel.CoordinatesChartValues[0].X = viewModel.CoordinatesChartValues[1].X;
                return;
            }
            var delta = (viewModel.GraphLowerLimit - (viewModel.CoordinatesChartValues[1].X - inputGain)) / expanderRatio;
            viewModel.CoordinatesChartValues[0].X = viewModel.CoordinatesChartValues[1].X + delta;
            viewModel.CoordinatesChartValues[0].Y = viewModel.GraphLowerLimit;
        }
        /// <summary>
        /// Places point 2 at the right edge of the shifted axis and sets its height from the ratio.
        /// With corner X -20, gain 0, yValue 10 and ratio 2, the height is -20 + 30/2 = -5.
        /// </summary>
        public void UpdateC2(double inputGain, double compressorRatio)
        {
            // Ratio 100 makes the segment after the corner flat at the corner's height; X is not
            // updated in this case.
            if (compressorRatio == 100)
            {
                viewModel.CoordinatesChartValues[2].Y = viewModel.CoordinatesChartValues[1].Y;
                return;
            }
            viewModel.CoordinatesChartValues[2].X = viewModel.GraphUpperLimit + inputGain;
            double yValue = (viewModel.GraphLowerLimit + Math.Abs(viewModel.GraphLowerLimit) + Math.Abs(viewModel.GraphUpperLimit) + inputGain);
            // A NaN, zero or negative ratio leaves point 2's height unchanged, which avoids
            // dividing by zero.
            if (!Double.IsNaN(compressorRatio) && compressorRatio > 0)
                viewModel.CoordinatesChartValues[2].Y = (viewModel.CoordinatesChartValues[1].X - viewModel.InputGain) + (yValue - viewModel.CoordinatesChartValues[1].X) / compressorRatio;            
        }

        /// <summary>
        /// Moves the corner's X to Threshold plus input gain, then rebuilds points 0 and 2 and the
        /// curve in that order, because both depend on the corner.
        /// </summary>
        private void Recalculate4(double expanderRatio, double inputGain)
        {

            double delta = inputGain + viewModel.Threshold - viewModel.CoordinatesChartValues[1].X;
            viewModel.CoordinatesChartValues[1].X += delta;

            Recalculate3(expanderRatio, inputGain);

            // This call uses CompressorRatioSliderLevel, while the Threshold and slider branches
            // of ParameterChanged pass CompressorRatio.
            UpdateC2(inputGain, viewModel.CompressorRatioSliderLevel);

            CalculateDPS();
        }

        /// <summary>
        /// Turning LevelIndicatorsEnabled off before closing hides the level marker through
        /// ParameterChanged while this window is still subscribed.
        /// </summary>
        public void CloseWindow() {
            viewModel.LevelIndicatorsEnabled = false; 
            Close();
        }

    }

}
