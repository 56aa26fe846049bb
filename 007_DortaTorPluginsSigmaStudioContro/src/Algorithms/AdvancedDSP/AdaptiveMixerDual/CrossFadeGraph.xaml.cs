/*
 * Lets the user shape two cross-fade curves by editing the control points in the view model's
 * CoordinatesChartValues and CoordinatesChartValues2 collections. Each edited curve is turned into
 * a smoothed line series and a table of linear gains. A right click stores the clicked chart
 * position and opens a context menu whose items add, remove or reset points. A data-point click
 * selects a point, mouse moves drag it within the limit fields, and releasing the left button
 * clears the selection. Every edit ends in CurveGraph, which recomputes only the curve whose flag
 * (PointPressed1, PointPressed2 or MixCurvesMirroredEqualPower) is set, so the flags must be set
 * before it is called.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Events;
using LiveCharts.Wpf;
using Extentions = LiveCharts.Wpf.Extentions;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    public partial class CrossFadeGraph : Window
    {
        #region Variables

        /// <summary>
        /// Chart-space position of the last right click; every context-menu handler reads it, so it
        /// only holds a value after ChartFade_MouseRightButtonDown has run.
        /// </summary>
        private ObservablePoint rightClickPoint;
        /// <summary>
        /// True from a data-point click until the left button is released; MouseMove drags only
        /// while it is set.
        /// </summary>
        bool PointPressed;
        /// <summary>
        /// One-shot request for CurveGraph to recompute both curves; CurveGraph clears it again
        /// right after.
        /// </summary>
        bool MixCurvesMirroredEqualPower;
        ObservablePoint movedPoint;
        /// <summary>
        /// Index of the selected point in curve 1, and on the next line in curve 2; -1 means no
        /// selection.
        /// </summary>
        int PointPressededIndex = -1;
        int PointPressededIndex2 = -1;
        /// <summary>
        /// Both axes share these bounds, so the usable range is -135 to 21. Dragging checks Y in
        /// [lowerLimit, upperLimit] and X in [rightLimit, leftLimit] inclusive, while adding points
        /// checks the same bounds strictly.
        /// </summary>
        int lowerLimit = -135;
        int upperLimit = 21;
        int rightLimit = -135;
        int leftLimit = 21;
        /// <summary>
        /// Tell CurveGraph which curve to recompute (1 for CoordinatesChartValues, 2 for
        /// CoordinatesChartValues2); add and remove actions also set them so their change gets
        /// redrawn.
        /// </summary>
        bool PointPressed1=false;
        bool PointPressed2=false;
        private AdaptiveMixerDualViewModel _adaptiveMixerDual;
        #endregion

        private AdaptiveMixerDualViewModel ViewModel
        {
            get { return _adaptiveMixerDual; }
            set { _adaptiveMixerDual = value; }
        }

        public CrossFadeGraph(AdaptiveMixerDualViewModel adaptiveMixerSingleViewModel)
        {
            // Set before InitializeComponent so the elements it creates already inherit the view
            // model as their binding source.
            DataContext = adaptiveMixerSingleViewModel;
            _adaptiveMixerDual = adaptiveMixerSingleViewModel;
            InitializeComponent();
            InitGraph();

            // The handler is detached on Closed so the view model's event no longer references
            // this window once it is closed.
            _adaptiveMixerDual.PropertyChanged += ViewModel_PropertyChanged;
            this.Closed += (sender, args) => _adaptiveMixerDual.PropertyChanged -= ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Graph_Update triggers a redraw; it recomputes whichever curves the current
            // flags select, so with no flag set it does nothing.
            if (e.PropertyName == "Graph_Update")
            {
                CurveGraph();
            }
        }

        private void InitGraph()
        {
            // Five fixed decimals, e.g. 0.5 is shown as 0.50000.
            _adaptiveMixerDual.FormatterXFade = value => value.ToString("F5");
            // With every flag still false at construction, this call recomputes neither curve.
            CurveGraph();
        }

        #region Buttons methods

        private void Close_button_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Minimize_button_OnClick(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void wndMain_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be down, which holds inside this handler.
            DragMove();
        }

        private void ChartFade_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var point = (CartesianChart)sender;
            // Converts the pixel position to chart units, the same space the control points use.
            var nowPoint = point.ConvertToChartValues(e.GetPosition(point));
            rightClickPoint = new ObservablePoint(nowPoint.X, nowPoint.Y);

            // A new menu is built on every right click; all five actions use rightClickPoint
            // rather than a position of their own.
            ContextMenu ctm = new ContextMenu();
            MenuItem dohrani1 = new MenuItem();
            dohrani1.Header = "Mixer curves Equal Power";
            MenuItem dodaj2 = new MenuItem();
            dodaj2.Header = "Add Point to Mixer 1 curve";
            MenuItem dohrani = new MenuItem();
            dohrani.Header = "Symmetrical curves";
            MenuItem dodaj = new MenuItem();
            dodaj.Header = "Add Point to Mixer 2 curve";
            MenuItem odstrani = new MenuItem();
            odstrani.Header = "Remove Point in clicked place";
            ctm.Items.Add(dohrani1);
            ctm.Items.Add(dodaj2);
            ctm.Items.Add(dodaj);
            ctm.Items.Add(dohrani);
            ctm.Items.Add(odstrani);
            ResourceDictionary dictionary = new ResourceDictionary
            {
                Source = new Uri("../Style.xaml", UriKind.RelativeOrAbsolute)
            };
            // Styles come from a relative Style.xaml; the as cast leaves null if a key holds
            // anything other than a Style.
            Style contextmenuStyle = dictionary["contextmenuStyle"] as Style;
            Style menuitemStyle = dictionary["menuitemStyle"] as Style;
            odstrani.Style = menuitemStyle;
            dodaj.Style = menuitemStyle;
            dodaj2.Style = menuitemStyle;
            dohrani.Style = menuitemStyle;
            dohrani1.Style = menuitemStyle;
            ctm.Style = contextmenuStyle;
            ctm.IsOpen = true;
            // Handler mapping: the Mixer 2 add item goes to curve 2 and the Mixer 1 add item to
            // curve 1. Symmetrical curves removes a nearby point from curve 1, Remove Point
            // removes one from curve 2, and Equal Power resets both through Mirroring.
            dodaj.Click += Dodaj_Click1;
            dodaj2.Click += dodaj_click;
            dohrani.Click += Dohrani_Click;
            dohrani1.Click += Dohrani1_Click;
            odstrani.Click += deletePoint_click;


        }

        private void Dohrani1_Click(object sender, RoutedEventArgs e)
        {
            // Set before Mirroring so its CurveGraph call recomputes both curves, not just a
            // selected one.
            MixCurvesMirroredEqualPower = true;
            Mirroring();
        }

        void dodaj_click(object sender, RoutedEventArgs e)
        {
            // The curve-1 flag is set only inside the open range -135 < X < 21 and -135 < Y < 21.
            // Outside it the point is still inserted, but curve 1 is redrawn only if the flag was
            // already set.
            if (rightClickPoint.X < leftLimit && rightClickPoint.X > rightLimit && rightClickPoint.Y<upperLimit && rightClickPoint.Y>lowerLimit)
                PointPressed1 = true;
            // Casting truncates toward zero, so X = -40.8 becomes -40.
            dodajTocko((int)rightClickPoint.X, (int)rightClickPoint.Y);
        }

        private void Dohrani_Click(object sender, RoutedEventArgs e)
        {
            zbrisiTocko((int)rightClickPoint.X, (int)rightClickPoint.Y);
        }

        private void Dodaj_Click1(object sender, RoutedEventArgs e)
        {
            if (rightClickPoint.X < leftLimit && rightClickPoint.X > rightLimit && rightClickPoint.Y < upperLimit && rightClickPoint.Y > lowerLimit)
                PointPressed2 = true;
            dodajTocko2((int)rightClickPoint.X, (int)rightClickPoint.Y);
        }

        void deletePoint_click(object sender, RoutedEventArgs e)
        {
            zbrisiTocko2((int)rightClickPoint.X, (int)rightClickPoint.Y);
        }

        private void dodajTocko(double x, double y)
        {
            // Inserts before the first point whose X is greater than x, which keeps the list
            // ordered by X. Example: X values -135, -50, 21 with x = -80 insert at index 1. If x
            // is at or beyond every X, including the last, the loop ends without inserting or
            // redrawing.
            for (int i = 0; i < ViewModel.CoordinatesChartValues.Count; i++)
            {
                if (x >= ViewModel.CoordinatesChartValues[i].X)
                    continue;

                ViewModel.CoordinatesChartValues.Insert(i, new ObservablePoint(x, y));
                CurveGraph();
                return;
            }
        }

        private void zbrisiTocko(double x, double y)
        {
            // Removal needs more than three points, so a curve never drops below three.
            if (ViewModel.CoordinatesChartValues.Count > 3)
            {
                // Only interior indices are searched, so the first and last points are never
                // removed.
                for (int i = 1; i < ViewModel.CoordinatesChartValues.Count - 1; i++)
                {
                    // A point matches when it is within 20 chart units on both axes; only the
                    // first match in index order is removed.
                    if (Math.Abs(x - ViewModel.CoordinatesChartValues[i].X) < 20 && Math.Abs(y - ViewModel.CoordinatesChartValues[i].Y) < 20)
                    {
                        // Set so CurveGraph recomputes curve 1 after the removal.
                        PointPressed1 = true;
                        ViewModel.CoordinatesChartValues.RemoveAt(i);
                        CurveGraph();
                        return;
                    }
                }
            }
        }

        private void dodajTocko2(double x, double y)
        {
            // Same insertion rule as dodajTocko, applied to curve 2.
            for (int i = 0; i < ViewModel.CoordinatesChartValues2.Count; i++)
            {
                if (x >= ViewModel.CoordinatesChartValues2[i].X)
                    continue;

                ViewModel.CoordinatesChartValues2.Insert(i, new ObservablePoint(x, y));
                CurveGraph();
                return;
            }
        }

        private void zbrisiTocko2(double x, double y)
        {
            // Same removal rules as zbrisiTocko, applied to curve 2.
            if (ViewModel.CoordinatesChartValues2.Count > 3)
            {
                for (int i = 1; i < ViewModel.CoordinatesChartValues2.Count - 1; i++)
                {
                    if (Math.Abs(x - ViewModel.CoordinatesChartValues2[i].X) < 20 && Math.Abs(y - ViewModel.CoordinatesChartValues2[i].Y) < 20)
                    {
                        PointPressed2 = true;
                        ViewModel.CoordinatesChartValues2.RemoveAt(i);
                        CurveGraph();
                        return;
                    }
                }
            }
        }

        private void Mirroring()
        {
            // Curve 1 becomes the straight line Y = X over its existing X positions; points are
            // edited in place, so their count and X values are kept.
            foreach (var t in ViewModel.CoordinatesChartValues)
            {
                t.Y = t.X;
            }
            foreach (var t in ViewModel.CoordinatesChartValues2)
            {
                // Curve 2 becomes Y = -X - 114: X = -135 gives 21 and X = 21 gives -135, so it
                // runs opposite to curve 1 across the same range.
                t.Y = -t.X-114;
            }


            // Assigns each collection to its own property so whatever the setter does runs after
            // the in-place edits.
            ViewModel.CoordinatesChartValues = ViewModel.CoordinatesChartValues;
            ViewModel.CoordinatesChartValues2 = ViewModel.CoordinatesChartValues2;
            // MixCurvesMirroredEqualPower is still true here, so both curves are recomputed and
            // then the flag is cleared.
            CurveGraph();
        }

        #region Moving

        private void ChartFade_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs once per MouseMove event while the left button is held and a point is
            // selected. Each call rereads the cursor position and redraws through
            // CurveGraph.
            if (e.LeftButton == MouseButtonState.Pressed && PointPressed)
            {
                var point = (CartesianChart)sender;
                var mospP = e.GetPosition(point);
                // Pixel position converted to chart units on every move.
                var newPoint = point.ConvertToChartValues(mospP);

                // In curve 1, index 0 and the last index move only vertically, while any interior
                // point may move on both axes.
                if (PointPressed1)
                {


                    // Out-of-range Y positions are ignored, so the point stays at its last valid
                    // value.
                    if (PointPressededIndex == 0)
                    {
                        if ((int)newPoint.Y <= upperLimit && (int)newPoint.Y >= lowerLimit )
                        {
                            ViewModel.CoordinatesChartValues[PointPressededIndex].Y = (int)newPoint.Y;

                        }
                    }

                    else if (PointPressededIndex == ViewModel.CoordinatesChartValues.Count - 1)
                    {
                        if ((int)newPoint.Y <= upperLimit && (int)newPoint.Y >= lowerLimit)
                        {
                            ViewModel.CoordinatesChartValues[PointPressededIndex].Y = (int)newPoint.Y;
                        }
                    }


                    else if ((int)newPoint.Y <= upperLimit && (int)newPoint.Y >= lowerLimit && (int)newPoint.X >= rightLimit && (int)newPoint.X <= leftLimit)
                    {
                        // Y is updated before X, and both coordinates are truncated to int.
                        ViewModel.CoordinatesChartValues[PointPressededIndex].Y = (int)newPoint.Y;
                        // Dragging right moves the selected point, and each later point up to the
                        // one before last that lies left of the new X, onto the new X, so X never
                        // decreases along the list. Example: X values -135, -60, -40, 21 with
                        // index 1 dragged to -30 give -135, -30, -30, 21.
                        if ((int)newPoint.X > ViewModel.CoordinatesChartValues[PointPressededIndex].X)
                        {
                            ViewModel.CoordinatesChartValues[PointPressededIndex].X = (int)newPoint.X;
                            for (int i = PointPressededIndex; i < ViewModel.CoordinatesChartValues.Count - 1; i++)
                            {
                                if ((int)newPoint.X > ViewModel.CoordinatesChartValues[i].X)
                                {
                                    ViewModel.CoordinatesChartValues[i].X = (int)newPoint.X;
                                }
                            }
                        }

                        // Dragging left works the same way: earlier points from index 1 up to the
                        // selected one are pulled down to the new X, and the first point is left
                        // alone. Only one of the two branches applies, because after the first one
                        // runs the X values are already equal.
                        if ((int)newPoint.X < ViewModel.CoordinatesChartValues[PointPressededIndex].X)
                        {
                            ViewModel.CoordinatesChartValues[PointPressededIndex].X = (int)newPoint.X;
                            for (int i = 1; i < PointPressededIndex; i++)
                            {
                                if ((int)newPoint.X < ViewModel.CoordinatesChartValues[i].X)
                                {
                                    ViewModel.CoordinatesChartValues[i].X = (int)newPoint.X;
                                }
                            }
                        }
                    }

                    // Routes the edited collection through the property setter, as Mirroring does.
                    ViewModel.CoordinatesChartValues = ViewModel.CoordinatesChartValues;

                }

                // Curve 2 follows the same rules, using PointPressededIndex2.
                if (PointPressed2)
                {
                    if (PointPressededIndex2 == 0)
                    {
                        if ((int)newPoint.Y <= upperLimit && (int)newPoint.Y >= lowerLimit )
                        {
                            ViewModel.CoordinatesChartValues2[PointPressededIndex2].Y = (int)newPoint.Y;

                        }
                    }

                    else if (PointPressededIndex2 == ViewModel.CoordinatesChartValues2.Count - 1)
                    {
                        if ((int)newPoint.Y <= upperLimit && (int)newPoint.Y >= lowerLimit )
                        {
                            ViewModel.CoordinatesChartValues2[PointPressededIndex2].Y = (int)newPoint.Y;
                        }
                    }


                    else if ((int)newPoint.Y <= upperLimit && (int)newPoint.Y >= lowerLimit && (int)newPoint.X >= rightLimit && (int)newPoint.X <= leftLimit)
                    {
                        ViewModel.CoordinatesChartValues2[PointPressededIndex2].Y = (int)newPoint.Y;
                        if ((int)newPoint.X > ViewModel.CoordinatesChartValues2[PointPressededIndex2].X)
                        {
                            ViewModel.CoordinatesChartValues2[PointPressededIndex2].X = (int)newPoint.X;
                            for (int i = PointPressededIndex2; i < ViewModel.CoordinatesChartValues2.Count - 1; i++)
                            {
                                if ((int)newPoint.X > ViewModel.CoordinatesChartValues2[i].X)
                                {
                                    ViewModel.CoordinatesChartValues2[i].X = (int)newPoint.X;
                                }
                            }
                        }

                        if ((int)newPoint.X < ViewModel.CoordinatesChartValues2[PointPressededIndex2].X)
                        {
                            ViewModel.CoordinatesChartValues2[PointPressededIndex2].X = (int)newPoint.X;
                            for (int i = 1; i < PointPressededIndex2; i++)
                            {
                                if ((int)newPoint.X < ViewModel.CoordinatesChartValues2[i].X)
                                {
                                    ViewModel.CoordinatesChartValues2[i].X = (int)newPoint.X;
                                }
                            }
                        }

                    }

                    ViewModel.CoordinatesChartValues2 = ViewModel.CoordinatesChartValues2;

                }
                // Redraws the flagged curve once per move event.
                CurveGraph();

            }
          
        }

        // Premikanje izbrane točke
        private void ChartFade_DataClick(object sender, ChartPoint chartPoint)
        {
            // Matching uses exact equality of X and Y, so a clicked point equal to no control
            // point leaves the selection fields unchanged.
            movedPoint = new ObservablePoint(chartPoint.X, chartPoint.Y);


            for (int i = 0; i < ViewModel.CoordinatesChartValues.Count; i++)
            {
                if (movedPoint.Y == ViewModel.CoordinatesChartValues[i].Y && movedPoint.X == ViewModel.CoordinatesChartValues[i].X)
                {
                    PointPressed = true;
                    PointPressededIndex = i;
                    PointPressed2 = false;
                    PointPressed1 = true;
                    break;
                }
            }

            // Curve 2 is checked second, so a point present in both lists ends up selected in
            // curve 2, with PointPressed1 cleared.
            for (int i = 0; i < ViewModel.CoordinatesChartValues2.Count; i++)
            {
                if (movedPoint.Y == ViewModel.CoordinatesChartValues2[i].Y && movedPoint.X == ViewModel.CoordinatesChartValues2[i].X)
                {
                    PointPressed = true;
                    PointPressededIndex2 = i;
                    PointPressed1 = false;
                    PointPressed2 = true;
                    break;
                }
            }


        }

        private void ChartFade_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clearing every selection field also stops later CurveGraph calls from recomputing
            // either curve until a flag is set again.
            PointPressed = false;
            PointPressededIndex = -1;
            PointPressededIndex2 = -1;
            PointPressed1 = false;
            PointPressed2 = false;
        }

        #endregion
        #endregion

        #region Calculation methods

        private void CurveGraph()
        {
            // A mirrored request recomputes both curves once and then clears itself; otherwise
            // each flag picks its own curve.
            if (MixCurvesMirroredEqualPower)
            {
                // Dispatcher.Invoke runs the delegate on tableMixer1's dispatcher at Background
                // priority and blocks until it finishes, so both curves are done before the flag
                // is cleared.
                tableMixer1.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(MirTCurveGraph));
                tableMixer1.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(MirTCurveGraph2));
                MixCurvesMirroredEqualPower = false;

            }
            else
            {
                if (PointPressed1)
                {
                    tableMixer1.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(MirTCurveGraph));

                }
                if (PointPressed2)
                {
                    tableMixer1.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(MirTCurveGraph2));

                }
            }
        }

        private void MirTCurveGraph()
        {
            int n = ViewModel.CoordinatesChartValues.Count;
            // Copies the control points into new objects, so SoftCurve receives values and not the
            // live points bound to the chart.
            ObservablePoint[] temp1 = new ObservablePoint[n];
            for (int i = 0; i < n; i++)
            {
                temp1[i] = new ObservablePoint(ViewModel.CoordinatesChartValues[i].X, ViewModel.CoordinatesChartValues[i].Y);
            }
            ObservablePoint[] curve;
            // SoftKnee selects the second SoftCurve argument, 65 or 1; the other arguments stay 0
            // and 53.
            if (ViewModel.SoftKnee)
            {
                curve = MathCurves.SoftCurve(temp1, 65, 0, 53);
                // A NaN first value is replaced by the first control point's Y, so the series and
                // the gain table start at a real number.
                if (double.IsNaN(curve[0].Y))
                {
                    curve[0].Y = temp1[0].Y;
                }
            }
            else
            {
                curve = MathCurves.SoftCurve(temp1, 1, 0, 53);
                if (double.IsNaN(curve[0].Y))
                {
                    curve[0].Y = temp1[0].Y;
                }
            }
            var crossfade1koordinates = new ChartValues<ObservablePoint>();

            for (int i = 0; i < curve.Length; i++)
            {
                crossfade1koordinates.Add(new ObservablePoint(curve[i].X, curve[i].Y));
            }

            // The smoothed points become the drawn series.
            ViewModel.LineSeries1 = crossfade1koordinates;

            var mcaChannel1table = new ObservableCollection<double>();

            foreach (var point in crossfade1koordinates)
            {
                // Converts each dB value to a linear gain with 10^(Y/20): 0 gives 1.0, -20 gives
                // 0.1 and -6 gives about 0.501.
                mcaChannel1table.Add(Math.Pow(10, point.Y / 20.0));
            }

            // The table holds one gain per smoothed point, in the same order.
            ViewModel.TableMixer1 = mcaChannel1table;
        }

        private void MirTCurveGraph2()
        {
            // Same pipeline as MirTCurveGraph for curve 2, writing LineSeries2 and TableMixer2.
            int n = ViewModel.CoordinatesChartValues2.Count;
            ObservablePoint[] temp2 = new ObservablePoint[n];
            for (int i = 0; i < n; i++)
            {

                temp2[i] = new ObservablePoint(ViewModel.CoordinatesChartValues2[i].X, ViewModel.CoordinatesChartValues2[i].Y);

            }
            ObservablePoint[] curve;
            if (ViewModel.SoftKnee)
            {
                curve = MathCurves.SoftCurve(temp2, 65, 0, 53);
                if (double.IsNaN(curve[0].Y))
                {
                    curve[0].Y = temp2[0].Y;
                }
            }
            else
            {
                curve = MathCurves.SoftCurve(temp2, 1, 0, 53);
                if (double.IsNaN(curve[0].Y))
                {
                    curve[0].Y = temp2[0].Y;
                }
            }
            

            var crossfade2koordinates = new ChartValues<ObservablePoint>();

            for (int i = 0; i < curve.Length; i++)
            {
                crossfade2koordinates.Add(new ObservablePoint(curve[i].X, curve[i].Y));
            }

            ViewModel.LineSeries2 = crossfade2koordinates;

            var mcaChannel2table = new ObservableCollection<double>();

            foreach (var point in crossfade2koordinates)
            {
                mcaChannel2table.Add(Math.Pow(10, point.Y / 20.0));
            }

            ViewModel.TableMixer2 = mcaChannel2table;
        }
        #endregion

    }
}
