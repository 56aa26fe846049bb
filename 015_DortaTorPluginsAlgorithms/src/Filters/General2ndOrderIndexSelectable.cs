/*
 * Models a cascade of second-order IIR sections as a plugin whose settings live as named plugin
 * properties, which are turned into parameters, pins and a transfer function. The constructor
 * seeds properties and pushes them through Configure, which hands new, updated and deleted
 * properties to the parse methods. Those methods create abstracted parameters, size the
 * "Coefficients" array and rebuild pins through UpdatePinDefinitions. numberOf2ndOrderFilters
 * governs pins, while numberOf2ndOrderFiltersPrevious governs coefficient length and the
 * per-section property sets named prefix plus index. Many steps call Configure on this instance
 * again, so configuration is reentrant.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    ///     Represents an algorithm for multiple general 2nd order IIRs - Direct Form 2, Transposed
    /// </summary>
    /// <seealso cref="BaseAlgorithm" />
    [ModuleId("A10013")]
    public abstract class General2ndOrderIndexSelectable : BaseAlgorithm
    {
        #region Fields

        /// <summary>
        /// Pin-side section count, set from the "NumberOf2ndOrderFilters" property.
        /// UpdatePinDefinitions uses it to lay out up to n + 1 target pins and n source pins.
        /// RepCount reads the property directly rather than this field.
        /// </summary>
        protected int numberOf2ndOrderFilters;
        /// <summary>
        /// Section count for the coefficient array and the per-section property sets. Through
        /// nameof, the field's own identifier is also the property name
        /// "numberOf2ndOrderFiltersPrevious" that the parse methods match, so renaming the field
        /// renames the property. The array holds five values per section plus a head of two or
        /// three.
        /// </summary>
        protected int numberOf2ndOrderFiltersPrevious;

        /// <summary>
        /// Prefixes of per-section property names, each followed by a decimal section index, as in
        /// "Fc_0". ParseNewProperties matches them with Contains in a fixed else-if order, so the
        /// first matching branch wins. The prefix held in gainPropertyName is the one
        /// AddSubLayerProperties labels sample frequency.
        /// </summary>
        private readonly string freqPropertyName = "Fc_";
        private readonly string gainPropertyName = "Fs_";
        private readonly string qFactorPropertyName = "Q-Factor_";
        private readonly string attackPropertyName = "Attack_";
        private readonly string releasePropertyName = "Release_";
        private readonly string hysteresisPropertyName = "Hysteresis_";
        private readonly string weightPropertyName = "Weight_";
        private readonly string leakagePropertyName = "Leakage_";
        private readonly string thresold3PropertyName = "Threshold_";
        private readonly string ratioPropertyName = "Ratio_";
        private readonly string peakRmsAveragePropertyName = "PeakRmsAverage_";

        /// <summary>
        /// These three prefixes, together with peakRmsAveragePropertyName, carry boolean values and
        /// become BooleanParameter entries. The other prefixes become NumericParameter entries.
        /// </summary>
        private readonly string gainCompensationPropertyName = "GainCompensation_";
        private readonly string autoMakeupGainPropertyName = "AutoMakeupGain_";
        private readonly string analysisDomainPropertyName = "AnalysisDomain_";

        #endregion Fields

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="General2ndOrderIndexSelectable" /> class.
        /// </summary>
        public General2ndOrderIndexSelectable()
        {
            // Default number of pins
            numberOf2ndOrderFilters = 1;
            // Both counters start at 1. Through Configure this yields one section property set
            // (index 0) and a coefficient array sized for one section.
            numberOf2ndOrderFiltersPrevious = 1;

            // Create an empty configuration event
            var args = new PluginPropertyChangedEventArgs();

            // This count drives pins and RepCount. Configure later attaches its description and
            // choice list with Single, so this property must exist once it has been registered.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NumberOf2ndOrderFilters",
                Value = numberOf2ndOrderFilters,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            // Named by nameof, so the property is called "numberOf2ndOrderFiltersPrevious". When
            // it arrives in ParseNewProperties, it creates the "Coefficients" array parameter and
            // a NumericParameter bounded to 1..99.
            args.NewProperties.Add(new PluginProperty
            {
                Name = nameof(numberOf2ndOrderFiltersPrevious),
                Value = numberOf2ndOrderFiltersPrevious,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // Index of the section whose five-value block CalculateTF reads. The shrink path in
            // ParseChangedProperties treats it as the section to drop. The default 0 selects the
            // first block.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "FilterType_1",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // These are explicit index-1 entries, while the loop below builds index 0 through
            // AddSubLayerProperties. So "Fc_1" already exists when section 1 is added later, and
            // the growth path in ParseChangedProperties skips names that are already stored.
            args.NewProperties.Add(new PluginProperty
            {
                Name = freqPropertyName+"1",
                Value = 20,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // Uses the "Fs_" prefix held in gainPropertyName, so ParseNewProperties turns it into
            // a NumericParameter in the gainPropertyName branch.
            args.NewProperties.Add(new PluginProperty
            {
                Name = gainPropertyName+"1",
                Value = 22000,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // "Gain_1" contains none of the prefixes tested in ParseNewProperties and is not
            // "Gain_0". It therefore gets no abstracted parameter there and stays a plain plugin
            // property.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Gain_1",
                Value = -60,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = qFactorPropertyName+"1",
                Value = 30,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });
            // Matched by exact, case-insensitive name in ParseNewProperties, before any of the
            // prefix checks run.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Gain_0",
                Value = 12,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // "Attack_1" and "Release_1" fall into the attack and release prefix branches of
            // ParseNewProperties and become numeric parameters.
            args.NewProperties.Add(new PluginProperty
            {
                Name = attackPropertyName+"1",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = releasePropertyName+"1",
                Value = 100,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });


            // Builds the full fourteen-property set for each section index below the section
            // count, which here is only index 0. The collected args then go through Configure, so
            // initial setup runs the same parsing that later changes use, including pin creation
            // and coefficient sizing.
            for (var i = 0; i < numberOf2ndOrderFiltersPrevious; i++)
            {
                AddSubLayerProperties(args, i);
            }

            //Trigger configuration event
            Configure(this, args);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        ///     Gets the shape category.
        /// </summary>
        /// <value>The shape category.</value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        ///     Gets the repetition count.
        /// </summary>
        /// <value>The repeat count.</value>
        public override int RepCount
        {
            get
            {
                // The count property may not be registered yet. In that case this returns 0, and
                // CalculateTF then multiplies in no section factor.
                if (!_pluginProperties.Any(t => t.Name == "NumberOf2ndOrderFilters"))
                {
                    return 0;
                }

                // Reads the stored property with the invariant culture, whereas the parse methods
                // convert with the current culture. The Any check above guarantees that
                // FirstOrDefault finds the entry.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "NumberOf2ndOrderFilters").Value, CultureInfo.InvariantCulture);
            }
        }

        #endregion Properties

        #region Public Override Methods

        /// <summary>
        /// Walks the pins in list order. For each target pin that carries a transfer function, it
        /// multiplies that function by the selected section's factor RepCount times and stores the
        /// product on the pin that follows it in the list. All pins written are gathered into one
        /// event raised at the end.
        /// </summary>
        protected override void CalculateTF()
        {
            // Create a transfer function event
            var args = new TransferFunctionEventArgs(Uid);

            // The three helper arrays start null and are built once, from the first transfer
            // function met, then reused for every later pin.
            ComplexArray transferFunction = null;
            ComplexArray z1 = null;
            ComplexArray z2 = null;
            ComplexArray denominator = null;
            // Refilled from the "Coefficients" parameter on each repetition. The a and b locals
            // hold the last block read.
            List<double> values = new List<double>();
            double a0 = 0;
            double a1 = 0;
            double a2 = 0;
            double b1 = 0;
            double b2 = 0;
            int offset = 0;

            // Variants whose Name contains this text keep two extra leading values in the
            // coefficient array. Every section block is therefore shifted by 2.
            if (Name.Contains("GeneralFilterSelectableOrder"))
            {
                offset = 2;
            }

            // Only target pins with a transfer function contribute. Source pins and target pins
            // without a function are passed over.
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                // Find target pins
                if (_pinDefinitions[i].IsTarget)
                {
                    // Get transfer function of previous target pin
                    if (_pinDefinitions[i].TransferFunction != null) transferFunction = _pinDefinitions[i].TransferFunction;

                    // Update the transfer function of the next non-target pin
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // Checked once per qualifying pin, so only the first such pin's function
                        // shapes these arrays. Later pins reuse them without rebuilding.
                        if (z1 == null || z2 == null || denominator == null)
                        {
                            z1 = new ComplexArray(transferFunction, -1);
                            z2 = new ComplexArray(transferFunction, -2);
                            denominator = new ComplexArray(transferFunction);
                        }

                        // Each pass reads the same FilterType_1 index and the same coefficients.
                        // With RepCount 3, for example, one section's factor is multiplied in
                        // three times.
                        for (int j = 0; j < RepCount; j++)
                        {
                            // FilterType_1 selects the five-value block, which starts at offset +
                            // 5 * filterIndex.
                            int filterIndex = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "FilterType_1").Value, CultureInfo.CurrentCulture);
                            // Single requires exactly one "Coefficients" module parameter. The
                            // array is read again on every pass, so it reflects the latest stored
                            // values.
                            values = _moduleParameters.Single(x => x.Name == "Coefficients") is NumericArrayParameter ? ((NumericArrayParameter)_moduleParameters.Single(x => x.Name == "Coefficients")).Values.ToList() : null;
                            // An empty array leaves the transfer function unchanged for this pass.
                            if (values.Any())
                            {
                                // The two layouts differ both in the head size and in the order of
                                // the five values inside a block.
                                if (Name.Contains("GeneralFilterSelectableOrder"))
                                {
                                    // In the offset-2 layout the block is read backwards. For
                                    // filterIndex 1, a2, a1, a0, b1 and b2 come from values[12],
                                    // [11], [10], [9] and [8], and a2 and a1 have their sign
                                    // flipped.
                                    a2 = -1 * values[offset + 5 * filterIndex + 5];
                                    a1 = -1 * values[offset + 5 * filterIndex + 4];
                                    a0 = values[offset + 5 * filterIndex + 3];
                                    b1 = values[offset + 5 * filterIndex + 2];
                                    b2 = values[offset + 5 * filterIndex + 1];
                                }
                                else
                                {
                                    // Without offset, for filterIndex 1: a0 = values[5], b1 =
                                    // values[6], b2 = values[7], a2 = -values[8] and a1 =
                                    // -values[9]. The sign of a2 and a1 is flipped in both layouts
                                    // before use.
                                    a2 = -1 * values[offset + 5 * filterIndex + 3];
                                    a1 = -1 * values[offset + 5 * filterIndex + 4];
                                    a0 = values[offset + 5 * filterIndex + 0];
                                    b1 = values[offset + 5 * filterIndex + 1];
                                    b2 = values[offset + 5 * filterIndex + 2];
                                }
                                // Multiplies in the factor that Polinomial builds from the five
                                // coefficients and the arrays made from the transfer function.
                                transferFunction *= denominator.Polinomial(a2, a1, a0, b1, b2, z1, z2);
                            }
                        }
                        // Writes the result into the next entry of the pin list, so the pin order
                        // pairs each qualifying target pin with the pin placed after it.
                        _pinDefinitions[i + 1].TransferFunction = transferFunction;

                        // Append the new transfer function to the list
                        args.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            // Notify caller of the change in filter state
            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        ///     Gets the module caption.
        /// </summary>
        /// <value>The module caption.</value>
        public override string Caption => "General2ndOrderIndexSelectable";

        /// <summary>
        ///     Gets the UI reference.
        /// </summary>
        /// <value>The UI reference.</value>
        public override string UiReference => @"ToBeDefined";

        /// <summary>
        ///     Gets the default expanded UI reference.
        /// </summary>
        /// <value>The default expanded UI reference.</value>
        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation
        {
            get
            {
                return "This module implements 2nd order filters: LowPass,HighPass,Bandpass,Notch and AllPass in a cascade structure. It is possible to change the filter index one by one and 5 parameters which are Filter type, Frequency, Sample Frequency, Gain and Q Factor.";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Filters";
            }
        }

        /// <summary>
        /// Builds a fresh collection of search names on every read.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames
        {
            get
            {
                return new Collection<string> {
                    "Filter", "Filters","Filtering and Signal Conditioning","Filtering",
                    "LowPass", "HighPass","BandPass","Notch", "AllPass",
                    "2nd Order","Cascade","Equalizer"};
            }
        }

        public override string Description
        {
            get { return "General2ndOrderIndexSelectable"; }
        }

        /// <summary>
        /// Base handling runs first. Then this class reacts to the new, updated and deleted
        /// properties it owns, matched by Uid. ComputeAndTuneNotify runs at the end of every call,
        /// including the nested Configure calls made while parsing.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Send changes to base
            base.Configure(sender, args);

            // Check for new properties
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // Parse new properties
                ParseNewProperties(args);

                // Update plugin properties
                _pluginProperties.Single(x => x.Name == "NumberOf2ndOrderFilters").Description = "Number Of 2nd Order IIR Filters";
                // Single requires exactly one "NumberOf2ndOrderFilters" entry in _pluginProperties
                // at this point. The count's choice list comes from GenerateUIntCollection(1, 8).
                _pluginProperties.Single(x => x.Name == "NumberOf2ndOrderFilters").ItemSource = GenerateUIntCollection(1, 8);

                // Makes a second pass over the same new properties. It adds missing section
                // property sets for the section count and deletes surplus
                // "GeneralFilterSelectableOrder_" entries.
                UpdateSubLayerPinsAndProperties(args);
            }

            // Check for changed properties
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Parse changed properties
                ParseChangedProperties(args);
            }

            // Check for deleted properties
            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Drops only the abstracted parameters whose names match the deleted properties.
                ParseRemovedProperties(args);
            }

            // Notify derived classes of possible tuning and computational changes
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            // Besides the base reset, this empties both parameter lists. ParseNewProperties can
            // then add BlockSize, ParametersRing and "Coefficients" again, because it adds the
            // first two only when they are absent.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion Public Override Methods

        #region Private Methods

        /// <summary>
        /// Turns each new property into parameter state by name. The two counters get special
        /// handling, and the others become NumericParameter or BooleanParameter entries named after
        /// the property. Names that match no branch, such as "FilterType_1" or "Gain_1", add
        /// nothing here.
        /// </summary>
        private void ParseNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Shared across the loop, so at most one "Coefficients" parameter is created per call
            // even if the counter appears more than once.
            double[] coefficients = null;
            foreach (var property in args.NewProperties)
            {
                // Exact, case-insensitive match. After the count is stored, a control pin is added
                // and the pin layout is rebuilt for it.
                if (property.Name.Equals("NumberOf2ndOrderFilters", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Store active filters count
                    numberOf2ndOrderFilters = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    //Add the abstract property
                    double secondOrderIndexMarker = Convert.ToDouble((double)1 / (numberOf2ndOrderFilters + 2));
                    // The marker places the "SecondOrderIndex" pin at the first left-edge slot.
                    // With 2 filters it sits at y = 1/(2+2) = 0.25, matching the spacing
                    // UpdatePinDefinitions uses.
                    PinChangedEventArgs pinchanged = new PinChangedEventArgs();
                    pinchanged.NewPins.Add(//audio
                        new PinDefinition
                        {
                            Name = "SecondOrderIndex",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0.0, secondOrderIndexMarker),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        }
                    );
                    // Registers the pin through the pin overload of Configure before
                    // UpdatePinDefinitions counts target pins, so the new pin is included in that
                    // count.
                    Configure(this, pinchanged);
                    //Call pins method
                    var args2 = UpdatePinDefinitions();

                    // UpdatePinDefinitions has already applied its changes through Configure. This
                    // call publishes the same args.
                    NotifyPinChange(args2);

                    // Added only once. Its value comes from the first plugin property whose name
                    // contains "BlockSize", converted to uint.
                    if (!_abstractedParameters.Any(x => x.Name == nameof(BlockSize)))
                    {
                        AddNumericParam(nameof(BlockSize), true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(nameof(BlockSize))).Value, CultureInfo.CurrentCulture));
                    }

                    if (!_abstractedParameters.Any(x => x.Name == "ParametersRing"))
                    {
                        // Added only once, seeded from the current BlockSize.
                        AddNumericParam("ParametersRing", true, 0, 0, BlockSize);
                    }
                }
                else if (property.Name.Contains(nameof(numberOf2ndOrderFiltersPrevious)))
                {
                    // Stores the section count that RepCount-independent code such as the
                    // coefficient sizing and the section property sets rely on.
                    numberOf2ndOrderFiltersPrevious = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // The 1..99 bounds apply to the abstracted parameter only. The array below is
                    // sized from the raw value.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 99
                    });
                    // The array is sized at 2 + 5 per section, or 3 + 5 per section for the
                    // GeneralFilterSelectableOrder variant. Two sections give 12 or 13 doubles,
                    // all zero.
                    if (coefficients == null)
                    {
                        // Create new array
                        if (Name.Contains("GeneralFilterSelectableOrder"))
                        {
                            coefficients = new double[3 + 5 * Convert.ToInt32(property.Value, CultureInfo.CurrentCulture)];
                        }
                        else
                        {
                            coefficients = new double[2 + 5 * Convert.ToInt32(property.Value, CultureInfo.CurrentCulture)];

                        }
                        // Exposed as a memory-write package parameter in group "Coefficients" at
                        // offset 0. CalculateTF and ParseChangedProperties find it by this name.
                        _moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = "Coefficients",
                            ModuleId = Uid,
                            Offset = 0,
                            Mode = EPackageMode.MemWrite,
                            Group = "Coefficients",
                            Values = coefficients
                        });
                    }
                }
                else if (property.Name.Equals("Gain_0", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The exact-name check comes before the prefix branches, so this entry never
                    // reaches them. Other names starting with "Gain_" reach none of the branches.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(gainPropertyName))
                {
                    // Takes every name containing "Fs_", whatever its index, so both the
                    // constructor's "Fs_1" and each section's "Fs_n" become numeric parameters.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(freqPropertyName))
                {
                    // Frequency entries such as "Fc_0" and "Fc_1" land here. Their values come
                    // from AddSubLayerProperties or the constructor.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(qFactorPropertyName))
                {
                    // Q-factor entries are converted with the current culture like the other
                    // numeric branches, so string values must use that culture's number format.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(attackPropertyName))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(releasePropertyName))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(hysteresisPropertyName))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(weightPropertyName))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(leakagePropertyName))
                {
                    // The "Leakage_" entry is also the marker other methods test to decide whether
                    // a section's property set exists.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(thresold3PropertyName))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(ratioPropertyName))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(peakRmsAveragePropertyName))
                {
                    // The boolean prefixes convert with Convert.ToBoolean, so the true and false
                    // defaults from AddSubLayerProperties pass straight through.
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(autoMakeupGainPropertyName))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(analysisDomainPropertyName))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Contains(gainCompensationPropertyName))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

            }
        }

        /// <summary>
        /// Applies updated values to the stored properties and parameters and reacts to changes of
        /// either counter. It then grows or shrinks the section property sets by comparing the
        /// section count before and after the loop.
        /// </summary>
        private void ParseChangedProperties(PluginPropertyChangedEventArgs args)
        {
            // Localize previous values
            int oldValue = numberOf2ndOrderFiltersPrevious;

            // Update abstracted properties
            base.UpdateAbstractParameters(args.UpdatedProperties);

            // oldValue was captured before this loop, so a section count change made by any of
            // these updates shows up in the comparison afterwards.
            foreach (var changedProperty in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == changedProperty.Name))
                {
                    // Only names that are already stored are updated. The new value is copied into
                    // the stored property object.
                    _pluginProperties.SingleOrDefault(t => t.Name == changedProperty.Name).Value = changedProperty.Value;
                }

                // Check filters count change

                if (changedProperty.Name.Equals("NumberOf2ndOrderFilters", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Rebuilds only the pins for the new count. The coefficient array and section
                    // property sets are left as they are.
                    numberOf2ndOrderFilters = Convert.ToInt32(changedProperty.Value, CultureInfo.CurrentCulture);
                    var pinArgs = UpdatePinDefinitions();
                    NotifyPinChange(pinArgs);
                }

                // Exact, case-insensitive match on the counter's own name.
                if (changedProperty.Name.Equals(nameof(numberOf2ndOrderFiltersPrevious), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Store active filters count
                    oldValue = numberOf2ndOrderFiltersPrevious;
                    numberOf2ndOrderFiltersPrevious = Convert.ToInt32(changedProperty.Value, CultureInfo.CurrentCulture);
                    // Replaces the array with a zeroed one of the new size, so earlier coefficient
                    // values are not carried over. Three sections give 18 doubles in this variant
                    // (3 + 15) and 17 otherwise.
                    if (Name.Contains("GeneralFilterSelectableOrder"))
                    {
                        double[] coefficients = new double[3 + 5 * Convert.ToInt32(changedProperty.Value, CultureInfo.CurrentCulture)];
                        ((NumericArrayParameter)_moduleParameters.SingleOrDefault(t => t.Name == "Coefficients")).Values = coefficients;
                    }
                    else
                    {
                        double[] coefficients = new double[2 + 5 * Convert.ToInt32(changedProperty.Value, CultureInfo.CurrentCulture)];
                        ((NumericArrayParameter)_moduleParameters.SingleOrDefault(t => t.Name == "Coefficients")).Values = coefficients;
                    }

                }
            }

            // Check for layer changes
            if (numberOf2ndOrderFiltersPrevious > oldValue)
            {
                // Added one or more new layers
                PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

                // Growth example: going from 1 to 3 sections, indices 1 and 2 get property sets.
                // Names that already exist, such as the constructor's "Fc_1", are filtered out.
                for (int i = oldValue; i < numberOf2ndOrderFiltersPrevious; i++)
                {
                    // Built into scratch args so that existing names can be filtered out before
                    // anything is registered.
                    var layerArgs = new PluginPropertyChangedEventArgs();
                    AddSubLayerProperties(layerArgs, i);
                    foreach (var newProperty in layerArgs.NewProperties)
                    {
                        if (!_pluginProperties.Any(t => t.Name == newProperty.Name))
                        {
                            pluginPropertyChangedEventArgs.NewProperties.Add(newProperty);
                        }
                    }
                }

                // Notify the base class manager
                Configure(this, pluginPropertyChangedEventArgs);
                // Configure registers and parses the new properties, and NotifyPropertyChanged
                // then publishes the same set.
                NotifyPropertyChanged(pluginPropertyChangedEventArgs);
            }
            else if (numberOf2ndOrderFiltersPrevious < oldValue)
            {
                // Removed one or more existing layers
                PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

                // Shrink: FilterType_1 names the section to remove, and later sections' values
                // move down one place. For example, cutting 3 sections to 2 with FilterType_1 = 0
                // gives section 0 the values of section 1 and section 1 those of section 2;
                // section 2's set is deleted below. If FilterType_1 is at or past the new count,
                // no values move.
                int dele = Convert.ToInt32(_pluginProperties.SingleOrDefault(x => x.Name == "FilterType_1").Value, CultureInfo.CurrentCulture);
                int upd = numberOf2ndOrderFiltersPrevious;
                UpdateSubLayerPinsAndProperties(pluginPropertyChangedEventArgs, dele, upd);
                foreach (var pluginProperty in _pluginProperties)
                {
                    // Existing properties whose names contain "GeneralFilterSelectableOrder_"
                    // followed by the new count are re-sent as updated.
                    if (pluginProperty.Name.Contains("GeneralFilterSelectableOrder_" + upd.ToString(CultureInfo.CurrentCulture)))
                    {
                        pluginPropertyChangedEventArgs.UpdatedProperties.Add(pluginProperty);
                    }
                }
                // Deletes the sets for indices from the new count up to the old count minus one. A
                // set is deleted only where its "Leakage_" entry shows it exists.
                for (var i = numberOf2ndOrderFiltersPrevious; i < oldValue; i++)
                {
                    if (_pluginProperties.Any(t => t.Name == leakagePropertyName + i.ToString(CultureInfo.CurrentCulture)))
                    {
                        RemoveSubLayerProperties(pluginPropertyChangedEventArgs, i);
                    }
                }

                // Notify the base class manager
                Configure(this, pluginPropertyChangedEventArgs);
                // The shift updates and the deletions are applied and published together in one
                // args object.
                NotifyPropertyChanged(pluginPropertyChangedEventArgs);
            }

            // Update defined parameters
            _moduleParameters.ForEach(i => i.ModuleId = Uid);
        }

        private void ParseRemovedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.DeletedProperties)
            {
                // Names without a matching abstracted parameter are ignored.
                if (_abstractedParameters.Any(t => t.Name == property.Name))
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == property.Name));
            }
        }

        /// <summary>
        /// Reconciles pins with numberOf2ndOrderFilters. It spreads existing target pins down the
        /// left edge and source pins down the right edge, and adds input/output pairs when sections
        /// were added. It marks surplus pins for deletion from the end of the list, applies all
        /// changes through Configure, and returns them for the caller to publish.
        /// </summary>
        private PinChangedEventArgs UpdatePinDefinitions()
        {
            // Create changing event event args
            var args = new PinChangedEventArgs();

            // Count number of input/output pins
            int pinInCount = 0, pinOutCount = 0;

            foreach (var pinDefinition in _pinDefinitions)
            {
                // Every pin that is not a target is counted as a source.
                if (pinDefinition.IsTarget) pinInCount++;
                else pinOutCount++;
            }

            // Calculate separation
            double count1 = (double)1 / (numberOf2ndOrderFilters + 2);
            // With n sections, target slots sit at multiples of 1/(n+2) and source slots at
            // multiples of 1/(n+1). For n = 2, targets sit at 0.25, 0.5 and 0.75, and sources at
            // 1/3 and 2/3.
            double count2 = (double)1 / (numberOf2ndOrderFilters + 1);
            // Holds the last pin found, and each search resumes after it, so pins are taken in
            // list order.
            var lastPinIndex = -1;

            // Update target pins
            for (var i = 0; i < Math.Min(numberOf2ndOrderFilters + 1, pinInCount); i++)
            {
                // Find next target pin
                for (var j = lastPinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    // The Math.Min bound keeps the number of searches within the count of target
                    // pins, so each search finds one.
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastPinIndex = j;
                        break;
                    }
                }

                // Update found target input pin
                _pinDefinitions[lastPinIndex].RelativePosition = new Position(0.0, (i + 1) * count1);
                args.UpdatedPins.Add(_pinDefinitions[lastPinIndex]);
            }

            // Update source pins
            lastPinIndex = -1;

            // Source pins are repositioned in the same way, up to n of them, at x = 1.0.
            for (var i = 0; i < Math.Min(numberOf2ndOrderFilters, pinOutCount); i++)
            {
                // Find next source pin
                for (var j = lastPinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastPinIndex = j;
                        break;
                    }
                }

                // Update found source output pin
                _pinDefinitions[lastPinIndex].RelativePosition = new Position(1.0, (i + 1) * count2);
                args.UpdatedPins.Add(_pinDefinitions[lastPinIndex]);
            }

            // Check for new pins
            if (pinInCount - 1 == pinOutCount)
            {
                // New pairs are added only when there is exactly one more target pin than source
                // pins. Example: with 2 targets, 1 source and n = 3, i runs over 1 and 2. This
                // adds Input1/Output1 and Input2/Output2, with inputs at 3/5 and 4/5 and outputs
                // at 2/4 and 3/4.
                for (int i = pinInCount - 1; i < numberOf2ndOrderFilters; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 2) * count1),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Output" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * count2),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Delete all excessive target pins
            lastPinIndex = _pinDefinitions.Count;

            // Keeps up to n + 1 target pins and marks the last ones in list order. With 4 targets
            // and n = 1, for example, the last two are marked. pinInCount is only a local counter
            // here; the pins stay in the list until Configure applies DeletedPins.
            for (; pinInCount - 1 > numberOf2ndOrderFilters; pinInCount--)
            {
                for (var j = lastPinIndex - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastPinIndex = j;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[lastPinIndex]);
            }

            // Delete all excessive source pins
            lastPinIndex = _pinDefinitions.Count;

            // Keeps up to n source pins in the same way, searching backwards from the end of the
            // list.
            for (; pinOutCount > numberOf2ndOrderFilters; pinOutCount--)
            {
                for (var j = lastPinIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastPinIndex = j;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[lastPinIndex]);
            }

            // Provide notification
            Configure(this, args);

            // The changes have already been applied above. Callers pass the returned args on to
            // NotifyPinChange.
            return args;
        }
        /// <summary>
        /// Appends one section's fourteen properties to args, each named prefix plus index in the
        /// current culture, without registering them. They take effect only when those args go
        /// through Configure. The frequency default grows with the index: index 2 starts at 300.
        /// </summary>
        private void AddSubLayerProperties(PluginPropertyChangedEventArgs args, int index)
        {
            // freq parameter
            args.NewProperties.Add(new PluginProperty
            {
                Name = freqPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = (index + 1) * 100,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // q-factor
            args.NewProperties.Add(new PluginProperty
            {
                Name = qFactorPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 1000,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // leakage
            args.NewProperties.Add(new PluginProperty
            {
                Name = leakagePropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // attack
            args.NewProperties.Add(new PluginProperty
            {
                Name = attackPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 6,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // release
            args.NewProperties.Add(new PluginProperty
            {
                Name = releasePropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // hysterisis
            args.NewProperties.Add(new PluginProperty
            {
                Name = hysteresisPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 1.41,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // weight
            args.NewProperties.Add(new PluginProperty
            {
                Name = weightPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 0.1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Sample frequency
            args.NewProperties.Add(new PluginProperty
            {
                Name = gainPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // thresold
            args.NewProperties.Add(new PluginProperty
            {
                Name = thresold3PropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // ratio
            args.NewProperties.Add(new PluginProperty
            {
                Name = ratioPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // PeakRmsAverage
            args.NewProperties.Add(new PluginProperty
            {
                Name = peakRmsAveragePropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // AutoMakeupGain
            args.NewProperties.Add(new PluginProperty
            {
                Name = autoMakeupGainPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // GainCompensation
            args.NewProperties.Add(new PluginProperty
            {
                Name = gainCompensationPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // AnalysisDomain
            args.NewProperties.Add(new PluginProperty
            {
                Name = analysisDomainPropertyName + index.ToString(CultureInfo.CurrentCulture),
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
        }
        /// <summary>
        /// Queues the fourteen properties of one section for deletion, looked up by the same names
        /// AddSubLayerProperties creates. The caller first checks the "Leakage_" entry to confirm
        /// the section exists.
        /// </summary>
        private void RemoveSubLayerProperties(PluginPropertyChangedEventArgs args, int index)
        {
            // Remove the abstracted parameters
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == freqPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == qFactorPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == leakagePropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == attackPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == releasePropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == hysteresisPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == weightPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == gainPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == thresold3PropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == ratioPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == peakRmsAveragePropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == autoMakeupGainPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == gainCompensationPropertyName + index.ToString(CultureInfo.CurrentCulture)));
            args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == analysisDomainPropertyName + index.ToString(CultureInfo.CurrentCulture)));
        }
        /// <summary>
        /// Shifts section values down. For each index from delete up to update minus one, every
        /// section property at that index receives the value of the same-prefix property at the
        /// next index. Each change is queued as an update that carries only name, value and owner.
        /// </summary>
        private void UpdateSubLayerPinsAndProperties(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs, int delete, int update)
        {
            for (int i = delete; i < update; i++)
            {
                foreach (var property in _pluginProperties)
                {
                    // IsSubLayerProperty ensures the text after the prefix is digits only, so the
                    // index parse below succeeds.
                    if (IsSubLayerProperty(property.Name))
                    {
                        // The name is split on '_' and the second part is the section number.
                        var _filterRef = Convert.ToInt32(property.Name.Split('_')[1], CultureInfo.CurrentCulture);
                        if (_filterRef == i)
                        {
                            foreach (var property2 in _pluginProperties)
                            {
                                // Applies the same check to the candidate from the next index. For
                                // example, "Fc_1" pairs with "Fc_2".
                                if (IsSubLayerProperty(property2.Name) && Convert.ToInt32(property2.Name.Split('_')[1], CultureInfo.CurrentCulture) == (_filterRef + 1))
                                {
                                    // Split('_')[0] drops the underscore, so "Q-Factor_3" yields
                                    // "Q-Factor". Prefixes are compared in that form.
                                    var subLayerName = property.Name.Split('_')[0];
                                    var subLayerName2 = property2.Name.Split('_')[0];
                                    if (subLayerName == subLayerName2)
                                    {
                                        pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty
                                        {
                                            Name = property.Name,
                                            Value = property2.Value,
                                            OwnerUid = property.OwnerUid
                                        });
                                        // One source property per target is enough, so the inner
                                        // scan stops here.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Makes a second pass over the new properties. When the section count arrives, it creates
        /// property sets for any index below it whose "Leakage_" entry is missing. It also deletes
        /// "GeneralFilterSelectableOrder_" entries whose index is at or beyond the section count.
        /// </summary>
        private void UpdateSubLayerPinsAndProperties(PluginPropertyChangedEventArgs propertyArgs)
        {
            // Check for alternated flag
            foreach (var property in propertyArgs.NewProperties)
            {
                // Check for filters count change
                if (property.Name.Equals(nameof(numberOf2ndOrderFiltersPrevious), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Create new change event
                    var args = new PluginPropertyChangedEventArgs();
                    // Sets the counter again from the same value that ParseNewProperties already
                    // stored.
                    numberOf2ndOrderFiltersPrevious = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Toggle off and add new layer to property
                    for (var i = 0; i < numberOf2ndOrderFiltersPrevious; i++)
                    {
                        var _checkForProperty = leakagePropertyName + i.ToString(CultureInfo.CurrentCulture);
                        // The "Leakage_" entry stands for the whole set, so an index is skipped
                        // whenever it exists, even if other members are absent.
                        if (!_pluginProperties.Any(t => t.Name == _checkForProperty))
                        {
                            AddSubLayerProperties(args, i);
                        }
                    }
                    // Configure and the notification run only when at least one set was added.
                    if (args.NewProperties.Any())
                    {
                        Configure(this, args);
                        NotifyPropertyChanged(args);
                    }
                }

                if (property.Name.Contains("GeneralFilterSelectableOrder_"))
                {
                    // Toggle off only the new not needed layer to property
                    var args = new PluginPropertyChangedEventArgs();
                    // The index is read from the text after the first '_', skipping its first six
                    // characters. With a section count of 2, an index of 2 or more is deleted,
                    // while 0 or 1 is kept.
                    if (Convert.ToInt32(property.Name.Split('_')[1].Substring(6), CultureInfo.CurrentCulture) > (numberOf2ndOrderFiltersPrevious - 1))
                    {
                        args.DeletedProperties.Add(property);
                        Configure(this, args);
                        NotifyPropertyChanged(args);
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether a name is a section property, that is a sub-layer prefix followed by a
        /// section index.
        /// </summary>
        private bool IsSubLayerProperty(string name)
        {
            // These are the same fourteen prefixes that AddSubLayerProperties and
            // RemoveSubLayerProperties use. The array is built on each call.
            var prefixes = new[] { freqPropertyName, qFactorPropertyName, leakagePropertyName, attackPropertyName, releasePropertyName, hysteresisPropertyName, weightPropertyName, gainPropertyName, thresold3PropertyName, ratioPropertyName, peakRmsAveragePropertyName, autoMakeupGainPropertyName, gainCompensationPropertyName, analysisDomainPropertyName };
            int index;
            // Uses an ordinal StartsWith plus a digits-only parse (NumberStyles.None, invariant
            // culture). "Fc_12" passes, while "Fc_-1", "Fc_" and "Gain_0" do not.
            return prefixes.Any(p => name.StartsWith(p, StringComparison.Ordinal) && int.TryParse(name.Substring(p.Length), NumberStyles.None, CultureInfo.InvariantCulture, out index));
        }

        #endregion Private Methods
    }
}
