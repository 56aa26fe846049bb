/*
 * Manages a multi-stage equalizer node: it turns plugin properties into abstracted and module
 * parameters, keeps one property set and pin set per filter stage, and reports changes through
 * pin, property, compute and tune notifications. The constructor creates the fixed pins and the
 * default properties. Configure routes new properties to HandleNewProperties and updated ones to
 * HandleUpdatedProperties. A change of stage count adds or removes whole "Filter_N." property sets
 * and pins, moves each new stage pin to the index of its stage, and then refreshes pin positions.
 * Per-stage module parameters get offsets of the form 11 * stage + slot, set in
 * HandleNewProperties and UpdateAmpChangePropertyUsage. The two count fields hold the last applied
 * counts, so each new count is compared with the previous one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Abstract base for the blend EQ node; derived types supply MaxStages and MaxChannels. The
    /// constructor calls Configure, which is virtual, so any derived override runs before the
    /// derived constructor body has run.
    /// </summary>
    public abstract class GeneralEqBlendExtAlgorithm : BaseAlgorithm
    {
        #region Fields

        /// <summary>
        /// The number of channel filters
        /// </summary>
        private int numberOfChannelFilters;

        /// <summary>
        /// The number of stage per channel
        /// </summary>
        private int numberOfStagePerChannel;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the maximum stages.
        /// </summary>
        /// <value>
        /// The max stages.
        /// </value>
        public abstract int MaxStages { get; }

        /// <summary>
        /// Gets the maximum channel filters.
        /// </summary>
        /// <value>
        /// The max channel filters.
        /// </value>
        public abstract int MaxChannels { get; }

        /// <summary>
        /// Rebuilt on each access from EFilterTypes. Enum.GetNames orders names by underlying
        /// value, so ElementAt(1) and the IndexOf used for the Order default both depend on that
        /// enum's values.
        /// </summary>
        protected static List<string> AllFilterTypes =>
            Enum.GetNames(typeof(EFilterTypes)).ToList();

        /// <summary>
        /// Names of EGeneralSecondOrderFilterTypes, rebuilt on each access; HandleNewProperties
        /// uses the first one as the default filter mode.
        /// </summary>
        protected static List<string> FilterTypes =>
            Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();

        /// <summary>
        /// Single precision is the only entry; the constructor copies this list into
        /// _precisionTypes.
        /// </summary>
        protected static List<string> PrecisionTypesSupported =>
            new List<string> { EPrecisionType.SinglePrecision.ToString() };

        /// <summary>
        ///     Initializes a new instance of the <see cref="GeneralEqBlendExtAlgorithm" /> class.
        /// </summary>
        public GeneralEqBlendExtAlgorithm() : base()
        {
            // Both counts start at 1 before AddFilterProperties runs, because it copies these
            // fields into the initial NumberOfStages and NumberOfChannelFilters property values.
            numberOfChannelFilters = 1;
            numberOfStagePerChannel = 1;

            // Clearing first leaves single precision as the only entry, rather than adding it to
            // whatever the base constructor put there.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);

            // The three fixed pins go into one batch so they are configured together.
            var args = new PinChangedEventArgs();

            // This target pin sits on the left edge (x 0) at one third of the height, and the next
            // one at two thirds.
            args.NewPins.Add(
                new PinDefinition
                    {
                        Name = Strings.AudioInputs,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, 0.33),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            args.NewPins.Add(
                new PinDefinition
                    {
                        Name = Strings.Sync,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, 0.66),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            // This is the only source pin, at x 1 and y 0.5 on the right edge.
            args.NewPins.Add(
                new PinDefinition
                    {
                        Name = Strings.AudioOutputs,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, 0.5),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            // Registers the fixed pins before any filter property exists.
            Configure(this, args);

            // Creates NumberOfStages, NumberOfChannelFilters and the default stage's property set,
            // and sends them through Configure, which is how the first parameters are built.
            AddFilterProperties(Strings.DefaultFilterPrefix);
        }

        /// <summary>
        ///     Gets the shape category of the node.
        /// </summary>
        /// <value>The shape category.</value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        ///     Gets the number of reps up.
        /// </summary>
        /// <value>The number of reps.</value>
        public override int RepCount
        {
            // Reads the stage count from the NumberOfStages property, not from
            // numberOfStagePerChannel. It returns 0 while that property does not exist; a value of
            // "3" gives 3.
            get
            {
                if (!_pluginProperties.Any(t => t.Name == Strings.NumberOfStages))
                {
                    return 0;
                }

                // The Any test above ensures FirstOrDefault finds a property here.
                return
                    Convert.ToInt32(
                        _pluginProperties.FirstOrDefault(t => t.Name == Strings.NumberOfStages)
                            .Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        ///     Gets the number per rep.
        /// </summary>
        /// <value>The number per rep.</value>
        public override int RepCount2
        {
            // Follows the RepCount pattern for the channel-filter count: the value is parsed with
            // the invariant culture, and the result is 0 while the property is absent.
            get
            {
                // Name.Equals with no comparison argument is ordinal and case-sensitive, like the
                // == used in the lookup below.
                if (_pluginProperties.Any(t => t.Name.Equals(Strings.NumberOfChannelFilters)))
                {
                    return
                        Convert.ToInt32(
                            _pluginProperties.FirstOrDefault(t => t.Name == Strings.NumberOfChannelFilters)
                                .Value, CultureInfo.InvariantCulture);
                }

                return 0;
            }
        }

        /// <summary>
        ///     Gets the compute reference.
        /// </summary>
        /// <value>The compute reference.</value>
        public override string ComputeReference => Strings.BlendEqExtAlgorithmComputeReference;

        /// <summary>
        ///     Gets the compute webpage.
        /// </summary>
        /// <value>The compute webpage.</value>
        public override string Documentation => Resources.BlendEqDoc;

        /// <summary>
        ///     The caption of the plugin
        /// </summary>
        /// <value>
        ///     The caption.
        /// </value>
        public override string Caption => Strings.BlendEqExtAlgorithmCaption;

        /// <summary>
        ///     A path in a tree map that deescribes where the item should be placed in the toolbox
        /// </summary>
        /// <value>
        ///     The tree hierarchy.
        /// </value>
        public override string TreeHierarchy => Strings.BlendEqExtAlgorithmTreeHierarchy;

        /// <summary>
        ///     The default UI that should be expanded when instantiated
        /// </summary>
        /// <value>
        ///     The default expanded UI reference.
        /// </value>
        public override string DefaultExpandedUiReference => String.Empty;

        /// <summary>
        ///     The URI of the Color for the node
        /// </summary>
        /// <value>
        ///     The UI reference.
        /// </value>
        public override string UiReference => Strings.BlendEqExtAlgorithmUiReference;

        /// <summary>
        ///     The description
        /// </summary>
        /// <value>
        ///     The description.
        /// </value>
        public override string Description => Strings.BlendEqExtAlgorithmDescription;

        /// <summary>
        ///     A collection of names that should be considered local to the dom.  These should be shorter in nature
        /// </summary>
        /// <value>
        ///     The alternate names.
        /// </value>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
        {
            Strings.BlendEqExtAlgorithmAlternateName0,
            Strings.BlendEqExtAlgorithmAlternateName1,
            Strings.BlendEqExtAlgorithmAlternateName2,
            Strings.BlendEqExtAlgorithmAlternateName3,
            Strings.BlendEqExtAlgorithmAlternateName4,
            Strings.BlendEqExtAlgorithmAlternateName5,
            Strings.BlendEqExtAlgorithmAlternateName6,
            Strings.BlendEqExtAlgorithmAlternateName7,
            Strings.BlendEqExtAlgorithmAlternateName8,
            Strings.BlendEqExtAlgorithmAlternateName9,
            Strings.BlendEqExtAlgorithmAlternateName10,
            Strings.BlendEqExtAlgorithmAlternateName11,
            Strings.BlendEqExtAlgorithmAlternateName12,
            Strings.SeConfigAlternateName12,
            Strings.SeConfigAlternateName13,
        };

        #endregion
        #region Public Methods

        /// <summary>
        /// The base class handles the batch first. New and updated properties are then routed only
        /// when at least one of them has an OwnerUid equal to this node's Uid. A batch can carry
        /// both kinds; both handlers then run, new properties first.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // Once a single new property matches, the whole batch goes to HandleNewProperties,
                // including properties owned by other nodes.
                HandleNewProperties(sender, args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleUpdatedProperties(args);
            }
        }

        /// <summary>
        ///     Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Besides the base properties, both parameter lists are emptied. The next matching
            // new-property batch recreates FilterType, FilterMode and Offset as the first three
            // abstracted parameters.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Finds the property whose name equals the PrecisionType text after RemoveSpaces, compared
        /// case-insensitively. Single throws InvalidOperationException when no property or more
        /// than one property matches, so the precision property must exist exactly once.
        /// </summary>
        protected string GetAlgmPrecisionType()
        {
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(Strings.PrecisionType.RemoveSpaces().ToLower(), StringComparison.InvariantCultureIgnoreCase)).Value,
                    CultureInfo.CurrentCulture);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handles the new properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The event arguments.</param>
        private void HandleNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // Each of these three parameters is created only once. When the list starts empty they
            // take positions 0 to 2, which HandleUpdatedProperties reads by index.
            if (!_abstractedParameters.Any(x => x.Name == Strings.FilterType))
            {
                // The default filter type is the second EFilterTypes name, so that enum needs at
                // least two names or ElementAt throws.
                AddListParam(Strings.FilterType, true, AllFilterTypes, new List<string> { AllFilterTypes.ElementAt(1) });
            }

            if (!_abstractedParameters.Any(x => x.Name == Strings.FilterMode))
            {
                AddListParam(Strings.FilterMode, true, FilterTypes, new List<string> { FilterTypes.ElementAt(0) });
            }

            // Convert.ToUInt32 throws OverflowException when the matched offset value is negative.
            if (!_abstractedParameters.Any(x => x.Name == Strings.Offset))
            {
                // The offset value comes from the first property whose name contains Offset, 0
                // while there is none.
                AddNumericParam(
                    Strings.Offset,
                    true,
                    0,
                    0,
                    Convert.ToUInt32(
                        _pluginProperties.FirstOrDefault(x => x.Name.Contains(Strings.Offset))?.Value,
                        CultureInfo.CurrentCulture));
            }

            // Each property is classified by its name. Only the first branch that matches handles
            // it, so a name holding several tokens is dealt with by the earliest test.
            foreach (var t in args.NewProperties)
            {
                // Matched case-insensitively. UpdateChannels builds the pin changes for the new
                // channel count, and they are announced at once.
                if (t.Name.Equals(Strings.NumberOfChannelFilters, StringComparison.CurrentCultureIgnoreCase))
                {
                    numberOfChannelFilters = Convert.ToInt32(
                        t.Value,
                        CultureInfo.CurrentCulture);

                    // A negative count wraps under the unchecked cast, so -1 becomes 4294967295.
                    var pinChangedArgs = UpdateChannels(args, (uint)numberOfChannelFilters, true, true);
                    NotifyPinChange(pinChangedArgs);
                }
                else if (t.Name.Equals(Strings.NumberOfStages,
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    // prev is the count applied before this property. Comparing it with the new
                    // value decides whether stages are added, removed or left as they are.
                    var prev = numberOfStagePerChannel;
                    numberOfStagePerChannel = Convert.ToInt32(t.Value,
                        CultureInfo.CurrentCulture);
                    // The stage count also becomes a numeric parameter, with min and max both 0.
                    AddNumericParam(t.Name, true, 0, 0, numberOfStagePerChannel);
                    if (numberOfStagePerChannel > prev)
                    {
                        var newPinChangedEventArgs = new PinChangedEventArgs();
                        // Walks every stage from 0, not only the new ones, and adds properties and
                        // pins only where a stage lacks them. For example, going from 1 to 3
                        // checks Filter_0., Filter_1. and Filter_2., and skips any already
                        // present.
                        for (int i1 = 0; i1 < numberOfStagePerChannel; i1++)
                        {
                            // The trailing dot keeps "Filter_1." from matching the names of stages
                            // "Filter_10." to "Filter_19.".
                            string pinNameAppension = "Filter_" + i1.ToString(CultureInfo.CurrentCulture) + ".";
                            if (!PluginProperties.Any(x => x.Name.Contains(pinNameAppension)))
                            {
                                // AddFilterProperties calls Configure, which can re-enter this
                                // method for the new batch, so the new stage's parameters may be
                                // built before this loop moves on.
                                AddFilterProperties(pinNameAppension);
                            }

                            if (!_pinDefinitions.Any(p => p.Name.Contains(pinNameAppension)))
                            {
                                // AddEqPins returns the args object it was given, so pins from
                                // every stage gather in one batch.
                                newPinChangedEventArgs = AddEqPins(pinNameAppension, newPinChangedEventArgs);
                            }
                        }

                        // New pins go through Configure before the reorder below looks them up in
                        // _pinDefinitions, and they are announced only after the reorder.
                        if (newPinChangedEventArgs.NewPins.Any())
                        {
                            Configure(this, newPinChangedEventArgs);

                            foreach (var variable in newPinChangedEventArgs.NewPins)
                            {
                                // The stage number is read from the part of the pin name before
                                // its first underscore, from the sixth character on.
                                int stageNumber = Convert.ToInt32(variable.Name.Split('_')[0].Substring(5),
                                    CultureInfo.CurrentCulture);
                                // Single requires exactly one pin whose name starts with
                                // "Filter_N."; none or several throw InvalidOperationException.
                                var pindef =
                                    _pinDefinitions.Single(
                                        p => p.Name.StartsWith("Filter_" + stageNumber.ToString() + ".",
                                            StringComparison.CurrentCulture));
                                // Moves the stage-N pin to index N of _pinDefinitions. Insert
                                // throws ArgumentOutOfRangeException when N is greater than the
                                // list length.
                                _pinDefinitions.Remove(pindef);
                                _pinDefinitions.Insert(stageNumber, pindef);
                            }

                            NotifyPinChange(newPinChangedEventArgs);
                        }

                        // Runs after every growth, even when no pin was added, so positions follow
                        // the current pin list.
                        RefreshPinPositions();
                    }
                    else if (numberOfStagePerChannel < prev) //there were more EQ than there should be so delete them
                    {
                        var propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        var pinArgs = new PinChangedEventArgs();
                        // Counts down from prev to the new count and removes stage i1 - 1 on each
                        // step. For example, prev 4 and new 2 remove Filter_3. and then Filter_2.,
                        // which leaves Filter_0. and Filter_1..
                        for (int i1 = prev; i1 > numberOfStagePerChannel; i1--)
                        {
                            string t1 = "Filter_" + (i1 - 1).ToString(CultureInfo.CurrentCulture) + ".";
                            // DeletedProperties subtracts 1 itself, so passing i1 targets the same
                            // stage as t1.
                            DeletedProperties(i1, propertyChangedEventArgs);

                            if (_pinDefinitions.Any(p => p.Name.Contains(t1)))
                            {
                                // Single throws when more than one pin name contains the stage
                                // prefix.
                                pinArgs.DeletedPins.Add(_pinDefinitions.Single(p => p.Name.Contains(t1)));
                            }
                        }
                        
                        // The deletions are announced even when the batch is empty.
                        NotifyPropertyChanged(propertyChangedEventArgs);
                        if (pinArgs.DeletedPins.Any())
                        {
                            // Configure applies the pin deletions before listeners are notified.
                            Configure(this, pinArgs);
                            NotifyPinChange(pinArgs);
                        }

                        RefreshPinPositions();
                    }
                }
                else
                {
                    // Filter-type values become sample-rate parameters. A name that also contains
                    // FilterTypeSuffixAlt or ProcessingModeName fails this test and goes on to the
                    // later ones.
                    if (t.Name.Contains(Strings.FilterTypeSuffix) && !t.Name.Contains(Strings.FilterTypeSuffixAlt)
                        && !t.Name.Contains(Strings.ProcessingModeName))
                    {
                        // The parameter is created the first time the name arrives. A later
                        // arrival of the same name instead updates the matching abstracted
                        // parameter.
                        if (!_moduleParameters.Any(
                            t1 => t1.Name == t.Name + Strings.SampleRateSuffix))
                        {
                            // Range 0.01 to 1.00, starting at the property value. The same
                            // parameter is added with the flag true and again with it false.
                            AddNumericParam(
                                t.Name + Strings.SampleRateSuffix,
                                true,
                                0.01,
                                1.00,
                                Convert.ToDouble(t.Value, CultureInfo.CurrentCulture));
                            AddNumericParam(
                                t.Name + Strings.SampleRateSuffix,
                                false,
                                0.01,
                                1.00,
                                Convert.ToDouble(t.Value, CultureInfo.CurrentCulture));
                            // For "Filter_N." names the stage index is the text between "Filter_"
                            // and the first dot. Otherwise it comes from the text between the sixth
                            // character and the first underscore of the property name, and a first
                            // segment shorter than five characters makes Substring throw
                            // ArgumentOutOfRangeException.
                            var stageNumber = Convert.ToInt32(t.Name.StartsWith("Filter_", StringComparison.Ordinal) ? t.Name.Substring(7).Split('.')[0] : t.Name.Split('_')[0].Substring(5),
                                        CultureInfo.CurrentCulture);

                            // First requires a module parameter with exactly this name and throws
                            // InvalidOperationException when there is none.
                            var numericParameter = _moduleParameters
                                .First(t1 => t1.Name == t.Name + Strings.SampleRateSuffix) as NumericParameter;
                            if (numericParameter.Name.Contains(t.Name + Strings.SampleRateSuffix))
                            {
                                // Sample-rate parameters take slot 10 of the stage's block: stage
                                // 0 gets offset 10 and stage 2 gets 11 * 2 + 10 = 32.
                                numericParameter.Offset = (uint) ((11*stageNumber) + 10);
                            }
                        }
                        else if(_abstractedParameters.Any(t1 => t1.Name.Contains(t.Name)))
                        {
                            (_abstractedParameters.SingleOrDefault(t1 => t1.Name.Contains(t.Name))
                                as NumericParameter).Value = Convert.ToDouble(t.Value,
                                CultureInfo.InvariantCulture);
                        }
                    }

                    else if (t.Name.Contains(Strings.Order))
                    {
                        // Order values are stored as integers with min and max both 0; a text
                        // value that is not an integer makes Convert.ToInt32 throw
                        // FormatException.
                        AddNumericParam(t.Name, true, 0, 0, Convert.ToInt32(
                            t.Value,
                            CultureInfo.CurrentCulture));
                    }
                    else if (t.Name.Contains(Strings.AmpLinked) || t.Name.Contains(Strings.PhaseLinked))
                    {
                        // The linked flags become boolean parameters. Convert.ToBoolean accepts
                        // text such as "True" or "false", or a number, where any nonzero value
                        // gives true.
                        AddBooleanParam(t.Name, true, Convert.ToBoolean(t.Value,
                            CultureInfo.CurrentCulture));
                    }
                    else if (t.Name.Contains(Strings.Mute) || t.Name.Contains(Strings.Bypass))
                    {
                        // Mute and Bypass are converted and stored in the same way as the linked
                        // flags.
                        AddBooleanParam(t.Name, true, Convert.ToBoolean(t.Value,
                            CultureInfo.CurrentCulture));
                    }
                    else if (t.Name.Contains(Strings.ModeSuffix) || t.Name.Contains(Strings.ModeSuffixAlt))
                    {
                        // Mode values default to EFirstOrderFilterType members in
                        // AddFilterProperties; Convert.ToInt32 turns an enum member into its
                        // underlying number.
                        AddNumericParam(t.Name, true, 0, 0, Convert.ToInt32(
                            t.Value,
                            CultureInfo.CurrentCulture));
                    }
                    else if (t.Name.Contains(Strings.OresolCheck) || t.Name.Contains(Strings.OreslctrCheck)
                            || t.Name.Contains(Strings.OrdselCheck) || t.Name.Contains(Strings.OrderCheck)
                            || t.Name.Contains(Strings.OrderCheck2))
                    {
                        // Check values take the range -100 to +100 and are added with both flag
                        // values. UpdateAmpChangePropertyUsage then gives the module parameter its
                        // offset, mode and group.
                        AddNumericParam(t.Name, true, -100, +100, Convert.ToInt32(
                            t.Value,
                            CultureInfo.CurrentCulture));
                        AddNumericParam(t.Name, false, -100, +100, Convert.ToInt32(
                            t.Value,
                            CultureInfo.CurrentCulture));
                        UpdateAmpChangePropertyUsage(t.Name);
                    }

                    else if ((t.Name.Contains(Strings.Level) && !t.Name.Contains(Strings.LevelMax)
                             && !t.Name.Contains(Strings.LevelMin) && !t.Name.Contains(Strings.TrimMin)
                             && !t.Name.Contains(Strings.TrimMax) && !t.Name.Contains(Strings.TuningMin)
                             && !t.Name.Contains(Strings.TuningMax))
                            || (t.Name.Contains(Strings.Freq) && !t.Name.Contains(Strings.FreqMax)
                             && !t.Name.Contains(Strings.FreqMin) && !t.Name.Contains(Strings.CenterFrequencyMin)
                             && !t.Name.Contains(Strings.CenterFrequencyMax))
                            || (t.Name.Contains(Strings.Threshold) && !t.Name.Contains(Strings.ThresholdMax)
                             && !t.Name.Contains(Strings.ThresholdMin))
                            || (t.Name.Contains(Strings.AttackTime) && !t.Name.Contains(Strings.AttackTimeMax)
                             && !t.Name.Contains(Strings.AttackTimeMin))
                            || (t.Name.Contains(Strings.Bandwidth) && !t.Name.Contains(Strings.BandwidthMax)
                             && !t.Name.Contains(Strings.BandwidthMin))
                            || (t.Name.Contains(Strings.Q) && !t.Name.Contains(Strings.QMax)
                             && !t.Name.Contains(Strings.QMin))
                            || (t.Name.Contains(Strings.Range) && !t.Name.Contains(Strings.RangeMax)
                             && !t.Name.Contains(Strings.RangeMin)))
                    {
                        // Min and max come from properties in this same batch named t.Name plus
                        // MinSuffix and t.Name plus MaxSuffix. Both lookups read .Value directly,
                        // so both properties must be present in the batch. The Min and Max
                        // exclusions above keep the bound properties themselves out of this
                        // branch.
                        var min =
                            Convert.ToDouble(args.NewProperties.FirstOrDefault(t1 => t1.Name == t.Name + Strings.MinSuffix).Value,
                                CultureInfo.CurrentCulture);
                        var max =
                            Convert.ToDouble(args.NewProperties.FirstOrDefault(t1 => t1.Name == t.Name + Strings.MaxSuffix)
                                .Value,
                                CultureInfo.CurrentCulture);


                        // The property's own value becomes the starting value within [min, max].
                        AddNumericParam(t.Name, true, min, max,
                            Convert.ToDouble(
                            t.Value,
                            CultureInfo.CurrentCulture));
                    }
                }
            }

            // Once the whole batch is processed, the full abstracted and module lists are sent out
            // in one compute notification and one tune notification.
            UpdateModuleParameterList(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Adds a Sync-suffixed control target pin at (0, 0.25) to args when the prefix does not
        /// contain "Filter_". Otherwise args is returned unchanged, as it also is when args is
        /// null.
        /// </summary>
        private PinChangedEventArgs AddEqPins(string s, PinChangedEventArgs args)
        {
            if (args != null)
            {
                if (!s.Contains("Filter_"))
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = s + Strings.Sync,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, 0.25),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            return args;
        }

        /// <summary>
        /// Handles the updated properties.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            // Unlike HandleNewProperties, the two count checks are separate if statements, so each
            // property is tested against both.
            foreach (var t in e.UpdatedProperties)
            {
                // StartsWith matches any name that begins with the NumberOfChannelFilters text,
                // not only the exact name.
                if (t.Name.StartsWith(Strings.NumberOfChannelFilters, StringComparison.InvariantCultureIgnoreCase))
                {
                    numberOfChannelFilters = Convert.ToInt32(
                        t.Value,
                        CultureInfo.CurrentCulture);

                    var pinChangedArgs = UpdateChannels(e, (uint)numberOfChannelFilters, true, true);
                    NotifyPinChange(pinChangedArgs);
                }

                // A stage-count update also writes the new value, parsed with the invariant
                // culture, into the abstracted parameter whose name contains this property name.
                if (t.Name.Equals(Strings.NumberOfStages,
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    var prev = numberOfStagePerChannel;
                    if (_abstractedParameters.Any(k => k.Name.Contains(t.Name)))
                    {

                        (_abstractedParameters.SingleOrDefault(k => k.Name.Contains(t.Name))
                        as NumericParameter).Value = Convert.ToInt32(t.Value,
                        CultureInfo.InvariantCulture);
                    }

                    numberOfStagePerChannel = Convert.ToInt32(t.Value,
                        CultureInfo.CurrentCulture);
                    if (prev < numberOfStagePerChannel)
                    {
                        var newPinChangedEventArgs = new PinChangedEventArgs();
                        // Growth here starts at prev and adds properties and pins for each new
                        // stage without checking whether they already exist. For example, going
                        // from 2 to 4 adds Filter_2. and Filter_3..
                        for (int i1 = prev; i1 < numberOfStagePerChannel; i1++)
                        {
                            var pinNameAppension = "Filter_" + i1.ToString(CultureInfo.CurrentCulture) + ".";
                            
                            AddFilterProperties(pinNameAppension);
                            newPinChangedEventArgs = AddEqPins(pinNameAppension, newPinChangedEventArgs);
                        }

                        if (newPinChangedEventArgs.NewPins.Any())
                        {
                            Configure(this, newPinChangedEventArgs);

                            // Each new stage pin is moved to the index of its stage number, as in
                            // HandleNewProperties.
                            foreach (var variable in newPinChangedEventArgs.NewPins)
                            {
                                int stageNumber = Convert.ToInt32(variable.Name.Split('_')[0].Substring(5),
                                    CultureInfo.CurrentCulture);
                                var pindef =
                                    _pinDefinitions.Single(
                                        t1 => t1.Name.StartsWith("Filter_" + stageNumber.ToString() + ".",
                                            StringComparison.CurrentCulture));
                                _pinDefinitions.Remove(pindef);
                                _pinDefinitions.Insert(stageNumber, pindef);
                            }

                            NotifyPinChange(newPinChangedEventArgs);
                        }

                        RefreshPinPositions();
                    }
                    else if (prev > numberOfStagePerChannel) //there were more filter than there should be so delete them
                    {
                        var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        var pinArgs = new PinChangedEventArgs();
                        // Counts down in the same way as in HandleNewProperties: prev 3 and new 1
                        // remove Filter_2. and then Filter_1..
                        for (int i2 = prev; i2 > numberOfStagePerChannel; i2--)
                        {
                            string t1 = "Filter_" + (i2 - 1).ToString(CultureInfo.CurrentCulture) + ".";
                            DeletedProperties(i2, pluginPropertyChangedEventArgs);

                            if (_pinDefinitions.Any(t2 => t2.Name.Contains(t1)))
                            {
                                pinArgs.DeletedPins.Add(_pinDefinitions.Single(t2 => t2.Name.Contains(t1)));
                            }
                        }

                        // Announced even when no property was collected.
                        NotifyPropertyChanged(pluginPropertyChangedEventArgs);

                        if (pinArgs.DeletedPins.Any())
                        {
                            Configure(this, pinArgs);
                            NotifyPinChange(pinArgs);
                        }

                        RefreshPinPositions();
                    }
                }
            }

            // Every module parameter is given this node's Uid. The cast expects each one to be a
            // NumericParameter; any other type gives null, and the assignment then throws
            // NullReferenceException.
            _moduleParameters.ForEach(p => (p as NumericParameter).ModuleId = Uid);

            // The rest runs only when no updated property is named exactly NumberOfChannelFilters
            // or NumberOfStages.
            if (!e.UpdatedProperties.Any(t => t.Name == Strings.NumberOfChannelFilters || t.Name == Strings.NumberOfStages))
            {
                // When the batch touches Blend properties, filter-type values are copied into the
                // matching abstracted parameters before the general update. SingleOrDefault throws
                // when several parameters match.
                if (e.UpdatedProperties.Any(t => t.Name.Contains(Strings.Blend)))
                {
                    if (_abstractedParameters.Any(t => t.Name.Contains(Strings.Blend)))
                    {
                        // ToList takes a snapshot of the matching properties before the loop
                        // starts.
                        foreach (var property in e.UpdatedProperties.Where(t => t.Name.Contains(Strings.FilterTypeSuffix)).ToList())
                        {
                            if (!property.Name.Contains(Strings.FilterTypeSuffixAlt) && !property.Name.Contains(Strings.ProcessingModeName))
                            {
                                (_abstractedParameters.SingleOrDefault(t1 => t1.Name.Contains(property.Name))
                                    as NumericParameter).Value = Convert.ToDouble(property.Value,
                                    CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                // The base-class updates of plugin properties and abstracted parameters run after
                // the blend copy.
                UpdatePluginProperties(e.UpdatedProperties);
                UpdateAbstractParameters(e.UpdatedProperties);

                // The first property whose name contains "Filter_" selects the subset of
                // parameters sent below.
                var prop = e.UpdatedProperties.FirstOrDefault(t => t.Name.Contains("Filter_"));
                if (prop != null)
                {
                    // id is the text before the first underscore of that name. Every abstracted
                    // and module parameter whose name contains id goes into the subset.
                    var id = prop.Name.Split('_')[0];
                    var ap = _abstractedParameters.Where(t => t.Name.Contains(id)).ToList();
                    var mp = _moduleParameters.Where(t => t.Name.Contains(id)).ToList();

                    // The first three abstracted parameters by position are always added, together
                    // with the NumberOfStages parameter. These three are FilterType, FilterMode
                    // and Offset when they were added to an empty list. ElementAt throws when
                    // fewer than three exist, and SingleOrDefault adds null when no NumberOfStages
                    // parameter exists.
                    ap.Add(_abstractedParameters.ElementAt(0));
                    ap.Add(_abstractedParameters.ElementAt(1));
                    ap.Add(_abstractedParameters.ElementAt(2));
                    ap.Add(_abstractedParameters.SingleOrDefault(x => x.Name == Strings.NumberOfStages));

                    // The compute and tune notifications carry only this subset.
                    UpdateModuleParameterList(ap, mp);
                }
            }
        }

        /// <summary>
        /// Refreshes the pin positions and notifies the changed pins.
        /// </summary>
        private void RefreshPinPositions()
        {
            // Asks the base class for the repositioned pins. Only when some pins moved are they
            // applied through Configure and announced as updates.
            var pinArgs = new PinChangedEventArgs();
            var updatedPins = UpdatePinPositions(true);
            foreach (var pin in updatedPins)
            {
                pinArgs.UpdatedPins.Add(pin);
            }

            if (updatedPins.Any())
            {
                Configure(this, pinArgs);
                NotifyPinChange(pinArgs);
            }
        }

        /// <summary>
        /// Gives a check parameter its slot in the stage's offsets and sets its mode to memory
        /// write. Two separate chains run: the gain chain sets Group to the name's first segment
        /// plus Gain, and the quality chain sets it to that segment plus QualityFactorGroup. A name
        /// that matches both ends with the quality chain's offset and group.
        /// </summary>
        private void UpdateAmpChangePropertyUsage(string name)
        {
            // The stage index is parsed as in HandleNewProperties: the digits between "Filter_"
            // and the first dot, or otherwise the first segment's text from the sixth character
            // on.
            var t = Convert.ToInt32(name.StartsWith("Filter_", StringComparison.Ordinal) ? name.Substring(7).Split('.')[0] : name.Split('_')[0].Substring(5),
                                CultureInfo.CurrentCulture);

            // Requires a module parameter with exactly this name; First throws
            // InvalidOperationException otherwise.
            var numericParameter = _moduleParameters
                .First(t1 => t1.Name == name) as NumericParameter;

            // Within each chain only the first match counts, so the names ending in 2 are tested
            // before the same names without it. A name that matches nothing keeps its offset, mode
            // and group.
            if (numericParameter.Name.Contains(Strings.LevelLinear))
            {
                // Slot 2; stage 1 gives 11 * 1 + 2 = 13.
                numericParameter.Offset = (uint)((11 * t) + 2);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.Gain;
            }
            else if (numericParameter.Name.Contains(Strings.LGC2))
            {
                // Slot 1; stage 3 gives 34.
                numericParameter.Offset = (uint)((11 * t) + 1);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.Gain;
            }
            else if (numericParameter.Name.Contains(Strings.LGC))
            {
                // Slot 0; stage 2 gives 22.
                numericParameter.Offset = (uint)((11 * t));
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.Gain;
            }
            else if (numericParameter.Name.Contains(Strings.UGC2))
            {
                // Slot 4; stage 1 gives 15.
                numericParameter.Offset = (uint)((11 * t) + 4);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.Gain;
            }
            else if (numericParameter.Name.Contains(Strings.UGC))
            {
                // Slot 3; stage 0 gives 3.
                numericParameter.Offset = (uint)((11 * t) + 3);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.Gain;
            }

            // The quality chain starts here. Slot 7; stage 0 gives 7.
            if (numericParameter.Name.Contains(Strings.QualityFactor2))
            {
                numericParameter.Offset = (uint) ((11*t) + 7);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.QualityFactorGroup;
            }
            else if (numericParameter.Name.Contains(Strings.QualityFactor))
            {
                // Slot 6; stage 2 gives 28.
                numericParameter.Offset = (uint)((11 * t) + 6);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.QualityFactorGroup;
            }
            else if (numericParameter.Name.Contains(Strings.Quality2))
            {
                // Slot 5; stage 1 gives 16.
                numericParameter.Offset = (uint)((11 * t) + 5);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.QualityFactorGroup;
            }
            else if (numericParameter.Name.Contains(Strings.Quality))
            {
                // Slot 9; stage 1 gives 20.
                numericParameter.Offset = (uint)((11 * t) + 9);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.QualityFactorGroup;
            }
            else if (numericParameter.Name.Contains(Strings.Q2))
            {
                // Slot 8. Together with slot 10 for sample-rate parameters, a stage's offsets
                // cover every slot from 0 to 10.
                numericParameter.Offset = (uint)((11 * t) + 8);
                numericParameter.Mode = EPackageMode.MemWrite;
                numericParameter.Group = name.Split('_')[0] + Strings.QualityFactorGroup;
            }
        }

        /// <summary>
        /// Sends one compute event with both lists and this node's ComputeReference, then a tune
        /// event that carries only the module parameters.
        /// </summary>
        private void UpdateModuleParameterList(List<IParameter> abstractedParams, List<IParameter> moduleParams)
        {
            var arg = new ComputeEventArgs(abstractedParams, moduleParams, ComputeReference);
            NotifyComputeEvent(arg);
            NotifyTuneEvent(moduleParams);
        }

        /// <summary>
        /// Adds the default properties of a filter stage.
        /// </summary>
        /// <param name="prefix">The name prefix of the filter stage.</param>
        private void AddFilterProperties(string prefix)
        {
            // One batch gathers every property of the stage, so Configure and the change
            // notification each run once.
            var updateProperty = new PluginPropertyChangedEventArgs();

            // Only the default prefix also creates the two count properties, seeded from the
            // current field values. Their item sources come from GenerateUIntCollection, starting
            // at 1 and limited by the PluginDefaults values.
            if (prefix == Strings.DefaultFilterPrefix)
            {
                updateProperty.NewProperties.Add(
                    new PluginProperty
                    {
                        Name = Strings.NumberOfStages,
                        Value = numberOfStagePerChannel,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.None,
                        Description = Strings.NumberOfStagesDescription,
                        ItemSource = GenerateUIntCollection(1u, PluginDefaults.FilterMaxStages)
                    });

                updateProperty.NewProperties.Add(
                    new PluginProperty
                    {
                        Name = Strings.NumberOfChannelFilters,
                        Value = numberOfChannelFilters,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.None,
                        Description = Strings.NumberOfChannelFiltersDescription,
                        ItemSource = GenerateUIntCollection(1u, PluginDefaults.FilterMaxChannels)
                    });
            }

            string id = prefix;
            // Runs two passes. The FilterType, Step and NumberOfPairs entries use the bare prefix
            // on both passes. The entries after them use prefix plus RatioSuffix on the first pass
            // and prefix plus MaxMinusMinRatio on the second.
            for (int i = 0; i < 2; i++)
            {
                // Resetting id on each pass stops the suffixes from stacking: the second pass gets
                // prefix + MaxMinusMinRatio, not prefix + RatioSuffix + MaxMinusMinRatio.
                id = prefix;
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.FilterTypeSuffix, 0.01, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.StepSuffix, 0.01, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.NumberOfPairs, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                if (i == 0)
                {
                    id += Strings.RatioSuffix;
                }
                else if (i == 1)
                {
                    id += Strings.MaxMinusMinRatio;
                }

                // Each value entry is followed by its Min and Max companions. For example, Level
                // starts at 0 with LevelMin -10 and LevelMax 10, and Freq starts at 1000 with
                // FreqMin 0 and FreqMax 96000.
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Level, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.LevelMin, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.LevelMax, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Trim, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.TrimMin, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.TrimMax, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Tuning, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.TuningMin, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.TuningMax, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Freq, 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.FreqMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.FreqMax, 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.CenterFrequency, 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.CenterFrequencyMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.CenterFrequencyMax, 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Q, 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.QMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.QMax, 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Threshold, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.ThresholdMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.ThresholdMax, 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Bandwidth, 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.BandwidthMin, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.BandwidthMax, 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.AttackTime, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.AttackTimeMin, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.AttackTimeMax, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Range, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.RangeMin, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.RangeMax, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // The Order default is the position of BlendEqExtAlgorithmAlternateName0 among the
                // EFilterTypes names, or -1 when that text is not one of them.
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Order, AllFilterTypes.IndexOf(Strings.BlendEqExtAlgorithmAlternateName0), EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.AmpLinked, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.PhaseLinked, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.BandMinAvg, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.BandMinAvg2, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.BandMaxAvg, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.LevelMinAvg, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.LevelMinAvg2, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.LevelMaxAvg, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Mute, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.Bypass, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // The two mode entries default to the enum members Lowpass and Highpass.
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.ModeSuffix, EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.ModeSuffixAlt, EFirstOrderFilterType.Highpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // These check entries are the ones HandleNewProperties passes to
                // UpdateAmpChangePropertyUsage when they arrive as new properties.
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.OresolCheck, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.OreslctrCheck, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                   AddPluginProperty(id + Strings.OrdselCheck, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.OrderCheck, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                updateProperty.NewProperties.Add(
                    AddPluginProperty(id + Strings.OrderCheck2, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            }

            // Configure processes the batch before NotifyPropertyChanged announces it.
            Configure(this, updateProperty);
            NotifyPropertyChanged(updateProperty);
        }

        /// <summary>
        /// Takes a one-based position: selectedValue 3 collects the properties of "Filter_2." into
        /// args.DeletedProperties and then drops that stage's parameters.
        /// </summary>
        private void DeletedProperties(int selectedValue, PluginPropertyChangedEventArgs args)
        {
            var index = selectedValue - 1;
            var props = _pluginProperties.Where(t=>t.Name.Contains("Filter_" + index.ToString((CultureInfo.CurrentCulture)) + ".")).ToList();
            // ToList does not return null, so only the Any test decides whether properties are
            // added.
            if (props != null && props.Any())
            {
                props.ForEach(x => args.DeletedProperties.Add(x));
            }

            CleanUpInternalProperties(index);
        }

        /// <summary>
        /// selectedValue is already the zero-based stage index here. Every abstracted and module
        /// parameter whose name contains "Filter_N." is removed; for example, index 2 removes every
        /// "Filter_2." parameter but none of stage 20's.
        /// </summary>
        private void CleanUpInternalProperties(int selectedValue)
        {
            var abstractParamValue =
                _abstractedParameters.Any(t => t.Name.Contains("Filter_" + selectedValue + "."));

            var modParamValue =
                _moduleParameters.Any(t => t.Name.Contains("Filter_" + selectedValue + "."));

            if (abstractParamValue)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains("Filter_" + selectedValue + "."));
            }

            if (modParamValue)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains("Filter_" + selectedValue + "."));
            }
        }
        #endregion
    }
}
