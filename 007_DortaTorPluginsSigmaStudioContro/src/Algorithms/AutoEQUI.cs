/*
 * Connects an Auto EQ view model to the plugin's property list. Configure loads the stored
 * UISettingsNewAutoEQ JSON into the view, and _handleStateChange turns view-model change events
 * into property-change notifications. For band-level changes the handler rebuilds that band's
 * filters as flat properties named FB{band}_PEQ{n}_{field}. Crossover filters come first
 * (createXover) and target filters follow them (createFilters), and the resulting coefficient
 * count is reported as NumCoefficient{band} when it differs from the stored one. The two entry
 * points share the _isUIChanged flag. View and NumBands are read without null or range checks, so
 * both must be set before Configure or any change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{

    public abstract class AutoEQUI : BaseSigmaStudioControl
    {
        #region Fields

        /// <summary>
        /// True only while _handleStateChange is running. Configure reads it to tell a settings
        /// update that arrives during that handler from one that arrives at any other time.
        /// </summary>
        private bool _isUIChanged;
        /// <summary>
        /// Used when the whole view model is serialized into UISettingsNewAutoEQ.
        /// TypeNameHandling.Auto writes a type name wherever a value's runtime type differs from
        /// its declared type, so polymorphic members keep their concrete type in the JSON.
        /// </summary>
        private readonly JsonSerializerSettings _serializerSettings;
        /// <summary>
        /// Number of crossover bands. It selects the branch taken in createXover, and NumBands - 1
        /// is the index the handler treats as the last band.
        /// </summary>
        protected int NumBands;
        /// <summary>
        /// The view returned by GetView and the owner of the view model whose change events drive
        /// this class; it is not assigned anywhere in this class.
        /// </summary>
        protected Minimized View;

        #endregion

        #region Constructor

        protected AutoEQUI()
        {
            _serializerSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto, Formatting = Formatting.Indented };
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Return the control ui
        /// </summary>
        public override object GetView(string theme)
        {
            // The theme argument is ignored and the same View instance is returned on every call.
            return View;
        }

        /// <summary>
        ///     Load the UI
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="args">Event arguments</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching first stops settings loaded below from raising change events into
            // _handleStateChange. Pairing it with the += at the end keeps exactly one subscription
            // however many times Configure runs.
            View.ViewModel.PropertyChanged -= _handleStateChange;
            // A newly added settings property always reloads the view; only the updated-property
            // path consults _isUIChanged.
            if (args.NewProperties.Any(t => t.Name == "UISettingsNewAutoEQ"))
            {
                View.LoadUISettings(Convert.ToString(args.NewProperties.FirstOrDefault(t => t.Name == "UISettingsNewAutoEQ").Value));

            }
            else if (args.UpdatedProperties.Any(t => t.Name == "UISettingsNewAutoEQ"))
            {
                // _isUIChanged is true only inside _handleStateChange. This branch therefore
                // handles settings delivered while that handler runs, as happens if its own
                // UISettingsNewAutoEQ notification is dispatched synchronously, and calls
                // UpdateFlag instead of reloading the view that produced them.
                if (_isUIChanged)
                {
                    View.UpdateFlag(Convert.ToString(args.UpdatedProperties.FirstOrDefault(t => t.Name == "UISettingsNewAutoEQ").Value));
                }
                else
                {
                    View.LoadUISettings(Convert.ToString(args.UpdatedProperties.FirstOrDefault(t => t.Name == "UISettingsNewAutoEQ").Value));
                }
            }
            View.ViewModel.PropertyChanged += _handleStateChange;
        }

        /// <summary>
        ///     Handle internal state changes
        /// </summary>
        /// <param name="sender">Change sender</param>
        /// <param name="e">Change event data</param>
        protected void _handleStateChange(object sender, PropertyChangedEventArgs e)
        {
            // Set for the whole handler and cleared at its end, so Configure can recognise calls
            // made during it.
            _isUIChanged = true;
            var property = new PluginPropertyChangedEventArgs();
            PluginProperty updatedProperty = null;
            // Events from any sender that is not an AutoEQViewModel do nothing apart from toggling
            // the flag.
            var args = sender as AutoEQViewModel;
            if (args != null)
            {
                // update properties backing paramters
                updatedProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (updatedProperty != null)
                {
                    // The value is read by reflection using the event's property name, so the
                    // view-model property must have exactly that name. A new PluginProperty
                    // carrying the name, value and owner is sent rather than the stored object.
                    PropertyInfo propinfo = args.GetType().GetProperty(e.PropertyName);
                    updatedProperty.Value = propinfo.GetValue(args);
                    var prop = new PluginProperty { Name = updatedProperty.Name, Value = updatedProperty.Value, OwnerUid = updatedProperty.OwnerUid };
                    property.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(property);
                }

                else if (e.PropertyName == "_enableFullRange" ||
                         e.PropertyName == "AutoEQFilters" ||
                         e.PropertyName == "AutoSum" ||
                         e.PropertyName == "UpdateCoefficient" ||
                         e.PropertyName == "TargetAllBands" ||
                         e.PropertyName == "LowEnabled" ||
                         e.PropertyName == "MatchFilters")

                {
                    // Band 0 changes. When the low crossover is enabled, its filters take slots
                    // from PEQ0 and N is its coefficient count, so target filters start at slot N;
                    // otherwise N is 0 and they start at PEQ0. Example: N of 2 and three target
                    // filters gives FB0_PEQ2 to FB0_PEQ4 and a total of 5.
                    int N = (args.CrossOverSettings.LowEnabled) ? createXover(property, 0, NumBands) : 0;
                    int total = createFilters(property, 0, N);
                    // Assumes a NumCoefficient0 plugin property exists; if FirstOrDefault finds
                    // none, reading Value throws.
                    int coeff = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumCoefficient0").Value);
                    // The new count is sent in its own notification before the filter properties,
                    // and only when it changed.
                    if (total != coeff)
                    {
                        var pex = new PluginPropertyChangedEventArgs();
                        pex.UpdatedProperties.Add(new PluginProperty { Name = "NumCoefficient0", Value = total });
                        NotifyPropertyChanged(pex);
                    }
                    // All filter properties for the band go out together in one notification.
                    NotifyPropertyChanged(property);
                }

                else if (e.PropertyName == "_enableFullRange1"
                         || e.PropertyName == "AutoEQFilters1"
                         || e.PropertyName == "AutoSum1"
                         || e.PropertyName == "UpdateCoefficient1"
                         || e.PropertyName == "TargetAllBands1"
                         || e.PropertyName == "TargetBand1"
                         || e.PropertyName == "MatchFilters1"
                         || e.PropertyName == "MidEnabled"
                         || e.PropertyName == "MidLowFilterType"
                         || e.PropertyName == "MidHighFilterType")
                {
                    // Band 1 changes. With two bands, band 1 is the high band and is gated by
                    // HighEnabled; with more bands it is the mid band and is gated by MidEnabled.
                    int N = (NumBands == 2 ? args.CrossOverSettings.HighEnabled : args.CrossOverSettings.MidEnabled) ? createXover(property, 1, NumBands) : 0;
                    int total = createFilters(property, 1, N);
                    int coeff = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumCoefficient1").Value);
                    if (total != coeff)
                    {
                        var pex = new PluginPropertyChangedEventArgs();
                        pex.UpdatedProperties.Add(new PluginProperty { Name = "NumCoefficient1", Value = total });
                        NotifyPropertyChanged(pex);
                    }
                    NotifyPropertyChanged(property);
                }

                else if (e.PropertyName == "_enableFullRange2"
                         || e.PropertyName == "AutoEQFilters2")
                {
                    // Band 2 changes are gated by HighEnabled. With three bands, createXover maps
                    // band 2 to the high crossover filter.
                    int N = args.CrossOverSettings.HighEnabled ? createXover(property, 2, NumBands) : 0;
                    int total = createFilters(property, 2, N);
                    int coeff = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumCoefficient2").Value);
                    if (total != coeff)
                    {
                        var pex = new PluginPropertyChangedEventArgs();
                        pex.UpdatedProperties.Add(new PluginProperty { Name = "NumCoefficient2", Value = total });
                        NotifyPropertyChanged(pex);
                    }
                    NotifyPropertyChanged(property);
                }
                else if (e.PropertyName == "AutoSum3"
                         || e.PropertyName == "TargetAllBands3"
                         || e.PropertyName == "TargetBand3"
                         || e.PropertyName == "HighEnabled"
                         || e.PropertyName == "MatchFilters3")
                {
                    // Changes to the last band use index NumBands - 1. That is 2 with three bands,
                    // or 1 with two bands, where this rebuilds the same band as the band 1 branch.
                    int N = args.CrossOverSettings.HighEnabled ? createXover(property, NumBands - 1, NumBands) : 0;
                    int total = createFilters(property, NumBands - 1, N);
                    int coeff = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumCoefficient" + (NumBands - 1).ToString()).Value);
                    if (total != coeff)
                    {
                        var pex = new PluginPropertyChangedEventArgs();
                        pex.UpdatedProperties.Add(new PluginProperty { Name = "NumCoefficient" + (NumBands - 1).ToString(), Value = total });
                        NotifyPropertyChanged(pex);
                    }
                    NotifyPropertyChanged(property);
                }
                else if (e.PropertyName == "CrossOverSettings")
                {
                    // A crossover change stores the entire view model as JSON in
                    // UISettingsNewAutoEQ instead of emitting per-filter properties.
                    var pex = new PluginPropertyChangedEventArgs();
                    pex.UpdatedProperties.Add(new PluginProperty { Name = "UISettingsNewAutoEQ", Value = JsonConvert.SerializeObject(args, _serializerSettings) });
                    NotifyPropertyChanged(pex);
                }
                else if (e.PropertyName == "Delay0")
                {
                    // Delay0 to Delay2 read CrossOverAlignments at indices 0 to 2, so that list
                    // needs an entry for each delay reported.
                    var pex = new PluginPropertyChangedEventArgs();
                    pex.UpdatedProperties.Add(new PluginProperty { Name = "Delay0", Value = args.CrossOverAlignments[0].Delay });
                    NotifyPropertyChanged(pex);
                }
                else if (e.PropertyName == "Delay1")
                {
                    var pex = new PluginPropertyChangedEventArgs();
                    pex.UpdatedProperties.Add(new PluginProperty { Name = "Delay1", Value = args.CrossOverAlignments[1].Delay });
                    NotifyPropertyChanged(pex);
                }
                else if (e.PropertyName == "Delay2")
                {
                    var pex = new PluginPropertyChangedEventArgs();
                    pex.UpdatedProperties.Add(new PluginProperty { Name = "Delay2", Value = args.CrossOverAlignments[2].Delay });
                    NotifyPropertyChanged(pex);
                }
                else if (e.PropertyName == "LowEnabled")
                {
                    var pex = new PluginPropertyChangedEventArgs();
                    pex.UpdatedProperties.Add(new PluginProperty { Name = "LowInvertPolarity", Value = args.CrossOverSettings.LowInvertPolarity });
                    NotifyPropertyChanged(pex);
                }
                else if (e.PropertyName == "HighEnabled")
                {
                    var pex = new PluginPropertyChangedEventArgs();
                    pex.UpdatedProperties.Add(new PluginProperty { Name = "HighInvertPolarity", Value = args.CrossOverSettings.HighInvertPolarity });
                    NotifyPropertyChanged(pex);
                }
            }
            _isUIChanged = false;
        }


        /// <summary>
        /// Creates Filters from UI
        /// </summary>
        /// <param name="properties">returns filters created in the property</param>
        /// <param name="band">filter band</param>
        /// <param name="index">index of the first filter</param>
        /// <returns>index after the last filter</returns>
        private int createFilters(PluginPropertyChangedEventArgs properties, int band, int index)
        {
            // Target filters are written in list order, each taking the next slot. Because of the
            // post-increment, the returned index is one past the last slot used, which equals the
            // starting index plus the filter count.
            foreach (FilterVM xx in View.ViewModel.AutoEQFilters[band].Filters.TargetFilters)
            {
                // Target filters are always written with an invert state of false.
                createProperty(properties, "FB" + band.ToString() + "_PEQ" + (index++).ToString(), xx.FilterTypeSelected.ToString(), xx.Frequency, xx.QFactor, xx.Gain, xx.Boost, xx.Fixed, false);
            }
            return index;
        }

        /// <summary>
        /// Each filter becomes seven properties that share the slot prefix and differ by suffix,
        /// all owned by this control's Uid.
        /// </summary>
        private void createProperty(PluginPropertyChangedEventArgs properties, string prefix, string filtertype, double freq, double qfactor, double gain,
            double boost, bool fixedfreq, bool invertstate  )
        {

            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_FilterType", Value = filtertype, OwnerUid = Uid });
            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_Frequency", Value = freq, OwnerUid = Uid });
            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_QFactor", Value = qfactor, OwnerUid = Uid });
            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_Boost", Value = boost, OwnerUid = Uid });
            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_Gain", Value = gain, OwnerUid = Uid });
            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_FixedFreq", Value = fixedfreq, OwnerUid = Uid });
            properties.UpdatedProperties.Add(new PluginProperty { Name = prefix + "_InvertState", Value = invertstate, OwnerUid = Uid });
           
        }

        /// <summary>
        /// low_high receives the band count from createXover. Band 0 gives the low crossover as a
        /// low-pass. Band 1 gives the mid-low high-pass with three bands, or the high high-pass
        /// with two. Band 2 with three bands gives the mid-high low-pass, and band 3 gives the high
        /// high-pass. Any other pair returns a default EQFilter.
        /// </summary>
        private EQFilter createXoverFilter(int band, int low_high)
        {
            CrossoverVM crossover = View.ViewModel.CrossOverSettings;
            EQFilter eqfilter = new EQFilter();

            if (band == 0)
            {
                eqfilter.Frequency = crossover.LowFrequency;
                eqfilter.Gain = crossover.LowGain;
                eqfilter.FilterType = convertStringToFilterType(crossover.LowFilterType, true);
                eqfilter.IsInverted = crossover.LowInvertPolarity;
                // Every crossover filter here gets a Q of 0.707. IsFixed is never set, so it keeps
                // the EQFilter default.
                eqfilter.QFactor = 0.707;
            }
            else if (band == 1 && low_high == 3)
            {
                eqfilter.Frequency = crossover.MidLowFrequency;
                eqfilter.Gain = crossover.MidGain;
                eqfilter.FilterType = convertStringToFilterType(crossover.MidLowFilterType, false);
                eqfilter.QFactor = 0.707;
            }
            else if (band == 1 && low_high == 2)
            {
                eqfilter.Frequency = crossover.HighFrequency;
                eqfilter.IsInverted = crossover.HighInvertPolarity;
                eqfilter.Gain = crossover.HighGain;
                eqfilter.FilterType = convertStringToFilterType(crossover.HighFilterType, false);
                eqfilter.QFactor = 0.707;
            }
            else if (band == 2 && low_high == 3)
            {

                eqfilter.Frequency = crossover.MidHighFrequency;
                eqfilter.Gain = crossover.MidGain;
                eqfilter.FilterType = convertStringToFilterType(crossover.MidHighFilterType, true);
                eqfilter.QFactor = 0.707;
            }
            else if (band == 3)
            {
                eqfilter.Frequency = crossover.HighFrequency;
                eqfilter.IsInverted = crossover.HighInvertPolarity;
                eqfilter.Gain = crossover.HighGain;
                eqfilter.FilterType = convertStringToFilterType(crossover.HighFilterType, false);
                eqfilter.QFactor = 0.707;
            }

            return eqfilter;
        }

        /// <summary>
        /// Strips "LR" and maps a 12, 24, 36 or 48 dB slope to a Linkwitz-Riley type: low-pass when
        /// sw is true, high-pass otherwise. Example: "LR24dB" with sw false gives
        /// LinkwitzRileyHP24. A null string throws at Replace.
        /// </summary>
        private EFilterType convertStringToFilterType(string fil, bool sw)
        {
            string replace = fil.Replace("LR", string.Empty);
            if (sw)
            {
                if (replace == "12dB")
                {
                    return EFilterType.LinkwitzRileyLP12;
                }
                if (replace == "24dB")
                {
                    return EFilterType.LinkwitzRileyLP24;
                }
                if (replace == "36dB")
                {
                    return EFilterType.LinkwitzRileyLP36;
                }
                if (replace == "48dB")
                {
                    return EFilterType.LinkwitzRileyLP48;
                }
            }
            else
            {
                if (replace == "12dB")
                {
                    return EFilterType.LinkwitzRileyHP12;
                }
                if (replace == "24dB")
                {
                    return EFilterType.LinkwitzRileyHP24;
                }
                if (replace == "36dB")
                {
                    return EFilterType.LinkwitzRileyHP36;
                }
                if (replace == "48dB")
                {
                    return EFilterType.LinkwitzRileyHP48;
                }
            }
            // Any unrecognised text falls back to LinkwitzRileyLP12, even when sw asks for a
            // high-pass.
            return EFilterType.LinkwitzRileyLP12;
        }


        /// <summary>
        /// Creates the Crossover from the UI
        /// </summary>
        /// <param name="properties">returns filters created in the property</param>
        /// <param name="band">filter band</param>
        /// <param name="bandCount">number of bands</param>
        /// <returns>number of crossover coefficients</returns>
        private int createXover(PluginPropertyChangedEventArgs properties, int band, int bandCount)
        {
            // Coefficient counts are computed at a fixed sampling rate of 48 kHz.
            var samplingRate = 48000d;
            // The first crossover filter of a band always occupies slot PEQ0.
            var prefix = "FB" + band.ToString() + "_PEQ" + 0.ToString();

            // With one or two bands, each band has a single crossover filter and the return value
            // is that filter's coefficient count.
            if (bandCount == 1)
            {
                var eqFilter2 = createXoverFilter(band, bandCount);
                createProperty(properties, prefix, eqFilter2.FilterType.ToString(), eqFilter2.Frequency, eqFilter2.QFactor, eqFilter2.Gain, 0.0, eqFilter2.IsFixed, eqFilter2.IsInverted);
                return AutoEQ.GetXoverCoeffs(eqFilter2.FilterType, eqFilter2.Frequency, eqFilter2.Gain, samplingRate).Count;

            }

            else if (bandCount == 2)
            {
                var eqFilter2 = createXoverFilter(band, bandCount);
                createProperty(properties, prefix, eqFilter2.FilterType.ToString(), eqFilter2.Frequency, eqFilter2.QFactor, eqFilter2.Gain, 0.0, eqFilter2.IsFixed, eqFilter2.IsInverted);

                return AutoEQ.GetXoverCoeffs(eqFilter2.FilterType, eqFilter2.Frequency, eqFilter2.Gain, samplingRate).Count;

            }

            else if (bandCount == 3)
            {
                EQFilter eqfilter = new EQFilter();
                List<FilterCoefficients> count1 = new List<FilterCoefficients>();
                // The three-band mid band has a filter on each side. The high-pass goes at PEQ0,
                // and the low-pass goes in the slot right after the first filter's coefficients,
                // for example PEQ2 if the first yields two entries. The sum of both counts is
                // returned.
                if (band == 1)
                {
                    eqfilter = createXoverFilter(band, bandCount);
                    createProperty(properties, prefix, eqfilter.FilterType.ToString(), eqfilter.Frequency, eqfilter.QFactor, eqfilter.Gain, 0.0, eqfilter.IsFixed, eqfilter.IsInverted);
                    count1 = AutoEQ.GetXoverCoeffs(eqfilter.FilterType, eqfilter.Frequency, eqfilter.Gain, samplingRate);
                    prefix = "FB" + band.ToString() + "_PEQ" + count1.Count.ToString();
                    eqfilter = createXoverFilter(band + 1, bandCount);
                    createProperty(properties, prefix, eqfilter.FilterType.ToString(), eqfilter.Frequency, eqfilter.QFactor, eqfilter.Gain, 0.0, eqfilter.IsFixed, eqfilter.IsInverted);

                    var index = AutoEQ.GetXoverCoeffs(eqfilter.FilterType, eqfilter.Frequency, eqfilter.Gain, samplingRate);
                    return count1.Count + index.Count;
                }
                else if (band == 2)
                {
                    // With three bands, band 2 asks createXoverFilter for band 3, which is the
                    // high crossover high-pass.
                    eqfilter = createXoverFilter(band + 1, bandCount);
                    createProperty(properties, prefix, eqfilter.FilterType.ToString(), eqfilter.Frequency, eqfilter.QFactor, eqfilter.Gain, 0.0, eqfilter.IsFixed, eqfilter.IsInverted);
                    var index = AutoEQ.GetXoverCoeffs(eqfilter.FilterType, eqfilter.Frequency, eqfilter.Gain, samplingRate);

                    return index.Count;
                }
                else
                {

                    // Band 0 gets the low crossover low-pass; any other band receives
                    // createXoverFilter's default filter.
                    eqfilter = createXoverFilter(band, bandCount);
                    createProperty(properties, prefix, eqfilter.FilterType.ToString(), eqfilter.Frequency, eqfilter.QFactor, eqfilter.Gain, 0.0, eqfilter.IsFixed, eqfilter.IsInverted);
                    var index = AutoEQ.GetXoverCoeffs(eqfilter.FilterType, eqfilter.Frequency, eqfilter.Gain, samplingRate);


                    return index.Count;
                }

            }
            // Any other band count writes no crossover properties and returns 0, so target filters
            // then start at PEQ0.
            return 0;



        }

        #endregion
    }


}
