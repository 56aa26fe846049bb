using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using AudioChannel = DortaTor.Plugins.Channels.AudioChannel;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Subclasses can override PrecisionTypes, SlewTypes and ChannelTypes to change which selector
    /// properties the first call to ConfigurePluginList adds.
    /// </summary>
    public abstract class ISIMBFilter : BaseAlgorithm
    {
        #region Fields

        /// <summary>
        /// Repetition count, mirroring the NumCascades property. It bounds the repetition loop in
        /// config_PrecisionType and is the target length when _numberOfCoeffsArray is resized.
        /// </summary>
        private int _cascades;
        /// <summary>
        /// Cascade count most recently read from a per-repetition count property. It is working
        /// state shared by ConfigurePluginProperties and ConfigureModuleParameters, not a count for
        /// any one repetition.
        /// </summary>
        private int _numberOfCoeffs;
        /// <summary>
        /// One cascade count per repetition, indexed by the number that follows "R" in property
        /// names. An index parsed from a name must be below Count, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private IList<int> _numberOfCoeffsArray;
        /// <summary>
        /// Filter type names offered by the filterTypeList parameter. Create_R_PropParameters
        /// stores the index of band_passFilter in this list as each cascade's default
        /// filterTypeIndex.
        /// </summary>
        private IList<string> _filterTypes;
        /// <summary>
        /// Precision options, stored as EPrecisionType names so they can be compared with
        /// EPrecisionType.ToString() elsewhere in this class.
        /// </summary>
        private readonly IList<string> _precisionTypes;

        /// <summary>
        /// Empty here, so ConfigurePluginList adds no SlewType property unless a subclass returns
        /// two or more entries from SlewTypes.
        /// </summary>
        private readonly IList<string> _slewTypes;

        /// <summary>
        /// The second entry is compared literally in config_ChannelType; choosing it adds the
        /// second denominator/source pin pair.
        /// </summary>
        private readonly IList<string> _channelTypes;

        #endregion

        #region Properties

        /// <summary>
        /// ConfigurePluginList adds a selector property only when the matching list has more than
        /// one entry, and uses the first entry as its default.
        /// </summary>
        protected virtual IList<string> PrecisionTypes => _precisionTypes;

        protected virtual IList<string> SlewTypes => _slewTypes;

        protected virtual IList<string> ChannelTypes => _channelTypes;

        #endregion

        /// <summary>
        /// Starts with one repetition holding one cascade. The pin set is registered first, then
        /// the first repetition's properties and coefficients are built.
        /// </summary>
        public ISIMBFilter()
        {
            // Cascades
            _cascades = 1;
            // One entry in _numberOfCoeffsArray for the single starting repetition, so the array
            // length matches _cascades.
            _numberOfCoeffs = 1;
            _numberOfCoeffsArray = new List<int> { 1 };
            _filterTypes = new List<string> { Resources.anyIIRFilter, Resources.analogFilter, Resources.band_passFilter, Resources.band_stopFilter, Resources.low_passFilter, Resources.low_shelfFilter, Resources.high_passFilter, Resources.high_shelfFilter, Resources.parametricFilter, Resources.highBlockerFilter, Resources.FIRFilter, Resources.loopFilter, Resources.customTFFilter, Resources.multiplyFilter, Resources.wdf };

            // Two entries, so PrecisionTypes.Count > 1 and ConfigurePluginList adds a
            // PrecisionType property.
            var pins = new List<EPrecisionType>();
            pins.Add(EPrecisionType.SinglePrecision);
            pins.Add(EPrecisionType.SinglePrecision);
            _precisionTypes = pins.Select(x => x.ToString()).ToList();

            _slewTypes = new List<string> { };

            _channelTypes = new List<string> { "Channel Input 1", "Frequency Data Input 1" };

            // Pin order matters: index 0 is the complex target, 1 is the audio target
            // (denominator) and 2 is the source. CalculateTF writes the result for pin i into pin
            // i + 1, and config_ChannelType moves pins by index.
            var newPins = new PinChangedEventArgs();
            newPins.NewPins.Add(new PinDefinition
            {
                Name = Resources.targetPinName,
                PinType = EPinType.Control,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Audio target pin. CalculateTF reads its transfer function and writes the product
            // into the next pin, the source.
            newPins.NewPins.Add(new PinDefinition
            {
                Name = Resources.denPinName,
                PinType = EPinType.Control,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Source pin that receives the transfer function computed from the pin before it.
            newPins.NewPins.Add(new PinDefinition
            {
                Name = Resources.sourcePinName,
                PinType = EPinType.Control,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The pin set goes to Configure before any repetition exists.
            Configure(this, newPins);
            // Passing firstRepetition makes ConfigurePluginList also add the module-wide
            // properties: NumCascades and the selectors.
            ConfigurePluginList(Resources.firstRepetition);
        }

        /// <summary>
        /// Gets the reference of the compute routine
        /// </summary>
        public override string ComputeReference => "COMPUTE_NUMERIC_ABSTRACTED_TF";

        /// <summary>
        /// Gets the filters shape
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Repetition count taken from the NumCascades plugin property rather than from _cascades.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 when no NumCascades property exists yet, for example before the first
                // ConfigurePluginList batch has been applied.
                if (_pluginProperties.All(x => x.Name != Resources.NumCascades))
                {
                    return 0;
                }
                // Parses with InvariantCulture, while the other conversions in this class use
                // CurrentCulture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == Resources.NumCascades)?.Value, CultureInfo.InvariantCulture);
            }
        }

        #region BaseModuleMethod

        /// <summary>
        /// Called when the transfer function data needs to be loaded.
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects every source pin whose transfer function is replaced, so the single event
            // at the end carries all of them.
            var args = new TransferFunctionEventArgs(Uid);
            ComplexArray den = null;
            ComplexArray s = null;
            ComplexArray s2 = null;
            ComplexArray num = null;

            // Starts at index 1, so the complex target pin 0 is never read. With five pins, target
            // 1 feeds source 2 and target 3 feeds source 4.
            for (var i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].TransferFunction != null)
                {
                    den = _pinDefinitions[i].TransferFunction;
                    // s, s2 and num are built from the first transfer function found and then
                    // reused for every later pin.
                    if (s == null || s2 == null || num == null)
                    {
                        s = new ComplexArray(den, -1);
                        s2 = new ComplexArray(den, -2);
                        num = new ComplexArray(den);
                    }

                    // Only the first repetition whose isAnalogBool property is true is used. If
                    // none is true, no pin is updated, but the event is still raised with an empty
                    // pin list.
                    var cascadesProp = _pluginProperties.FirstOrDefault(x => x.Name.Contains(Resources.isAnalogBool) && (bool)x.Value);
                    if (cascadesProp != null)
                    {
                        // Recovers the repetition prefix from the flag's name, e.g. a flag named
                        // "R0_<flag>" gives "R0" plus Resources.UnderScore.
                        var prefix = cascadesProp.Name.Split('_')[0] + Resources.UnderScore;
                        // Single throws unless exactly one CascadeCount property exists for this
                        // prefix.
                        var cascades = Convert.ToInt32(_pluginProperties.Single(x => x.Name == prefix + Resources.CascadeCount).Value, CultureInfo.CurrentCulture);
                        // eq0 is true when a parameter named prefix + e exists. Then every cascade
                        // uses a0 = 1, and one extra factor built from that parameter is applied
                        // after the loop.
                        var eq0 = false;
                        if (_moduleParameters.Any(t => t.Name == prefix + Resources.e))
                        {
                            eq0 = true;
                        }
                        for (var c = 0; c < cascades; c++)
                        {
                            // Both denominator terms are negated before use. Each named
                            // coefficient must exist as a NumericParameter, or the .Value access
                            // throws.
                            var b1 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == $"{prefix}{Resources.Cascade}{c}{Resources.b1}") as NumericParameter).Value;
                            var b2 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == $"{prefix}{Resources.Cascade}{c}{Resources.b2}") as NumericParameter).Value;
                            // With eq0 set, the stored cascade a0 parameters are not read at all.
                            var a0 = eq0 ? 1 : (_moduleParameters.FirstOrDefault(t => t.Name == $"{prefix}{Resources.Cascade}{c}{Resources.a0}") as NumericParameter).Value;
                            var a1 = (_moduleParameters.FirstOrDefault(t => t.Name == $"{prefix}{Resources.Cascade}{c}{Resources.a1}") as NumericParameter).Value;
                            var a2 = (_moduleParameters.FirstOrDefault(t => t.Name == $"{prefix}{Resources.Cascade}{c}{Resources.a2}") as NumericParameter).Value;
                            // den accumulates a product: with two cascades the result is input ×
                            // P0 × P1, where each factor comes from num.Polinomial with that
                            // cascade's coefficients.
                            den *= num.Polinomial(b1, b2, a0, a1, a2, s, s2);
                        }

                        if (eq0)
                        {
                            // The extra factor uses only the e parameter, passed in the a0 slot,
                            // with every other coefficient set to zero.
                            var xN0 = (_moduleParameters.FirstOrDefault(t => t.Name == prefix + Resources.e) as NumericParameter).Value;
                            den *= num.Polinomial(0, 0, xN0, 0, 0, s, s2);
                        }

                        // Assumes the next pin exists and is the matching source pin.
                        _pinDefinitions[i + 1].TransferFunction = den;
                        args.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            // Raised once, even when nothing was computed.
            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        /// Gets the Configurable Caption for the module.
        /// </summary>
        public override string Caption => Resources.filterCaption;

        /// <summary>
        /// Gets the hierarchy of the module viewed in the userControl
        /// </summary>
        public override string TreeHierarchy => "GEN1_ONLY";

        /// <summary>
        /// Gets the user control to be shown when the module is dragged and dropped.
        /// </summary>
        public override string UiReference => "AlgorithmsUi";

        /// <summary>
        /// Gets the user control to display when the module is expanded on the diagram
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets embedded documentation
        /// </summary>
        public override string Documentation => Resources.filterDocumentation;

        /// <summary>
        /// Gets the alternate names of the module
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
         {
            Resources.leakyIntegratorFilter,
            Resources.leakyIntegrator,
            Resources.integratorFilter,
            Resources.integrator,
            Resources.differentiatorFilter,
            Resources.differentiator,
            Resources.FIRShortFilter,
            Resources.FIRShort,
            Resources.allAl,
            Resources.Al,
            Resources.AnyAl,
            Resources.ISIMmbFilter,
            Resources.ISIMmb,
            Resources.LATTICEFilter
         };

        /// <summary>
        /// Gets the description of the module
        /// </summary>
        public override string Description => Resources.filterDescription;

        /// <summary>
        /// Called when the property changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //super.Configure has to be first to have PropertyType update in PluginPropertyChanged properties
            base.Configure(sender, args);
            // These handlers run for every batch, and each returns early unless its own property
            // is present. config_PrecisionType runs before config_FilterType because both react to
            // a PrecisionType update and the a0 set must be rebuilt before offsets are assigned
            // again.
            config_PrecisionType(args);
            config_ChannelType(args);
            config_SlewType(args);
            config_FilterType(args);

            // Only properties owned by this module (OwnerUid == Uid) trigger parameter creation or
            // updates.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                ConfigurePluginProperties(sender, args);
            }
            // Updated properties go through the count-change logic in ConfigureModuleParameters.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                ConfigureModuleParameters(args);
            }
        }

        /// <summary>
        /// Clears all properties
        /// </summary>
        public override void ClearProperties()
        {
            // Both local parameter lists are emptied along with the base properties.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Gets the type of method used to compute
        /// </summary>
        /// <returns></returns>
        protected string GetPrecisionType()
        {
            // SingleOrDefault throws if two properties match the name case-insensitively.
            var precisionTypeProp = PluginProperties.SingleOrDefault(x => x.Name.Equals(Resources.PrecisionType, StringComparison.InvariantCultureIgnoreCase));
            if (precisionTypeProp != null)
            {
                return Convert.ToString(precisionTypeProp.Value, CultureInfo.CurrentCulture);
            }

            // Falls back to the default precision when the property does not exist yet, e.g.
            // during construction.
            return PrecisionTypes.First();
        }
        /// <summary>
        /// Gets the MAX number of cascades of the system
        /// </summary>
        /// <returns></returns>
        protected int GetMaxCascade()
        {
            // Starts at 1, so the result is never below 1 even with no matching properties. Counts
            // 2 and 3 give 3, and a CoefficientBufferSize of 4 × 3 = 12.
            var max = 1;
            // Reads the public PluginProperties, while GetTotalCascadeFilter reads
            // _pluginProperties.
            foreach (var prop in PluginProperties.Where(x => x.Name.Contains(Resources.NumCascadeCoefficientString)).ToList())
            {
                max = Math.Max(max, Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture));
            }

            return max;
        }
        /// <summary>
        /// Gets the total number of cascades of the system
        /// </summary>
        /// <returns></returns>
        protected int GetTotalCascadeFilter()
        {
            // Sums all matching counts: counts 2 and 3 give 5, and with two repetitions
            // StateBufferSize = 5 × 5 + 2 = 27.
            var cascadeCount = 0;
            foreach (var prop in _pluginProperties.Where(x => x.Name.Contains(Resources.NumCascadeCoefficientString)).ToList())
            {
                cascadeCount += Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
            }

            return cascadeCount;
        }

        /// <summary>
        /// Called when the slew type changes
        /// </summary>
        /// <param name="args"></param>
        private void config_SlewType(PluginPropertyChangedEventArgs args)
        {
            // A SlewType in NewProperties takes precedence over one in UpdatedProperties. Only the
            // value exponentialSlew turns slew on.
            var slewEnabled = false;
            if (args.NewProperties.Any(x => x.Name == Resources.SlewType))
            {
                slewEnabled = Convert.ToString(args.NewProperties.First(x => x.Name == Resources.SlewType).Value, CultureInfo.CurrentCulture) == Resources.exponentialSlew;
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.SlewType))
            {
                slewEnabled = Convert.ToString(args.UpdatedProperties.First(x => x.Name == Resources.SlewType).Value, CultureInfo.CurrentCulture) == Resources.exponentialSlew;
            }
            else
            {
                // Neither list mentions SlewType, so the existing slew parameter is left alone.
                return;
            }

            if (slewEnabled)
            {
                // The existence check avoids a second SlewCoefficient when the same value is
                // applied again.
                if (!_moduleParameters.Any(x => x.Name == Resources.SlewCoefficient))
                {
                    // Value is exp(-1 / (timeConstant × FS)). With FS = 48000 this is exp(-1/480)
                    // ≈ 0.99792, and it is fixed at the FS in effect when the parameter is
                    // created.
                    const double timeConstant = 0.01; //10 ms
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = Resources.SlewCoefficient,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat,
                        Value = Math.Exp(-1 / (timeConstant * FS)),
                        Mode = EPackageMode.MemWrite,
                        Group = Resources.ConfigXNWIthPlusUnderscore
                    });
                }
                // Returns so the removal below runs only when slew is off.
                return;
            }
            // Any other slew value removes every SlewCoefficient parameter.
            if (_moduleParameters.Any(x => x.Name == Resources.SlewCoefficient))
            {
                _moduleParameters.RemoveAll(t => t.Name == Resources.SlewCoefficient);
            }
        }

        /// <summary>
        /// Called when the precision type changes: updates the coefficient list
        /// </summary>
        /// <param name="args"></param>
        private void config_FilterType(PluginPropertyChangedEventArgs args)
        {
            // Runs only when ProcessingType's string equals filterName.
            if (ProcessingType.ToString() == Resources.filterName)
            {
                // Triggered by an update to PrecisionType, not by any filter-type property.
                if (args.UpdatedProperties.Any(x => x.Name == Resources.PrecisionType))
                {
                    var filterType = Convert.ToString(args.UpdatedProperties.First(x => x.Name == Resources.PrecisionType).Value, CultureInfo.CurrentCulture);
                    // The a0 set is rebuilt first. The new a0 parameters start at Offset 0 until
                    // UpdateReference assigns their real offsets.
                    FilterTypeUpdated(filterType);
                    UpdateReference();
                }
            }
        }

        /// <summary>
        /// Cascade: Updates the offsets of all cascade coefficients
        /// </summary>
        private void UpdateReference()
        {
            // Visits every repetition and each cascade in it, as counted in _numberOfCoeffsArray,
            // building names "R<rep><CascadeSeparator><casc>". Update_Bs skips names that have no
            // parameters.
            for (uint repItter = 0; repItter < _numberOfCoeffsArray.Count; repItter++)
            {
                for (uint cascItter = 0; cascItter < _numberOfCoeffsArray[(int)repItter]; cascItter++)
                {
                    var cascadeString = "R" + repItter + Resources.CascadeSeparator + cascItter;
                    var offset = Get_Offset(repItter, cascItter);
                    Update_Bs(cascadeString, offset);
                }
            }
        }

        /// <summary>
        /// Cascade: Updates the Parameter List based on the precision type
        /// </summary>
        /// <param name="filterType">Selected precision type</param>
        private void FilterTypeUpdated(string filterType)
        {
            // Removes every parameter whose name ends with a0, whether per cascade or per
            // repetition, before adding the set that matches the new precision.
            _moduleParameters.RemoveAll(x => x.Name.EndsWith(Resources.a0, StringComparison.CurrentCulture));

            // Single precision adds one a0 for each parameter containing firstCascadeCoefficient,
            // named by the text before that parameter's first '_'. Any other precision adds one a0
            // beside each a1 and copies that a1's group.
            if (filterType == EPrecisionType.SinglePrecision.ToString())
            {
                foreach (var numParameter in _moduleParameters
                    .Where(parameter => parameter.Name.Contains(Resources.firstCascadeCoefficient))
                    .ToList())
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = numParameter.Name.Split('_')[0] + Resources.a0,
                        ModuleId = Uid,
                        Value = 1,
                        Mode = EPackageMode.MemWrite,
                        Offset = 0
                    });
                }
            }
            else
            {
                foreach (var numParameter in _moduleParameters
                    .Where(parameter => parameter.Name.Contains(Resources.a1))
                    .ToList())
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = numParameter.Name.Replace(Resources.a1, Resources.a0),
                        ModuleId = Uid,
                        Value = 1,
                        Mode = EPackageMode.MemWrite,
                        Offset = 0,
                        Group = numParameter.Group
                    });
                }
            }
        }

        /// <summary>
        /// Called when the channel type changes: adds or removes the second pin pair
        /// </summary>
        /// <param name="args"></param>
        private void config_ChannelType(PluginPropertyChangedEventArgs args)
        {
            // Five pins means the second denominator/source pair is present. The three-pin layout
            // comes from the constructor.
            var hasSecondChannel = _pinDefinitions.Count == 5;
            var isFrequencyData = false;
            if (args.NewProperties.Any(x => x.Name == Resources.ChannelType))
            {
                // Compared with the literal channel name, so a value not exactly equal to
                // "Frequency Data Input 1" selects the single-pair layout.
                isFrequencyData = Convert.ToString(args.NewProperties.First(x => x.Name == Resources.ChannelType).Value, CultureInfo.CurrentCulture) == "Frequency Data Input 1";
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.ChannelType))
            {
                isFrequencyData = Convert.ToString(args.UpdatedProperties.First(x => x.Name == Resources.ChannelType).Value, CultureInfo.CurrentCulture) == "Frequency Data Input 1";
            }
            else
            {
                return;
            }

            // Acts only when the requested layout differs from the current one, so applying the
            // same channel type again changes nothing.
            if (isFrequencyData != hasSecondChannel)
            {
                var pinArgs = new PinChangedEventArgs();
                if (isFrequencyData)
                {
                    // With the second pair, inputs move to 0.25 and 0.5, the new denominator sits
                    // at 0.75, and the sources sit at 0.33 and 0.66.
                    _pinDefinitions[0].RelativePosition = new Position(0.0, 0.25);
                    pinArgs.UpdatedPins.Add(_pinDefinitions[0]);
                    _pinDefinitions[1].RelativePosition = new Position(0.0, 0.5);
                    pinArgs.UpdatedPins.Add(_pinDefinitions[1]);
                    _pinDefinitions[2].RelativePosition = new Position(1.0, 0.33);
                    pinArgs.UpdatedPins.Add(_pinDefinitions[2]);
                    pinArgs.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.secondDenPinName,
                        PinType = EPinType.Control,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, 0.75),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    pinArgs.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.secondSourcePinName,
                        PinType = EPinType.Control,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, 0.66),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Restores the constructor positions (0.33, 0.66, 0.5) and deletes pins 3 and
                    // 4 by index.
                    _pinDefinitions[0].RelativePosition = new Position(0.0, 0.33);
                    pinArgs.UpdatedPins.Add(_pinDefinitions[0]);
                    _pinDefinitions[1].RelativePosition = new Position(0.0, 0.66);
                    pinArgs.UpdatedPins.Add(_pinDefinitions[1]);
                    _pinDefinitions[2].RelativePosition = new Position(1.0, 0.5);
                    pinArgs.UpdatedPins.Add(_pinDefinitions[2]);
                    pinArgs.DeletedPins.Add(_pinDefinitions[3]);
                    pinArgs.DeletedPins.Add(_pinDefinitions[4]);
                }

                // The pin change is applied locally through Configure and then published, in that
                // order.
                Configure(this, pinArgs);
                NotifyPinChange(pinArgs);
            }
        }

        /// <summary>
        /// Gets the total offset based on the repetition/cascade count
        /// </summary>
        /// <param name="repCount"></param>
        /// <param name="cascadeCount"></param>
        /// <returns></returns>
        private uint Get_Offset(uint repCount, uint cascadeCount)
        {
            // offsetHolder counts the cascades before this one in the whole module: cascadeCount
            // plus the counts of all earlier repetitions. For repetition 1, cascade 0, with 3
            // cascades in repetition 0, the value is 3.
            double offsetHolder = cascadeCount;
            for (var i = 0; i < repCount; i++)
            {
                // SingleOrDefault throws if more than one property name contains the pattern. A
                // repetition without a count property adds nothing.
                var offset = _pluginProperties.SingleOrDefault(x => x.Name.Contains("R" + i + Resources.NumCascadeCoefficientString));
                if (offset != null)
                {
                    offsetHolder += (Convert.ToDouble(offset.Value, CultureInfo.CurrentCulture));
                }
            }

            var totalOffset = 0u;
            // Each cascade takes five slots after a header of RepCount entries, plus 2 for
            // filter-named modules. For the example above with RepCount 2, the filter offset is 2
            // + 2 + 3 × 5 = 19.
            if (Name.Contains(Resources.analogName))
            {
                totalOffset = (uint)(RepCount + offsetHolder * 5);
            }
            else if (Name.Contains(Resources.filterName))
            {
                if (GetPrecisionType() == EPrecisionType.SinglePrecision.ToString())
                {
                    totalOffset = (uint)(RepCount + 2 + offsetHolder * 5);
                }
                else if (GetPrecisionType() == EPrecisionType.SinglePrecision.ToString())
                {
                    totalOffset = (uint)(RepCount + 2 + offsetHolder * 4 + repCount);
                }
            }

            // Stays 0 when the module name contains neither analogName nor filterName, or when the
            // precision is not single precision.
            return totalOffset;
        }

        /// <summary>
        /// Gets the offset based on the cascadeName and the filter type.
        /// </summary>
        /// <param name="filterString"></param>
        /// <returns></returns>
        private uint GetCascadeOffset(string filterString)
        {
            // Maps a coefficient letter to its slot inside a cascade block. Create_Bs and
            // Update_Bs pass e, f, g, d and c for a0, a1, a2, b1 and b2.
            var precisionType = GetPrecisionType();
            // Analog order is a0, a1, a2, b1, b2 in slots 0 to 4. Any unmatched letter falls
            // through to 4.
            if (ProcessingType.ToString() == Resources.analogName)
            {
                if (filterString == Resources.e)
                {
                    return 0;
                }
                if (filterString == Resources.f)
                {
                    return 1;
                }
                if (filterString == Resources.g)
                {
                    return 2;
                }
                if (filterString == Resources.d)
                {
                    return 3;
                }
                return 4;
            }

            // Single precision places b2 at 0, b1 at 1 and a2 at 2. Every other letter, including
            // the a0 and a1 letters, returns 3.
            if (precisionType == EPrecisionType.SinglePrecision.ToString())
            {
                if (filterString == Resources.c)
                {
                    return 0;
                }
                if (filterString == Resources.d)
                {
                    return 1;
                }
                if (filterString == Resources.g)
                {
                    return 2;
                }
                return 3;
            }

            // Other precisions place a2 at 0, a1 at 1, a0 at 2, b2 at 3 and b1 at 4.
            if (filterString == Resources.g)
            {
                return 0;
            }
            if (filterString == Resources.f)
            {
                return 1;
            }
            if (filterString == Resources.e)
            {
                return 2;
            }
            if (filterString == Resources.c)
            {
                return 3;
            }
            return 4;
        }
        /// <summary>
        /// Creates the new Parameters a0, a1, a2, b1, b2 based on the cascadeName
        /// </summary>
        /// <param name="variableName"></param>
        /// <param name="offset"></param>
        /// <param name="isCascadesFirst"></param>
        private void Create_Bs(string variableName, uint offset, bool isCascadesFirst)
        {
            // isCascadesFirst keeps one a0 per repetition, named by the text before the first '_',
            // at offset + 4. An existing one is reused with only its offset updated. Otherwise
            // each cascade gets its own a0.
            if (isCascadesFirst)
            {
                var repName = variableName.Split('_')[0];
                if (_moduleParameters.Any(x => x.Name == repName + Resources.a0))
                {
                    (_moduleParameters.FirstOrDefault(x => x.Name == repName + Resources.a0) as NumericParameter).Offset = offset + 4;
                }
                else
                {
                    var numParameter = new NumericParameter
                    {
                        Name = repName + Resources.a0,
                        ModuleId = Uid,
                        Value = 1,
                        Mode = EPackageMode.MemWrite,
                        Group = variableName,
                        Offset = offset + 4
                    };
                    _moduleParameters.Add(numParameter);
                }
            }
            else
            {
                // A per-cascade a0 starts at 1, while a1, a2, b1 and b2 start at 0.
                var a0 = new NumericParameter
                {
                    Name = variableName + Resources.a0,
                    ModuleId = Uid,
                    Value = 1,
                    Mode = EPackageMode.MemWrite,
                    Group = variableName,
                    Offset = offset + GetCascadeOffset(Resources.e)
                };
                _moduleParameters.Add(a0);
            }

            // a1
            var a1 = new NumericParameter
            {
                Name = variableName + Resources.a1,
                ModuleId = Uid,
                Value = 0,
                Mode = EPackageMode.MemWrite,
                Group = variableName,
                Offset = offset + GetCascadeOffset(Resources.f)
            };
            _moduleParameters.Add(a1);

            // a2
            var a2 = new NumericParameter
            {
                Name = variableName + Resources.a2,
                ModuleId = Uid,
                Value = 0,
                Mode = EPackageMode.MemWrite,
                Group = variableName,
                Offset = offset + GetCascadeOffset(Resources.g)
            };
            _moduleParameters.Add(a2);

            // b1
            var b1 = new NumericParameter
            {
                Name = variableName + Resources.b1,
                ModuleId = Uid,
                Value = 0,
                Mode = EPackageMode.MemWrite,
                Group = variableName,
                Offset = offset + GetCascadeOffset(Resources.d)
            };
            _moduleParameters.Add(b1);

            // b2
            var b2 = new NumericParameter
            {
                Name = variableName + Resources.b2,
                ModuleId = Uid,
                Value = 0,
                Mode = EPackageMode.MemWrite,
                Group = variableName,
                Offset = offset + GetCascadeOffset(Resources.c)
            };
            _moduleParameters.Add(b2);
        }

        /// <summary>
        /// Called when the precision type changes: updates the coefficient offsets of every repetition
        /// </summary>
        /// <param name="args"></param>
        private void config_PrecisionType(PluginPropertyChangedEventArgs args)
        {
            // Acts only on an updated PrecisionType. A new PrecisionType property arriving in
            // NewProperties is ignored here.
            if (args.UpdatedProperties.Any(x => x.Name == Resources.PrecisionType))
            {
                // FirstOrDefault cannot return null here because Any has already matched the same
                // name.
                var precisionType = Convert.ToString(args.UpdatedProperties.FirstOrDefault(x => x.Name == Resources.PrecisionType).Value, CultureInfo.CurrentCulture);
                if (ProcessingType.ToString() == Resources.filterName)
                {
                    // Loops over _cascades repetitions and indexes _numberOfCoeffsArray by each,
                    // so the array must have at least _cascades entries.
                    for (uint repItter = 0; repItter < _cascades; repItter++)
                    {
                        // The a0 layout for the repetition is swapped before offsets are
                        // recomputed, so Update_Bs finds the new parameters.
                        UpdateRepParameter(repItter, precisionType == EPrecisionType.SinglePrecision.ToString());

                        for (uint cascItter = 0; cascItter < _numberOfCoeffsArray[(int)repItter]; cascItter++)
                        {
                            var offset = Get_Offset(repItter, cascItter);
                            Update_Bs("R" + repItter + Resources.CascadeSeparator + cascItter, offset);
                        }
                    }
                }

                // Raised for every PrecisionType update, including non-filter processing types,
                // and carries the full parameter lists.
                NotifyComputeEvent(new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference));
            }
        }

        /// <summary>
        /// Update the a0 parameters of a repetition based on the precision type
        /// </summary>
        /// <param name="repIndex"></param>
        /// <param name="isCascadesFirst"></param>
        private void UpdateRepParameter(uint repIndex, bool isCascadesFirst)
        {
            // Single precision: drops this repetition's per-cascade a0 parameters and adds one
            // "R<n>a0" with value 1 and no group. Its offset is set later by Update_Bs.
            if (isCascadesFirst)
            {
                _moduleParameters.RemoveAll(t => t.Name.StartsWith("R" + repIndex + Resources.UnderScore, StringComparison.CurrentCulture) && t.Name.EndsWith(Resources.a0, StringComparison.CurrentCulture));
                var precisionTypeParameter = new NumericParameter
                {
                    Name = "R" + repIndex + Resources.a0,
                    ModuleId = Uid,
                    Value = 1,
                    Mode = EPackageMode.MemWrite
                };
                _moduleParameters.Add(precisionTypeParameter);
                return;
            }

            // Other precisions: drops the repetition-level a0 and adds an a0 with value 0 beside
            // every b1 of the repetition, named by replacing b1 with a0 and grouped under the
            // cascade name.
            _moduleParameters.RemoveAll(t => t.Name == "R" + repIndex + Resources.a0);
            _moduleParameters
                .Where(t => t.Name.StartsWith("R" + repIndex + Resources.UnderScore, StringComparison.CurrentCulture) && t.Name.EndsWith(Resources.b1, StringComparison.CurrentCulture))
                .ToList()
                .ForEach(t => _moduleParameters.Add(new NumericParameter
                {
                    Name = t.Name.Replace(Resources.b1, Resources.a0),
                    ModuleId = Uid,
                    Value = 0,
                    Group = t.Name.Replace(Resources.b1, string.Empty),
                    Mode = EPackageMode.MemWrite
                }));
        }

        /// <summary>
        /// Configures the Input parameter list
        /// </summary>
        /// <param name="i"></param>
        /// <param name="j"></param>
        private void ConfigurePluginProperties(object i, PluginPropertyChangedEventArgs j)
        {
            // itemsSource receives one value per property whose name contains CascadeCount, in
            // property order. For example, two repetitions with 2 and 3 cascades give [2, 3].
            var itemsSource = new List<double>();

            // Created once. The default selection is _filterTypes[2], which is band_passFilter in
            // the constructor's list.
            if (!_abstractedParameters.Any(x => x.Name == Resources.filterTypeList))
            {
                AddListParam(Resources.filterTypeList, true, _filterTypes as IReadOnlyCollection<string>, new List<string> { _filterTypes.ElementAt(2) });
            }

            if (!_abstractedParameters.Any(x => x.Name == Resources.NumCascadeCoefficients))
            {
                // The value is 0 while no property name contains NumCascadeCoefficients.
                AddNumericParam(Resources.NumCascadeCoefficients, true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(Resources.NumCascadeCoefficients))?.Value, CultureInfo.CurrentCulture));
            }

            // ToList never returns null, so only the Any check has an effect.
            var rootCoeffProps = _pluginProperties.Where(x => x.Name.Contains(Resources.CascadeCount)).ToList();

            if (rootCoeffProps != null && rootCoeffProps.Any())
            {
                foreach (var property in rootCoeffProps)
                {
                    var value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    itemsSource.Add(Convert.ToDouble(value));
                }
            }

            // On first creation, two ReductionFactor objects are built: a plain abstracted one and
            // an Integer32 MemWrite module one. Later batches only refresh the abstracted one.
            if (!_abstractedParameters.Any(x => x.Name == Resources.ReductionFactor))
            {
                var reductionFactorNumericArrayParameter = new NumericArrayParameter
                {
                    Name = Resources.ReductionFactor,
                    ModuleId = Uid,
                    Values = itemsSource
                };

                var reductionFactorModuleParameters = new NumericArrayParameter
                {
                    Name = Resources.ReductionFactor,
                    ModuleId = Uid,
                    Values = itemsSource,
                    DataFormat = EDataFormat.Integer32,
                    Mode = EPackageMode.MemWrite,
                    Group = Resources.ConfigXNWIthPlusUnderscore
                };

                // Offset is 0 for analog-named modules and 2 for filter-named ones. If a name
                // contains both, the filter check runs last and wins.
                if (Name.Contains(Resources.analogName))
                {
                    reductionFactorModuleParameters.Offset = 0;
                }

                if (Name.Contains(Resources.filterName))
                {
                    reductionFactorModuleParameters.Offset = 2;
                }

                _abstractedParameters.Add(reductionFactorNumericArrayParameter);
                _moduleParameters.Add(reductionFactorModuleParameters);
            }
            else
            {
                (_abstractedParameters.Single(x => x.Name == Resources.ReductionFactor) as NumericArrayParameter).ModuleId = Uid;
                (_abstractedParameters.Single(x => x.Name == Resources.ReductionFactor) as NumericArrayParameter).Values = itemsSource;
            }

            // For filter-named modules the header holds StateBufferSize at offset 0,
            // CoefficientBufferSize at 1 and ReductionFactor at 2.
            if (Name.Contains(Resources.filterName))
            {
                if (!_abstractedParameters.Any(x => x.Name == Resources.StateBufferSize))
                {
                    // The same object goes into both lists, so later Value updates made through
                    // _abstractedParameters also show in the module list.
                    var xnNumericParameter = new NumericParameter
                    {
                        Name = Resources.StateBufferSize,
                        ModuleId = Uid,
                        MaxValue = 0,
                        MinValue = 0,
                        DataFormat = EDataFormat.Integer32,
                        Offset = 0,
                        Value = GetTotalCascadeFilter() * 5 + RepCount,
                        Mode = EPackageMode.MemWrite,
                        Group = Resources.ConfigXNWIthPlusUnderscore
                    };
                    _abstractedParameters.Add(xnNumericParameter);
                    _moduleParameters.Add(xnNumericParameter);
                }
                else
                {
                    (_abstractedParameters.Single(x => x.Name == Resources.StateBufferSize) as NumericParameter).ModuleId = Uid;
                    (_abstractedParameters.Single(x => x.Name == Resources.StateBufferSize) as NumericParameter).Value = GetTotalCascadeFilter() * 5 + RepCount;
                }

                // Value is 4 × the largest cascade count, e.g. 12 when the largest repetition has
                // 3 cascades.
                if (!_abstractedParameters.Any(x => x.Name == Resources.CoefficientBufferSize))
                {
                    var filterTypeNumericParameter = new NumericParameter
                    {
                        Name = Resources.CoefficientBufferSize,
                        ModuleId = Uid,
                        MaxValue = 0,
                        MinValue = 0,
                        DataFormat = EDataFormat.Integer32,
                        Offset = 1,
                        Value = 4 * GetMaxCascade(),
                        Mode = EPackageMode.MemWrite,
                        Group = Resources.ConfigXNWIthPlusUnderscore
                    };
                    _abstractedParameters.Add(filterTypeNumericParameter);
                    _moduleParameters.Add(filterTypeNumericParameter);
                }
                else
                {
                    (_abstractedParameters.Single(x => x.Name == Resources.CoefficientBufferSize) as NumericParameter).ModuleId = Uid;
                    (_abstractedParameters.Single(x => x.Name == Resources.CoefficientBufferSize) as NumericParameter).Offset = 1;
                    (_abstractedParameters.Single(x => x.Name == Resources.CoefficientBufferSize) as NumericParameter).Value = 4 * GetMaxCascade();
                }
            }

            // Each new property is routed by name to the matching handler: repetition count,
            // per-repetition cascade count, ranged numeric value, filter-type index, or boolean
            // flag.
            foreach (var newProperty in j.NewProperties)
            {
                if (newProperty.Name.Equals(Resources.NumCascades, StringComparison.InvariantCultureIgnoreCase))
                {
                    // _numberOfCoeffsArray is padded with 1s or trimmed from the end to _cascades
                    // entries. Going from one repetition to three turns [c] into [c, 1, 1].
                    _cascades = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    if (!_abstractedParameters.Any(x => x.Name == Resources.NumCascades))
                    {
                        AddNumericParam(newProperty.Name, true, 0, 0, _cascades);
                    }

                    while (_numberOfCoeffsArray.Count < _cascades)
                    {
                        _numberOfCoeffsArray.Add(1);
                    }

                    while (_numberOfCoeffsArray.Count > _cascades)
                    {
                        _numberOfCoeffsArray.RemoveAt(_numberOfCoeffsArray.Count - 1);
                    }
                }
                else if (newProperty.Name.Contains(Resources.NumCascadeCoefficientString))
                {
                    // The repetition index comes from the text between "R" and the first '_':
                    // "R2_..." gives 2, which must be below the array's Count.
                    _numberOfCoeffs = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    var repetitionNumberProperty = Convert.ToInt32(newProperty.Name.Split('_')[0].Substring(1), CultureInfo.CurrentCulture);
                    _numberOfCoeffsArray[repetitionNumberProperty] = _numberOfCoeffs;
                    if (!_abstractedParameters.Any(x => x.Name == newProperty.Name))
                    {
                        AddNumericParam(newProperty.Name, true, 0, 0, _numberOfCoeffs);
                    }

                    // Creates or re-offsets the coefficient section of every cascade in the
                    // repetition.
                    for (var i1 = 0; i1 < _numberOfCoeffs; i1++)
                    {
                        CreateNumCoeffSection(newProperty.Name.Split('_').ElementAt(0) + Resources.CascadeSeparator + i1.ToString(CultureInfo.CurrentCulture));
                    }
                }
                else if (newProperty.Name.Contains(Resources.minimum) && !newProperty.Name.Contains(Resources.offsetValue) && !newProperty.Name.Contains(Resources.maximum) || (newProperty.Name.Contains(Resources.sampleFreq) && !newProperty.Name.Contains(Resources.endFreq) && !newProperty.Name.Contains(Resources.startFreq) || (newProperty.Name.Contains(Resources.centerFreq) && !newProperty.Name.Contains(Resources.QValue) && !newProperty.Name.Contains(Resources.gainDb) || newProperty.Name.Contains(Resources.gainLinear) && !newProperty.Name.Contains(Resources.gainMax) && !newProperty.Name.Contains(Resources.gainMin))))
                {
                    // The companion max and min properties must arrive in the same NewProperties
                    // batch, or .Value on the missing one throws.
                    var maxValue = Convert.ToDouble(j.NewProperties.FirstOrDefault(c => c.Name == newProperty.Name + Resources.maxSuffix).Value, CultureInfo.CurrentCulture);
                    var minValue = Convert.ToDouble(j.NewProperties.FirstOrDefault(d => d.Name == newProperty.Name + Resources.minSuffix).Value, CultureInfo.CurrentCulture);
                    AddNumericParam(newProperty.Name, true, maxValue, minValue, Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture));
                }
                else if (newProperty.Name.Contains(Resources.filterTypeIndex))
                {
                    // Filter-type indexes become numeric parameters with no range.
                    AddNumericParam(newProperty.Name, true, 0, 0, Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture));
                }
                else if (newProperty.Name.Contains(Resources.isSatBool) || newProperty.Name.Contains(Resources.showButton) || newProperty.Name.Contains(Resources.isAnalogBool))
                {
                    // Saturation, button and analog-selection flags become boolean parameters.
                    AddBooleanParam(newProperty.Name, true, Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture));
                }
            }

            // Publishes the complete lists and recalculates the transfer functions.
            updatedependencies(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Applies the updated plugin properties to the repetitions, cascades and parameter lists
        /// </summary>
        /// <param name="args"></param>
        private void ConfigureModuleParameters(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name.Equals(Resources.NumCascades, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The previous count is kept so that only the repetitions added or removed are
                    // processed.
                    var oldCount = _cascades;
                    _cascades = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    // Growing: ReductionFactor is padded first, then each new repetition is built
                    // with prefix "R<rep>_". Going from 1 to 3 creates R1 and R2.
                    if (oldCount < _cascades)
                    {
                        UpdateRepetitionCount(_cascades);
                        for (var rep = oldCount; rep < _cascades; rep++)
                        {
                            // The array entry for the new repetition is appended before
                            // ConfigurePluginList lays out that repetition's coefficients.
                            if (_numberOfCoeffsArray.Count < _cascades)
                            {
                                _numberOfCoeffsArray.Add(1);
                            }
                            ConfigurePluginList("R" + rep.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore);
                        }
                    }
                    else if (oldCount > _cascades)
                    {
                        // Shrinking: deletions for every removed repetition are collected in one
                        // batch, working from the highest down. Going from 3 to 1 removes index 2,
                        // then index 1.
                        var removeArgs = new PluginPropertyChangedEventArgs();
                        for (var rep = oldCount; rep > _cascades; rep--)
                        {
                            RemoveOneCascade(rep, removeArgs);
                            if (_numberOfCoeffsArray.Count > _cascades)
                            {
                                _numberOfCoeffsArray.RemoveAt(_numberOfCoeffsArray.Count - 1);
                            }
                        }
                        Configure(this, removeArgs);
                        NotifyPropertyChanged(removeArgs);
                        // Runs after the deletions, so the buffer sizes and ReductionFactor
                        // reflect the remaining properties.
                        UpdateRepetitionCount(_cascades);
                    }
                }

                // A repetition's cascade count changed; the repetition index comes from the text
                // between "R" and the first '_'.
                if (property.Name.Contains(Resources.CascadeCount))
                {
                    var repIndex = Convert.ToInt32(property.Name.Split('_')[0].Substring(1), CultureInfo.CurrentCulture);
                    var oldCount = _numberOfCoeffsArray.ElementAt(repIndex);
                    _numberOfCoeffs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    // Runs before _numberOfCoeffsArray is updated; it reads plugin properties, not
                    // the array.
                    UpdateReductionFactor();
                    _numberOfCoeffsArray[repIndex] = _numberOfCoeffs;
                    // Growing: builds cascades from the old count up to the new one, e.g. 1 to 3
                    // creates cascades 1 and 2 with names ending in '_'.
                    if (oldCount < _numberOfCoeffs)
                    {
                        var cascadeAdd = new PluginPropertyChangedEventArgs();
                        for (var casc = oldCount; casc < _numberOfCoeffs; casc++)
                        {
                            var cascadeName = property.Name.Split('_')[0] + Resources.CascadeSeparator + casc.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore;
                            Create_R_PropParameters(cascadeName, cascadeAdd);
                        }
                        Configure(this, cascadeAdd);
                        NotifyPropertyChanged(cascadeAdd);
                    }
                    else if (oldCount > _numberOfCoeffs)
                    {
                        // Shrinking: RemoveRep receives 1-based numbers from the old count down
                        // and removes cascade number − 1.
                        var cascadeArgs = new PluginPropertyChangedEventArgs();
                        for (var casc = oldCount; casc > _numberOfCoeffs; casc--)
                        {
                            // RemoveRep finds the repetition from the first updated property, so
                            // the cascade-count property should come first in the batch.
                            RemoveRep(casc, cascadeArgs, args.UpdatedProperties.ToList());
                        }
                        // The deletions are applied locally and then published, as in the
                        // repetition-removal path.
                        Configure(this, cascadeArgs);
                        NotifyPropertyChanged(cascadeArgs);
                    }
                }
            }

            // Every module parameter is reassigned to this module's Uid.
            _moduleParameters.ForEach(x => x.ModuleId = Uid);
            // A filtered update is sent only for batches that change no repetition or cascade
            // count. Count changes have already published through their own batches.
            if (!args.UpdatedProperties.Any(x => x.Name == Resources.NumCascades))
            {
                if (!args.UpdatedProperties.Any(x => x.Name.Contains(Resources.CascadeCount)))
                {
                    UpdateAbstractParameters(args.UpdatedProperties);
                    var tempAbstractedParams = new List<IParameter>();
                    var tempModuleParams = new List<IParameter>();
                    // Requires at least three abstracted parameters; the first three are always
                    // included.
                    for (var index = 0; index < 3; index++)
                    {
                        tempAbstractedParams.Add(_abstractedParameters[index]);
                    }

                    // Only the selected repetition's parameters (names containing "R<n>_"),
                    // ReductionFactor and, for filter-named modules, the two buffer sizes are
                    // added. With no selected repetition, only the first three abstracted
                    // parameters are sent.
                    var selectedProp = _pluginProperties.FirstOrDefault(x => x.Name.Contains(Resources.isAnalogBool) && (bool)x.Value);
                    if (selectedProp != null)
                    {
                        var repParameters = _abstractedParameters.Where(x => x.Name.Contains(selectedProp.Name.Split('_')[0] + Resources.UnderScore)).ToList();
                        repParameters.ForEach(x => tempAbstractedParams.Add(x));
                        if (Name.Contains(Resources.filterName))
                        {
                            tempAbstractedParams.Add(_abstractedParameters.Single(x => x.Name == Resources.StateBufferSize));
                            tempAbstractedParams.Add(_abstractedParameters.Single(x => x.Name == Resources.CoefficientBufferSize));
                        }
                        // Clears only the local copy made by ToList; _abstractedParameters is
                        // unchanged.
                        repParameters.Clear();
                        _moduleParameters.Where(x => x.Name.Contains(selectedProp.Name.Split('_')[0] + Resources.UnderScore)).ToList().ForEach(x => tempModuleParams.Add(x));
                        tempModuleParams.Add(_moduleParameters.Single(x => x.Name == Resources.ReductionFactor));
                        if (Name.Contains(Resources.filterName))
                        {
                            tempModuleParams.Add(_moduleParameters.Single(x => x.Name == Resources.StateBufferSize));
                            tempModuleParams.Add(_moduleParameters.Single(x => x.Name == Resources.CoefficientBufferSize));
                        }
                    }

                    updatedependencies(tempAbstractedParams, tempModuleParams);
                }
            }
        }

        /// <summary>
        /// Updates the Reduction Factor array and the buffer sizes from the cascade counts
        /// </summary>
        private void UpdateReductionFactor()
        {
            // Single throws unless ReductionFactor was created earlier by
            // ConfigurePluginProperties.
            var reductionFactor = _abstractedParameters.Single(x => x.Name == Resources.ReductionFactor) as NumericArrayParameter;
            if (Name.Contains(Resources.filterName))
            {
                (_abstractedParameters.Single(x => x.Name == Resources.CoefficientBufferSize) as NumericParameter).Value = 4 * GetMaxCascade();
                (_abstractedParameters.Single(x => x.Name == Resources.StateBufferSize) as NumericParameter).Value = GetTotalCascadeFilter() * 5 + RepCount;
            }

            // The array is rebuilt from the CascadeCount properties, one value per property:
            // counts 2 and 3 give [2, 3].
            var itemsSource = new List<double>();
            var rootPropList = _pluginProperties.Where(x => x.Name.Contains(Resources.CascadeCount)).ToList();
            if (rootPropList != null && rootPropList.Any())
            {
                foreach (var pluginProperty in rootPropList)
                {
                    var value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    itemsSource.Add(Convert.ToDouble(value));
                }
            }

            reductionFactor.Values = itemsSource;
            reductionFactor.ModuleId = Uid;
        }

        /// <summary>
        /// Updates the Reduction Factor array for a new number of repetitions
        /// </summary>
        /// <param name="repCount"></param>
        private void UpdateRepetitionCount(int repCount)
        {
            // Only StateBufferSize depends on the repetition count; CoefficientBufferSize is left
            // unchanged here.
            if (Name.Contains(Resources.filterName))
            {
                (_abstractedParameters.Single(x => x.Name == Resources.StateBufferSize) as NumericParameter).Value = GetTotalCascadeFilter() * 5 + RepCount;
            }

            var reductionFactor = _abstractedParameters.Single(x => x.Name == Resources.ReductionFactor) as NumericArrayParameter;
            var itemsSource = new List<double>();
            var rootPropList = _pluginProperties.Where(x => x.Name.Contains(Resources.CascadeCount)).ToList();
            if (rootPropList != null && rootPropList.Any())
            {
                foreach (var pluginProperty in rootPropList)
                {
                    var value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    itemsSource.Add(Convert.ToDouble(value));
                }
            }

            // Pads the property-built list with 1s for each index from the stored length up to
            // repCount. Stored length 1, repCount 3 and properties [2] give [2, 1, 1].
            if (reductionFactor.Values.Count < repCount)
            {
                for (var index = reductionFactor.Values.Count; index < repCount; index++)
                {
                    itemsSource.Add(1);
                }
                reductionFactor.Values = itemsSource;
                reductionFactor.ModuleId = Uid;
            }

            // Removes entries from index (stored length − 1) down to repCount. This assumes the
            // property-built list is at least as long as the stored one.
            if (reductionFactor.Values.Count > repCount)
            {
                for (var index = reductionFactor.Values.Count - 1; index >= repCount; index--)
                {
                    itemsSource.RemoveAt(index);
                }
                reductionFactor.Values = itemsSource;
                reductionFactor.ModuleId = Uid;
            }
        }

        #endregion

        #region Properties To Parameters

        /// <summary>
        /// Update All Dependencies for state change
        /// </summary>
        /// <param name="tempAbstractedParams"></param>
        /// <param name="tempModuleParams"></param>
        private void updatedependencies(List<IParameter> tempAbstractedParams, List<IParameter> tempModuleParams)
        {
            // Order: compute event with both lists, tune event with the module list, then transfer
            // functions, but only once pins exist.
            NotifyComputeEvent(new ComputeEventArgs(tempAbstractedParams, tempModuleParams, ComputeReference));
            NotifyTuneEvent(tempModuleParams);
            if (_pinDefinitions.Any())
            {
                CalculateTF();
            }
        }

        /// <summary>
        /// Prepares all changes to update Plugin Properties and Parameter List changes for a repetition
        /// </summary>
        private void ConfigurePluginList(string precisionString)
        {
            // The argument is used as the prefix of every property name created here. Callers pass
            // Resources.firstRepetition or "R<n>_".
            var enablePluginProperties = false;
            var pluginConfig = new PluginPropertyChangedEventArgs();
            // Only the first call adds the module-wide properties and sets isAnalogBool to true.
            // Later repetitions start with false, so the first repetition stays selected.
            if (precisionString == Resources.firstRepetition)
            {
                enablePluginProperties = true;
                pluginConfig.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.NumCascades,
                    Value = _cascades,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Resources.repetitionToolTip,
                    ItemSource = GenerateUIntCollection(1, 16),
                });

                // PrecisionTypes has two entries, so this property is added. The empty SlewTypes
                // list skips the next block unless a subclass overrides it.
                if (PrecisionTypes.Count > 1)
                {
                    pluginConfig.NewProperties.Add(new PluginProperty
                    {
                        Name = Resources.PrecisionType,
                        Value = PrecisionTypes.First(),
                        PropertyUsage = EPropertyUsage.UserSetting,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        Description = Resources.PrecisionCheckToolTip,
                        ItemSource = PrecisionTypes.ToList<object>(),
                    });
                }
                if (SlewTypes.Count > 1)
                {
                    pluginConfig.NewProperties.Add(new PluginProperty
                    {
                        Name = Resources.SlewType,
                        Value = SlewTypes.First(),
                        PropertyUsage = EPropertyUsage.UserSetting,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        Description = Resources.slewPropToolTip,
                        ItemSource = SlewTypes.ToList<object>(),
                    });
                }
                if (ChannelTypes.Count > 1)
                {
                    pluginConfig.NewProperties.Add(new PluginProperty
                    {
                        Name = Resources.ChannelType,
                        Value = ChannelTypes.First(),
                        PropertyUsage = EPropertyUsage.UserSetting,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        Description = Resources.toolTipChannelType,
                        ItemSource = ChannelTypes.ToList<object>(),
                    });
                }
            }

            // FilterType's value is the prefix before its first '_', e.g. "R1_" gives "R1". The
            // cascade count starts at 1.
            pluginConfig.NewProperties.Add(AddPluginProperty(precisionString + Resources.FilterType, precisionString.Split('_')[0], EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginConfig.NewProperties.Add(AddPluginProperty(precisionString + Resources.isAnalogBool, enablePluginProperties, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginConfig.NewProperties.Add(AddPluginProperty(precisionString + Resources.CascadeCount, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Repetition-level properties are applied and published as one batch, then the first
            // cascade goes out as a second batch.
            Configure(this, pluginConfig);
            NotifyPropertyChanged(pluginConfig);

            pluginConfig = new PluginPropertyChangedEventArgs();
            Create_R_PropParameters(precisionString + Resources.FirstCascade, pluginConfig);
            Configure(this, pluginConfig);
            NotifyPropertyChanged(pluginConfig);
        }

        /// <summary>
        /// Updates plugin properties and parameter list for removing one repetition
        /// </summary>
        /// <param name="repNumber"></param>
        /// <param name="pluginConfig"></param>
        private void RemoveOneCascade(int repNumber, PluginPropertyChangedEventArgs pluginConfig)
        {
            // repNumber is a 1-based count, so removing repetition number 3 deletes the properties
            // and parameters of "R2_".
            var repIndex = repNumber - 1;
            var cascadeList = _pluginProperties.Where(x => x.Name.Contains("R" + repIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore)).ToList();
            if (cascadeList != null && cascadeList.Any())
            {
                cascadeList.ForEach(cascade => pluginConfig.DeletedProperties.Add(cascade));
            }

            // Deletes the isAnalogBool flag of the removed repetition only, if not already listed.
            var list = _pluginProperties.Where(x => x.Name.Contains(Resources.isAnalogBool) && x.Name.Contains("R" + repIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore) && !pluginConfig.DeletedProperties.Contains(x)).ToList();
            if (list.Any())
            {
                list.ForEach(prop => pluginConfig.DeletedProperties.Add(prop));
            }

            // Parameters are removed locally now; the collected property deletions are applied
            // later by the caller.
            RemoveRepParameters(repIndex);
        }

        /// <summary>
        /// Removes the parameters of a repetition
        /// </summary>
        /// <param name="repIndex"></param>
        private void RemoveRepParameters(int repIndex)
        {
            // First throws if the module ReductionFactor parameter is missing.
            var values = (_moduleParameters.First(x => x.Name == Resources.ReductionFactor) as NumericArrayParameter).Values;
            // Removes the entry at repIndex, keeping the order of the remaining entries.
            var keptValues = values.Where((value, index) => index != repIndex).ToList();
            // The list is cleared and refilled in place instead of being given a new list.
            values.Clear();
            keptValues.ForEach(values.Add);

            // Removes every module and abstracted parameter whose name contains the repetition
            // prefix "R<n>_".
            if (_moduleParameters.Any(t => t.Name.Contains("R" + repIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore)))
            {
                _moduleParameters.RemoveAll(t => t.Name.Contains("R" + repIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore));
            }

            if (_abstractedParameters.Any(t => t.Name.Contains("R" + repIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore)))
            {
                _abstractedParameters.RemoveAll(t => t.Name.Contains("R" + repIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore));
            }

            // Offsets of later repetitions shift down after a removal. The removed repetition's
            // _numberOfCoeffsArray entry is still present at this point, but Update_Bs skips names
            // that no longer exist.
            UpdateReference();
        }

        /// <summary>
        /// Cascade: Adds new plugin properties and parameter List properties for a cascade
        /// </summary>
        /// <param name="offsetValue"></param>
        /// <param name="cascadeAdd"></param>
        private void Create_R_PropParameters(string offsetValue, PluginPropertyChangedEventArgs cascadeAdd)
        {
            // Adds fifteen default properties for one cascade, each named by appending a suffix to
            // the given cascade name, then builds its coefficient parameters.
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.minimum, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.maximum, -20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.offsetValue, 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.sampleFreq, 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.startFreq, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.endFreq, 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.centerFreq, 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.gainDb, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.QValue, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.gainLinear, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.gainMin, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.gainMax, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The default filter-type index is band_passFilter's position in _filterTypes, which
            // is 2 for the constructor's list.
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.filterTypeIndex, _filterTypes.IndexOf(Resources.band_passFilter), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.isSatBool, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            cascadeAdd.NewProperties.Add(AddPluginProperty(offsetValue + Resources.showButton, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            CreateNumCoeffSection(offsetValue);
        }

        /// <summary>
        /// Stage to remove the module parameters of a cascade
        /// </summary>
        /// <param name="cascadeIndex"></param>
        /// <param name="repName"></param>
        private void ConfigModuleParametersPluginProperties(int cascadeIndex, string repName)
        {
            // The repetition index is the text after "R", e.g. "R2" gives 2.
            var repetitionIndex = Convert.ToUInt32(repName.Substring(1), CultureInfo.CurrentCulture);

            // Removes the cascade's coefficient parameters by case-insensitive name prefix, then
            // recomputes all offsets.
            var matchingModuleParameters = _moduleParameters.Where(x => x.Name.StartsWith("R" + repetitionIndex.ToString(CultureInfo.CurrentCulture) + Resources.CascadeSeparator + cascadeIndex, StringComparison.InvariantCultureIgnoreCase)).ToList();
            if (matchingModuleParameters != null && matchingModuleParameters.Any())
            {
                matchingModuleParameters.ForEach(x => _moduleParameters.Remove(x));
            }

            UpdateReference();
        }

        /// <summary>
        /// Cascade Parameter/Event List Dependencies
        /// </summary>
        /// <param name="repIndex"></param>
        /// <param name="cascadeArgs"></param>
        /// <param name="pluginProperties"></param>
        private void RemoveRep(int repIndex, PluginPropertyChangedEventArgs cascadeArgs, List<PluginProperty> pluginProperties)
        {
            // repIndex here is a 1-based cascade number, so 3 removes cascade 2.
            var cascadeIndex = repIndex - 1;
            // Single throws unless exactly one plugin property has the first updated property's
            // name. Only the part before its first '_' is kept.
            var repName = _pluginProperties.Single(x => x.Name == pluginProperties.First().Name).Name;
            repName = repName.Split('_')[0];

            // Selects properties that start with the repetition name and contain Cascade + index +
            // '_', and queues them for deletion.
            var list = _pluginProperties.Where(t => t.Name.StartsWith(repName, StringComparison.InvariantCultureIgnoreCase) && t.Name.Contains(Resources.Cascade + cascadeIndex.ToString(CultureInfo.CurrentCulture) + Resources.UnderScore)).ToList();
            if (list.Any())
            {
                list.ForEach(cascadeArgs.DeletedProperties.Add);
            }
            ConfigModuleParametersPluginProperties(cascadeIndex, repName);
        }

        /// <summary>
        /// Cascade: New Cascade Module Parameters
        /// </summary>
        private void CreateNumCoeffSection(string variableName)
        {
            // Both indexes are parsed from the name: the repetition from the text after "R" in the
            // first '_' segment, and the cascade from the second segment after its first five
            // characters. Any other shape throws FormatException.
            var repetitionIndex = Convert.ToUInt32(variableName.Split('_')[0].Substring(1), CultureInfo.CurrentCulture);
            var cascadeIndex = Convert.ToUInt32(variableName.Split('_')[1].Substring(5), CultureInfo.CurrentCulture);

            var filterString = "R" + repetitionIndex + Resources.CascadeSeparator + cascadeIndex;
            var offset = Get_Offset(repetitionIndex, cascadeIndex);
            var lutprec = false;
            // Only filter-named modules in single precision use the repetition-level a0 layout.
            if (Name.Contains(Resources.filterName) && GetPrecisionType() == EPrecisionType.SinglePrecision.ToString())
            {
                lutprec = true;
            }
            // A missing b1 means the cascade is new. After creating it, all offsets are
            // recomputed, because Get_Offset for later repetitions depends on the cascade counts
            // of earlier ones.
            if (!_moduleParameters.Any(x => x.Name == filterString + Resources.b1))
            {
                Create_Bs(filterString, offset, lutprec);
                UpdateReference();
                return;
            }

            // The cascade already exists, so only its own offsets are refreshed.
            Update_Bs(filterString, offset);
        }

        /// <summary>
        /// Updates the Offset of the Coefficients
        /// </summary>
        /// <param name="variableName"></param>
        /// <param name="offset"></param>
        private void Update_Bs(string variableName, uint offset)
        {
            // The repetition-level a0 is set to this cascade's offset + 4. Since UpdateReference
            // calls this for each cascade in order, the last cascade of the repetition decides its
            // final offset.
            var repName = variableName.Split('_')[0];
            var repParameter = _moduleParameters.FirstOrDefault(t => t.Name == repName + Resources.a0) as NumericParameter;
            if (repParameter != null)
            {
                repParameter.Offset = offset + 4;
            }

            // Each coefficient that exists gets the cascade offset plus its GetCascadeOffset slot;
            // missing ones are skipped. For example, in analog mode with offset 10, a0 through b2
            // land at 10 to 14.
            NumericParameter parameter = _moduleParameters.FirstOrDefault(t => t.Name == variableName + Resources.a0) as NumericParameter;
            if (parameter != null)
            {
                parameter.Offset = offset + GetCascadeOffset(Resources.e);
            }

            var parameter1 = _moduleParameters.FirstOrDefault(t => t.Name == variableName + Resources.a1) as NumericParameter;
            if (parameter1 != null)
            {
                parameter1.Offset = offset + GetCascadeOffset(Resources.f);
            }

            var parameter2 = _moduleParameters.FirstOrDefault(t => t.Name == variableName + Resources.a2) as NumericParameter;
            if (parameter2 != null)
            {
                parameter2.Offset = offset + GetCascadeOffset(Resources.g);
            }

            var parameter3 = _moduleParameters.FirstOrDefault(t => t.Name == variableName + Resources.b1) as NumericParameter;
            if (parameter3 != null)
            {
                parameter3.Offset = offset + GetCascadeOffset(Resources.d);
            }

            var parameter4 = _moduleParameters.FirstOrDefault(t => t.Name == variableName + Resources.b2) as NumericParameter;
            if (parameter4 != null)
            {
                parameter4.Offset = offset + GetCascadeOffset(Resources.c);
            }
        }

        #endregion
    }
}
