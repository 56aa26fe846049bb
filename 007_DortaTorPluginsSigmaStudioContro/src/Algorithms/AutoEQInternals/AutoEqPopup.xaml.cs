/*
 * Hosts the per-band auto-EQ editor window: it builds one tab per band for source response, target
 * response, design settings and filters, plus crossover settings and alignment tabs when there are
 * two or more bands, and binds each tab control to the matching sub-view-model by list index.
 * Control flows mostly through PropertyChanged handlers on the view model and its per-band
 * children. Each handler copies values between sibling sub-view-models and redraws charts, so that
 * a change in one tab shows up in the others. Index 0 is the low band, 1 the mid (or high, in a
 * two-band setup) and 2 the high band. Swapping DataContext (new project, open file) detaches the
 * old handlers and attaches new ones. The project is saved and opened as JSON with embedded type
 * names; on open, each named type is checked against a known set before the file is loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Operations;
using DevExpress.Xpf.Dialogs;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Wpf;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public partial class AutoEqPopup : Window
    {
        
        /// <summary>
        /// Raised by the New and Open commands after DataContext has been replaced, carrying the
        /// view model that OnDataContextChanged has just stored in the viewModel field, so
        /// listeners receive the new project rather than the old one.
        /// </summary>
        public event EventHandler<VMUpdateEventArgs> PostDataContextUpdate;

        /// <summary>
        /// Shared by Save and OnOpenClick; Auto type-name handling writes a "$type" entry wherever
        /// a runtime type differs from the declared one, and those entries are what
        /// HasOnlyKnownTypes inspects before a file is loaded.
        /// </summary>
        JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented
        };

        /// <summary>
        /// Current project, kept in step with DataContext by OnDataContextChanged; almost every
        /// method reads it, so it must be set before CreateGUITabs or any handler runs.
        /// </summary>
        AutoEQViewModel viewModel;
        /// <summary>
        /// True while the filter tabs show curves shifted by PlotEqualizedWithCrossoverAmounts; it
        /// stops the ShowCrossOverEffects handler from overwriting the saved unshifted curves with
        /// already shifted ones.
        /// </summary>
        bool FilterPlotEqualized;
        /// <summary>
        /// These three hold the unshifted filter coordinate collections while crossover effects are
        /// shown, so they can be put back when the option is turned off; in a two-band setup the
        /// second band is stored in FilterHighX, and FilterMidX is unused.
        /// </summary>
        ChartValues<AutoEQPoint> FilterLowX = new ChartValues<AutoEQPoint>();
        ChartValues<AutoEQPoint> FilterMidX = new ChartValues<AutoEQPoint>();
        ChartValues<AutoEQPoint> FilterHighX = new ChartValues<AutoEQPoint>();

        /// <summary>
        /// The window is built for the band count of the view model it receives, and tabs are never
        /// added or removed afterwards; OnOpenClick therefore rejects files with a different band
        /// count.
        /// </summary>
        public AutoEqPopup(AutoEQViewModel viewModel)
        {
            // Registers a global LiveCharts mapping so every chart of AutoEQPoint plots X on a
            // base-10 log scale; for example, 1000 Hz is drawn at 3 and 20 Hz at about 1.30, which
            // is why axis limits elsewhere are set in log10 units.
            Charting.For<AutoEQPoint>(Mappers.Xy<AutoEQPoint>()
            .X(value => Math.Log(value.X, 10))
            .Y(value => value.Y));
            
            InitializeComponent();
            // The handler is attached before DataContext is assigned so that the assignment runs
            // OnDataContextChanged, which fills the viewModel field and hooks the handlers that
            // CreateGUITabs and the range drawing depend on.
            this.DataContextChanged += OnDataContextChanged;
            this.DataContext = viewModel;

            // Create the tabs for each band
            CreateGUITabs();

            // The crossover tabs stay disabled until a band reports a completed design or
            // PopulateSubVMs enables them for multi-band projects.
            _crossoverSettingsTab.IsEnabled = false;
            _crossoverAlignmentTab.IsEnabled = false;

            // Series for bands that do not exist get empty collections: one band clears the high
            // and mid series, two bands clear only the high series, so those charts draw nothing.
            if (viewModel.SourceResponses.Count == 1)
            {
                linetwitterResponse.Values = new ChartValues<AutoEQPoint>();
                linetwitterRange.Values = new ChartValues<AutoEQPoint>();

                linemid1Response.Values = new ChartValues<AutoEQPoint>();
                linemid1Range.Values = new ChartValues<AutoEQPoint>();
            }
            else if (viewModel.SourceResponses.Count == 2)
            {
                linetwitterResponse.Values = new ChartValues<AutoEQPoint>();
                linetwitterRange.Values = new ChartValues<AutoEQPoint>();
            }
        }

        /// <summary>
        /// Callers must run this after construction: FinishDeserialize prepares the view model
        /// first, and PopulateSubVMs then rebinds every tab control and calls ProcessVM on each
        /// sub-view-model.
        /// </summary>
        public void ProcessViewModel()
        {
            // Finalize removing bad references and getting response graphs from impulse response
            viewModel.FinishDeserialize();
            PopulateSubVMs();
        }

        #region Event Handlers for GUI update from ViewModel

        /// <summary>
        /// Detaching first matters: if the old project's handlers stayed attached, its
        /// sub-view-models would keep driving this window after a New or Open.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Update when DataContext changes
            AutoEQViewModel oldValue = e.OldValue as AutoEQViewModel;
            if (oldValue != null)
            {
                DetachEventHandlers(oldValue);
            }
            
            viewModel = this.DataContext as AutoEQViewModel;
            if (viewModel != null)
            {
                EventHandlers();
            }
        }

        /// <summary>
        /// Central handler for project-wide properties; each overlay case walks all filter tabs by
        /// index, so AutoEQFilters, TargetResponses and DesignSettings are assumed to have the same
        /// length.
        /// </summary>
        private void onAutoEQVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // AutoEQ ViewModel Properties
            string propertyName = e.PropertyName;
            if (propertyName != null)
            {
                switch (propertyName)
                {
                    // Axis limits are in log10 units to match the chart mapper; a FrequencyMin of
                    // 20 Hz gives Math.Round(1.30103, 2) = 1.30.
                    case "FrequencyMin":
                        // Update frequency min for the bottom graphs from ViewModel
                        PhaseX.MinValue = Math.Round(Math.Log(viewModel.FrequencyMin, 10), 2);
                        break;
                    case "FrequencyMax":
                        // Update frequency max for the bottom graphs from ViewModel
                        PhaseX.MaxValue = Math.Round(Math.Log(viewModel.FrequencyMax, 10), 2);
                        break;
                    // Pushes the project-wide flag into every alignment sub-view-model, indexed by
                    // the filter count.
                    case "EnableCrossOverAlignmentTab":
                        // Enable CrossOverAlignment controls
                        for (int i = 0; i < viewModel.AutoEQFilters.Count; i++)
                        {
                            viewModel.CrossOverAlignments[i].EnableControls = viewModel.EnableCrossOverAlignmentTab;
                        }
                        break;
                    // Each overlay toggle either shares the existing series collection with the
                    // filter tab or gives it a fresh empty collection, which clears that overlay
                    // without touching the source data.
                    case "OverlaySource":
                        // If OverlaySource is changed, update dot plot collection in all Filter Tabs
                        for (int i = 0; i < viewModel.AutoEQFilters.Count; i++)
                        {
                            if (viewModel.OverlaySource)
                            {
                                viewModel.AutoEQFilters[i].Filters.SourceCollection = viewModel.TargetResponses[i].LineSeriesMatchSource;
                            }
                            else
                            {
                                viewModel.AutoEQFilters[i].Filters.SourceCollection = new ChartValues<AutoEQPoint>();
                            }
                        }
                        break;
                    case "OverlayElectroAcousticResp":
                        // If OverlayElectroAcousticResp is changed, update dot plot collection in all Filter Tabs
                        for (int i = 0; i < viewModel.AutoEQFilters.Count; i++)
                        {
                            if (viewModel.OverlayElectroAcousticResp)
                            {
                                viewModel.AutoEQFilters[i].Filters.EqualizedCollection = viewModel.DesignSettings[i].LineSeriesEqualized;
                            }
                            else
                            {
                                viewModel.AutoEQFilters[i].Filters.EqualizedCollection = new ChartValues<AutoEQPoint>();
                            }
                        }
                        break;
                    case "OverlayTarget":
                        // If OverlayTarget is changed, update dot plot collection in all Filter Tabs
                        for (int i = 0; i < viewModel.AutoEQFilters.Count; i++)
                        {
                            if (viewModel.OverlayTarget)
                            {
                                viewModel.AutoEQFilters[i].Filters.TargetCollection = viewModel.TargetResponses[i].TargetResponsePointsAxis;
                            }
                            else
                            {
                                viewModel.AutoEQFilters[i].Filters.TargetCollection = new ChartValues<AutoEQPoint>();
                            }
                        }
                        break;
                    // Turning the option on shifts each band's filter curve by its crossover
                    // amount; turning it off puts back the saved unshifted collections and clears
                    // FilterPlotEqualized.
                    case "ShowCrossOverEffects":
                        if (viewModel.ShowCrossOverEffects)
                        {
                            // Originals are captured only on the first switch-on; a second
                            // switch-on while the curves are already shifted would otherwise save
                            // the shifted curves as the originals.
                            if (!FilterPlotEqualized)
                            {
                                FilterLowX = viewModel.AutoEQFilters[0].Filters.CoordinatesCollection;
                                if (viewModel.AutoEQFilters.Count == 3)
                                {
                                    FilterMidX = viewModel.AutoEQFilters[1].Filters.CoordinatesCollection;
                                    FilterHighX = viewModel.AutoEQFilters[2].Filters.CoordinatesCollection;
                                }
                                else if (viewModel.AutoEQFilters.Count == 2)
                                {
                                    FilterHighX = viewModel.AutoEQFilters[1].Filters.CoordinatesCollection;
                                }
                            }
                            for (int i = 0; i < viewModel.AutoEQFilters.Count; i++)
                            {
                                PlotEqualizedWithCrossoverAmounts(i);
                            }
                        }
                        else
                        {
                            // Restores by the same index layout used when saving: three bands use
                            // low, mid and high, two bands use low and the second slot stored in
                            // FilterHighX.
                            viewModel.AutoEQFilters[0].Filters.CoordinatesCollection = FilterLowX;
                            if (viewModel.AutoEQFilters.Count == 3)
                            {
                                viewModel.AutoEQFilters[1].Filters.CoordinatesCollection = FilterMidX;
                                viewModel.AutoEQFilters[2].Filters.CoordinatesCollection = FilterHighX;
                            }
                            else if (viewModel.AutoEQFilters.Count == 2)
                            {
                                viewModel.AutoEQFilters[1].Filters.CoordinatesCollection = FilterHighX;
                            }
                            FilterPlotEqualized = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shared by every band's SourceResponseVM; the band is found from the sender's Name
        /// through GetIndex, so a name that GetIndex does not recognise gives -1 and the list
        /// lookups below fail.
        /// </summary>
        private void onSourceResponsesVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            int index = GetIndex((sender as SourceResponseVM).Name);

            // Source Response View Model Properties
            string propertyName = e.PropertyName;
            if (propertyName != null)
            {
                if (propertyName == "SampleRate")
                {
                    // Update sample rate
                    viewModel.DesignSettings[index].SampleRate = viewModel.SourceResponses[index].SampleRate;
                }
                else if (propertyName == "LineSeriesResponse")
                {
                    // Update source response dot plot collection in all VM that use it
                    ChartValues<AutoEQPoint> response = viewModel.SourceResponses[index].GetSourceResponse();
                    // One response collection is shared by the target tab, the design settings
                    // and, when the source overlay is on, the filter tab, so all three charts show
                    // the same source curve.
                    viewModel.TargetResponses[index].LineSeriesMatchSource = response;
                    viewModel.DesignSettings[index].LineSeriesBase = response;
                    if (viewModel.OverlaySource)
                    {
                        viewModel.AutoEQFilters[index].Filters.SourceCollection = response;
                    }
                    else
                    {
                        viewModel.AutoEQFilters[index].Filters.SourceCollection = new ChartValues<AutoEQPoint>();
                    }
                }
            }

        }

        /// <summary>
        /// Band 0 handler: it forwards target-tab edits to DesignSettings[0] and the low-band chart
        /// series; the mid and high handlers below do the same for indexes 1 and 2.
        /// </summary>
        private void onMidLowTargetResponseVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Low Target Response View Model Properties
            string propertyName = e.PropertyName;
            if (propertyName != null)
            {
                switch (propertyName)
                {
                    case "MatchSourceResponse":
                        viewModel.DesignSettings[0].MatchSourceResponseFromTarget = viewModel.TargetResponses[0].MatchSourceResponse;
                        break;
                    case "TargetResponsePointsAxis":
                        // Update Target Response Graph
                        linewofferResponse.Values = viewModel.TargetResponses[0].TargetResponsePointsAxis;
                        viewModel.DesignSettings[0].LineSeriesTarget = viewModel.TargetResponses[0].TargetResponsePointsAxis;
                        break;
                    // Moves the right end point of the two-point range line drawn by
                    // DrawGraphBottomRanges, so that line must already hold two points, and passes
                    // the same cutoff on as the design's HighCut.
                    case "FrequencyCutoffHigh":
                        // Update upper limit range for the low frequency target response
                        (linewofferRange.Values[1] as AutoEQPoint).X = viewModel.TargetResponses[0].FrequencyCutoffHigh;
                        viewModel.DesignSettings[0].HighCut = viewModel.TargetResponses[0].FrequencyCutoffHigh;
                        break;
                    case "FrequencyCutoffLow":
                        // Update lower limit range for the low frequency target response
                        (linewofferRange.Values[0] as AutoEQPoint).X = viewModel.TargetResponses[0].FrequencyCutoffLow;
                        viewModel.DesignSettings[0].LowCut = viewModel.TargetResponses[0].FrequencyCutoffLow;
                        break;
                    // The difference is added to the existing offset rather than assigned; for
                    // example, an offset of 2 dB and a DiffSourceGain of 3 dB give 5 dB.
                    case "DiffSourceGain":
                        // Update Sound Pressure Level for the source response
                        viewModel.SourceResponses[0].FrequencyRespOffsetGain += viewModel.TargetResponses[0].DiffSourceGain;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Mid-band counterpart of the low handler, working on index 1 and the mid chart series.
        /// </summary>
        private void onMidHighTargetResponseVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Mid Target Response View Model Properties
            string propertyName = e.PropertyName;
            if (propertyName != null)
            {
                switch (propertyName)
                {
                    case "MatchSourceResponse":
                        viewModel.DesignSettings[1].MatchSourceResponseFromTarget = viewModel.TargetResponses[1].MatchSourceResponse;
                        break;
                    case "TargetResponsePointsAxis":
                        // Update Target Response Graph
                        linemid1Response.Values = viewModel.TargetResponses[1].TargetResponsePointsAxis;
                        viewModel.DesignSettings[1].LineSeriesTarget = viewModel.TargetResponses[1].TargetResponsePointsAxis;
                        break;
                    case "FrequencyCutoffHigh":
                        // Update upper limit range for the mid 1 frequency target response
                        (linemid1Range.Values[1] as AutoEQPoint).X = viewModel.TargetResponses[1].FrequencyCutoffHigh;
                        viewModel.DesignSettings[1].HighCut = viewModel.TargetResponses[1].FrequencyCutoffHigh;
                        break;
                    case "FrequencyCutoffLow":
                        // Update lower limit range for the mid 1 frequency target response
                        (linemid1Range.Values[0] as AutoEQPoint).X = viewModel.TargetResponses[1].FrequencyCutoffLow;
                        viewModel.DesignSettings[1].LowCut = viewModel.TargetResponses[1].FrequencyCutoffLow;
                        break;
                    case "DiffSourceGain":
                        // Update Sound Pressure Level for the source response
                        viewModel.SourceResponses[1].FrequencyRespOffsetGain += viewModel.TargetResponses[1].DiffSourceGain;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// High-band counterpart, working on index 2 and the high chart series; it is attached only
        /// when there are three bands.
        /// </summary>
        private void onHighTargetResponseVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // High Target Response View Model Properties
            string propertyName = e.PropertyName;
            if (propertyName != null)
            {
                switch (propertyName)
                {
                    case "MatchSourceResponse":
                        viewModel.DesignSettings[2].MatchSourceResponseFromTarget = viewModel.TargetResponses[2].MatchSourceResponse;
                        break;
                    case "TargetResponsePointsAxis":
                        // Update Target Response Graph
                        linetwitterResponse.Values = viewModel.TargetResponses[2].TargetResponsePointsAxis;
                        viewModel.DesignSettings[2].LineSeriesTarget = viewModel.TargetResponses[2].TargetResponsePointsAxis;
                        break;
                    case "FrequencyCutoffHigh":
                        // Update upper limit range for the high frequency target response
                        (linetwitterRange.Values[1] as AutoEQPoint).X = viewModel.TargetResponses[2].FrequencyCutoffHigh;
                        viewModel.DesignSettings[2].HighCut = viewModel.TargetResponses[2].FrequencyCutoffHigh;
                        break;
                    case "FrequencyCutoffLow":
                        // Update lower limit range for the high frequency target response
                        (linetwitterRange.Values[0] as AutoEQPoint).X = viewModel.TargetResponses[2].FrequencyCutoffLow;
                        viewModel.DesignSettings[2].LowCut = viewModel.TargetResponses[2].FrequencyCutoffLow;
                        break;
                    case "DiffSourceGain":
                        // Update Sound Pressure Level for the source response
                        viewModel.SourceResponses[2].FrequencyRespOffsetGain += viewModel.TargetResponses[2].DiffSourceGain;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the target response points from the target filter curve by keeping every tenth
        /// point, starting with the first; for example, 25 points keep indexes 0, 10 and 20, giving
        /// 3 points.
        /// </summary>
        private void onTargetFilterLowVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Response Filter View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null && propertyName == "CoordinatesCollection")
            {
                ChartValues<AutoEQPoint> newTarget = new ChartValues<AutoEQPoint>();
                int counter = 0;
                foreach (AutoEQPoint targetPoint in viewModel.TargetResponses[0].TargetFilters.CoordinatesCollection)
                {
                    if (counter % 10 == 0)
                    {
                        // New point objects are created so that the target response does not share
                        // AutoEQPoint instances with the filter curve.
                        newTarget.Add(new AutoEQPoint(targetPoint.X, targetPoint.Y));
                    }
                    counter++;
                }
                viewModel.TargetResponses[0].TargetResponsePoints = newTarget;
            }
        }

        private void onTargetFilterMidVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Response Filter View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null && propertyName == "CoordinatesCollection")
            {
                ChartValues<AutoEQPoint> newTarget = new ChartValues<AutoEQPoint>();
                int counter = 0;
                foreach (AutoEQPoint targetPoint in viewModel.TargetResponses[1].TargetFilters.CoordinatesCollection)
                {
                    if (counter % 10 == 0)
                    {
                        newTarget.Add(new AutoEQPoint(targetPoint.X, targetPoint.Y));
                    }
                    counter++;
                }
                viewModel.TargetResponses[1].TargetResponsePoints = newTarget;
            }
        }

        private void onTargetFilterHighVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Response Filter View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null && propertyName == "CoordinatesCollection")
            {
                ChartValues<AutoEQPoint> newTarget = new ChartValues<AutoEQPoint>();
                int counter = 0;
                foreach (AutoEQPoint targetPoint in viewModel.TargetResponses[2].TargetFilters.CoordinatesCollection)
                {
                    if (counter % 10 == 0)
                    {
                        newTarget.Add(new AutoEQPoint(targetPoint.X, targetPoint.Y));
                    }
                    counter++;
                }
                viewModel.TargetResponses[2].TargetResponsePoints = newTarget;
            }
        }


        /// <summary>
        /// Keeps the design tab's filter series pointing at the current coordinate collection of
        /// the band's initial filters whenever that collection is replaced.
        /// </summary>
        private void onFilterLowVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Response Filter View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null && propertyName == "CoordinatesCollection")
            {
                viewModel.DesignSettings[0].LineSeriesFilter = viewModel.DesignSettings[0].InitialFilters.CoordinatesCollection;
            }
        }

        private void onFilterMidVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Response Filter View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null && propertyName == "CoordinatesCollection")
            {
                viewModel.DesignSettings[1].LineSeriesFilter = viewModel.DesignSettings[1].InitialFilters.CoordinatesCollection;
            }
        }

        private void onFilterHighVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Response Filter View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null && propertyName == "CoordinatesCollection")
            {
                viewModel.DesignSettings[2].LineSeriesFilter = viewModel.DesignSettings[2].InitialFilters.CoordinatesCollection;
            }
        }

        /// <summary>
        /// Reacts to two notifications from the low band's design settings: a completed design, and
        /// a request to redraw the filter graphs whose property name must match the string below
        /// exactly as it is raised.
        /// </summary>
        private void onDesignSettingLowVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Design Settings View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null)
            {
                if (propertyName != null && propertyName == "DesignCompleted")
                {
                    _crossoverSettingsTab.IsEnabled = true;
                    _crossoverAlignmentTab.IsEnabled = true;
                    if (viewModel.DesignSettings[0].DesignCompleted)
                    {
                        // The crossover frequency is seeded from the band's cutoff only before the
                        // first completed design, so later redesigns keep any crossover value the
                        // user has set; for the low band, the crossover point is its upper cutoff.
                        if (!viewModel.DesignSettings[0].FirstDesignCompleted)
                        {
                            viewModel.CrossOverSettings.LowFrequency = viewModel.DesignSettings[0].HighCut;
                        }
                        // Switch0 waits three seconds on a worker thread and then moves the filter
                        // list onto the UI thread through the dispatcher.
                        Task.Factory.StartNew(Switch0);
                    }
                }
                else if (propertyName != null && propertyName == "UpdateIniialFilterGraph")
                {
                    // Redraws the low band's filter and equalized graphs in its design settings
                    // tab.
                    UpdateFilterandPhaseGraphs(0);
                }
            }
        }

        /// <summary>
        /// Mid-band version: on the first completed design it seeds both crossover points, the
        /// mid-low crossover from the band's lower cutoff and the mid-high crossover from its upper
        /// cutoff.
        /// </summary>
        private void onDesignSettingMidVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Design Settings View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null)
            {
                if (propertyName != null && propertyName == "DesignCompleted")
                {
                    _crossoverSettingsTab.IsEnabled = true;
                    _crossoverAlignmentTab.IsEnabled = true;
                    if (viewModel.DesignSettings[1].DesignCompleted)
                    {
                        if (!viewModel.DesignSettings[1].FirstDesignCompleted)
                        {
                            viewModel.CrossOverSettings.MidLowFrequency = viewModel.DesignSettings[1].LowCut;
                            viewModel.CrossOverSettings.MidHighFrequency = viewModel.DesignSettings[1].HighCut;
                        }
                        Task.Factory.StartNew(Switch1);
                    }
                }
                else if (propertyName != null && propertyName == "UpdateIniialFilterGraph")
                {
                    UpdateFilterandPhaseGraphs(1);
                }
            }
        }

        /// <summary>
        /// High-band version: on the first design it seeds the high crossover from the band's lower
        /// cutoff, and Switch2 also redraws the full bandwidth once all three bands are designed.
        /// </summary>
        private void onDesignSettingHighVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Design Settings View Model Properties
            string propertyName = e.PropertyName;

            if (propertyName != null)
            {
                if (propertyName != null && propertyName == "DesignCompleted")
                {
                    _crossoverSettingsTab.IsEnabled = true;
                    _crossoverAlignmentTab.IsEnabled = true;
                    if (viewModel.DesignSettings[2].DesignCompleted)
                    {
                        if (!viewModel.DesignSettings[2].FirstDesignCompleted)
                        {
                            viewModel.CrossOverSettings.HighFrequency = viewModel.DesignSettings[2].LowCut;
                        }
                        Task.Factory.StartNew(Switch2);
                    }
                }
                else if (propertyName != null && propertyName == "UpdateIniialFilterGraph")
                {
                    UpdateFilterandPhaseGraphs(2);
                }
            }
        }

        /// <summary>
        /// Shared by every CrossOverAlignmentVM; the sender's Name picks the band through GetIndex,
        /// so alignment names must follow the patterns GetIndex recognises.
        /// </summary>
        private void onCrossOverAlignmentVMUpdated(object sender, PropertyChangedEventArgs e)
        {
            int index = GetIndex((sender as CrossOverAlignmentVM).Name);
            string propertyName = e.PropertyName;

            if (propertyName != null)
            {
                switch (propertyName)
                {
                    // Gain and delay edits are copied into the band's designed EQ when one exists;
                    // either way the alignment view is redrawn by calling DrawFiltersandPhase with
                    // no event, a case its tab-5 test handles explicitly.
                    case "Gain":
                        if (viewModel.DesignSettings[index].DAutoEQ != null)
                        {
                            viewModel.DesignSettings[index].DAutoEQ.Gain = viewModel.CrossOverAlignments[index].Gain;
                        }

                        DrawFiltersandPhase(null, null);
                        break;
                    case "Delay":
                        if (viewModel.DesignSettings[index].DAutoEQ != null)
                        {
                            viewModel.DesignSettings[index].DAutoEQ.Delay = viewModel.CrossOverAlignments[index].Delay;
                        }

                        DrawFiltersandPhase(null, null);
                        break;
                    // Needs a designed EQ on every band first; otherwise it shows a message and
                    // stops before changing anything.
                    case "CreateDelay":
                        for (int i = 0; i < viewModel.CrossOverAlignments.Count; i++)
                        {
                            if (viewModel.DesignSettings[i].DAutoEQ == null)
                            {
                                MessageBox.Show("Please re-do filter design after update");
                                return;
                            }
                        }
                        // update EQ graphs with delay accounted for
                        MagCurveName.Fill = Brushes.Transparent;
                        // Both pauses run on the UI thread, with the magnitude fill made
                        // transparent for the duration of the delay calculation and restored from
                        // resources afterwards.
                        Thread.Sleep(500);
                        // Delays are worked out pairwise between neighbouring bands: low with mid,
                        // and mid with high only when a third band exists.
                        FilterDelay(viewModel.DesignSettings[0].DAutoEQ, viewModel.DesignSettings[1].DAutoEQ);
                        // When a high pass filter exists
                        if (viewModel.DesignSettings.Count > 2)
                        {
                            FilterDelay(viewModel.DesignSettings[1].DAutoEQ, viewModel.DesignSettings[2].DAutoEQ);
                        }
                        Thread.Sleep(500);
                        MagCurveName.Fill = this.Resources["MeasurementBrush"] as SolidColorBrush;
                        break;

                    default:
                        break;
                }
            }
        }

        #endregion

        #region MenuToolbar

        /// <summary>
        /// Starts a new project with the same band count as the current one, because the tab set
        /// built in the constructor is fixed; any exception leaves the method silently.
        /// </summary>
        private void OnNewClick(object sender, RoutedEventArgs e)
        {
            try
            {
                int bands = viewModel.SourceResponses.Count;
                AutoEQViewModel newProject = new AutoEQViewModel();
                newProject.Initialize(bands);
                // Assigning DataContext runs OnDataContextChanged, which moves the event handlers
                // and updates the viewModel field, so the lines after it work on newProject.
                this.DataContext = newProject;
                PostDataContextUpdate?.Invoke(this, new VMUpdateEventArgs(viewModel));
                viewModel.FinishDeserialize();
                PopulateSubVMs();
                _crossoverSettingsTab.IsEnabled = false;
                _crossoverAlignmentTab.IsEnabled = false;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Loads a project file; nothing changes unless the user confirms the dialog, the type
        /// check passes and the band count matches the existing tabs. Exceptions while parsing or
        /// loading are ignored.
        /// </summary>
        private void OnOpenClick(object sender, RoutedEventArgs e)
        {

            var dialog = new DXOpenFileDialog();
            dialog.DefaultExt = ".txt";
            dialog.Multiselect = false;
            dialog.RestoreDirectory = true;
            dialog.Filter = "Text documents (.txt)|*.txt|Caldarel KimuraEQ Documents (*.kimura)|*.kimura";
            dialog.Title = "Select JSON text file with impulse response";
            var result = dialog.ShowDialog();

            if (result == true)
            {
                var fileString = File.ReadAllText(dialog.FileName);
                try
                {
                    // The file is deserialized once only to compare its band count with the number
                    // of source tabs, then deserialized again below to produce the instance that
                    // becomes the DataContext.
                    if (HasOnlyKnownTypes(fileString) && JsonConvert.DeserializeObject<AutoEQViewModel>(fileString, settings).SourceResponses.Count == _sourceResponseTab.Items.Count)
                    {
                        this.DataContext = JsonConvert.DeserializeObject<AutoEQViewModel>(fileString, settings);
                        PostDataContextUpdate?.Invoke(this, new VMUpdateEventArgs(viewModel));
                        viewModel.FinishDeserialize();
                        PopulateSubVMs();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Walks every "$type" property anywhere in the JSON, binds each name with Json.NET's
        /// default binder and returns false on the first type IsKnownType rejects; JSON whose root
        /// is not an object or array returns true.
        /// </summary>
        private static bool HasOnlyKnownTypes(string json)
        {
            JContainer root = JToken.Parse(json) as JContainer;
            if (root == null)
            {
                return true;
            }
            DefaultSerializationBinder binder = new DefaultSerializationBinder();
            foreach (JProperty property in root.Descendants().OfType<JProperty>())
            {
                if (property.Name != "$type")
                {
                    continue;
                }
                string name = (string)property.Value;
                int depth = 0;
                int split = -1;
                // Finds the first comma outside square brackets, which separates the type name
                // from the assembly; for "Ns.Type`1[[Inner, A]], B" the comma inside the brackets
                // is skipped at depth 2, so the split gives type "Ns.Type`1[[Inner, A]]" and
                // assembly "B".
                for (int i = 0; i < name.Length && split < 0; i++)
                {
                    if (name[i] == '[') depth++;
                    else if (name[i] == ']') depth--;
                    else if (name[i] == ',' && depth == 0) split = i;
                }
                // With no top-level comma the whole string is bound as a type name with no
                // assembly.
                Type type = split < 0
                    ? binder.BindToType(null, name.Trim())
                    : binder.BindToType(name.Substring(split + 1).Trim(), name.Substring(0, split).Trim());
                if (!IsKnownType(type))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts a type only if it and every part of it are known; null, meaning an unresolved
        /// name, and any delegate type are refused.
        /// </summary>
        private static bool IsKnownType(Type type)
        {
            if (type == null || typeof(Delegate).IsAssignableFrom(type))
            {
                return false;
            }
            // Arrays are judged by their element type, so double[] passes because double is
            // primitive.
            if (type.IsArray)
            {
                return IsKnownType(type.GetElementType());
            }
            // A constructed generic needs both its open definition and each type argument to pass;
            // for example, Dictionary<string, double> passes because Dictionary<,> is an open
            // definition in System.Collections.Generic and both arguments are accepted.
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                return IsKnownType(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsKnownType);
            }
            // The Nullable<> test handles the open definition reached through the generic branch,
            // so Nullable<int> passes as Nullable<> plus a primitive argument.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Nullable<>))
            {
                return true;
            }
            // Anything defined in the assemblies of the project view model, the EQ filter type,
            // the complex-array type or the chart values type is accepted.
            var assembly = type.Assembly;
            if (assembly == typeof(AutoEQViewModel).Assembly || assembly == typeof(EQFilter).Assembly
                || assembly == typeof(ComplexArray).Assembly || assembly == typeof(ChartValues<>).Assembly)
            {
                return true;
            }
            // The last rule accepts only open generic definitions from the two standard collection
            // namespaces; any other type from the framework or another assembly is refused.
            return type.IsGenericTypeDefinition
                && (type.Namespace == "System.Collections.Generic" || type.Namespace == "System.Collections.ObjectModel");
        }

        /// <summary>
        /// Saves in place only when ProjectFile is non-empty and the file still exists; otherwise
        /// it falls through to Save As so the user picks a path.
        /// </summary>
        private void OnSaveClick(object sender, RoutedEventArgs e)
        {
            
            if (!(string.IsNullOrEmpty(viewModel.ProjectFile) || !File.Exists(viewModel.ProjectFile)))
            {
                Save();
            }
            else
            {
                OnSaveAsClick(sender, e);
            }
        }

        /// <summary>
        /// The chosen path is stored on the view model before saving, so it goes into the JSON and
        /// later Save clicks write to it directly.
        /// </summary>
        private void OnSaveAsClick(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = "Caldarel KimuraEQ Documents (*.kimura)|*.kimura" };
            var result = dialog.ShowDialog();


            if (result == true)
            {
                viewModel.ProjectFile = dialog.FileName;

                Save();
            }
        }

        private void OnImportTargetClick(object sender, RoutedEventArgs e)
        {
            var dialog = new DXOpenFileDialog();
            var result = dialog.ShowDialog();
        }
        
        private void OnExportTargetClick(object sender, RoutedEventArgs e)
        {
            var dialog = new DXSaveFileDialog();
            var result = dialog.ShowDialog();
        }

        /// <summary>
        /// Maps an order label to a Linkwitz-Riley type after removing " Filter"; for example, "2nd
        /// Filter" becomes "2nd", giving LP24 when Low is true and HP24 otherwise. Unrecognised
        /// labels fall back to LP12 in both modes.
        /// </summary>
        private EFilterType ConvertFilter(string fString, bool Low)
        {
            string f = fString.Replace(" Filter", string.Empty);
            if (Low)
            {
                if (f == "1st")
                {
                    return EFilterType.LinkwitzRileyLP12;
                }
                else if (f == "2nd")
                {
                    return EFilterType.LinkwitzRileyLP24;
                }
                else if (f == "3rd")
                {
                    return EFilterType.LinkwitzRileyLP36;
                }
                else if (f == "4th")
                {
                    return EFilterType.LinkwitzRileyLP48;
                }
            }
            else
            {
                if (f == "1st")
                {
                    return EFilterType.LinkwitzRileyHP12;
                }
                else if (f == "2nd")
                {
                    return EFilterType.LinkwitzRileyHP24;
                }
                else if (f == "3rd")
                {
                    return EFilterType.LinkwitzRileyHP36;
                }
                else if (f == "4th")
                {
                    return EFilterType.LinkwitzRileyHP48;
                }
            }
            return EFilterType.LinkwitzRileyLP12;
        }

        /// <summary>
        /// Builds one crossover filter from the crossover settings; bands is the filter tab index,
        /// or index plus one, and selectedIndex is the band count. Combinations that match no
        /// branch return a default EQFilter.
        /// </summary>
        private EQFilter XoverToEQFilter(int bands, int selectedIndex)
        {
            var xo = viewModel.CrossOverSettings;
            var XOVER = new EQFilter();
            // The low band's crossover is a low-pass at the low frequency; with two bands the
            // second band (1, 2) takes the high-pass at the high frequency.
            if (bands == 0)
            {
                XOVER.Frequency = xo.LowFrequency;
                XOVER.Gain = xo.LowGain;
                XOVER.FilterType = ConvertFilter(xo.LowFilterType, true);
                XOVER.QFactor = 0.707;
            }
            else if (bands == 1 && selectedIndex == 3)
            {
                XOVER.Frequency = xo.MidLowFrequency;
                XOVER.Gain = xo.MidGain;
                XOVER.FilterType = ConvertFilter(xo.MidLowFilterType, false);
                XOVER.QFactor = 0.707;
            }
            else if (bands == 1 && selectedIndex == 2)
            {
                XOVER.Frequency = xo.HighFrequency;
                XOVER.Gain = xo.HighGain;
                XOVER.FilterType = ConvertFilter(xo.HighFilterType, false);
                XOVER.QFactor = 0.707;
            }
            else if (bands == 2 && selectedIndex == 3)
            {
                // In three-band mode index 1 gives the mid band's high-pass at the mid-low
                // frequency, 2 gives its low-pass at the mid-high frequency, and 3 gives the high
                // band's high-pass.
                XOVER.Frequency = xo.MidHighFrequency;
                XOVER.Gain = xo.MidGain;
                XOVER.FilterType = ConvertFilter(xo.MidHighFilterType, true);
                XOVER.QFactor = 0.707;
            }
            else if (bands == 3)
            {
                XOVER.Frequency = xo.HighFrequency;
                XOVER.Gain = xo.HighGain;
                XOVER.FilterType = ConvertFilter(xo.HighFilterType, false);
                XOVER.QFactor = 0.707;
            }

            return XOVER;
        }

        /// <summary>
        /// Writes the selected filter tab's EQ biquads and then its crossover biquads to a text
        /// file, five coefficients per line in the order B0, B1, B2, A1, A2, formatted with the
        /// current culture by Convert.ToString.
        /// </summary>
        private void OnExportClick(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.Filter = "";
            var result = dialog.ShowDialog();


            if (result == true)
            {
                string filename = dialog.FileName;
                StringBuilder filterString = new StringBuilder();

                // Uses the DFilters list that ReturnOverallResponse last stored for the selected
                // band; coefficients are computed at the sample rate of band 0 for every band.
                var test = viewModel.DesignSettings[_filterTab.SelectedIndex].DFilters;
                for (int i = 0; i < test.Count; i++)
                {
                    FilterCoefficients coeffs = AutoEQ.GetFilter(test[i].FilterType, test[i].Frequency, test[i].Gain, test[i].QFactor, viewModel.SourceResponses[0].SampleRate);
                    filterString.AppendLine(Convert.ToString(coeffs.B0));
                    filterString.AppendLine(Convert.ToString(coeffs.B1));
                    filterString.AppendLine(Convert.ToString(coeffs.B2));
                    filterString.AppendLine(Convert.ToString(coeffs.A1));
                    filterString.AppendLine(Convert.ToString(coeffs.A2));
                }

                // The crossover part stays empty for a single band, so only EQ coefficients are
                // written in that case.
                List<FilterCoefficients> xoverCoeffs = new List<FilterCoefficients>();
                // Two bands: tab 0 gets the low-band low-pass and tab 1 the high-pass, through
                // XoverToEQFilter(index, 2).
                if (viewModel.AutoEQFilters.Count == 2)
                {

                    EQFilter xo = XoverToEQFilter(_filterTab.SelectedIndex, 2);
                    xoverCoeffs = AutoEQ.GetXoverCoeffs(xo.FilterType, xo.Frequency, xo.Gain, viewModel.SourceResponses[0].SampleRate);
                }
                else if (viewModel.AutoEQFilters.Count == 3)
                {
                    EQFilter xo = new EQFilter();
                    // The mid band of three is band-limited on both sides, so its high-pass and
                    // low-pass sections are concatenated, high-pass first.
                    if (_filterTab.SelectedIndex == 1)
                    {
                        xo = XoverToEQFilter(_filterTab.SelectedIndex, 3);
                        xoverCoeffs = AutoEQ.GetXoverCoeffs(xo.FilterType, xo.Frequency, xo.Gain, viewModel.SourceResponses[0].SampleRate);

                        xo = XoverToEQFilter(_filterTab.SelectedIndex + 1, 3);
                        List<FilterCoefficients> second = AutoEQ.GetXoverCoeffs(xo.FilterType, xo.Frequency, xo.Gain, viewModel.SourceResponses[0].SampleRate);

                        for (int i = 0; i < second.Count; i++)
                        {
                            xoverCoeffs.Add(second[i]);
                        }
                    }
                    else if (_filterTab.SelectedIndex == 2)
                    {
                        // The high tab is shifted by one because XoverToEQFilter uses 3 for the
                        // high band when there are three bands.
                        xo = XoverToEQFilter(_filterTab.SelectedIndex + 1, 3);
                        xoverCoeffs = AutoEQ.GetXoverCoeffs(xo.FilterType, xo.Frequency, xo.Gain, viewModel.SourceResponses[0].SampleRate);
                    }
                    else
                    {
                        // Reached for tab 0, which maps to the low-band low-pass.
                        xo = XoverToEQFilter(_filterTab.SelectedIndex, 3);
                        xoverCoeffs = AutoEQ.GetXoverCoeffs(xo.FilterType, xo.Frequency, xo.Gain, viewModel.SourceResponses[0].SampleRate);
                    }
                }

                for (int i = 0; i < xoverCoeffs.Count; i++)
                {
                    filterString.AppendLine(Convert.ToString(xoverCoeffs[i].B0));
                    filterString.AppendLine(Convert.ToString(xoverCoeffs[i].B1));
                    filterString.AppendLine(Convert.ToString(xoverCoeffs[i].B2));
                    filterString.AppendLine(Convert.ToString(xoverCoeffs[i].A1));
                    filterString.AppendLine(Convert.ToString(xoverCoeffs[i].A2));
                }

                // The writer is disposed explicitly right after writing, which flushes and closes
                // the file.
                StreamWriter f = new StreamWriter(filename);
                f.Write(filterString.ToString());
                f.Dispose(); // close file
            }
        }

        /// <summary>
        /// Sets DesignAll on each existing band, up to three, leaving each design settings view
        /// model to act on the flag.
        /// </summary>
        private void AutoDesignAll_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel.DesignSettings.Count > 0) { viewModel.DesignSettings[0].DesignAll = true; }
            if (viewModel.DesignSettings.Count > 1) { viewModel.DesignSettings[1].DesignAll = true; }
            if (viewModel.DesignSettings.Count > 2) { viewModel.DesignSettings[2].DesignAll = true; }
        }

        /// <summary>
        /// The about window is named "about" so closeAbout can find it among the application's open
        /// windows.
        /// </summary>
        private void OnAboutClick(object sender, RoutedEventArgs e)
        {
            var about = new Window()
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Name = "about",
                Height = 220,
                Width = 380,
                Background = Brushes.Transparent,
                AllowsTransparency = true,
                ResizeMode = ResizeMode.NoResize,
                WindowStyle = WindowStyle.None,
                Content = this.Resources["AboutControl"] as UserControl
            };
            // ShowDialog blocks until the window closes; the shared resource control is then
            // detached so it can be placed in a new window on the next click.
            about.ShowDialog();
            about.Content = null;
        }

        /// <summary>
        /// Closes the first open window named "about"; the loop casts every application window, so
        /// it relies on each entry being a Window.
        /// </summary>
        private void closeAbout(object sender, RoutedEventArgs e)
        {
            foreach (var w in Application.Current.Windows)
            {
                if ((w as Window).Name == "about")
                {
                    (w as Window).Close();
                    break;
                }
            }
        }

        #endregion

        #region Close/Drag

        /// <summary>
        /// Pushes the view model back to its owner first, then unbinds every tab control before
        /// closing, so the sub-view-models no longer refer to this window's controls.
        /// </summary>
        private void closeMainWindow(object sender, RoutedEventArgs e)
        {
            // Sync View Model back to Plugin
            viewModel.NotifyUIUpdate();

            // Clean up
            Cleanup();
            this.Close();
        }

        private void WindowBarMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        #endregion

        /// <summary>
        /// Runs when the main tab selection changes and when called directly with nulls; the tab
        /// index chooses the work: 1 enables target import/export, 4 replots crossover curves, 2
        /// redraws design graphs, and 5 rebuilds the alignment curves.
        /// </summary>
        private void DrawFiltersandPhase(object sender, SelectionChangedEventArgs e)
        {
            // Trigger on Plugin Tabs change
            if (bandTabs.SelectedIndex == 1)
            {
                ImportTargetMenu.IsEnabled = true;
                ExportTargetMenu.IsEnabled = true;
            }
            else
            {
                ImportTargetMenu.IsEnabled = false;
                ExportTargetMenu.IsEnabled = false;
            }
            // In the crossover settings tab, two bands plot curves 1 and 3, and three bands also
            // plot curve 2.
            if (bandTabs.SelectedIndex == 4)
            {
                // When switching to Crossover tab, add/remove curves in Crossover Core if needed
                var xoverCtrl = _crossoverSettingsTab.Content as CrossoverCtrl;
                if (xoverCtrl != null)
                {
                    if (viewModel.AutoEQFilters.Count == 2)
                    {
                        xoverCtrl.PlotCurve(1);
                        xoverCtrl.PlotCurve(3);
                    }
                    else if (viewModel.AutoEQFilters.Count == 3)
                    {
                        xoverCtrl.PlotCurve(1);
                        xoverCtrl.PlotCurve(2);
                        xoverCtrl.PlotCurve(3);
                    }
                }
            }
            // Entering the design settings tab redraws each band's filter graph and recomputes the
            // equalized full-band response without crossover.
            if (bandTabs.SelectedIndex == 2)
            {
                //Plot individual filters and phase when switching to the design settings tab
                for (int i = 0; i < viewModel.DesignSettings.Count; i++)
                {
                    UpdateFilterandPhaseGraphs(i);
                }
                PlotEqualizedFullBandwidth(false);
            }
            try
            {
                // Because && binds tighter than ||, this reads (no event and tab 5) or (tab 5 and
                // the raising items control has more than three items); bubbling selection changes
                // from controls with three or fewer items, such as the per-band sub-tabs, do not
                // trigger the rebuild.
                if ((e == null) && bandTabs.SelectedIndex == 5 || bandTabs.SelectedIndex == 5 && (e.Source as ItemsControl).Items.Count > 3)
                {
                    // Plot filter response + source response
                    try
                    {
                        PlotEqualizedFullBandwidth(true);

                        for (int i = 0; i < viewModel.CrossOverAlignments.Count; i++)
                        {
                            if (viewModel.DesignSettings[i].DAutoEQ != null)
                            {
                                viewModel.EnableCrossOverAlignmentTab = true;
                                // Removing before adding keeps one subscription per band however
                                // many times the tab is revisited.
                                viewModel.DesignSettings[i].DAutoEQ.DelayChanged -= CreateCrossoverSumDelayGraph;
                                viewModel.DesignSettings[i].DAutoEQ.DelayChanged += CreateCrossoverSumDelayGraph;
                                UpdateMagnitudeCurves(viewModel.DesignSettings[i].DAutoEQ.DBSpl.Response, viewModel.DesignSettings[i].DAutoEQ.Freq.Response, i);
                                // Phase is taken from the response with crossover multiplied by a
                                // delay array built from the negated band delay, so a changed
                                // delay shows up as a phase shift.
                                UpdatePhaseCurves((ReturnOverallResponse(i, true, true) * new ComplexArray(new FrequencyArray(viewModel.DesignSettings[i].DAutoEQ.Freq.Response, viewModel.DesignSettings[i].SampleRate), -1 * viewModel.DesignSettings[i].DAutoEQ.Delay, string.Empty)).Angle(true), viewModel.DesignSettings[i].DAutoEQ.Freq.Response, i);
                            }
                            else if (viewModel.SourceResponses[i].ImpulseResponse != null)
                            {
                                viewModel.EnableCrossOverAlignmentTab = true;
                                UpdateMagnitudeCurves(viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse, viewModel.SourceResponses[i].ImpulseResponse.Frequencies, i);
                                // Without a designed EQ the same path is used with a zero delay
                                // and the source frequency grid.
                                UpdatePhaseCurves((ReturnOverallResponse(i, true, true) * new ComplexArray(new FrequencyArray(viewModel.SourceResponses[i].ImpulseResponse.Frequencies, viewModel.SourceResponses[i].SampleRate), 0, string.Empty)).Angle(true), viewModel.SourceResponses[i].ImpulseResponse.Frequencies, i);
                            }
                            else
                            {
                                // A band with neither a design nor a measured response disables
                                // the alignment controls and stops processing the remaining bands.
                                viewModel.EnableCrossOverAlignmentTab = false;
                                break;
                            }
                        }
                        // With every band processed, the summed crossover curve is rebuilt from
                        // the values just set.
                        CreateCrossoverSumDelayGraph(this, new EventArgs());
                    }
                    catch (Exception)
                    {
                        _crossoverTab.IsEnabled = false;
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Clears the DataContext of every per-band control, and of the crossover controls when
        /// there is more than one band, in the same tab order PopulateSubVMs uses.
        /// </summary>
        void Cleanup()
        {
            for (int i = 0; i < viewModel.SourceResponses.Count; i++)
            {
                SourceResponseCtrl sourceResponse = (_sourceResponseTab.Items[i] as TabItem).Content as SourceResponseCtrl;
                if (sourceResponse != null)
                {
                    sourceResponse.DataContext = null;
                }
                TargetResponseCtrl targetResponse = (_targetResponseTab.Items[i] as TabItem).Content as TargetResponseCtrl;
                if (targetResponse != null)
                {
                    targetResponse.DataContext = null;
                }
                DesignSettingCtrl designSetting = (_designSettingsTab.Items[i] as TabItem).Content as DesignSettingCtrl;
                if (designSetting != null)
                {
                    designSetting.DataContext = null;
                }
                FiltersCtrl filters = (_filterTab.Items[i] as TabItem).Content as FiltersCtrl;
                if (filters != null)
                {
                    filters.DataContext = null;
                }
            }

            if (viewModel.SourceResponses.Count > 1)
            {
                CrossoverCtrl xover = _crossoverSettingsTab.Content as CrossoverCtrl;
                if (xover != null)
                {
                    xover.DataContext = null;
                }
                for (int i = 0; i < viewModel.SourceResponses.Count; i++)
                {
                    CrossOverAlignmentCtrl crossoveralignment = (_crossoverTab.Items[i] as TabItem).Content as CrossOverAlignmentCtrl;
                    if (crossoveralignment != null)
                    {
                        crossoveralignment.DataContext = null;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the summed magnitude curve of all bands for the crossover view; it returns early
        /// if any band lacks an impulse response, and any exception is ignored, leaving the
        /// previous curve in place.
        /// </summary>
        void CreateCrossoverSumDelayGraph(object sender, EventArgs e)
        {
            try
            {
                ComplexArray sum = null;
                for (int i = 0; i < viewModel.DesignSettings.Count; i++)
                {
                    // Create new array for CombinedResponse that will need phase for addition
                    if (viewModel.SourceResponses[i].ImpulseResponse == null)
                    {
                        return;
                    }

                    ComplexArray equalized = null;
                    // Without a designed response the measured dB values are used with a zero
                    // second argument; otherwise the designed DBSpl values are paired with the
                    // band's Phaser values.
                    if (viewModel.DesignSettings[i].DAutoEQ == null || viewModel.DesignSettings[i].DAutoEQ.DBSpl == null)
                    {
                        ComplexNumber[] convertedSource = new ComplexNumber[viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse.Length];
                        for (int j = 0; j < convertedSource.Length; j++)
                        {
                            // Converts dB to linear amplitude with 10^(dB/20); for example, 0 dB
                            // gives 1.0 and 6 dB gives about 1.995.
                            convertedSource[j] = new ComplexNumber(Math.Pow(10, viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse[j] / 20), (float)0.0);
                        }
                        equalized = new ComplexArray(convertedSource, new FrequencyArray(viewModel.SourceResponses[i].ImpulseResponse.Frequencies, viewModel.SourceResponses[i].SampleRate));
                    }
                    else
                    {
                        ComplexNumber[] convertedEQ = new ComplexNumber[viewModel.DesignSettings[i].DAutoEQ.DBSpl.Length];
                        for (int j = 0; j < convertedEQ.Length; j++)
                        {
                            convertedEQ[j] = new ComplexNumber(Math.Pow(10, viewModel.DesignSettings[i].DAutoEQ.DBSpl[j] / 20), (float)viewModel.DesignSettings[i].DAutoEQ.Phaser[j]);
                        }
                        equalized = new ComplexArray(convertedEQ, new FrequencyArray(viewModel.SourceResponses[i].ImpulseResponse.Frequencies, viewModel.DesignSettings[i].DAutoEQ.SampleRate));
                        // A non-zero alignment delay is applied by multiplying with the delay
                        // array, so band timing affects the complex sum.
                        if (viewModel.DesignSettings[i].DAutoEQ != null && viewModel.DesignSettings[i].DAutoEQ.Delay != 0)
                        {
                            ComplexArray Delay = new ComplexArray(new FrequencyArray(viewModel.DesignSettings[i].DAutoEQ.Freq.Response, viewModel.DesignSettings[i].DAutoEQ.SampleRate), -1 * viewModel.DesignSettings[i].DAutoEQ.Delay, string.Empty);
                            equalized *= Delay;
                        }

                    }


                    // Bands are added as complex values; when the frequency grids differ in size,
                    // the smaller one is interpolated onto the larger one's frequencies, so a
                    // 256-point band added to a 512-point sum is resampled to the sum's 512
                    // frequencies.
                    if (sum == null)
                    {
                        sum = equalized;
                    }
                    else if (sum.Size > equalized.Size)
                    {
                        sum = sum + AutoEQ.Interpolate(equalized, sum.wArray);
                    }
                    else if (equalized.Size > sum.Size)
                    {
                        sum = equalized + AutoEQ.Interpolate(sum, equalized.wArray);
                    }
                    else
                    {
                        sum = sum + equalized;
                    }
                }


                double[] temp = sum.AbsArray;
                sum.Angle(true);
                // The chart update waits 100 ms on a worker thread and then runs through the
                // dispatcher, because view model chart collections are changed on the UI thread.
                Task.Factory.StartNew(delegate
                {
                    Thread.Sleep(100);

                    // invoke to change ui when possible
                    Dispatcher.Invoke(delegate
                    {
                        // An empty collection is assigned before the filled one, so the property
                        // always changes to a new instance and the bound chart redraws.
                        viewModel.CrossoverCombinedMagnitudeCurve = new ChartValues<AutoEQPoint>();
                        ChartValues<AutoEQPoint> crossoverCombinedMagnitudeCurve = new ChartValues<AutoEQPoint>();
                        if (temp != null)
                        {
                            for (int i = 0; i < temp.Length; i++)
                            {
                                crossoverCombinedMagnitudeCurve.Add(new AutoEQPoint(sum.wArray[i], temp[i]));
                            }
                        }

                        viewModel.CrossoverCombinedMagnitudeCurve = crossoverCombinedMagnitudeCurve;
                    });
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a sub-view-model Name to a band index: "bassResponse" or "LowCrossover" give 0, any
        /// name containing "Mid" gives 1, and "highResponse" gives 1 with two bands or 2 with
        /// three. Everything else, including "highResponse" with one band, gives -1.
        /// </summary>
        int GetIndex(string name)
        {
            if (name == "bassResponse" || name == "LowCrossover")
            {
                return 0;
            }
            else if (name.Contains("Mid"))
            {
                return 1;
            }
            else if (name == "highResponse")
            {
                if (viewModel.SourceResponses.Count == 2)
                {
                    return 1;
                }
                else if (viewModel.SourceResponses.Count == 3)
                {
                    return 2;
                }
            }

            return -1;
        }

        /// <summary>
        /// Rebinds the tab controls already created to the current project's sub-view-models by
        /// list position and calls ProcessVM on each, so tab order must match the order of the view
        /// model lists.
        /// </summary>
        void PopulateSubVMs()
        {
            for (int i = 0; i < viewModel.SourceResponses.Count; i++)
            {
                SourceResponseCtrl sourceResponse = (_sourceResponseTab.Items[i] as TabItem).Content as SourceResponseCtrl;
                if (sourceResponse != null)
                {
                    sourceResponse.DataContext = viewModel.SourceResponses[i];
                    viewModel.SourceResponses[i].ProcessVM();
                }
                TargetResponseCtrl targetResponse = (_targetResponseTab.Items[i] as TabItem).Content as TargetResponseCtrl;
                if (targetResponse != null)
                {
                    targetResponse.DataContext = viewModel.TargetResponses[i];
                    viewModel.TargetResponses[i].ProcessVM();
                }
                DesignSettingCtrl designSetting = (_designSettingsTab.Items[i] as TabItem).Content as DesignSettingCtrl;
                if (designSetting != null)
                {
                    designSetting.DataContext = viewModel.DesignSettings[i];
                    viewModel.DesignSettings[i].ProcessVM();
                }
                FiltersCtrl filters = (_filterTab.Items[i] as TabItem).Content as FiltersCtrl;
                if (filters != null)
                {
                    filters.DataContext = viewModel.AutoEQFilters[i].Filters;
                    viewModel.AutoEQFilters[i].ProcessVM();
                }
            }

            // Multi-band projects enable both crossover tabs and bind the crossover settings and
            // each alignment tab.
            if (viewModel.SourceResponses.Count > 1)
            {
                _crossoverSettingsTab.IsEnabled = true;
                _crossoverAlignmentTab.IsEnabled = true;
                CrossoverCtrl xover = _crossoverSettingsTab.Content as CrossoverCtrl;
                if (xover != null)
                {
                    xover.DataContext = viewModel.CrossOverSettings;
                    viewModel.CrossOverSettings.ProcessVM();
                }
                for (int i = 0; i < viewModel.SourceResponses.Count; i++)
                {
                    CrossOverAlignmentCtrl crossoveralignment = (_crossoverTab.Items[i] as TabItem).Content as CrossOverAlignmentCtrl;
                    if (crossoveralignment != null)
                    {
                        crossoveralignment.DataContext = viewModel.CrossOverAlignments[i];
                        viewModel.CrossOverAlignments[i].ProcessVM();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the per-band tabs from the initial project's list sizes; the crossover tabs are
        /// collapsed unless there are at least two alignments, and only then is the crossover
        /// control's update event hooked.
        /// </summary>
        void CreateGUITabs()
        {
            for (int i = 0; i < viewModel.SourceResponses.Count; i++)
            {
                CreateSourceResponseTabs(i);
            }

            for (int i = 0; i < viewModel.TargetResponses.Count; i++)
            {
                CreateTargetResponseTabs(i);
            }

            for (int i = 0; i < viewModel.DesignSettings.Count; i++)
            {
                CreateDesignSettingTabss(i);
            }

            for (int i = 0; i < viewModel.AutoEQFilters.Count; i++)
            {
                CreateFilterTabs(i);
            }

            if (viewModel.CrossOverAlignments.Count < 2)
            {
                _crossoverSettingsTab.Visibility = Visibility.Collapsed;
                _crossoverAlignmentTab.Visibility = Visibility.Collapsed;
            }
            else
            {
                CrossoverCtrl xover = _crossoverSettingsTab.Content as CrossoverCtrl;
                if (xover != null)
                {
                    xover.UpdateVM += CrossoverVMUpdate;
                }
                for (int i = 0; i < viewModel.CrossOverAlignments.Count; i++)
                {
                    CreateCrossoverAlignmentTabs(i);
                }
            }
        }

        /// <summary>
        /// Builds one source response tab whose header is a styled label inside the TabContent
        /// template, using resources defined in this window.
        /// </summary>
        void CreateSourceResponseTabs(int index)
        {
            SourceResponseCtrl temp = new SourceResponseCtrl();
            temp.DataContext = viewModel.SourceResponses[index];
            Label l = new Label
            {
                Margin = new Thickness(3),
                Content = viewModel.SourceResponses[index].Name,
                FontSize = 11,
                Style = Resources["TabHeaderText"] as Style
            };
            ContentControl cc = new ContentControl
            {
                Template = Resources["TabContent"] as ControlTemplate,
                Content = l
            };
            // The tab Name is the band name with " Response" removed; for example, "Low Response"
            // gives "SourceResponseTabLow", so the rest of the name must be valid as an element
            // name.
            TabItem newItem = new TabItem
            {
                Name = "SourceResponseTab" + viewModel.SourceResponses[index].Name.Replace(" Response", string.Empty),
                Foreground = Resources["BrandGreenLighter"] as Brush,
                Header = cc,
                Content = temp
            };
            _sourceResponseTab.Items.Add(newItem);
        }

        /// <summary>
        /// Same layout as the source tab, but for the band's target response control.
        /// </summary>
        void CreateTargetResponseTabs(int index)
        {
            TargetResponseCtrl temp2 = new TargetResponseCtrl();
            temp2.DataContext = viewModel.TargetResponses[index];
            Label l2 = new Label
            {
                Margin = new Thickness(3),
                Content = viewModel.TargetResponses[index].Name,
                FontSize = 11,
                Style = Resources["TabHeaderText"] as Style
            };
            ContentControl cc2 = new ContentControl
            {
                Template = Resources["TabContent"] as ControlTemplate,
                Content = l2
            };
            TabItem newItem2 = new TabItem
            {
                Name = "TargetResponseTab" + viewModel.TargetResponses[index].Name.Replace(" Response", string.Empty),
                Foreground = Resources["BrandGreenLighter"] as Brush,
                Header = cc2,
                Content = temp2
            };
            _targetResponseTab.Items.Add(newItem2);
        }

        /// <summary>
        /// Same layout, for the band's design settings control.
        /// </summary>
        void CreateDesignSettingTabss(int index)
        {
            DesignSettingCtrl temp3 = new DesignSettingCtrl();
            temp3.DataContext = viewModel.DesignSettings[index];
            Label l3 = new Label
            {
                Margin = new Thickness(3),
                Content = viewModel.DesignSettings[index].Name,
                FontSize = 11,
                Style = Resources["TabHeaderText"] as Style
            };
            ContentControl cc3 = new ContentControl
            {
                Template = Resources["TabContent"] as ControlTemplate,
                Content = l3
            };
            TabItem newItem3 = new TabItem
            {
                Name = "DesignSettingsTab" + viewModel.DesignSettings[index].Name.Replace(" Response", string.Empty),
                Foreground = Resources["BrandGreenLighter"] as Brush,
                Header = cc3,
                Content = temp3
            };
            _designSettingsTab.Items.Add(newItem3);
        }

        /// <summary>
        /// The band index is stored on the filters control so FilterVMUpdate can return its
        /// UpdateVM event to the matching AutoEQFilters entry.
        /// </summary>
        void CreateFilterTabs(int index)
        {
            FiltersCtrl temp4 = new FiltersCtrl { Index = index, DataContext = viewModel.AutoEQFilters[index].Filters, Margin = new Thickness(-5) };
            temp4.UpdateVM += FilterVMUpdate;
            Label l4 = new Label
            {
                Margin = new Thickness(3),
                Content = viewModel.AutoEQFilters[index].Name,
                FontSize = 11,
                Style = Resources["TabHeaderText"] as Style
            };
            ContentControl cc4 = new ContentControl
            {
                Template = Resources["TabContent"] as ControlTemplate,
                Content = l4
            };
            // The element name comes from the design settings name, while the header shows the
            // filter view model's own name.
            TabItem newItem4 = new TabItem
            {
                Name = "FilterTab" + viewModel.DesignSettings[index].Name.Replace(" Response", string.Empty),
                Foreground = Resources["BrandGreenLighter"] as Brush,
                Header = cc4,
                Content = temp4
            };
            _filterTab.Items.Add(newItem4);
        }

        /// <summary>
        /// Hands the band's current filter view model back to the control that raised UpdateVM,
        /// looked up by the Index the control was created with.
        /// </summary>
        void FilterVMUpdate(object sender, EventArgs e)
        {
            FiltersCtrl temp = sender as FiltersCtrl;
            if (temp != null)
            {
                temp.UpdateViewModel(viewModel.AutoEQFilters[temp.Index].Filters);
            }
        }

        /// <summary>
        /// Hands the current crossover settings to the crossover control when it asks to update.
        /// </summary>
        void CrossoverVMUpdate(object sender, EventArgs e)
        {
            CrossoverCtrl temp = sender as CrossoverCtrl;
            if (temp != null)
            {
                temp.UpdateViewModel(viewModel.CrossOverSettings);
            }
        }

        /// <summary>
        /// Same tab layout for a crossover alignment control; its element name is also taken from
        /// the design settings list at the same index.
        /// </summary>
        void CreateCrossoverAlignmentTabs(int index)
        {
            CrossOverAlignmentCtrl temp5 = new CrossOverAlignmentCtrl();
            temp5.DataContext = viewModel.CrossOverAlignments[index];
            Label l5 = new Label
            {
                Margin = new Thickness(3),
                Content = viewModel.CrossOverAlignments[index].Name,
                FontSize = 11,
                Style = Resources["TabHeaderText"] as Style
            };
            ContentControl cc5 = new ContentControl
            {
                Template = Resources["TabContent"] as ControlTemplate,
                Content = l5
            };
            TabItem newItem5 = new TabItem
            {
                Name = "CrossoverAlignmentTab" + viewModel.DesignSettings[index].Name.Replace(" Response", string.Empty),
                Foreground = Resources["BrandGreenLighter"] as Brush,
                Header = cc5,
                Content = temp5
            };
            _crossoverTab.Items.Add(newItem5);
        }

        /// <summary>
        /// Draws each existing band's target range line and attaches that band's handlers; band 0
        /// also subscribes to the project-wide PropertyChanged, and alignment handlers are attached
        /// only when there are two or more bands.
        /// </summary>
        void EventHandlers()
        {
            if (viewModel.SourceResponses.Any())
            {
                DrawGraphBottomRanges();
                // Attach Event Handlers for View to ViewModel updates

                #region AutoEQ
                viewModel.PropertyChanged += onAutoEQVMUpdated;
                viewModel.SourceResponses[0].PropertyChanged += onSourceResponsesVMUpdated;
                viewModel.TargetResponses[0].PropertyChanged += onMidLowTargetResponseVMUpdated;
                viewModel.TargetResponses[0].TargetFilters.PropertyChanged += onTargetFilterLowVMUpdated;
                viewModel.DesignSettings[0].InitialFilters.PropertyChanged += onFilterLowVMUpdated;
                viewModel.DesignSettings[0].PropertyChanged += onDesignSettingLowVMUpdated;
                #endregion
            }
            // Both alignment entries 0 and 1 share one handler, which tells them apart by Name
            // through GetIndex.
            if (viewModel.SourceResponses.Count > 1)
            {
                DrawGraphMidRanges();
                #region AutoEQ
                viewModel.SourceResponses[1].PropertyChanged += onSourceResponsesVMUpdated;
                viewModel.TargetResponses[1].PropertyChanged += onMidHighTargetResponseVMUpdated;
                viewModel.TargetResponses[1].TargetFilters.PropertyChanged += onTargetFilterMidVMUpdated;
                viewModel.DesignSettings[1].InitialFilters.PropertyChanged += onFilterMidVMUpdated;
                viewModel.DesignSettings[1].PropertyChanged += onDesignSettingMidVMUpdated;
                viewModel.CrossOverAlignments[0].PropertyChanged += onCrossOverAlignmentVMUpdated;
                viewModel.CrossOverAlignments[1].PropertyChanged += onCrossOverAlignmentVMUpdated;
                #endregion
            }
            if (viewModel.SourceResponses.Count > 2)
            {
                DrawGraphTopRanges();
                #region AutoEQ
                viewModel.SourceResponses[2].PropertyChanged += onSourceResponsesVMUpdated;
                viewModel.TargetResponses[2].PropertyChanged += onHighTargetResponseVMUpdated;
                viewModel.TargetResponses[2].TargetFilters.PropertyChanged += onTargetFilterHighVMUpdated;
                viewModel.DesignSettings[2].InitialFilters.PropertyChanged += onFilterHighVMUpdated;
                viewModel.DesignSettings[2].PropertyChanged += onDesignSettingHighVMUpdated;
                viewModel.CrossOverAlignments[2].PropertyChanged += onCrossOverAlignmentVMUpdated;
                #endregion
            }
        }

        /// <summary>
        /// Mirror of EventHandlers, removing the same subscriptions from the outgoing project so it
        /// no longer updates this window.
        /// </summary>
        void DetachEventHandlers(AutoEQViewModel oldVM)
        {
            if (oldVM.SourceResponses.Any())
            {
                #region AutoEQ
                oldVM.PropertyChanged -= onAutoEQVMUpdated;
                oldVM.SourceResponses[0].PropertyChanged -= onSourceResponsesVMUpdated;
                oldVM.TargetResponses[0].PropertyChanged -= onMidLowTargetResponseVMUpdated;
                oldVM.TargetResponses[0].TargetFilters.PropertyChanged -= onTargetFilterLowVMUpdated;
                oldVM.DesignSettings[0].InitialFilters.PropertyChanged -= onFilterLowVMUpdated;
                oldVM.DesignSettings[0].PropertyChanged -= onDesignSettingLowVMUpdated;
                #endregion
            }
            if (oldVM.SourceResponses.Count > 1)
            {
                #region AutoEQ
                oldVM.SourceResponses[1].PropertyChanged -= onSourceResponsesVMUpdated;
                oldVM.TargetResponses[1].PropertyChanged -= onMidHighTargetResponseVMUpdated;
                oldVM.TargetResponses[1].TargetFilters.PropertyChanged -= onTargetFilterMidVMUpdated;
                oldVM.DesignSettings[1].InitialFilters.PropertyChanged -= onFilterMidVMUpdated;
                oldVM.DesignSettings[1].PropertyChanged -= onDesignSettingMidVMUpdated;
                oldVM.CrossOverAlignments[0].PropertyChanged -= onCrossOverAlignmentVMUpdated;
                oldVM.CrossOverAlignments[1].PropertyChanged -= onCrossOverAlignmentVMUpdated;
                #endregion
            }
            if (viewModel.SourceResponses.Count > 2)
            {
                #region AutoEQ
                oldVM.SourceResponses[2].PropertyChanged -= onSourceResponsesVMUpdated;
                oldVM.TargetResponses[2].PropertyChanged -= onHighTargetResponseVMUpdated;
                oldVM.TargetResponses[2].TargetFilters.PropertyChanged -= onTargetFilterHighVMUpdated;
                oldVM.DesignSettings[2].InitialFilters.PropertyChanged -= onFilterHighVMUpdated;
                oldVM.DesignSettings[2].PropertyChanged -= onDesignSettingHighVMUpdated;
                oldVM.CrossOverAlignments[2].PropertyChanged -= onCrossOverAlignmentVMUpdated;
                #endregion
            }
        }

        /// <summary>
        /// Sets the low-band target series and a two-point range line at the lower and upper
        /// cutoffs, both drawn at a Y of 20; the target handlers later move these points by
        /// position 0 and 1.
        /// </summary>
        void DrawGraphBottomRanges()
        {
            if (viewModel.TargetResponses[0].TargetResponsePointsAxis != null)
            {
                linewofferResponse.Values = viewModel.TargetResponses[0].TargetResponsePointsAxis;
            }
            linewofferRange.Values = new ChartValues<AutoEQPoint>{
                new AutoEQPoint(viewModel.TargetResponses[0].FrequencyCutoffLow, 20),
                new AutoEQPoint(viewModel.TargetResponses[0].FrequencyCutoffHigh, 20)
            };
        }

        void DrawGraphMidRanges()
        {
            if (viewModel.TargetResponses[1].TargetResponsePointsAxis != null)
            {
                linemid1Response.Values = viewModel.TargetResponses[1].TargetResponsePointsAxis;
            }
            linemid1Range.Values = new ChartValues<AutoEQPoint>{
                new AutoEQPoint(viewModel.TargetResponses[1].FrequencyCutoffLow, 20),
                new AutoEQPoint(viewModel.TargetResponses[1].FrequencyCutoffHigh, 20)
            };
        }

        void DrawGraphTopRanges()
        {
            if (viewModel.TargetResponses[2].TargetResponsePointsAxis != null)
            {
                linetwitterResponse.Values = viewModel.TargetResponses[2].TargetResponsePointsAxis;
            }
            linetwitterRange.Values = new ChartValues<AutoEQPoint>{
                new AutoEQPoint(viewModel.TargetResponses[2].FrequencyCutoffLow, 20),
                new AutoEQPoint(viewModel.TargetResponses[2].FrequencyCutoffHigh, 20)
            };
        }

        /// <summary>
        /// Resamples a band's equalized response onto the crossover tab's frequency grid and passes
        /// it to the crossover settings as that band's guide curve; any error in either step is
        /// ignored.
        /// </summary>
        void ProcessEQGraph(ComplexArray eq, int i)
        {
            try
            {
                double[] w = CrossOverTab.GetFrequencyArray();
                ComplexArray convertedEQ = AutoEQ.Interpolate(eq, w);
                UpdateEqualizedGuide(convertedEQ, i);
            }
            catch (Exception)
            {
            }
        }
        
        void UpdateEqualizedGuide(ComplexArray Hj, int index)
        {
            viewModel.CrossOverSettings.UpdateEqualizedGraph(Hj, index);
        }

        /// <summary>
        /// Returns the complex response of a band's crossover, when requested and available,
        /// multiplied by each non-fixed target filter, or null when the band has no design or no
        /// impulse response. It also stores the filters it used as the band's DFilters and
        /// NumFilters, which OnExportClick reads.
        /// </summary>
        ComplexArray ReturnOverallResponse(int index, bool includeCrossover, bool includeEQ)
        {
            if (viewModel.DesignSettings[index].DAutoEQ == null || viewModel.SourceResponses[index].ImpulseResponse == null)
            {
                return null;
            }

            ComplexArray crossover = null;
            // Crossover data is used only once the crossover settings hold responses; it is
            // resampled onto the band's measured frequencies so it can be multiplied point by
            // point.
            if (viewModel.CrossOverSettings.CrossoverResponse.Count > 0)
            {
                crossover = AutoEQ.Interpolate(viewModel.CrossOverSettings.CrossoverResponse[index], viewModel.SourceResponses[index].ImpulseResponse.Frequencies);
            }
            // When no crossover is used, the starting array comes from the same constructor used
            // elsewhere for a zero delay on the measured frequency grid.
            if (crossover == null || !includeCrossover)
            {
                crossover = new ComplexArray(new FrequencyArray(viewModel.SourceResponses[index].ImpulseResponse.Frequencies, viewModel.SourceResponses[index].SampleRate), 0, string.Empty);
            }
            List<EQFilter> outputFilters = new List<EQFilter>();

            for (int i = 0; i < viewModel.AutoEQFilters[index].Filters.TargetFilters.Count; i++)
            {
                if (!viewModel.AutoEQFilters[index].Filters.TargetFilters[i].Fixed)
                {
                    // Each filter's gain is its Boost plus its Gain; for example, a boost of 3 dB
                    // and a gain of -1 dB give a 2 dB filter.
                    EQFilter filt = new EQFilter
                    {
                        Frequency = viewModel.AutoEQFilters[index].Filters.TargetFilters[i].Frequency,
                        Gain = viewModel.AutoEQFilters[index].Filters.TargetFilters[i].Boost + viewModel.AutoEQFilters[index].Filters.TargetFilters[i].Gain,
                        QFactor = viewModel.AutoEQFilters[index].Filters.TargetFilters[i].QFactor,
                        FilterType = viewModel.AutoEQFilters[index].Filters.TargetFilters[i].FilterTypeSelected
                    };
                    outputFilters.Add(filt);
                    ComplexArray tempEQ = AutoEQ.GetResponse(viewModel.SourceResponses[index].ImpulseResponse.Frequencies, filt.FilterType, filt.Frequency, filt.Gain, filt.QFactor, viewModel.SourceResponses[index].SampleRate);
                    crossover = crossover * tempEQ;
                }
            }
            viewModel.DesignSettings[index].NumFilters = outputFilters.Count;
            viewModel.DesignSettings[index].DFilters = outputFilters;

            return crossover;
        }

        /// <summary>
        /// Recomputes every band's equalized response twice: first without crossover, to update the
        /// crossover tab guides, then with crossover when asked or when the band's checkbox is set,
        /// to refresh the charts and the designed EQ data. Any exception ends the work silently.
        /// </summary>
        void PlotEqualizedFullBandwidth(bool includeCrossover)
        {
            try
            {
                // Everything depends on band 0's measured frequencies, so nothing is drawn until
                // that band has an impulse response.
                if (viewModel.SourceResponses[0].ImpulseResponse == null || viewModel.SourceResponses[0].ImpulseResponse.Frequencies == null)
                {
                    return;
                }

                TargetResponse sumTarget = new TargetResponse(new double[viewModel.SourceResponses[0].ImpulseResponse.Frequencies.Length]);
                TargetResponse sumTargetNoCrossover = new TargetResponse(new double[viewModel.SourceResponses[0].ImpulseResponse.Frequencies.Length]);
                var totalResponseW = viewModel.SourceResponses[0].ImpulseResponse.Frequencies;
                for (int i = 0; i < viewModel.DesignSettings.Count; i++)
                {
                    ComplexArray sourceNoCrossover = ReturnOverallResponse(i, false, true);
                    if (sourceNoCrossover != null)
                    {
                        TargetResponse test = new TargetResponse(sourceNoCrossover.AbsArray);
                        ComplexNumber[] convertedSource = new ComplexNumber[viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse.Length];
                        ComplexArray mag;
                        for (int j = 0; j < convertedSource.Length; j++)
                        {
                            convertedSource[j] = new ComplexNumber(Math.Pow(10, viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse[j] / 20), (float)0.0);
                        }
                        mag = new ComplexArray(convertedSource, new FrequencyArray(viewModel.SourceResponses[i].ImpulseResponse.Frequencies, viewModel.SourceResponses[i].SampleRate));

                        // The measured magnitude is multiplied in only when the target is not
                        // matched to the source response; otherwise the curve is the EQ and
                        // crossover response alone.
                        if (!viewModel.TargetResponses[i].MatchSourceResponse)
                        {
                            sourceNoCrossover *= mag;
                        }
                        ProcessEQGraph(sourceNoCrossover, i);
                    }
                }

                for (int i = 0; i < viewModel.DesignSettings.Count; i++)
                {
                    bool noCrossEffects = false;
                    // The variable, despite its name, is true when crossover effects are to be
                    // included, either project-wide or by the band's own checkbox.
                    if (includeCrossover || viewModel.DesignSettings[i].IncludeCrossoverChecked)
                    {
                        noCrossEffects = true;
                    }
                    ComplexArray source = ReturnOverallResponse(i, noCrossEffects, true);
                    if (source != null)
                    {
                        TargetResponse test = new TargetResponse(source.AbsArray);

                        ComplexNumber[] convertedSource = new ComplexNumber[viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse.Length];
                        ComplexArray mag;
                        for (int j = 0; j < convertedSource.Length; j++)
                        {
                            convertedSource[j] = new ComplexNumber(Math.Pow(10, viewModel.SourceResponses[i].ImpulseResponse.FrequencyResponse[j] / 20), (float)0.0);
                        }
                        mag = new ComplexArray(convertedSource, new FrequencyArray(viewModel.SourceResponses[i].ImpulseResponse.Frequencies, viewModel.SourceResponses[i].SampleRate));

                        if (!viewModel.TargetResponses[i].MatchSourceResponse)
                        {
                            source *= mag;
                        }

                        // add dotplot combigraph responses

                        viewModel.DesignSettings[i].LineSeriesEqualized = new ChartValues<AutoEQPoint>();
                        // Plots linear magnitude against frequency for the band's equalized
                        // series, assigned through a new collection so the binding sees a change.
                        ChartValues<AutoEQPoint> eqPointPlots = new ChartValues<AutoEQPoint>();
                        for (int j = 0; j < source.FrequencyArray.GetArray().Length; j++)
                        {
                            eqPointPlots.Add(new AutoEQPoint(source.FrequencyArray.GetArray()[j], source.AbsArray[j]));
                        }
                        viewModel.DesignSettings[i].LineSeriesEqualized = eqPointPlots;

                        TargetResponse overallResponse = new TargetResponse(source.AbsArray);

                        // Stores the computed magnitude and phase in the designed EQ, which
                        // CreateCrossoverSumDelayGraph then uses as that band's DBSpl and Phaser.
                        if (viewModel.DesignSettings[i].DAutoEQ != null)
                        {
                            viewModel.DesignSettings[i].DAutoEQ.DBSpl = overallResponse;
                            viewModel.DesignSettings[i].DAutoEQ.Phaser = new TargetResponse(source.Angle(true));
                        }

                        // Process Source+No Crossover+EQ Response
                        if (i == 0)
                        {
                            // set the beginning to be the first low frequency
                            sumTarget = new TargetResponse(overallResponse.Response);
                        }
                        else
                        {
                            for (int j = 0; j < sumTarget.Length; j++)
                            {
                                sumTarget[j] = 20 * Math.Log10(Math.Pow(10, sumTarget[j] / 20) + Math.Pow(10, overallResponse[j] / 20));
                            }
                        }
                    }
                }

                CreateCrossoverSumDelayGraph(this, new  EventArgs());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces a band's alignment magnitude curve with points pairing each frequency with its
        /// value; freqs must be at least as long as resultsarray, and a null array gives an empty
        /// curve.
        /// </summary>
        void UpdateMagnitudeCurves(double[] resultsarray, double[] freqs, int index)
        {
            viewModel.CrossOverAlignments[index].MagnitudeCurve = new ChartValues<AutoEQPoint>();
            viewModel.CrossOverAlignments[index].MagnitudeCurve.Clear();
            ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();
            if (resultsarray != null)
            {
                for (int i = 0; i < resultsarray.Length; i++)
                {
                    points.Add(new AutoEQPoint(freqs[i], resultsarray[i]));
                }
            }

            // update graph
            viewModel.CrossOverAlignments[index].MagnitudeCurve = points;
        }

        /// <summary>
        /// Replaces a band's alignment phase curve and fits that tab's first Y axis to the values;
        /// min and max start at 0, so the axis always contains 0, and values from 0.5 to 2.8 give
        /// an axis from 0 to 2.8.
        /// </summary>
        void UpdatePhaseCurves(double[] resultsarray, double[] freqs, int index)
        {
            viewModel.CrossOverAlignments[index].PhaseCurve = new ChartValues<AutoEQPoint>();
            viewModel.CrossOverAlignments[index].PhaseCurve.Clear();
            ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();
            double max = 0;
            double min = 0;
            if (resultsarray != null)
            {
                for (int i = 0; i < resultsarray.Length; i++)
                {
                    points.Add(new AutoEQPoint(freqs[i], resultsarray[i]));
                    if (resultsarray[i] > max)
                    {
                        max = resultsarray[i];
                    }
                    if (resultsarray[i] < min)
                    {
                        min = resultsarray[i];
                    }
                }
            }

            // update graph
            viewModel.CrossOverAlignments[index].PhaseCurve = points;
            var tempCtrl = (_crossoverTab.Items[index] as TabItem).Content as CrossOverAlignmentCtrl;
            if (tempCtrl != null)
            {
                tempCtrl.chartRadians.AxisY.FirstOrDefault().MaxValue = max;
                tempCtrl.chartRadians.AxisY.FirstOrDefault().MinValue = min;
            }
        }

        /// <summary>
        /// Redraws a band's design tab graphs only after its design is complete: first the
        /// filter-only response, with crossover if the band's checkbox is set, then that response
        /// multiplied by the measured magnitude as the equalized graph.
        /// </summary>
        void UpdateFilterandPhaseGraphs(int index)
        {
            // When filters are designed or crossover select changes in FilterSettings UserControl or AdjustOutInUserControl
            ComplexArray Hj;
            if (viewModel.DesignSettings[index].IncludeCrossoverChecked && viewModel.DesignSettings[index].DesignCompleted)
            {
                Hj = ReturnOverallResponse(index, true, false);
            }
            else if (viewModel.DesignSettings[index].DesignCompleted)
            {
                Hj = ReturnOverallResponse(index, false, false);
            }
            else
            {
                return;
            }
            if (Hj != null)
            {
                // DesignSettingsTab filter_results graph update
                if (index == 0)
                {
                    ((_designSettingsTab.Items[0] as TabItem).Content as DesignSettingCtrl).updatefiltergraph(Hj.wArray, Hj.AbsArray);
                }
                else if (index == 1)
                {
                    ((_designSettingsTab.Items[1] as TabItem).Content as DesignSettingCtrl).updatefiltergraph(Hj.wArray, Hj.AbsArray);
                }
                else if (index == 2)
                {
                    ((_designSettingsTab.Items[2] as TabItem).Content as DesignSettingCtrl).updatefiltergraph(Hj.wArray, Hj.AbsArray);
                }

                // The measured dB response is turned into linear complex values with a zero second
                // argument, so this multiplication scales magnitude only.
                ComplexNumber[] convertedSource = new ComplexNumber[viewModel.SourceResponses[index].ImpulseResponse.FrequencyResponse.Length];
                ComplexArray mag;
                for (int j = 0; j < convertedSource.Length; j++)
                {
                    convertedSource[j] = new ComplexNumber(Math.Pow(10, viewModel.SourceResponses[index].ImpulseResponse.FrequencyResponse[j] / 20), (float)0.0);
                }
                mag = new ComplexArray(convertedSource, new FrequencyArray(viewModel.SourceResponses[index].ImpulseResponse.Frequencies, viewModel.SourceResponses[index].SampleRate));

                Hj *= mag;
                if (index == 0)
                {
                    ((_designSettingsTab.Items[0] as TabItem).Content as DesignSettingCtrl).updateequalizedgraph(Hj.wArray, Hj.AbsArray);
                }
                else if (index == 1)
                {
                    ((_designSettingsTab.Items[1] as TabItem).Content as DesignSettingCtrl).updateequalizedgraph(Hj.wArray, Hj.AbsArray);
                }
                else if (index == 2)
                {
                    ((_designSettingsTab.Items[2] as TabItem).Content as DesignSettingCtrl).updateequalizedgraph(Hj.wArray, Hj.AbsArray);
                }
            }
        }

        /// <summary>
        /// Shifts each point of a band's filter curve by the crossover target value interpolated at
        /// that point's X, then marks the filter plots as shifted; it does nothing without a
        /// measured response, a design or a coordinate collection.
        /// </summary>
        void PlotEqualizedWithCrossoverAmounts(int index)
        {
            if (viewModel.SourceResponses[index].ImpulseResponse == null || viewModel.DesignSettings[index].DAutoEQ == null)
            {
                return;
            }
            if (viewModel.AutoEQFilters[index].Filters.CoordinatesCollection == null)
            {
                return;
            }
            
            // The crossover target's X values become the interpolation abscissae and its Y values
            // the interpolated quantity, used under the variable names given here.
            ChartValues<AutoEQPoint> xovers = CrossOverTab.GetCrossoverTarget(index);
            double[] xoversMag = new double[xovers.Count];
            for (int i = 0; i < xovers.Count; i++)
            {
                xoversMag[i] = xovers[i].X;
            }
            double[] xoversAngle = new double[xovers.Count];
            for (int i = 0; i < xovers.Count; i++)
            {
                xoversAngle[i] = xovers[i].Y;
            }
            double[] eqArray = new double[viewModel.AutoEQFilters[index].Filters.CoordinatesCollection.Count];
            for (int i = 0; i < viewModel.AutoEQFilters[index].Filters.CoordinatesCollection.Count; i++)
            {
                eqArray[i] = viewModel.AutoEQFilters[index].Filters.CoordinatesCollection[i].X;
            }
            ChartValues<AutoEQPoint> eqNew = new ChartValues<AutoEQPoint>();

            // Interpolates the crossover Y values at each filter point's X; for example, a filter
            // point at Y -3 with an interpolated value of 6 becomes 3.
            var interpolated = AutoEQ.Interpolate(eqArray, xoversMag, xoversAngle);

            for (int i = 0; i < viewModel.AutoEQFilters[index].Filters.CoordinatesCollection.Count; i++)
            {
                eqNew.Add(new AutoEQPoint(viewModel.AutoEQFilters[index].Filters.CoordinatesCollection[i].X, viewModel.AutoEQFilters[index].Filters.CoordinatesCollection[i].Y + interpolated[i]));
            }

            // Replacing the whole collection lets the binding redraw, and FilterPlotEqualized
            // tells the ShowCrossOverEffects handler that the saved originals must not be
            // overwritten.
            viewModel.AutoEQFilters[index].Filters.CoordinatesCollection = eqNew;
            FilterPlotEqualized = true;
        }

        /// <summary>
        /// Runs the crossover delay calculation on two neighbouring band responses, with an offset
        /// delay of 100 and its Delay option off, passing both responses by reference to Calculate.
        /// </summary>
        void FilterDelay(AutoEQ response1, AutoEQ response2)
        {
            XOver XO = new XOver();
            XO.OffsetDelay = 100;
            XO.Delay = false;
            XO.Calculate(ref response1, ref response2);
        }

        /// <summary>
        /// Writes the whole project, including ProjectFile, as indented JSON with type names to the
        /// path stored on the view model.
        /// </summary>
        void Save()
        {
            string json = JsonConvert.SerializeObject(viewModel, settings);
            File.WriteAllText(viewModel.ProjectFile, json);
        }

        private void OnAboutToMinimize(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// The three-second wait runs on the worker thread started by the design-completed handler,
        /// so the UI stays responsive; the filter list is then applied on the UI thread.
        /// </summary>
        void Switch0()
        {
            Thread.Sleep(3000);
            this.Dispatcher.Invoke(
                () => { ProcessFilts(viewModel.DesignSettings[0].DFilters, 0); }
            );
        }

        void Switch1()
        {
            Thread.Sleep(3000);
            this.Dispatcher.Invoke(
                () => { ProcessFilts(viewModel.DesignSettings[1].DFilters, 1); }
            );
        }

        /// <summary>
        /// High-band version; once all three bands report a completed design, it also recomputes
        /// the full-bandwidth equalized response.
        /// </summary>
        void Switch2()
        {
            Thread.Sleep(3000);
            this.Dispatcher.Invoke(
                () =>
                {
                    ProcessFilts(viewModel.DesignSettings[2].DFilters, 2);
                    if (viewModel.DesignSettings[0].DesignCompleted && viewModel.DesignSettings[1].DesignCompleted && viewModel.DesignSettings[2].DesignCompleted)
                    {
                        PlotEqualizedFullBandwidth(false);
                    }
                }
            );
        }

        /// <summary>
        /// Switches the main tabs to the filters view and replaces the band's target filter list
        /// with one FilterVM per designed filter, so the filter tab shows the new design.
        /// </summary>
        void ProcessFilts(List<EQFilter> filts, int index)
        {
            //update if need be, view panel;
            bandTabs.SelectedIndex = 3;

            ObservableCollection<FilterVM> temp = new ObservableCollection<FilterVM>();
            for (int i = 0; i < filts.Count; i++)
            {
                // Filters are numbered from 1 and coloured by their position in FilterColor.Color;
                // the designed gain goes into Boost, and IsFixed into Fixed, which
                // ReturnOverallResponse uses to skip fixed filters.
                FilterVM tempFil = new FilterVM
                {
                    FilterCounter = i + 1,
                    Frequency = filts[i].Frequency,
                    QFactor = filts[i].QFactor,
                    Boost = filts[i].Gain,
                    FilterTypeSelected = filts[i].FilterType,
                    Color = FilterColor.Color[i],
                    Fixed = filts[i].IsFixed
                };
                temp.Add(tempFil);
            }
            viewModel.AutoEQFilters[index].Filters.TargetFilters = temp;
        }
    }
}
