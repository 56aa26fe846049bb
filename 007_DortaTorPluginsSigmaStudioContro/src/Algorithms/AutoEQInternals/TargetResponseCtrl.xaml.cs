/*
 * Lets the user edit an AutoEQ target response curve and a weighting curve with the mouse on a
 * LiveCharts cartesian chart, whose X axis holds log10 of frequency in Hz and whose Y axis holds
 * dB. The control attaches to a TargetResponseVM taken from its DataContext and listens to its
 * property changes. It writes every edit straight into the view model's TargetResponsePoints or
 * WeighingCurve, then asks the view model to recompute through UpdateTargetResponse. A gesture
 * runs as left-button down, moves while the button is held, then left-button up, and the DataClick
 * hit test decides what a drag grabs; _CURSOR, _index_drag, _mouse_pos and _mouse_x carry state
 * between these handlers. Right-click opens a context menu whose actions reuse the same insert and
 * delete helpers, which read the position left in _mouse_pos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LiveCharts;
using LiveCharts.Events;
using LiveCharts.Wpf;
using Point = System.Windows.Point;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Interaction logic for TargetResponseCtrl.xaml
    /// </summary>
    public partial class TargetResponseCtrl : UserControl
    {
        #region Private fields
        /// <summary>
        /// View model currently bound through DataContext, kept so its event handlers can be
        /// detached when the DataContext changes.
        /// </summary>
        private TargetResponseVM _TargetResponseVM = null;

        /// <summary>
        /// Editing tools: POINTER drags target points, PEN draws a straight segment into the target
        /// curve, BRUSH places points while dragging, WEIGHTING edits the weighting curve.
        /// </summary>
        private enum CURSOR { POINTER, PEN, BRUSH, WEIGHTING };
        /// <summary>
        /// Starts as POINTER, the enum's first value, until ToolSwitch_Click changes it.
        /// </summary>
        private CURSOR _CURSOR;
        /// <summary>
        /// -1 means nothing is grabbed, -5 the low cutoff handle, -4 the high cutoff handle, and 0
        /// or more an index into TargetResponsePoints or WeighingCurve depending on the tool.
        /// </summary>
        private int _index_drag = -1;
        /// <summary>
        /// Set only when the DataClick hit test found a point of the active curve; the POINTER and
        /// WEIGHTING drag branches do nothing without it.
        /// </summary>
        private bool _IsMobileDrag = false;
        /// <summary>
        /// Chart position in Hz and dB read by Target_max_Click, Target_del_Click and the weighting
        /// drag; the insert and delete handlers set it back to null once used.
        /// </summary>
        private AutoEQPoint _mouse_pos;
        /// <summary>
        /// Pixel tolerance: a target point counts as under the mouse when its horizontal pixel
        /// distance is below this, and the brush adds a point only after moving further than this.
        /// </summary>
        private int _index_search = 10;
        /// <summary>
        /// Pixel X of the last brush placement, or -1 when no brush stroke is active.
        /// </summary>
        private double _mouse_x = -1;
        /// <summary>
        /// Editing limits: Y bounds in dB for placed points, and the frequency range in Hz outside
        /// which Target_max_Click ignores a position.
        /// </summary>
        private int Y_MAX = 20;
        private int Y_MIN = -20;
        private int X_MAX = 20000;
        private int X_MIN = 10;
        /// <summary>
        /// Previous TargetGain and SourceGain values; the gain handlers work from the difference to
        /// these, so the curve is shifted by each change rather than set to an absolute level.
        /// </summary>
        private double _oldintensity;
        private double _oldsourceintensity;
        #endregion
        #region Constructors

        public TargetResponseCtrl()
        {
            _index_drag = -1;

            InitializeComponent();
            // The view model only arrives through DataContext, so all wiring to it happens in the
            // change handler.
            DataContextChanged += TargetResponseCtrl_DataContextChanged;
        }
        #endregion

        #region Events

        private void TargetResponseCtrl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The old view model is detached through the stored field, which still holds it at
            // this point, so a replaced view model no longer drives this control.
            if (e.OldValue is TargetResponseVM)
            {
                _TargetResponseVM.PropertyChanged -= TargetResponseVM_PropertyChanged;
                _TargetResponseVM.ProcessViewModel -= _TargetResponseVM_ProcessViewModel;
            }
            // A DataContext of any other type leaves the field null and the control unwired.
            _TargetResponseVM = this.DataContext as TargetResponseVM;
            if (_TargetResponseVM != null)
            {
                _TargetResponseVM.PropertyChanged += TargetResponseVM_PropertyChanged;
                _TargetResponseVM.ProcessViewModel += _TargetResponseVM_ProcessViewModel;
                // The cutoff shading series depend on the view model's cutoff frequencies, so they
                // are rebuilt for each new view model.
                InitCutoffSeries();
            }
        }

        /// <summary>
        /// Lets the view model ask for a recompute through its own event.
        /// </summary>
        private void _TargetResponseVM_ProcessViewModel(object sender, EventArgs e)
        {
            _TargetResponseVM.UpdateTargetResponse();
        }

        private void TargetResponseVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Turning matching on locks the source gain, hides the separate source line and
                // seeds the target from the source curve; turning it off resets the target to a
                // flat 0 dB line from 10 Hz to 20 kHz.
                case "MatchSourceResponse":
                    if (_TargetResponseVM.MatchSourceResponse)
                    {
                        this.sourcegainslider.IsEnabled = false;
                        this.lineseriesMatchSource.Visibility = Visibility.Collapsed;
                        UpdateResponseFromSource();
                    }
                    else
                    {
                        this.sourcegainslider.IsEnabled = true;
                        this.lineseriesMatchSource.Visibility = Visibility.Visible;
                        _TargetResponseVM.TargetResponsePoints = new ChartValues<AutoEQPoint>() { new AutoEQPoint(10, 0), new AutoEQPoint(20000, 0) };
                        UpdateTargetResult();
                    }
                    // Redraw so the changed visibility and values appear.
                    this.chartTargetResp.Update();

                    break;
                // Gain changes shift the whole curve by the difference from the last value; see
                // TargetGainIntensity.
                case "GainTargetResp":
                    TargetGainIntensity();
                    break;
                case "GainSourceResp":
                    SourceGainIntensity();
                    break;
                case "BandWeight":
                    UpdateTargetResult();
                    break;
                // Moves the inner edge of the low-frequency shading to the new cutoff; this index
                // depends on the point order set in InitCutoffSeries.
                case "FrequencyCutoffLow":
                    (this.lineseriesWinLeft.Values[1] as AutoEQPoint).X = _TargetResponseVM.FrequencyCutoffLow;
                    break;
                // Same for the high cutoff, whose inner edge is point 0 of the right shading.
                case "FrequencyCutoffHigh":
                    (this.lineseriesWinRight.Values[0] as AutoEQPoint).X = _TargetResponseVM.FrequencyCutoffHigh;
                    break;
            }
        }

        /// <summary>
        /// Both shading series lie at 20 dB, the left one from 1 Hz to the low cutoff and the right
        /// one from the high cutoff to 50 kHz. Point 1 of the left series and point 0 of the right
        /// series are the draggable cutoff handles. The pen preview line starts as two points at
        /// the origin.
        /// </summary>
        private void InitCutoffSeries()
        {
            this.lineseriesWinLeft.Values = new ChartValues<AutoEQPoint>() { new AutoEQPoint(1, 20), new AutoEQPoint(_TargetResponseVM.FrequencyCutoffLow, 20) };
            this.lineseriesWinRight.Values = new ChartValues<AutoEQPoint>() { new AutoEQPoint(_TargetResponseVM.FrequencyCutoffHigh, 20), new AutoEQPoint(50000, 20) };
            this.lineseriesLine.Values = new ChartValues<AutoEQPoint> { new AutoEQPoint(0, 0), new AutoEQPoint(0, 0) };
        }

        private void UpdateResponseFromSource()
        {
            // Copies every tenth source point (indices 0, 10, 20, ...) as new objects, so later
            // target edits leave the source series alone; 95 source points give 10 target points.
            // The last source point survives only when its index is a multiple of ten.
            ChartValues<AutoEQPoint> _rspos = new ChartValues<AutoEQPoint>();
            int count = 0;
            foreach (AutoEQPoint rs in _TargetResponseVM.LineSeriesMatchSource)
            {
                if (count % 10 == 0)
                    _rspos.Add(new AutoEQPoint(rs.X, rs.Y));
                count++;
            }
            _TargetResponseVM.TargetResponsePoints = _rspos;
            UpdateTargetResult();
        }

        private void target_add_Click(object sender, RoutedEventArgs e)
        {
            // Edits the target filter list in a modal dialog; the call returns when the dialog
            // closes.
            FilterPopupCtrl filterCtrl = new FilterPopupCtrl(_TargetResponseVM.TargetFilters, "Target filters");
            filterCtrl.ShowDialog();
        }
        #endregion

        #region Events

        /// <summary>
        /// Decides what a following drag moves. X arrives as log10 of frequency, so it is turned
        /// back into Hz and truncated; for example, 3.0 becomes 1000 Hz. A point matches when it
        /// lies within 5 Hz and at exactly the same Y. Cutoff handles are tested first, so they win
        /// over curve points.
        /// </summary>
        private void Chart_DataClick(object sender, ChartPoint chartPoint)
        {
            // comparison on live cartesian coordinates (Y and log of X)
            AutoEQPoint cp = new AutoEQPoint((int)Math.Pow(10, chartPoint.X), chartPoint.Y);
            if (Math.Abs(cp.X - (this.lineseriesWinLeft.Values[1] as AutoEQPoint).X) < 5 && cp.Y == (this.lineseriesWinLeft.Values[1] as AutoEQPoint).Y)
                _index_drag = -5;
            else if (Math.Abs(cp.X - (this.lineseriesWinRight.Values[0] as AutoEQPoint).X) < 5 && cp.Y == (this.lineseriesWinRight.Values[0] as AutoEQPoint).Y)
                _index_drag = -4;
            else if (_CURSOR == CURSOR.WEIGHTING)
            {
                int index = 0;
                // In weighting mode only the weighting curve is searched; PEN and BRUSH never
                // start a point drag here.
                foreach (AutoEQPoint p in _TargetResponseVM.WeighingCurve)
                {
                    if (Math.Abs(cp.X - p.X) < 5 && cp.Y == p.Y)
                    {
                        _IsMobileDrag = true;
                        _index_drag = index;
                        break;
                    }
                    index++;
                }
            }
            else if (_CURSOR == CURSOR.POINTER)
            {
                int index = 0;
                // The first matching target point wins, since the loop stops there.
                foreach (AutoEQPoint p in _TargetResponseVM.TargetResponsePoints)
                {
                    if (Math.Abs(cp.X - p.X) < 5 && cp.Y == p.Y)
                    {
                        _IsMobileDrag = true;
                        _index_drag = index;
                        break;
                    }
                    index++;
                }
            }
        }

        private void Chart_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ReseteDrag();
        }

        /// <summary>
        /// Ends any gesture: it clears the drag state, applies a drawn pen line to the target
        /// curve, and asks the view model to recompute. It also runs when a mouse move throws.
        /// </summary>
        private void ReseteDrag()
        {
            _IsMobileDrag = false;
            _index_drag = -1;
            _mouse_x = -1;
            if (_CURSOR == CURSOR.PEN)
                LineCorrection();

            UpdateTargetResult();
        }

        private void UpdateTargetResult()
        {
            _TargetResponseVM.UpdateTargetResponse();
        }

        /// <summary>
        /// Turns the pen line into target points. A point is placed or moved at each end via
        /// Target_max_Click, then every target point strictly between the two ends is removed,
        /// leaving a straight segment. The ends are ordered by X first, so a line drawn right to
        /// left works the same.
        /// </summary>
        private void LineCorrection()
        {
            AutoEQPoint start = this.lineseriesLine.Values[0] as AutoEQPoint;
            AutoEQPoint end = this.lineseriesLine.Values[1] as AutoEQPoint;
            if (start.X > end.X)
            {
                start = this.lineseriesLine.Values[1] as AutoEQPoint;
                end = this.lineseriesLine.Values[0] as AutoEQPoint;
            }

            // Target_max_Click reads and then clears _mouse_pos, so it is set again before each
            // call; an end outside 10 Hz to 20 kHz is skipped there, and Y is clamped to ±20 dB.
            _mouse_pos = new AutoEQPoint(start.X, start.Y);
            Target_max_Click(null, null);
            _mouse_pos = new AutoEQPoint(end.X, end.Y);
            Target_max_Click(null, null);

            // Runs backwards so a removal does not shift points not yet checked; it starts at
            // Count - 2 and stops at 1, so the first and last target points always stay.
            for (int i = _TargetResponseVM.TargetResponsePoints.Count - 2; i > 0; i--)
            {
                if (_TargetResponseVM.TargetResponsePoints[i].X > start.X && _TargetResponseVM.TargetResponsePoints[i].X < end.X)
                    _TargetResponseVM.TargetResponsePoints.RemoveAt(i);
            }
            lineseriesLine.Visibility = Visibility.Collapsed;
        }

        private void Chart_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The pen starts a preview line with both ends at the press position, and the move
            // handler drags the second end; pen and brush act only while _index_drag is -1, that
            // is, while nothing is grabbed.
            if (_CURSOR == CURSOR.PEN && _index_drag == -1)
            {
                CartesianChart chart = (CartesianChart)sender;
                Point _point = e.GetPosition(chart);
                Point _minmax = chart.ConvertToChartValues(_point);
                // Chart X is log10 of Hz; raising 10 to it and truncating gives whole Hz, so 2.5
                // becomes 316.
                _minmax.X = (int)Math.Pow(10, (double)_minmax.X);

                lineseriesLine.Visibility = Visibility.Visible;
                lineseriesLine.Values = new ChartValues<AutoEQPoint> { new AutoEQPoint(_minmax.X, _minmax.Y), new AutoEQPoint(_minmax.X, _minmax.Y) };
            }


            else if (_CURSOR == CURSOR.BRUSH && _index_drag == -1)
            {
                CartesianChart chart = (CartesianChart)sender;
                Point _point = e.GetPosition(chart);
                Point _minmax = chart.ConvertToChartValues(_point);
                _minmax.X = (int)Math.Pow(10, (double)_minmax.X);

                // A brush stroke places a point at the press position and records its pixel X to
                // space the later ones.
                _mouse_pos = new AutoEQPoint(_minmax.X, _minmax.Y);
                Target_max_Click(null, null);

                _mouse_x = _point.X;
            }
            else if (_CURSOR == CURSOR.WEIGHTING)
            {
                CartesianChart chart = (CartesianChart)sender;
                Point _point = e.GetPosition(chart);
                Point _minmax = chart.ConvertToChartValues(_point);
                _minmax.X = (int)Math.Pow(10, (double)_minmax.X);
                // Weighting mode only remembers the press position here.
                _mouse_pos = new AutoEQPoint(_minmax.X, _minmax.Y);
            }
        }

        /// <summary>
        /// Returns the index of the first target point whose pixel X lies within _index_search (10)
        /// pixels of mouse_X, ignoring Y, or -1 if none does.
        /// </summary>
        private int GetTargetPointIndexFromMousePos(double mouse_X)
        {
            int index = 0;
            foreach (AutoEQPoint p in _TargetResponseVM.TargetResponsePoints)
            {
                Point pt = CalculateRawPos(p);
                if (Math.Abs(mouse_X - pt.X) < _index_search)
                    return index;
                index++;
            }
            //return -1 if not found
            return -1;
        }

        /// <summary>
        /// Converts Hz and dB to chart pixels, taking log10 of X rounded to two decimals to match
        /// the log axis; X must be positive for the logarithm to be finite.
        /// </summary>
        private Point CalculateRawPos(AutoEQPoint p)
        {
            return chartTargetResp.ConvertToPixels(new Point(Math.Round(Math.Log10(p.X), 2), p.Y));
        }

        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Only moves with the left button held do anything. The branch follows _index_drag
                // first and then the tool: a cutoff handle, a weighting segment, a target point, a
                // brush stroke, or the pen preview's second end, which follows the mouse.
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    CartesianChart chart = (CartesianChart)sender;
                    Point _point = e.GetPosition(chart);

                    //range values of web point to log scale
                    Point _minmax = chart.ConvertToChartValues(_point);
                    _minmax.X = (int)(Math.Pow(10, (double)_minmax.X));

                    // Setting a cutoff on the view model raises PropertyChanged, which moves the
                    // matching shading edge.
                    if (_index_drag == -5)
                        _TargetResponseVM.FrequencyCutoffLow = _minmax.X;
                    else if (_index_drag == -4)
                        _TargetResponseVM.FrequencyCutoffHigh = _minmax.X;
                    else if (_CURSOR == CURSOR.WEIGHTING && _IsMobileDrag)
                    {
                        //drag gain part (even or odd number)
                        int index_0 = -1;
                        int index_1 = -1;
                        // The weighting curve is a step function. Points 2k and 2k+1 form one flat
                        // segment and share a Y, and neighbouring points from different segments
                        // share an X to form a vertical edge. So the grabbed point and its partner
                        // both get the new level: grabbing index 5 moves points 4 and 5.
                        if (_index_drag % 2 == 0)
                        {
                            index_0 = _index_drag;
                            index_1 = _index_drag + 1;
                        }
                        else if (_index_drag % 2 == 1)
                        {
                            index_0 = _index_drag - 1;
                            index_1 = _index_drag;
                        }

                        //drag gain part
                        _TargetResponseVM.WeighingCurve[index_0].Y = _minmax.Y;
                        _TargetResponseVM.WeighingCurve[index_1].Y = _minmax.Y;
                        //drag freq part
                        AutoEQPoint closest = FindClosestWeightPtsPoint(_mouse_pos);
                        int index = _TargetResponseVM.WeighingCurve.IndexOf(closest);

                        //dragging freq
                        if (_index_drag > 0 && _index_drag < _TargetResponseVM.WeighingCurve.Count)
                        {
                            // Only the grabbed point and the neighbour sharing its X move, which
                            // keeps the edge vertical; the left neighbour is checked first. Index
                            // 0 is excluded, so the curve's start never moves here.
                            if (_TargetResponseVM.WeighingCurve[_index_drag].X == _TargetResponseVM.WeighingCurve[_index_drag - 1].X)
                            {
                                _TargetResponseVM.WeighingCurve[_index_drag].X = (int)_minmax.X;
                                _TargetResponseVM.WeighingCurve[_index_drag - 1].X = (int)_minmax.X;
                            }
                            else if (_index_drag + 1 < _TargetResponseVM.WeighingCurve.Count && _TargetResponseVM.WeighingCurve[_index_drag].X == _TargetResponseVM.WeighingCurve[_index_drag + 1].X)
                            {
                                _TargetResponseVM.WeighingCurve[_index_drag].X = (int)_minmax.X;
                                _TargetResponseVM.WeighingCurve[_index_drag + 1].X = (int)_minmax.X;
                            }
                            //corrections on weights pts
                            AutoEQPoint dragpt = new AutoEQPoint(_TargetResponseVM.WeighingCurve[_index_drag].X, _TargetResponseVM.WeighingCurve[_index_drag].Y);

                            // Every weighting point within 1 Hz of the dragged edge snaps onto it;
                            // when more than two gather there, two edges have met and surplus
                            // points are removed.
                            int index2 = 0;
                            List<int> affectedIndexes = new List<int>();
                            foreach (AutoEQPoint p in _TargetResponseVM.WeighingCurve)
                            {
                                if (Math.Abs(p.X - dragpt.X) < 1)
                                {
                                    affectedIndexes.Add(index2);
                                    p.X = dragpt.X;
                                }
                                index2++;
                            }

                            if (affectedIndexes.Count > 2)
                            {
                                // Y levels on either side of the gathered group, used to decide
                                // whether one of the gathered points is still needed.
                                double _startY = _TargetResponseVM.WeighingCurve[affectedIndexes[0] - 1].Y;
                                double _endY = _TargetResponseVM.WeighingCurve[affectedIndexes[affectedIndexes.Count - 1] + 1].Y;


                                int counter = 0;
                                bool pass0 = true;
                                foreach (int i in affectedIndexes)
                                {
                                    // Removals shift later points left, so counter counts them and
                                    // is subtracted from each original index i. Indices equal to
                                    // the dragged point or to either end of the curve are skipped.
                                    // The first other point whose Y equals both outer levels is
                                    // passed over once. _index_drag is lowered for each removal
                                    // taken at an index before it.
                                    int origIndex = i - counter;
                                    if (!(i == _index_drag || i == 0 || i == _TargetResponseVM.WeighingCurve.Count - 1))
                                    {
                                        if (pass0 && _TargetResponseVM.WeighingCurve[i].Y == _startY && _TargetResponseVM.WeighingCurve[i].Y == _endY)
                                            pass0 = false;
                                        else
                                        {
                                            _TargetResponseVM.WeighingCurve.RemoveAt(origIndex + 1);
                                            counter++;
                                            if (i < _index_drag)
                                                _index_drag--;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (_CURSOR == CURSOR.POINTER && _IsMobileDrag)
                    {
                        // The first and last target points keep their X, and an interior point
                        // moves only while the mouse stays strictly between its neighbours, so X
                        // stays ascending. Y follows the mouse unclamped. With neighbours at 100
                        // Hz and 1000 Hz, a mouse at 1500 Hz changes only Y.
                        if (_index_drag != 0 && _index_drag != _TargetResponseVM.TargetResponsePoints.Count - 1)
                        {
                            if (_TargetResponseVM.TargetResponsePoints[_index_drag - 1].X < _minmax.X)
                                if (_TargetResponseVM.TargetResponsePoints[_index_drag + 1].X > _minmax.X)
                                    _TargetResponseVM.TargetResponsePoints[_index_drag].X = (int)_minmax.X;
                        }
                        _TargetResponseVM.TargetResponsePoints[_index_drag].Y = _minmax.Y;
                    }
                    else if (_CURSOR == CURSOR.BRUSH)
                    {
                        // A point is placed or moved only after the mouse has travelled more than
                        // _index_search pixels horizontally since the last one, so brush points
                        // land more than 10 pixels apart.
                        if (Math.Abs(_mouse_x - _point.X) > _index_search)
                        {
                            _mouse_x = _point.X;
                            _mouse_pos = new AutoEQPoint(_minmax.X, _minmax.Y);
                            Target_max_Click(null, null);
                        }
                    }
                    else if (_CURSOR == CURSOR.PEN)
                    {
                        (this.lineseriesLine.Values[1] as AutoEQPoint).X = _minmax.X;
                        (this.lineseriesLine.Values[1] as AutoEQPoint).Y = _minmax.Y;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during a move ends the gesture as a mouse-up would, including the
                // recompute.
                ReseteDrag();
            }
        }

        /// <summary>
        /// Adds the change in TargetGain since the last call to every target point; a gain going
        /// from 0 to 3 to 5 shifts the curve by 3 dB and then by 2 dB. The first call measures from
        /// 0, the field's default.
        /// </summary>
        private void TargetGainIntensity()
        {
            double _shift = _TargetResponseVM.TargetGain - _oldintensity;
            _oldintensity = _TargetResponseVM.TargetGain;
            for (int i = 0; i < _TargetResponseVM.TargetResponsePoints.Count; i++)
                _TargetResponseVM.TargetResponsePoints[i].Y += _shift;

            UpdateTargetResult();
        }

        /// <summary>
        /// Passes only the change in SourceGain since the last call to the view model; going from 2
        /// to -1 passes -3.
        /// </summary>
        private void SourceGainIntensity()
        {
            double _shift = _TargetResponseVM.SourceGain - _oldsourceintensity;
            _oldsourceintensity = _TargetResponseVM.SourceGain;
            _TargetResponseVM.DiffSourceGain = _shift;
        }

        /// <summary>
        /// Records the right-click position in Hz and dB and builds a fresh menu each time. 'Max
        /// 20dB' flattens the active curve (Target_vac_Click), 'Insert Point' adds or moves a point
        /// (Target_max_Click), and 'Delete Point' removes a point near it (Target_del_Click); all
        /// three read _mouse_pos.
        /// </summary>
        private void Chart_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            CartesianChart chart = (CartesianChart)sender;
            Point _point = e.GetPosition(chart);
            Point _minmax = chart.ConvertToChartValues(_point);
            _mouse_pos = new AutoEQPoint((int)Math.Pow(10, (double)_minmax.X), _minmax.Y);

            ContextMenu cm = new ContextMenu();
            MenuItem insert = new MenuItem() { Header = "Insert Point" };
            MenuItem delete = new MenuItem() { Header = "Delete Point" };
            MenuItem max = new MenuItem() { Header = "Max 20dB" };
            cm.Items.Add(max);
            cm.Items.Add(insert);
            cm.Items.Add(delete);
            //There is no explicitly set ContextMenu style in SigmaStudio. 
            //This would lead to ugly style. Even if it seems unnecessary the 
            //ContextMenu style is overwritten temporarily

            ResourceDictionary uri = new ResourceDictionary() { Source = new Uri("Data/themes/ADControlResources.xaml", UriKind.RelativeOrAbsolute) };
            // Styles come from a resource dictionary loaded by relative URI; a key that is absent
            // yields null, which leaves the default style.
            Style myStyleCtx = uri["TargetResponseContextMenu"] as Style;
            Style myStyleItem = uri["TargetResponseContextMenuItem"] as Style;
            insert.Style = myStyleItem;
            delete.Style = myStyleItem;
            cm.Style = myStyleCtx;

            cm.IsOpen = true;
            insert.Click += Target_max_Click;
            delete.Click += Target_del_Click;
            max.Click += Target_vac_Click;
        }

        /// <summary>
        /// Deletes near the stored position in pixel space, then clears the position, so a repeated
        /// click does nothing until the next right-click.
        /// </summary>
        private void Target_del_Click(object sender, RoutedEventArgs e)
        {
            if (_mouse_pos == null) return;

            Point pos = CalculateRawPos(_mouse_pos);
            DeleteMinMax(pos.X, pos.Y);
            _mouse_pos = null;
            UpdateTargetResult();
        }

        /// <summary>
        /// Places a point at _mouse_pos. Y is clamped to ±20 dB, positions outside 10 Hz to 20 kHz
        /// are dropped, and in target mode a target point within 10 pixels horizontally is moved
        /// instead of a new one being added. The brush and the pen line also call it with null
        /// arguments.
        /// </summary>
        private void Target_max_Click(object sender, RoutedEventArgs e)
        {
            if (_mouse_pos == null) return;
            if (_mouse_pos.Y > Y_MAX) _mouse_pos.Y = Y_MAX;
            if (_mouse_pos.Y < Y_MIN) _mouse_pos.Y = Y_MIN;
            if (_mouse_pos.X > X_MAX || _mouse_pos.X < X_MIN)
            {
                _mouse_pos = null;
                return;
            }

            Point pt = CalculateRawPos(_mouse_pos);

            // The nearby-point search looks only at the target curve, so in weighting mode both
            // outcomes insert a new weighting step.
            int index = GetTargetPointIndexFromMousePos(pt.X);
            if (index > -1)
            {
                if (_CURSOR == CURSOR.WEIGHTING)
                    InsertMinMax((int)_mouse_pos.X, (int)_mouse_pos.Y);
                else
                {
                    // End points keep their frequency; Y, and X for interior points, are truncated
                    // to whole numbers, so -3.7 dB becomes -3.
                    if (index != 0 && index != _TargetResponseVM.TargetResponsePoints.Count - 1)
                        _TargetResponseVM.TargetResponsePoints[index].X = (int)_mouse_pos.X;
                    _TargetResponseVM.TargetResponsePoints[index].Y = (int)_mouse_pos.Y;
                }
            }
            else
                InsertMinMax((int)_mouse_pos.X, (int)_mouse_pos.Y);
            UpdateTargetResult();
            // Cleared so each stored position is used once.
            _mouse_pos = null;
        }

        /// <summary>
        /// Flattens the active curve by removing the second-to-last point until two remain, so the
        /// first and last points keep their X, then setting both to 0 dB. Only the target branch
        /// triggers a recompute.
        /// </summary>
        private void Target_vac_Click(object sender, RoutedEventArgs e)
        {
            if (_CURSOR == CURSOR.WEIGHTING)
            {
                while (_TargetResponseVM.WeighingCurve.Count > 2)
                    _TargetResponseVM.WeighingCurve.RemoveAt(_TargetResponseVM.WeighingCurve.Count - 2);
                _TargetResponseVM.WeighingCurve[0].Y = 0;
                _TargetResponseVM.WeighingCurve[1].Y = 0;
            }
            else
            {
                while (_TargetResponseVM.TargetResponsePoints.Count > 2)
                    _TargetResponseVM.TargetResponsePoints.RemoveAt(_TargetResponseVM.TargetResponsePoints.Count - 2);
                _TargetResponseVM.TargetResponsePoints[0].Y = 0;
                _TargetResponseVM.TargetResponsePoints[1].Y = 0;
                UpdateTargetResult();
            }
        }

        /// <summary>
        /// In weighting mode a step is cut into the gap containing x. Two points at x go in: the
        /// first takes the Y of the point after the gap, so the old level runs up to x, and the
        /// second sits at y. SetLimits then lifts the following point to y. On [(20,0),(20000,0)],
        /// inserting x 1000 and y 6 gives [(20,0),(1000,0),(1000,6),(20000,6)].
        /// </summary>
        private void InsertMinMax(double x, double y)
        {
            if (_CURSOR == CURSOR.WEIGHTING)
            {
                int i = 0;
                for (; i < _TargetResponseVM.WeighingCurve.Count - 1; i++)
                {
                    if ((x > _TargetResponseVM.WeighingCurve[i].X) & (x < _TargetResponseVM.WeighingCurve[i + 1].X))
                    {
                        i++;
                        break;
                    }
                }
                // If no gap strictly contains x, i ends at Count - 1 and the pair goes in just
                // before the last point.
                _TargetResponseVM.WeighingCurve.Insert(i, new AutoEQPoint(x, _TargetResponseVM.WeighingCurve[i].Y));
                i++;
                _TargetResponseVM.WeighingCurve.Insert(i, new AutoEQPoint(x, y));
                SetLimits(_TargetResponseVM.WeighingCurve[i + 1], _TargetResponseVM.WeighingCurve[i + 1].X, y);
            }
            else
                for (int i = 1; i < _TargetResponseVM.TargetResponsePoints.Count; i++)
                    if (x < _TargetResponseVM.TargetResponsePoints[i].X)
                    {
                        // Target mode inserts before the first point after index 0 whose X exceeds
                        // x, keeping X ascending; when no such point exists, nothing is inserted.
                        _TargetResponseVM.TargetResponsePoints.Insert(i, new AutoEQPoint(x, y));
                        break;
                    }
        }

        /// <summary>
        /// Clamps x to 20 Hz..X_MAX and y to Y_MIN..Y_MAX, then writes them to p, except that the
        /// first weighting point is pinned to 20 Hz and the last to X_MAX.
        /// </summary>
        private void SetLimits(AutoEQPoint p, double x, double y)
        {
            if (x < 20) x = 20;
            if (x > X_MAX) x = X_MAX;

            if (y < Y_MIN) y = Y_MIN;

            int index = _TargetResponseVM.WeighingCurve.IndexOf(p);
            if (index == 0)
                p.X = 20;
            else if (index == _TargetResponseVM.WeighingCurve.Count - 1)
                p.X = X_MAX;
            else
                p.X = x;


            if (y > Y_MAX)
                p.Y = Y_MAX;
            else
                p.Y = y;
        }

        /// <summary>
        /// Linear search by straight-line distance in raw Hz and dB, so frequency differences
        /// usually dominate; the first of equally close points wins, and an empty curve gives null.
        /// </summary>
        private AutoEQPoint FindClosestWeightPtsPoint(AutoEQPoint target)
        {
            AutoEQPoint p = target;
            double err = 0;
            double minerr = 100000000000;
            AutoEQPoint match = null;
            for (int i = 0; i < _TargetResponseVM.WeighingCurve.Count; i++)
            {
                err = Math.Sqrt(Math.Pow(p.X - _TargetResponseVM.WeighingCurve[i].X, 2) + Math.Pow(p.Y - _TargetResponseVM.WeighingCurve[i].Y, 2));
                if (err < minerr)
                {
                    minerr = err;
                    match = _TargetResponseVM.WeighingCurve[i];
                }
            }
            return match;
        }

        /// <summary>
        /// Weighting mode works from _mouse_pos and ignores x and y; target mode treats x and y as
        /// pixel coordinates.
        /// </summary>
        private void DeleteMinMax(double x, double y)
        {
            if (_CURSOR == CURSOR.WEIGHTING)
            {
                // At least three points are needed, because two points are the bare flat curve.
                if (_TargetResponseVM.WeighingCurve.Count > 2)
                {
                    AutoEQPoint closest = FindClosestWeightPtsPoint(_mouse_pos);
                    int index = _TargetResponseVM.WeighingCurve.IndexOf(closest);
                    // The closest point's partner at the same X, its vertical edge, is removed
                    // first, with index kept on the surviving point. Unless that point is an end
                    // of the curve, it is removed too, and the point now in its place takes the
                    // previous Y, merging the segments around the removed step.
                    if (index + 1 < _TargetResponseVM.WeighingCurve.Count && _TargetResponseVM.WeighingCurve[index + 1].X == _TargetResponseVM.WeighingCurve[index].X)
                    {
                        _TargetResponseVM.WeighingCurve.RemoveAt(index + 1);
                    }
                    else if (index > 0 && _TargetResponseVM.WeighingCurve[index - 1].X == _TargetResponseVM.WeighingCurve[index].X)
                    {
                        _TargetResponseVM.WeighingCurve.RemoveAt(index - 1);
                        index--;
                    }
                    if (index != 0 & index != _TargetResponseVM.WeighingCurve.Count - 1)
                    {
                        _TargetResponseVM.WeighingCurve.RemoveAt(index);
                        _TargetResponseVM.WeighingCurve[index].Y = _TargetResponseVM.WeighingCurve[index - 1].Y;
                    }
                }
            }
            else
            {
                // Only interior target points are candidates, and the first within 30 pixels of
                // the position in both X and Y is removed, so the two end points always stay.
                if (_TargetResponseVM.TargetResponsePoints.Count > 2)
                    for (int i = 1; i < _TargetResponseVM.TargetResponsePoints.Count - 1; i++)
                    {
                        Point pt = chartTargetResp.ConvertToPixels(new Point(Math.Log10((double)_TargetResponseVM.TargetResponsePoints[i].X), _TargetResponseVM.TargetResponsePoints[i].Y));
                        if (Math.Abs(x - pt.X) < 30 && Math.Abs(y - pt.Y) < 30)
                        {
                            _TargetResponseVM.TargetResponsePoints.RemoveAt(i);
                            break;
                        }
                    }
            }
        }
        #endregion

        #region Menu

        /// <summary>
        /// Switches tool from the menu item's Tag (0 pointer, 1 pen, 2 brush, 3 weighting toggle)
        /// and greys the active item; a Tag that is not an integer, or any other number, changes
        /// nothing.
        /// </summary>
        private void ToolSwitch_Click(object sender, RoutedEventArgs e)
        {
            var item = sender as MenuItem;

            int index;

            if (item == null || !int.TryParse(item.Tag.ToString(), out index))
                return;

            switch (index)
            {
                case 0:
                    _CURSOR = CURSOR.POINTER;
                    this.chartTargetResp.Cursor = Cursors.Hand;
                    menuzero.Background = Brushes.Gray;
                    menuone.Background = Brushes.Transparent;
                    menutwo.Background = Brushes.Transparent;
                    menuthree.Background = Brushes.Transparent;
                    break;
                case 1:
                    this.chartTargetResp.Cursor = Cursors.Pen;
                    _CURSOR = CURSOR.PEN;
                    menuzero.Background = Brushes.Transparent;
                    menuone.Background = Brushes.Gray;
                    menutwo.Background = Brushes.Transparent;
                    menuthree.Background = Brushes.Transparent;
                    break;
                case 2:
                    this.chartTargetResp.Cursor = Cursors.Arrow;
                    _CURSOR = CURSOR.BRUSH;
                    menuzero.Background = Brushes.Transparent;
                    menuone.Background = Brushes.Transparent;
                    menutwo.Background = Brushes.Gray;
                    menuthree.Background = Brushes.Transparent;
                    break;
                case 3:
                    // Tag 3 toggles weighting mode, and leaving it always returns to the pointer
                    // tool, whatever tool was active before.
                    if (_CURSOR == CURSOR.WEIGHTING)
                    {
                        (this.menuTop.Items[1] as MenuItem).IsEnabled = true;
                        (this.menuTop.Items[2] as MenuItem).IsEnabled = true;
                        // Outside weighting mode the weighting series shows small unfilled points;
                        // inside it they are larger and filled, and menuTop items 1 and 2 are
                        // disabled.
                        this.lineseriesWatch.Fill = Brushes.Transparent;
                        this.lineseriesWatch.PointGeometrySize = 5;
                        _CURSOR = CURSOR.POINTER;
                        menuzero.Background = Brushes.Gray;
                        menuone.Background = Brushes.Transparent;
                        menutwo.Background = Brushes.Transparent;
                        menuthree.Background = Brushes.Transparent;
                    }
                    else
                    {
                        (this.menuTop.Items[1] as MenuItem).IsEnabled = false;
                        (this.menuTop.Items[2] as MenuItem).IsEnabled = false;
                        this.lineseriesWatch.Fill = this.Resources["Noise1_Special"] as SolidColorBrush;
                        this.lineseriesWatch.PointGeometrySize = 9;
                        _CURSOR = CURSOR.WEIGHTING;
                        menuzero.Background = Brushes.Transparent;
                        menuone.Background = Brushes.Transparent;
                        menutwo.Background = Brushes.Transparent;
                        menuthree.Background = Brushes.Gray;
                    }
                    break;
            }
        }
        #endregion
    }
}
