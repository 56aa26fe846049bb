/*
 * Implements a multi-channel filter algorithm in which each filter's settings are plugin
 * properties named by a prefix plus a zero-based filter index. The constructor seeds the global
 * properties and the properties of filter 0, then passes them to Configure, the same entry point
 * used for later edits. Configure sends new, updated and deleted properties to handlers that
 * mirror them into abstracted and module parameters. A Channels change lays pins out again through
 * UpdatePins, and a NumFilters change resizes the packed coefficient array and adds or removes
 * whole filter property groups by re-entering Configure. CalculateTF reads that array, five values
 * per filter, and multiplies them into each input pin's transfer function to produce the output
 * pin's function.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Shared state is _numChannels and _numFilters, which follow the Channels and NumFilters
    /// properties, plus the abstracted and module parameter lists that the property events fill.
    /// The handlers call Configure again with newly built argument objects. A filter-count change
    /// therefore runs a second, nested Configure pass that carries the added, updated or deleted
    /// per-filter properties.
    /// </summary>
    public abstract class ParametricEQ : BaseAlgorithm
    {
        /// <summary>
        /// Channel count. It drives pin count and layout in UpdatePins and is set from the Channels
        /// property in both the new-property and updated-property handlers.
        /// </summary>
        protected int _numChannels;
        /// <summary>
        /// Current filter count. The property handlers compare it with the previous count to decide
        /// whether per-filter property groups are added or removed.
        /// </summary>
        protected int _numFilters;
        /// <summary>
        /// Precision choices offered when the base Name contains "ICs". The constructor also loads
        /// them into _precisionTypes.
        /// </summary>
        Collection<string> precisionTypes64 = new Collection<string> { "64", "32" };
        /// <summary>
        /// The only precision choice offered when Name does not contain "ICs".
        /// </summary>
        Collection<string> precisionTypesNo64 = new Collection<string> {"32"};
        /// <summary>
        /// Template coefficient set for one filter, five values. AddFilterProperties copies it into
        /// each new IIRCoeffArray_ property.
        /// </summary>
        List<double> iirCoefficients;

        /// <summary>
        /// Per-filter property name prefixes, with the filter index appended, e.g. Freq1_0,
        /// Freq1_1. The new-property handler tests them with Contains and takes the first branch
        /// that matches, so no prefix may appear inside another.
        /// </summary>
        protected string freq1string = "Freq1_";
        protected string freq2string = "Freq2_";
        protected string gain1string = "Gain1_";
        protected string gain2string = "Gain2_";
        protected string qfactorstring = "QFactor_";
        protected string ripplestring = "Ripple_";
        protected string active1string = "Active1_";
        protected string active2string = "Active2_";
        protected string subtype1string = "Subtype1_";
        protected string subtype2string = "Subtype2_";
        protected string booststring = "Boost_";
        protected string filtertypestring = "FilterType_";
        /// <summary>
        /// Among these prefixes only BypassFilter_ contains "Filter_". The "Filter_" lookups in the
        /// shrink paths and in UpdatePropertiesOnRemoval therefore pick out the bypass properties
        /// from this set.
        /// </summary>
        protected string bypassstring = "BypassFilter_";
        protected string viewstring = "Collapse_";
        /// <summary>
        /// Also the name, with no index suffix, of the module parameter that holds the packed
        /// coefficients of every filter.
        /// </summary>
        protected string iirCoeffString = "IIRCoeffArray_";

        /// <summary>
        /// Builds the starting property set for one channel and one filter and applies it through
        /// Configure, so the same handlers that process later edits set up the initial state.
        /// </summary>
        public ParametricEQ()
        {
            _numChannels = 1;
            _numFilters = 1;

            // Replaces the precision list from the base with the two-entry list.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(precisionTypes64);
            // Template values 1, 0, 0, 0, 0, in the order CalculateTF reads them: three used as
            // they are, then two that it negates.
            iirCoefficients = new List<double>();
            iirCoefficients.Add(1);
            iirCoefficients.Add(0);
            iirCoefficients.Add(0);
            iirCoefficients.Add(0);
            iirCoefficients.Add(0);

            var args = new PluginPropertyChangedEventArgs();

            // The default and the choices depend on whether Name contains "ICs". If it does, "64"
            // is the default and both entries are offered. Otherwise the default is the first
            // entry of PrecisionTypesSupported and only "32" is offered.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Precision",
                Value = Name.Contains("ICs") ? precisionTypes64.ElementAt(0) : PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = Name.Contains("ICs") ? precisionTypes64.ToList<object>() : precisionTypesNo64.ToList<object>(),
                Description = "Accuracy level that changes the number of bits used in the library computations."
            });

            // Configure later looks this property up with Single to set its description and
            // choices, and RepCount reads its value, so it has to be in the set.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Channels",
                Value = _numChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Starts at _numFilters, which is 1. Its handler creates the coefficient module
            // parameter at five slots per filter, so five slots here.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NumFilters",
                Value = _numFilters,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The Channels handler reads this property's value to seed the FilterIndex abstracted
            // parameter.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "FilterIndex",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // Starts at -1. Both shrink paths pass its value to UpdatePropertiesOnRemoval as the
            // first filter index to shift.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "ViewAll",
                Value = -1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "sampleRate",
                Value = 20,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "samplingRate",
                Value = 24000,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "magMin",
                Value = -60,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "magMax",
                Value = 30,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // Queues the fifteen properties of each starting filter. Only filter 0 is queued,
            // because _numFilters is 1.
            for(int i = 0; i < _numFilters; i++)
            {
                AddFilterProperties(args, i);
            }

            // Runs the whole set through the normal handling path. Channels creates the pins,
            // NumFilters creates the coefficient array, and each per-filter property gets its
            // abstracted parameter.
            Configure(this, args);
        }

        public override string ComputeReference => "BaseAlgorithms.Filters.ParametricEQ";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Channel count read from the Channels property with invariant culture, or 0 when that
        /// property is absent. CalculateTF uses it to decide whether any coefficients are applied.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "Channels") ? 
                                        Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Channels").Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// Computes each output pin's transfer function from its input pin's function multiplied by
        /// one factor per filter, then reports all changed output pins in one event.
        /// </summary>
        protected override void CalculateTF()
        {
            var eventArgs = new TransferFunctionEventArgs(Uid);
            ComplexArray num = null;
            ComplexArray zInv1 = null;
            ComplexArray zInv2 = null;
            ComplexArray coeffComplex = null;
            var coeffDouble = new List<double>();
            double a0_bq = 0;
            double a1_bq = 0;
            double a2_bq = 0;
            double b1_bq = 0;
            double b2_bq = 0;
            
            // A target pin that has a transfer function fills the pin immediately after it. The
            // list must therefore hold each input directly followed by its output, which is the
            // order UpdatePins adds them in.
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {

                if (_pinDefinitions[i].IsTarget)
                {
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        num = _pinDefinitions[i].TransferFunction;
                    }

                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // The helper arrays are built from the first input's function and reused
                        // for every later pin, so all inputs must share that function's layout.
                        if (zInv1 == null || zInv2 == null || coeffComplex == null)
                        {
                            zInv1 = new ComplexArray(num, -1);
                            zInv2 = new ComplexArray(num, -2);
                            coeffComplex = new ComplexArray(num);
                        }

                        // Runs at most once. When RepCount is 0 it does not run, num stays
                        // unchanged, and the input function is copied straight to the output.
                        for (var s = 0; s < Math.Min(RepCount, 1); s++)
                        {
                            // Despite its name, this holds the filter count from NumFilters, read
                            // with the current culture.
                            var filterIndex =
                                Convert.ToInt32(
                                    _pluginProperties.FirstOrDefault(x => x.Name == "NumFilters").Value, CultureInfo.CurrentCulture);

                            // Single throws unless exactly one IIRCoeffArray_ module parameter
                            // exists. The array must hold at least 5 × NumFilters values for the
                            // loop below.
                            coeffDouble = ((_moduleParameters.Single(x => x.Name == iirCoeffString) as NumericArrayParameter).Values).ToList();

                            if (coeffDouble.Any())
                            {
                                // Filter p owns slots 5p to 5p+4. For example, p = 2 reads slots
                                // 10 to 14 and negates slots 13 and 14 before passing them as b1
                                // and b2.
                                for (var p = 0; p < filterIndex; p++)
                                {
                                    a0_bq = coeffDouble[5 * p];
                                    a1_bq = coeffDouble[5 * p + 1];
                                    a2_bq = coeffDouble[5 * p + 2];
                                    b1_bq = -1.0 * coeffDouble[5 * p + 3];
                                    b2_bq = -1.0 * coeffDouble[5 * p + 4];

                                    // Each filter multiplies one more factor into the running
                                    // product held in num. The arguments go in the order b2, b1,
                                    // a2, a1, a0, followed by the two helper arrays.
                                    num *= coeffComplex.Polinomial(b2_bq, b1_bq, a2_bq, a1_bq, a0_bq, zInv1, zInv2);
                                }
                            }
                        }

                        // The output is assigned even when no factor was applied.
                        _pinDefinitions[i + 1].TransferFunction = num;
                        eventArgs.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            // Sent once after every pin has been handled, even if no output pin was added.
            NotifyTransferFunctionEvent(eventArgs);
        }

        public override string LicenseCategory => "Filter";

        public override string Caption => "ParametricEQ";

        public override string UiReference => "ParametricEQUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "https://docs.example/resources/tools-software/sigmastudio/algorithms/filters/paramet_eq";

        public override string TreeHierarchy => "Audio.Filters";

        public override string Description => "ADAU1442 processor-compatible parametric EQ";

        /// <summary>
        /// A new collection is built on each read.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string> {"ADAU1442 Parametric EQ", "param eq", "eq filter",
                                                                                              "equalization", "parametric equalizer", "filter", "para_eq"};

        /// <summary>
        /// Sends new, updated and deleted properties owned by this plugin to their handlers, in
        /// that order. ComputeAndTuneNotify runs on every call, even when nothing matched. The
        /// handlers call back into this method, so it runs nested during filter-count changes.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {    
            // The base runs first, before any handler here sees the arguments.
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                HelperHandleNewProperties(args);
                // Reapplied on every pass that carries new properties, including the nested passes
                // that add filter groups. The Channels property must already be in
                // _pluginProperties, or Single throws.
                _pluginProperties.Single(t => t.Name == "Channels").Description =
                    "ADAU1442 processors have been shown to support 1-15 single-precision (32-bit) biquad filters, but this may vary between SigmaDSP processors; check the datasheet to determine maximum supported filters.";
                // Channel choices come from GenerateUIntCollection(1, 15).
                _pluginProperties.Single(t => t.Name == "Channels").ItemSource = GenerateUIntCollection(1, 15);

            }
            
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                HelperHandlerUpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Only the matching abstracted parameters are removed here.
                DeleteFilterProperties(args);
            }

            // Runs after all three handlers, so it sees the final parameter state of this pass.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Empties both parameter lists after the base. A later NumFilters new property then starts
        /// from an empty list and does not add a second coefficient array.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Turns each new property into parameters. Channels is matched exactly, ignoring case.
        /// Every other name is matched by prefix with Contains, and the first branch that matches
        /// wins.
        /// </summary>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var i in args.NewProperties)
            {
                if (i.Name.Equals("Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Pins are laid out and reported before the FilterIndex and BlockSize
                    // parameters are added. Both parameters are added only if missing, so repeated
                    // Channels events do not duplicate them.
                    _numChannels = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    var e = UpdatePins();
                    NotifyPinChange(e);

                    if (_abstractedParameters.Any(x => x.Name == "FilterIndex") == false)
                    {
                        // Reads FilterIndex from _pluginProperties with FirstOrDefault and then
                        // accesses .Value, so that property must be present when Channels is
                        // handled.
                        AddNumericParam("FilterIndex", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("FilterIndex")).Value, CultureInfo.CurrentCulture));
                    }

                    if (_abstractedParameters.Any(x => x.Name == "BlockSize") == false)
                    {
                        AddNumericParam("BlockSize", true, 0, 0, Convert.ToUInt32(BlockSize));
                    }
                }

                else if (i.Name.Contains("NumFilters"))
                {
                    // The previous count is kept to decide below whether filter groups are added
                    // or removed.
                    var prevNumFilters = _numFilters;

                    _numFilters = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);

                    // The count's abstracted parameter carries limits of 1 and 99.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 99
                    });

                    // Coefficient storage is rebuilt as five zeros per filter, e.g. three filters
                    // give 15 slots. It is not filled from the IIRCoeffArray_N properties here.
                    var iirCoeffs =
                        new double[5 * Convert.ToInt32(i.Value, CultureInfo.CurrentCulture)];

                    // Adds two module parameters: the filter count at offset 0 and the packed
                    // coefficients at offset 1. Each NumFilters new property adds both again, and
                    // CalculateTF expects exactly one coefficient array. This branch must
                    // therefore run once per cleared state.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        ModuleId = Uid,
                        Offset = 0,
                        Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture),
                        DataFormat = EDataFormat.TargetDefined
                    });

                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = iirCoeffString,
                        ModuleId = Uid,
                        Offset = 1,
                        Values = iirCoeffs
                    });

                    // Growing: only indexes from the previous count to the new count minus one get
                    // property groups. AddFilterProperties skips any index whose Freq1_ property
                    // already exists.
                    if (_numFilters > prevNumFilters)
                    {
                        var args1 = new PluginPropertyChangedEventArgs();
                        for (int j=prevNumFilters; j<_numFilters; j++)
                        {
                            AddFilterProperties(args1, j);
                        }
                        // The nested Configure registers the new properties before listeners are
                        // told about them.
                        Configure(this, args1);
                        NotifyPropertyChanged(args1);
                    }
                    else if (_numFilters < prevNumFilters)
                    {
                        var args1 = new PluginPropertyChangedEventArgs();

                        // The ViewAll value is passed as the start index and the new count as the
                        // end. With the default -1 and a drop from 4 to 2 filters, BypassFilter_0
                        // takes the value of BypassFilter_1 and BypassFilter_1 takes the value of
                        // BypassFilter_2.
                        var previousLastElement = Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "ViewAll")
                            .Value, CultureInfo.CurrentCulture);

                        // The new count is also the first index being removed, since indexes 0 to
                        // count minus one stay.
                        var index = _numFilters;

                        UpdatePropertiesOnRemoval(args1, previousLastElement, index);

                        // Update final filter Properties
                        foreach (var p in _pluginProperties)
                        {
                            // Queues the existing property objects whose names contain Filter_
                            // followed by the first removed index.
                            if (p.Name.Contains("Filter_" + index.ToString(CultureInfo.CurrentCulture)))
                            {
                                args1.UpdatedProperties.Add(p);
                            }
                        }

                        // Remove top prev_filters
                        for (int j = _numFilters; j < prevNumFilters; j++)
                        {
                            // A group is queued only if its BypassFilter_ entry exists. All
                            // fifteen names are then looked up exactly, so this list must stay in
                            // step with AddFilterProperties.
                            if (_pluginProperties.Any(t => t.Name.Contains("Filter_" + j.ToString(CultureInfo.CurrentCulture))))
                            {
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == freq1string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == freq2string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == booststring + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == gain1string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == gain2string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == qfactorstring + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == ripplestring + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == filtertypestring + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == subtype1string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == subtype2string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == active1string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == active2string + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == bypassstring + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == viewstring + j.ToString(CultureInfo.CurrentCulture)));
                                args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == iirCoeffString + j.ToString(CultureInfo.CurrentCulture)));
                            }
                        }

                        // The updates gathered above are applied only when a deletion was queued,
                        // because both travel in the same Configure call.
                        if (args1.DeletedProperties.Any())
                        {
                            Configure(this, args1);
                            NotifyPropertyChanged(args1);
                        }
                    }
                }

                else if (i.Name.Contains(filtertypestring))
                {
                    // Per-filter numeric settings become NumericParameters, with the value
                    // converted to double under the current culture.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(freq1string))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(freq2string))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(gain1string))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(gain2string))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(qfactorstring))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(ripplestring))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(booststring))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(subtype1string))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(subtype2string))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(active1string))
                {
                    // The active, collapse and bypass flags become BooleanParameters.
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(active2string))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(viewstring))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(bypassstring))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                else if (i.Name.Contains(iirCoeffString))
                {
                    // The list is stored through an as-cast, so a value that is not an
                    // ICollection<double> leaves Values null.
                    _abstractedParameters.Add(new NumericArrayParameter
                    {
                        Name = i.Name,
                        Values = i.Value as ICollection<double>,
                        ModuleId = Uid,
                    });
                }
            }
        }

        /// <summary>
        /// Applies edits. UpdateAbstractParameters first runs on the whole batch, then each value
        /// is copied onto the stored property of the same name and any Channels or NumFilters side
        /// effects run. After the loop, a count change is resolved once against the count held
        /// before the last NumFilters entry.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var prevNumFilters = _numFilters;

            // Runs before the values below are copied onto _pluginProperties.
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var i in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == i.Name))
                {
                    // Copies the value onto the stored property, so later reads such as RepCount
                    // and the ViewAll lookup see the edit.
                    _pluginProperties.SingleOrDefault(t => t.Name == i.Name).Value = i.Value;
                }

                if (i.Name.Equals("Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Unlike the new-property path, this does not add the FilterIndex or BlockSize
                    // parameters.
                    _numChannels = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    var e = UpdatePins();
                    NotifyPinChange(e);
                }

                if (i.Name.Equals("NumFilters", StringComparison.CurrentCultureIgnoreCase))
                {
                    prevNumFilters = _numFilters;
                    _numFilters = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    // Resizing discards all existing coefficients. The new array is zero-filled at
                    // five slots per filter, so 4 filters give 20 zeros.
                    var iirCoeffs =
                        new double[5 * Convert.ToInt32(i.Value, CultureInfo.CurrentCulture)];
                    (_moduleParameters.SingleOrDefault(x => x.Name == iirCoeffString) as NumericArrayParameter).Values
                        = iirCoeffs;
                }
            }

            // Growing adds only the missing indexes. AddFilterProperties skips any index that
            // already has a Freq1_ property.
            if (_numFilters > prevNumFilters)
            {
                var args1 = new PluginPropertyChangedEventArgs();
                for (int j = prevNumFilters; j < _numFilters; j++)
                {
                    AddFilterProperties(args1, j);
                }

                // The nested Configure runs before listeners are notified, so the new properties
                // are already registered when NotifyPropertyChanged fires.
                Configure(this, args1);
                NotifyPropertyChanged(args1);
            }

            else if (_numFilters < prevNumFilters)
            {
                var args1 = new PluginPropertyChangedEventArgs();
                // Same shift as in the new-property path: the ViewAll value is the start index and
                // the new count is the end.
                var previousLastElement = Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "ViewAll")
                    .Value, CultureInfo.CurrentCulture);

                var index = _numFilters;

                UpdatePropertiesOnRemoval(args1, previousLastElement, index);

                foreach (var p in _pluginProperties)
                {
                    // Queues the existing properties at the first removed index as updates.
                    if (p.Name.Contains("Filter_" + index.ToString(CultureInfo.CurrentCulture)))
                    {
                        args1.UpdatedProperties.Add(p);
                    }
                } 

                // Walks the removed indexes, from the new count up to the previous count
                // exclusive.
                for (int son = _numFilters; son < prevNumFilters; son++)
                {
                    if (_pluginProperties.Any(t => t.Name.Contains("Filter_" + son.ToString(CultureInfo.CurrentCulture))))
                    {
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == freq1string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == freq2string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == booststring + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == gain1string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == gain2string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == qfactorstring + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == ripplestring + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == filtertypestring + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == subtype1string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == subtype2string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == active1string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == active2string + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == bypassstring + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == viewstring + son.ToString(CultureInfo.CurrentCulture)));
                        args1.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == iirCoeffString + son.ToString(CultureInfo.CurrentCulture)));
                    }
                }

                // As in the new-property path, the queued updates reach Configure only together
                // with at least one deletion.
                if (args1.DeletedProperties.Any())
                {
                    Configure(this, args1);
                    NotifyPropertyChanged(args1);
                }
            }

            // Restamps every module parameter with this plugin's Uid after any nested passes.
            _moduleParameters.ForEach(i => i.ModuleId = Uid);
        }

        /// <summary>
        /// Removes the abstracted parameter named after each deleted property and skips names that
        /// have none. Single throws if two parameters share a name.
        /// </summary>
        private void DeleteFilterProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var j in i.DeletedProperties)
            {
                if (_abstractedParameters.Any(t => t.Name == j.Name))
                {
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == j.Name));
                }
            }
        }

        /// <summary>
        /// Lays out one input and one output pin per channel. It only repositions entries of
        /// _pinDefinitions and reports additions and deletions in the event arguments. Those go to
        /// Configure and back to the caller, which passes them to NotifyPinChange.
        /// </summary>
        protected DortaTor.TypeDefinitions.Events.PinChangedEventArgs UpdatePins()
        {
            var eventArgs = new DortaTor.TypeDefinitions.Events.PinChangedEventArgs();

            // Every pin that is not a target counts as a source.
            var targetPins = 0;
            var sourcePins = 0;

            foreach (var x in _pinDefinitions)
            {
                if (x.IsTarget)
                {
                    ++targetPins;
                }

                else
                {
                    ++sourcePins;
                }
            }

            // Pins are spaced evenly down each edge. With 3 channels the step is 0.25, giving
            // heights 0.25, 0.5 and 0.75.
            var targetPinVerticalOffset = 1.0 / (_numChannels + 1);

            var sourcePinVerticalOffset = 1.0 / (_numChannels + 1);

            var index = -1;

            // Each pass resumes the search after the last target found, so the i-th target pin in
            // list order gets the i-th slot on the left edge.
            for (var i = 0; i < Math.Min(_numChannels, targetPins); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                
                _pinDefinitions[index].RelativePosition = new Position(0.0, (i + 1) * targetPinVerticalOffset);

                eventArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;
            // Same layout for the outputs on the right edge, at x = 1.0.
            for (var i = 0; i < Math.Min(_numChannels, sourcePins); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget == false)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(1.0, (i + 1) * sourcePinVerticalOffset);

                eventArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New pins are added only when inputs and outputs are balanced. A pair in_i, out_i is
            // created for each missing channel, input first. For example, one existing pair and 3
            // channels add in_1, out_1, in_2, out_2, so each input precedes its output as
            // CalculateTF expects.
            if (targetPins == sourcePins)
            {
                for (var i = targetPins; i < _numChannels; i++)
                {
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "in_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetPinVerticalOffset),
                        ChannelName = PluginHelper.RegisterName(
                            new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "out_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * sourcePinVerticalOffset),
                        ChannelName = PluginHelper.RegisterName(
                            new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus inputs are taken from the end. Each pass searches backward from the last
            // target found, so with 4 inputs and 2 channels the last two inputs are queued for
            // deletion.
            index = _pinDefinitions.Count;
            for (; targetPins > _numChannels; targetPins--)
            {
                for (var i = index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }

                eventArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            // Surplus outputs are trimmed the same way.
            index = _pinDefinitions.Count;
            for (; sourcePins > _numChannels; sourcePins--)
            {
                for (var i = index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget == false)
                    {
                        index = i;
                        break;
                    }
                }

                eventArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The same argument object is returned after Configure has seen it.
            Configure(this, eventArgs);

            return eventArgs;
        }

        /// <summary>
        /// Queues the fifteen properties of filter i into args without applying them. It adds
        /// nothing when Freq1_i already exists, so repeated calls for one index add nothing.
        /// </summary>
        protected void AddFilterProperties(PluginPropertyChangedEventArgs args, int i)
        {
            if (_pluginProperties.Any(t => t.Name == freq1string + i.ToString(CultureInfo.CurrentCulture)))
            {
                return;
            }

            // The literal "Freq1_" must match freq1string, because the guard above and the
            // deletion lists look the property up through that field. The default frequency
            // doubles per index: 62.5 for filter 0, 500 for filter 3, 1000 for filter 4.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Freq1_" + i.ToString(CultureInfo.CurrentCulture),
                Value = 62.5 * Math.Pow(2, i),
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = freq2string + i.ToString(CultureInfo.CurrentCulture),
                Value = 1000,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = booststring + i.ToString(CultureInfo.CurrentCulture),
                Value = 5,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = gain1string + i.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = gain2string + i.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = qfactorstring + i.ToString(CultureInfo.CurrentCulture),
                Value = 1.41,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = ripplestring + i.ToString(CultureInfo.CurrentCulture),
                Value = 0.1,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = filtertypestring + i.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = subtype1string + i.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = subtype2string + i.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = active1string + i.ToString(CultureInfo.CurrentCulture),
                Value = true,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = active2string + i.ToString(CultureInfo.CurrentCulture),
                Value = true,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = bypassstring + i.ToString(CultureInfo.CurrentCulture),
                Value = false,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = viewstring + i.ToString(CultureInfo.CurrentCulture),
                Value = false,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            // Each filter gets its own copy of the template list, so editing one filter's list
            // does not change another's.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = iirCoeffString + i.ToString(CultureInfo.CurrentCulture),
                Value = new List<double>(iirCoefficients),
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
        }

        /// <summary>
        /// Shifts filter settings down one slot. For each index from index up to lastElement
        /// exclusive, every property containing "Filter_" at that index takes the value of the
        /// property with the same leading name segment at the next index. The results go into args
        /// as new PluginProperty objects that carry only name, value and owner.
        /// </summary>
        protected void UpdatePropertiesOnRemoval(PluginPropertyChangedEventArgs args, int index, int lastElement)
        {
            for (var filterIndexNum = index; filterIndexNum < lastElement; filterIndexNum++)
            {
                foreach (var p in _pluginProperties)
                {
                    if (p.Name.Contains("Filter_"))
                    {
                        // The filter number is parsed from the segment after the first underscore.
                        // A name containing "Filter_" that does not fit that layout makes
                        // Convert.ToInt32 throw.
                        var pIndex = Convert.ToInt32(p.Name.Split('_')[1], CultureInfo.CurrentCulture);

                        if (pIndex == filterIndexNum)
                        {
                            foreach (var t in _pluginProperties)
                            {
                                if (t.Name.Contains("Filter_") && Convert.ToInt32(t.Name.Split('_')[1],
                                        CultureInfo.CurrentCulture) == (pIndex + 1))
                                {
                                    // Pairing compares the text before the first underscore, so
                                    // BypassFilter_2 pairs only with BypassFilter_3.
                                    var firstPropName = p.Name.Split('_')[0];
                                    var secondPropName = t.Name.Split('_')[0];

                                    if (firstPropName == secondPropName)
                                    {
                                        args.UpdatedProperties.Add(new PluginProperty
                                        {
                                            Name = p.Name,
                                            Value = t.Value,
                                            OwnerUid = p.OwnerUid
                                        });
                                        // Stops at the first match, so each property gets at most
                                        // one update per index.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
