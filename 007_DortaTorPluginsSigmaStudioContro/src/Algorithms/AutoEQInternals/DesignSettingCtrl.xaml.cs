/*
 * Runs an automatic EQ design from the bound view model's curves and settings and shows the
 * progress and results. A design starts when the run button is clicked or when the view model's
 * DesignAll flag turns true. Design collects the measured curve, extends it to the LowCut/HighCut
 * range, builds the target and weighting, seeds the filter list and starts AutoEQ. AutoEQ reports
 * back through its UpdateCurve and StatusUpdate events. plotReponse and updateStatus move these
 * reports onto the UI thread to refresh the chart series and the status label. The design tabs
 * stay disabled from the start of Design until a status update marked Complete re-enables them and
 * publishes the filters and the AutoEQ instance to the view model.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Data;
    using LiveCharts;
    public partial class DesignSettingCtrl : UserControl
    {
        /// <summary>
        /// Holds the view model currently bound, so that its PropertyChanged handler can be removed
        /// when the DataContext is replaced.
        /// </summary>
        private DesignSettingVM dataContext;
        public AutoEQ autoEQ;
        public PointCollection sourceCurve;
        public double[] freqs;
        private ComplexArray xOverResp;
        /// <summary>
        /// Passed by ref to ChemiAutoShelf and AutoEQ, which can change or replace it. It is
        /// cleared at the start of each Design and handed to the view model when a design
        /// completes.
        /// </summary>
        private List<EQFilter> filters = new List<EQFilter>();

        public DesignSettingCtrl()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Keeps a single PropertyChanged subscription, on the current view model only. Removing it
        /// from the old model stops a replaced view model from still starting designs.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is DesignSettingVM)
            {
                this.dataContext.PropertyChanged -= this.OnValueChanged;
            }

            this.dataContext = this.DataContext as DesignSettingVM;
            if (this.dataContext != null)
            {
                this.dataContext.PropertyChanged += this.OnValueChanged;
            }
        }

        /// <summary>
        /// Acts only when DesignAll becomes true. A false value and all other property names are
        /// ignored.
        /// </summary>
        private void OnValueChanged(object sender, PropertyChangedEventArgs e)
        {
            string propname = e.PropertyName;
            if (propname == "DesignAll")
            {
                if (this.dataContext.DesignAll)
                {
                    this.Design();
                }
            }
        }

        /// <summary>
        /// The button's own caption holds the toggle state, so the caption strings here must match
        /// the XAML text exactly. In advanced mode the extra docks are shown, the layout is stacked
        /// vertically and the graph shrinks from 382 to 250.
        /// </summary>
        private void ShowAdvancedSettings(object sender, RoutedEventArgs e)
        {
            if (showhideadvancedsettings.Content.ToString() == "Show Advanced Settings")
            {
                showhideadvancedsettings.Content = "Hide Advanced Settings";
                Advancedsettingdockleft.Visibility = Visibility.Visible;
                Advancedsettingdockright.Visibility = Visibility.Visible;
                dockorientationchange.Orientation = Orientation.Vertical;
                graphdocpanel.Height = 250;
            }
            else
            {
                showhideadvancedsettings.Content = "Show Advanced Settings";
                Advancedsettingdockleft.Visibility = Visibility.Collapsed;
                Advancedsettingdockright.Visibility = Visibility.Collapsed;
                dockorientationchange.Orientation = Orientation.Horizontal;
                graphdocpanel.Height = 382;
            }
        }
        /// <summary>
        /// The dialog edits the view model's InitialFilters group directly. Design later reads that
        /// group to seed its first filters.
        /// </summary>
        private void InitialFilters(object sender, RoutedEventArgs e)
        {
            FilterPopupCtrl filter = new FilterPopupCtrl(dataContext.InitialFilters, "Initial Filters");
            filter.ShowDialog();
        }
        public ComplexArray XOverResp
        {
            get
            {
                return this.xOverResp;
            }

            set
            {
                this.xOverResp = value;
            }
        }

        public List<EQFilter> Filters
        {
            get
            {
                return this.filters;
            }

            set
            {
                this.filters = value;
            }
        }

        private void RunAutoEQ(object sender, RoutedEventArgs e)
        {
            Design();
        }
        /// <summary>
        /// Builds the frequency grid, source curve, target and weights, then starts AutoEQ. The
        /// results come back asynchronously through the event handlers.
        /// </summary>
        private void Design()
        {
            double[] x = null;
            double[] y = null;
            filters.Clear();

            // Both freqs and sourceCurve are rebuilt on every run from the X/Y pairs of
            // LineSeriesBase.
            freqs = new double[dataContext.LineSeriesBase.Count];
            this.sourceCurve = new PointCollection();

            for (int i = 0; i < this.dataContext.LineSeriesBase.Count; i++)
            {
                sourceCurve.Add(new DataPoint(this.dataContext.LineSeriesBase[i].X, this.dataContext.LineSeriesBase[i].Y));
                freqs[i] = dataContext.LineSeriesBase[i].X;
            }

            bool calcAutoShelf = this.dataContext.MatchSourceResponseFromTarget;
            // An empty measured series returns here, before the tabs are disabled, so the UI never
            // gets locked.
            if (freqs.Length == 0)
            {
                return;
            }

            // These stay disabled until updateStatus receives an update with Complete set.
            topdesgnsettngstab.IsEnabled = false;
            bottomdesgnsettngstab.IsEnabled = false;
            this.dataContext.DesignCompleted = false;
            // Extends the curve flat down to LowCut. For example, data starting at 20 with LowCut
            // 10 gets a point at 10 with the same Y as the first measured point.
            if (freqs[0] > this.dataContext.LowCut)
            {
                double[] f4 = new double[freqs.Length + 1];
                f4[0] = this.dataContext.LowCut;
                for (int k = 1; k < f4.Length; k++)
                {
                    f4[k] = freqs[k - 1];
                }

                this.freqs = f4;
                this.sourceCurve.Insert(0, new DataPoint(this.dataContext.LowCut, dataContext.LineSeriesBase[0].Y));
            }

            // Extends the curve flat up to HighCut in the same way, copying the Y of the last
            // measured point.
            if (freqs[freqs.Length - 1] < this.dataContext.HighCut)
            {
                double[] f4 = new double[freqs.Length + 1];
                f4[f4.Length - 1] = this.dataContext.HighCut;
                for (int k = 0; k < f4.Length - 1; k++)
                {
                    f4[k] = freqs[k];
                }

                this.freqs = f4;
                this.sourceCurve.Add(new DataPoint(this.dataContext.HighCut, dataContext.LineSeriesBase[dataContext.LineSeriesBase.Count - 1].Y));
            }

            x = this.freqs;

            // Gives the source level at each frequency of the extended grid.
            y = AutoEQ.Interpolate(freqs, sourceCurve.XValues, sourceCurve.YValues);

            // Target
            if (calcAutoShelf)
            {
                // In target-matching mode, the design grid becomes the target's own frequencies
                // and the source becomes flat 0. The filters then have to produce the target curve
                // itself.
                double[] f4 = new double[this.dataContext.LineSeriesTarget.Count];
                for (int k = 0; k < this.dataContext.LineSeriesTarget.Count; k++)
                {
                    f4[k] = this.dataContext.LineSeriesTarget[k].X;
                }

                x = f4;
                y = new double[x.Length];
                for (int k = 0; k < y.Length; k++)
                {
                    y[k] = 0;
                }
            }

            updateStatus(this, new StatusUpdateArgs { Status = "Processing Target...", Complete = false });
            // Fills in a default flat target first if the target series is empty.
            double[] target = this.Interp_Target(x, 48000);

            // Target
            if (calcAutoShelf)
            {
                // Uses the raw target levels, which line up point for point with the x built from
                // the same series above.
                double[] f4 = new double[this.dataContext.LineSeriesTarget.Count];
                for (int k = 0; k < this.dataContext.LineSeriesTarget.Count; k++)
                {
                    f4[k] = this.dataContext.LineSeriesTarget[k].Y;
                }

                target = f4;
            }

            // The weighting uses the same grid x as the source and target. Each configured band is
            // emphasized in turn.
            Weighting weighting = new Weighting(x);

            for (int i = 0; i < this.dataContext.Weights.Count; i++)
            {
                weighting.EmphasizeBand(this.dataContext.Weights[i]);
            }

            bool hasShelfs = false;

            // Because filters was cleared, this usually fills the list from empty. The first
            // InitialFilters.NumFilters entries copy the user's initial filters, and any remaining
            // slots get a default EQFilter.
            if (this.filters.Count != this.dataContext.NumFilters)
            {
                while (this.filters.Count > this.dataContext.NumFilters)
                {
                    this.filters.RemoveAt(this.filters.Count - 1);
                }

                int numLoops = 0;
                while (this.filters.Count < this.dataContext.NumFilters)
                {
                    if (this.filters.Count < this.dataContext.InitialFilters.NumFilters)
                    {
                        FilterVM filterVM = this.dataContext.InitialFilters.TargetFilters[this.filters.Count];

                        EQFilter filter = new EQFilter
                        {
                            FilterType = filterVM.FilterTypeSelected,
                            Frequency = filterVM.Frequency,
                            Gain = filterVM.Gain,
                            QFactor = filterVM.QFactor,
                            IsFixed = filterVM.Fixed
                        };
                        this.filters.Add(filter);
                    }
                    else
                    {
                        this.filters.Add(new EQFilter());
                    }

                    numLoops++;
                }

                // Shelves are computed only when this pass adds two or more filters. For example,
                // NumFilters 5 after the clear gives numLoops 5 and turns shelving on, while
                // NumFilters 1 does not.
                if (numLoops >= 2)
                {
                    hasShelfs = true;
                }
            }

            // Percent settings become fractions, so MaxFreqVariationDesign 20 gives fr 0.2.
            // Separate limits apply to the design stage and the optimization stage.
            AutoEQParams opt = new AutoEQParams
            {
                peak_penal = (float)this.dataContext.PeakEmphasis,
                qdef = (float)this.dataContext.DefaultFiterQ,
                hole_penal = (float)this.dataContext.DipEmphasis,
                qmin = (float)this.dataContext.QMin,
                qmax = (float)this.dataContext.QMax,
                gmin = this.dataContext.GainMin,
                gmax = this.dataContext.GainMax,
                nobest = this.dataContext.TuningIterationsDesign,
                fr = (float)this.dataContext.MaxFreqVariationDesign / 100.0f,
                gr = (float)this.dataContext.MaxGainVariationDesign / 100.0f,
                qr = (float)this.dataContext.MaxQVariationDesign / 100.0f,

                nobest_opti = this.dataContext.TuningIterationsOptimization,
                frp = (float)this.dataContext.MaxFreqVariationOptimization / 100.0f,
                grp = (float)this.dataContext.MaxGainVariationOptimization / 100.0f,
                qrp = (float)this.dataContext.MaxQVariationOptimization / 100.0f
            };

            // A new AutoEQ is created on every run, and the handlers are attached to that new
            // instance.
            this.autoEQ = new AutoEQ(this.dataContext.SampleRate, this.dataContext.NumFilters, this.dataContext.LowCut, this.dataContext.HighCut, this.dataContext.PostOptimizationIterations, opt);
            this.autoEQ.UpdateCurve += this.plotReponse;
            this.autoEQ.StatusUpdate += this.updateStatus;
            this.autoEQ.XOverResp = this.XOverResp;
            this.autoEQ.HT = new TargetResponse(target);
            // ChemiAutoShelf runs first and may set up shelf filters in the shared list, which
            // AutoEQ.Calculate then starts from.
            if (hasShelfs)
            {
                ChemiAutoShelf chemiAutoShelf = new ChemiAutoShelf(
                   (int)this.dataContext.LowCut,
                   (int)this.dataContext.HighCut,
                   y,
                   x,
                   target);
                chemiAutoShelf.Calculate(ref this.filters);
            }

            this.autoEQ.Calculate(x, y, target, weighting.Weights, ref this.filters);
        }
        /// <summary>
        /// Shows the status at once, then sets it again on the UI thread after 500 ms through
        /// Dispatcher.Invoke. Only an update with Complete set unlocks the tabs and publishes the
        /// filters and AutoEQ to the view model.
        /// </summary>
        protected void updateStatus(object sender, StatusUpdateArgs args)
        {
            this.labelstatus.Content = args.Status;
            Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(500);
                this.Dispatcher.Invoke(() =>
                {
                    this.labelstatus.Content = "";
                    this.labelstatus.Content = args.Status;
                    if (args.Complete)
                    {
                        topdesgnsettngstab.IsEnabled = true;
                        bottomdesgnsettngstab.IsEnabled = true;
                        this.dataContext.DesignCompleted = true;
                        this.dataContext.FirstDesignCompleted = true;
                        this.dataContext.DFilters = filters;
                        this.dataContext.DAutoEQ = autoEQ;
                        this.dataContext.IncludeCrossoverEnabled = true;
                    }
                });
            });
        }

        /// <summary>
        /// Only the "response" and "response_smoothed" curves are drawn; any other name is ignored.
        /// Each drawing is delayed 500 ms and then sent to the UI thread.
        /// </summary>
        protected void plotReponse(object sender, HandleCurveArgs args)
        {
            switch (args.Name)
            {
                case "response":
                    Task.Factory.StartNew(() =>
                    {
                        System.Threading.Thread.Sleep(500);
                        this.Dispatcher.Invoke(() =>
                        {
                            this.updatefiltergraph(args.Freqs, args.Response);
                        });
                    });
                    break;
                case "response_smoothed":
                    Task.Factory.StartNew(() =>
                    {
                        System.Threading.Thread.Sleep(500);
                        this.Dispatcher.Invoke(() =>
                        {
                            this.updateequalizedgraph(args.Freqs, args.Response);
                        });
                    });
                    break;
            }
        }

        /// <summary>
        /// Pairs each frequency with the response value at the same index, so response must have at
        /// least as many entries as freqs. A null freqs clears the series by assigning an empty
        /// one.
        /// </summary>
        public void updatefiltergraph(double[] freqs, double[] response)
        {
            ChartValues<AutoEQPoint> filterresponse = new ChartValues<AutoEQPoint>();
            if (freqs != null)
            {
                for (int i = 0; i < freqs.Length; i++)
                {
                    filterresponse.Add(new AutoEQPoint(
                        freqs[i],
                        response[i]));
                }
            }

            if (this.dataContext != null)
            {
                this.dataContext.LineSeriesFilter = filterresponse;
            }
        }

        /// <summary>
        /// Works like updatefiltergraph but writes to the equalized series.
        /// </summary>
        public void updateequalizedgraph(double[] freqs, double[] response)
        {
            ChartValues<AutoEQPoint> filterresponse = new ChartValues<AutoEQPoint>();
            if (freqs != null)
            {
                for (int i = 0; i < freqs.Length; i++)
                {
                    filterresponse.Add(new AutoEQPoint(
                        freqs[i],
                        response[i]));
                }
            }

            if (this.dataContext != null)
            {
                this.dataContext.LineSeriesEqualized = filterresponse;
            }
        }
        private double[] Interp_Target(double[] x, int fs)
        {
            // An empty target is turned into a flat 0 line from LowCut to HighCut, which also
            // changes the bound target series. When LineSeriesTarget is null, the flat line is used
            // without touching the series.
            if (this.dataContext.LineSeriesTarget == null)
            {
                return AutoEQ.Interpolate(x, new double[] { this.dataContext.LowCut, this.dataContext.HighCut }, new double[] { 0, 0 });
            }

            if (this.dataContext.LineSeriesTarget.Count == 0)
            {
                this.dataContext.LineSeriesTarget.Add(new AutoEQPoint(this.dataContext.LowCut, 0));
                this.dataContext.LineSeriesTarget.Add(new AutoEQPoint(this.dataContext.HighCut, 0));
            }

            // Copies the target points into arrays so they can be interpolated onto the design
            // grid x.
            double[] TX = new double[this.dataContext.LineSeriesTarget.Count];
            double[] TY = new double[this.dataContext.LineSeriesTarget.Count];
            for (int i = 0; i < TX.Length; i++)
            {
                TX[i] = this.dataContext.LineSeriesTarget[i].X;
                TY[i] = this.dataContext.LineSeriesTarget[i].Y;
            }

            return AutoEQ.Interpolate(x, TX, TY);
        }
    }
}
