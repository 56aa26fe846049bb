/*
 * Holds the state behind an automatic-EQ editor: plot ranges, overlay switches, and one set of
 * per-band child models for source responses, target responses, design settings, EQ filters and
 * crossover alignment, plus a single crossover model. Initialize builds the bands for a fresh
 * model; a model read from JSON already has them and needs FinishDeserialize to re-subscribe
 * instead. Changes in the filter, alignment and crossover children come back through
 * OnChildPropertyChanged and are raised again as this object's PropertyChanged. The raised name
 * carries a band-specific prefix, so one listener on this model can tell which band changed.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals;
using LiveCharts;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class AutoEQViewModel : INotifyPropertyChanged
    {
        public AutoEQViewModel()
        {
            // Fresh models open on a -20 to 20 Y range and a 10 to 20000 frequency range, with the
            // crossover tab enabled; the collections start empty until Initialize runs.
            this.yMin = -20;
            this.yMax = 20;
            this.frequencyMin = 10;
            this.frequencyMax = 20000;
            this.enableCrossOverTab = true;
            this.projectFile = string.Empty;
            this.sourceResponses = new ObservableCollection<SourceResponseVM>();
            this.targetResponses = new ObservableCollection<TargetResponseVM>();
            this.designSettings = new ObservableCollection<DesignSettingVM>();
            this.autoEQFilters = new ObservableCollection<AutoEQFilterVM>();
            this.crossOverAlignments = new ObservableCollection<CrossOverAlignmentVM>();
        }

        /// <summary>
        /// Computed plot data for the combined crossover result; the JsonIgnore attributes keep
        /// both curves out of saved JSON, so they are null after loading until something assigns
        /// them.
        /// </summary>
        private LiveCharts.ChartValues<AutoEQPoint> crossoverCombinedMagnitudeCurve;

        [JsonIgnore]
        public LiveCharts.ChartValues<AutoEQPoint> CrossoverCombinedMagnitudeCurve
        {
            get => this.crossoverCombinedMagnitudeCurve;
            set
            {
                this.crossoverCombinedMagnitudeCurve = value;
                this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492822));
            }
        }

        private LiveCharts.ChartValues<AutoEQPoint> crossoverCombinedPhaseCurve;

        [JsonIgnore]
        public LiveCharts.ChartValues<AutoEQPoint> CrossoverCombinedPhaseCurve
        {
            get => this.crossoverCombinedPhaseCurve;
            set
            {
                this.crossoverCombinedPhaseCurve = value;
                this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492888));
            }
        }

        private double yMin;
        private double yMax;
        private double frequencyMin;
        private double frequencyMax;
        private bool showCrossOverEffects;
        private bool overlaySource;
        private bool overlayElectroAcousticResp;
        private bool overlayTarget;
        private bool enableCrossOverTab;
        private bool enableCrossOverAlignmentTab;
        private string projectFile;
        /// <summary>
        /// The five per-band collections are readonly: the instances never change, and Initialize
        /// adds to them, so each call appends another full set of bands.
        /// </summary>
        private readonly ObservableCollection<SourceResponseVM> sourceResponses;
        private readonly ObservableCollection<TargetResponseVM> targetResponses;
        private readonly ObservableCollection<DesignSettingVM> designSettings;
        private readonly ObservableCollection<AutoEQFilterVM> autoEQFilters;
        private CrossoverVM crossOverSettings;
        private readonly ObservableCollection<CrossOverAlignmentVM> crossOverAlignments;
        public string ProjectFile { get => this.projectFile; set => this.projectFile = value; }

        public double YMin
        {
            get => this.yMin;
            set { this.yMin = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(389596)); }
        }

        public double YMax
        {
            get => this.yMax;
            set { this.yMax = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(389584)); }
        }

        public double FrequencyMin
        {
            get => this.frequencyMin;
            set { this.frequencyMin = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(329910)); }
        }

        public double FrequencyMax
        {
            get => this.frequencyMax;
            set { this.frequencyMax = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(329938)); }
        }

        public bool ShowCrossOverEffects
        {
            get => this.showCrossOverEffects;
            set { this.showCrossOverEffects = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492564)); }
        }

        public bool OverlaySource
        {
            get => this.overlaySource;
            set { this.overlaySource = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492608)); }
        }

        public bool OverlayElectroAcousticResp
        {
            get => this.overlayElectroAcousticResp;
            set { this.overlayElectroAcousticResp = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492638)); }
        }

        public bool OverlayTarget
        {
            get => this.overlayTarget;
            set { 
                this.overlayTarget = value;
                this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492694));
            }
        }

        public bool EnableCrossOverTab
        {
            get => this.enableCrossOverTab;
            set { this.enableCrossOverTab = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492724)); }
        }

        public bool EnableCrossOverAlignmentTab
        {
            get => this.enableCrossOverAlignmentTab;
            set { this.enableCrossOverAlignmentTab = value; this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492764)); }
        }

        public ObservableCollection<SourceResponseVM> SourceResponses => this.sourceResponses;
        public ObservableCollection<TargetResponseVM> TargetResponses => this.targetResponses;
        public ObservableCollection<DesignSettingVM> DesignSettings => this.designSettings;
        public ObservableCollection<AutoEQFilterVM> AutoEQFilters => this.autoEQFilters;

        public CrossoverVM CrossOverSettings
        {
            get => this.crossOverSettings;
            set => this.crossOverSettings = value;
        }

        public ObservableCollection<CrossOverAlignmentVM> CrossOverAlignments => this.crossOverAlignments;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first so the null check and the call see the same
            // delegate even if a subscriber detaches in between.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Picks a band label from the band count and position; two and three bands share the
        /// labels for their first and last band, and three bands add a middle one. Any other count
        /// or index gives an empty string, so a four-band model gets four unnamed bands.
        /// </summary>
        private string GetBandName(int bandCount, int bandIndex)
        {
            if (bandCount == 1) return ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492946);
            else if (bandCount == 2)
            {
                if (bandIndex == 0) return ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492962);
                else if (bandIndex == 1) return ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492978);
            }
            else if (bandCount == 3)
            {
                if (bandIndex == 0) return ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492962);
                if (bandIndex == 1) return ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492996);
                if (bandIndex == 2) return ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492978);
            }
            return string.Empty;
        }

        private void BuildBands(int bandCount)
        {
            // Each collection gets bandCount entries in band order, so index i refers to the same
            // band in all of them.
            for (var i = 0; i < bandCount; i++)
            {
                this.sourceResponses.Add(new SourceResponseVM(this.GetBandName(bandCount, i)));
            }

            for (var i = 0; i < bandCount; i++)
            {
                this.targetResponses.Add(new TargetResponseVM(this.GetBandName(bandCount, i)));
            }

            for (var i = 0; i < bandCount; i++)
            {
                this.designSettings.Add(new DesignSettingVM(this.GetBandName(bandCount, i)));
            }

            for (var i = 0; i < bandCount; i++)
            {
                this.autoEQFilters.Add(new AutoEQFilterVM(this.GetBandName(bandCount, i)));
                // Only filters, crossover alignments and the crossover model are subscribed;
                // changes inside source, target and design-setting entries are not forwarded by
                // this class.
                this.autoEQFilters.Last<AutoEQFilterVM>().PropertyChanged += new PropertyChangedEventHandler(this.OnChildPropertyChanged);
            }

            // The crossover model is created and subscribed for every band count, even a single
            // band.
            this.crossOverSettings = new CrossoverVM(bandCount);
            this.crossOverSettings.PropertyChanged += new PropertyChangedEventHandler(this.OnChildPropertyChanged);

            // Alignment entries exist only when there is more than one band; with one band
            // CrossOverAlignments stays empty.
            if (bandCount > 1)
            {
                for (int i = 0; i < bandCount; i++)
                {
                    this.crossOverAlignments.Add(new CrossOverAlignmentVM(this.GetBandName(bandCount, i)));
                    this.crossOverAlignments.Last<CrossOverAlignmentVM>().PropertyChanged += new PropertyChangedEventHandler(this.OnChildPropertyChanged);
                }
            }
        }

        public void Initialize(int bands)
        {
            //Build all basic use VMs 
            this.BuildBands(bands);
        }

        /// <summary>
        /// Children are recognised by their Name, so the routing depends on the labels GetBandName
        /// assigned; a child whose name matches no branch raises nothing here.
        /// </summary>
        private void OnChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is AutoEQFilterVM filter)
            {
                // The first-band label and the single-band label both map to the same prefix.
                if (filter.Name == ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492962) || filter.Name == ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492946))
                {
                    this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493020) + e.PropertyName);
                }
                else if (filter.Name.Contains(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493036)))
                {
                    this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493046) + e.PropertyName);
                }
                else if (filter.Name == ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492978))
                {
                    // The prefix for the last band depends on the total band count. With three
                    // bands, a change to property X on the last filter is raised as
                    // prefix(493062)+X; with two bands the same change is raised as
                    // prefix(493046)+X.
                    if (this.SourceResponses.Count > 2)
                        this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493062) + e.PropertyName);
                    else this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493046) + e.PropertyName);
                }
            }
            else if (sender is CrossOverAlignmentVM align)
            {
                if (align.Name == ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492962))
                {
                    this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493020) + e.PropertyName);
                }
                else if (align.Name == ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493036))
                {
                    this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493046) + e.PropertyName);
                }
                else if (align.Name == ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(492978))
                {
                    if (this.SourceResponses.Count > 2)
                        this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493062) + e.PropertyName);
                    else this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(493046) + e.PropertyName);
                }
            }
            else if (sender is CrossoverVM)
            {
                // Crossover changes are passed on under the child's own property name, with no
                // prefix.
                this.OnPropertyChanged(e.PropertyName);
            }
        }

        public void NotifyUIUpdate()
        {
            // Raises one fixed property name without changing any field, so bindings on that name
            // re-read their values.
            this.OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(315340));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Looks up a public property of this class by its exact name; an unknown name makes
            // the call do nothing.
            PropertyInfo propertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null)
            {
                // Int-typed targets go through Convert.ToInt32, so a boxed long 5 or the string
                // "5" both become 5. For other targets the value must already match the property
                // type, or SetValue throws.
                if (propertyInfo.PropertyType == typeof(int))
                {
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                    propertyInfo.SetValue(this, pluginPropertyValue);
            }
        }

        /// <summary>
        /// After deserialization the bands are already build up. So update respective event handlers 
        /// </summary>
        public void FinishDeserialize()
        {
            // Expects CrossOverSettings to be non-null after loading. Calling this twice
            // subscribes every child twice, and each change is then raised twice.
            foreach (AutoEQFilterVM vm in AutoEQFilters)
                vm.PropertyChanged += new PropertyChangedEventHandler(this.OnChildPropertyChanged);

            this.CrossOverSettings.PropertyChanged += new PropertyChangedEventHandler(this.OnChildPropertyChanged);

            foreach (CrossOverAlignmentVM vm in this.CrossOverAlignments)
                vm.PropertyChanged += new PropertyChangedEventHandler(this.OnChildPropertyChanged);
        }
    }
}
