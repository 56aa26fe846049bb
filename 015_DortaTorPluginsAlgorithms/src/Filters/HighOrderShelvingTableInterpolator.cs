/*
 * Builds a multi-stage filter plugin whose per-stage settings live as numbered properties and are
 * turned into one coefficient table per stage. The constructor registers the audio pins and the
 * default properties for one stage, then sends them through the Configure override. That override
 * mirrors each incoming property into _abstractedParameters and registers the module parameters
 * when NumStages_ first arrives as new. When NumStages_ is later updated, it adds or removes the
 * eleven properties of each affected stage, their abstract parameters and, for Native-named
 * instances, a control pin per stage, then respaces all pins. GendataArrCalc reads only
 * _abstractedParameters, so it expects that first NumStages_ pass to have created the NumStages_,
 * shape_index_ and RepCount entries. The NumStages_ field carries the current stage count between
 * Configure calls so that a resize knows the old count.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Abstract, so only subclasses are instantiated. The value of Name at construction time and in
    /// Configure decides whether the extra control pins exist: a name containing "Native" gets the
    /// CONTROL_PIN and one outputChannelName_ pin per stage.
    /// </summary>
    public abstract class HighOrderShelvingTableInterpolator : BaseAlgorithm
    {
        /// <summary>
        /// Stage count as last seen by Configure. It starts at 1 to match the constructor's single
        /// default stage, and the resize code compares the incoming value against it to decide
        /// whether stages are added or removed.
        /// </summary>
        private int NumStages_ = 1;
        /// <summary>
        /// The two precision choices this plugin offers. They replace the base list in the
        /// constructor and also feed the PRECISION_PROPERTY drop-down, so both places always show
        /// the same entries.
        /// </summary>
        private Collection<string> _supportedPrecisionTypes = new Collection<string> { "PRECISION_TYPE_A", "PRECISION_TYPE_B" };

        public HighOrderShelvingTableInterpolator()
        {
            // Clears whatever precision types the base list held before adding this plugin's own,
            // so the list ends with exactly the two entries above.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_supportedPrecisionTypes);

            // Collects the pin definitions so they can be registered in one Configure call. The
            // order is input, optional control, then output.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "INPUT_PIN",
                PinType = EPinType.Control,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = Name.Contains("Native") ? new Position(0, 0.33) : new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // With a Native name the input moves up to 0.33 and the control pin sits at 0.66,
            // splitting the left edge in thirds. Otherwise the single input sits at 0.5.
            if (Name.Contains("Native"))
            {
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = "CONTROL_PIN",
                    PinType = EPinType.Control,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, 0.66),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "OUTPUT_PIN",
                PinType = EPinType.Control,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Registers the pins before any property is configured. The pin passes inside the
            // property Configure override look up _pinDefinitions and expect these pins to be
            // present already.
            Configure(this, pinArgs);

            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
            // The ItemSource limits the user's choice of stage count to 1 through 20. The default
            // of 1 matches the initial NumStages_ field.
            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = "NumStages_",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 }
            });
            // Defaults to the first entry of PrecisionTypesSupported. The list offered to the user
            // comes from _supportedPrecisionTypes.
            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = "PRECISION_PROPERTY",
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = _supportedPrecisionTypes.ToList<object>(),
                Description = "PRECISION_DESCRIPTION"
            });
            // NumStages_ is still 1 here, so this creates only stage 0's eleven properties.
            // Further stages are created by the resize path in Configure.
            for (int i = 0; i < NumStages_; i++)
            {
                // Every per-stage name is a prefix followed by the stage index formatted with the
                // current culture. "qStage_value" and "wStage_value" have no separator before the
                // index, so stage 0 gives "qStage_value0" but "PageSize_0". The Configure and
                // GendataArrCalc lookups build names the same way.
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "qStage_value" + i.ToString(CultureInfo.CurrentCulture), Value = 12, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "wStage_value" + i.ToString(CultureInfo.CurrentCulture), Value = -12, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "PageSize_" + i.ToString(CultureInfo.CurrentCulture), Value = 2, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "ShelfType_" + i.ToString(CultureInfo.CurrentCulture), Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "QuantizeQnm1_" + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "BypassFilter_" + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "lowCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture), Value = 100, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "highCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture), Value = 500, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "gbwHz_" + i.ToString(CultureInfo.CurrentCulture), Value = 223.6, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "gaindB_" + i.ToString(CultureInfo.CurrentCulture), Value = 400, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                propertyArgs.NewProperties.Add(new PluginProperty { Name = "levelneg3dB_" + i.ToString(CultureInfo.CurrentCulture), Value = 2.322, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            }
            // The override below receives this call. Because NumStages_ arrives as a new property,
            // that pass registers RepCount, the module parameters and the NumStages_ and
            // shape_index_ abstract parameters. It also mirrors every stage-0 property into a
            // numeric or boolean abstract parameter.
            Configure(this, propertyArgs);
        }

        /// <summary>
        /// Reads the NumStages_ plugin property with the current culture. Unlike RepCount it does
        /// not check that the property exists first.
        /// </summary>
        public int NumStages => Convert.ToInt32((_pluginProperties.FirstOrDefault(x => x.Name == "NumStages_")).Value, CultureInfo.CurrentCulture);
        public override string ComputeReference => "HighOrderShelvingTableInterpolator";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Mirrors the NumStages_ property, parsed with the invariant culture. It returns 0 while
        /// no such property is registered, for example before the constructor's property Configure
        /// call has run.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (_pluginProperties.Any(t => t.Name == "NumStages_"))
                {
                    return Convert.ToInt32((_pluginProperties.FirstOrDefault(t => t.Name == "NumStages_")).Value, CultureInfo.InvariantCulture);
                }
                return 0;
            }
        }

        public override string Documentation => "help/html/e99624c1-f3ed-460c-bbaf-a6e961522e8b.htm";
        public override string Caption => "Holters High Order Shelving (Table Interpolator)";
        public override string Description => "High Order Holters Shelving with table interpolator";
        public override string TreeHierarchy => "AP1Native/Filters/High Order Shelving";
        public override string UiReference => "/BaseAlgorithmsUX;component/UserInterface/Filters/HighOrderShelvingTableInterpolatorUI.xaml";

        ///EXPANDED UI FEATURE - IF THIS ALGORITHM SHOULD HAVE AN EXPANDED UI AT RUNTIME YOU CAN NAVIGATE TO, THEN SPECIFICY THE USER CONTROL TO DISPLAY BELOW:
        public override string DefaultExpandedUiReference => "";

        /// <summary>
        /// A new collection is built on every read, so callers cannot change what later reads
        /// return.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string> { "ALTERNATE_NAME_A", "ALTERNATE_NAME_B" };

        /// <summary>
        /// Produces one table per stage, in stage order. Each table comes from a FilterMath helper
        /// chosen by that stage's ShelfType_. Rows 0, 1 and 2 are indexed by column, and the bypass
        /// rewrite below works on them that way. Every lookup casts with "as" and then reads Value,
        /// so each named parameter must exist with the matching parameter type or the call throws.
        /// </summary>
        protected List<List<List<double>>> GendataArrCalc()
        {
            //PLUGIN VARIABLES
            double NumStages = 0;
            double lowCutoffFrequency = 0;
            double highCutoffFrequency = 0;
            double gbwHz = 0;
            double levelneg3dB = 0;
            double Qstage_value = 0;
            double Wstage_value = 0;
            double repCount = 0;
            bool BypassFilter = false;
            int ShelfType_ = 0;
            int PageSize_ = 0;

            //PLUGIN VARIABLES COMPUTATION
            NumStages = Convert.ToInt32((_abstractedParameters.FirstOrDefault(x => x.Name == "NumStages_") as NumericParameter).Value);
            // The value is discarded, but the lookup still runs, so a shape_index_ parameter must
            // exist before this method is called.
            _ = Convert.ToInt32((_abstractedParameters.FirstOrDefault(x => x.Name == "shape_index_") as NumericParameter).Value);
            // RepCount is registered by Configure when NumStages_ first arrives. It is passed as
            // the first argument to every FilterMath table builder below.
            repCount = Convert.ToDouble((_abstractedParameters.FirstOrDefault(x => x.Name == "RepCount") as NumericParameter).Value);

            List<List<double>> Shelflow = null;
            List<List<List<double>>> GenDataTotal = null;
            if (Shelflow == null)
            {
                Shelflow = new List<List<double>>();
            }
            if (GenDataTotal == null)
            {
                GenDataTotal = new List<List<List<double>>>();
            }
            GenDataTotal.Clear();

            // Each pass reads only its own stage's parameters by suffix. For example, stage 2
            // reads "ShelfType_2", "gbwHz_2" and "qStage_value2".
            for (int i = 0; i < NumStages; i++)
            {
                ShelfType_ = Convert.ToInt32((_abstractedParameters.FirstOrDefault(t => t.Name == "ShelfType_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                lowCutoffFrequency = (_abstractedParameters.FirstOrDefault(t => t.Name == "lowCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                highCutoffFrequency = (_abstractedParameters.FirstOrDefault(t => t.Name == "highCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                gbwHz = (_abstractedParameters.FirstOrDefault(t => t.Name == "gbwHz_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                // The gain value is read and thrown away. None of the four table builders below
                // take a gain argument.
                _ = (_abstractedParameters.FirstOrDefault(t => t.Name == "gaindB_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                levelneg3dB = (_abstractedParameters.FirstOrDefault(t => t.Name == "levelneg3dB_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                BypassFilter = (_abstractedParameters.FirstOrDefault(t => t.Name == "BypassFilter_" + i.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;
                _ = (_abstractedParameters.FirstOrDefault(t => t.Name == "QuantizeQnm1_" + i.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;
                PageSize_ = Convert.ToInt32((_abstractedParameters.FirstOrDefault(t => t.Name == "PageSize_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                Qstage_value = Convert.ToDouble((_abstractedParameters.FirstOrDefault(t => t.Name == "qStage_value" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                Wstage_value = Convert.ToDouble((_abstractedParameters.FirstOrDefault(t => t.Name == "wStage_value" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                // Only values 1 to 4 build a table. For any other value Shelflow keeps its current
                // reference and is added again below. For stage 0 that is the empty list created
                // above; for a later stage it is the same list object the previous stage added.
                switch (ShelfType_)
                {
                    case 1:   //Shelving Low Pass
                        // The low-shelf builder uses only the low cutoff of the two cutoff values.
                        Shelflow = FilterMath.HoltersLinearApproxTableShelfLow(repCount, PageSize_, Qstage_value, Wstage_value, lowCutoffFrequency);
                        if (BypassFilter == true) // if bypass is enabled, then b0 = 1, this adds numerical precision while quantizing
                        {
                            // Each pass of this loop covers five columns, because j is also
                            // advanced four times inside the body. With 10 columns, the first pass
                            // sets column 0 to 1, 0, 0 in rows 0, 1 and 2 and zeroes columns 1 to
                            // 4, leaving j at 4. The loop increment then moves j to 5, and the
                            // second pass does the same for columns 5 to 9.
                            for (int j = 0; j < Shelflow[0].Count; j++)
                            {
                                Shelflow[0][j] = 1;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j] = 0;
                            }
                        }
                        break;
                    case 2:   //band Peaking and notch
                        // This case uses gbwHz and levelneg3dB instead of the cutoff frequencies.
                        Shelflow = FilterMath.HoltersLinearApproxTableBandFcBW(repCount, PageSize_, Qstage_value, Wstage_value, gbwHz, levelneg3dB);
                        if (BypassFilter == true) // if bypass is enabled, then b0 = 1, this adds numerical precision while quantizing
                        {
                            // Same five-column rewrite as the low-shelf case: the first column of
                            // each group becomes 1, 0, 0 and the next four become all zeros.
                            for (int j = 0; j < Shelflow[0].Count; j++)
                            {
                                Shelflow[0][j] = 1;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j] = 0;
                            }
                        }
                        break;

                    case 3:   //Band Pass
                        // This is the only case that passes both the low and the high cutoff.
                        Shelflow = FilterMath.HoltersLinearApproxTableBandFlFu(repCount, PageSize_, Qstage_value, Wstage_value, lowCutoffFrequency, highCutoffFrequency);
                        if (BypassFilter == true) // if bypass is enabled, then b0 = 1, this adds numerical precision while quantizing
                        {
                            // Same five-column bypass rewrite as above: 1, 0, 0 in the first
                            // column of each group of five, then four zeroed columns.
                            for (int j = 0; j < Shelflow[0].Count; j++)
                            {
                                Shelflow[0][j] = 1;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j] = 0;
                            }
                        }
                        break;

                    case 4:   //Shelf high
                        // The high-shelf builder uses only the high cutoff.
                        Shelflow = FilterMath.HoltersLinearApproxTableShelfHigh(repCount, PageSize_, Qstage_value, Wstage_value, highCutoffFrequency);
                        if (BypassFilter == true) // if bypass is enabled, then b0 = 1, this adds numerical precision while quantizing
                        {
                            // Same five-column bypass rewrite, applied to the high-shelf table.
                            for (int j = 0; j < Shelflow[0].Count; j++)
                            {
                                Shelflow[0][j] = 1;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j++] = 0;
                                Shelflow[0][j] = 0;
                                Shelflow[1][j] = 0;
                                Shelflow[2][j] = 0;
                            }
                        }
                        break;
                }
                // A table is added for every stage, bypassed or not, so the result's count always
                // equals the abstract NumStages_ value.
                GenDataTotal.Add(Shelflow);
            }
            return GenDataTotal;
        }

        /// <summary>
        /// Module and abstract parameters are rebuilt from the properties by Configure. The module
        /// parameters in the NumStages_ branch are added without a duplicate check, so clearing
        /// here lets the next configuration start without old entries.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Spaces all pins evenly down each edge: target pins at x 0.0 and all other pins at x 1.0.
        /// It writes the positions into _pinDefinitions and into any matching pending new pin, then
        /// reports the result. It counts from _pinDefinitions as they are when it is called.
        /// Configure calls it only after the pending pins have been passed to Configure.
        /// </summary>
        private void ConfigurePins(PinChangedEventArgs pinArgs)
        {
            int numTargetPinsBeforeUpdate = _pinDefinitions.Where(t => t.IsTarget).ToList().Count;
            int numSourcePinsBeforeUpdate = _pinDefinitions.Where(t => t.IsSource).ToList().Count;

            // The gap is 1/(n+1), so pins never touch either end. For example, three target pins
            // give 0.25, 0.5 and 0.75.
            double initialPositionTargetPins = 1.0 / (numTargetPinsBeforeUpdate + 1.0);
            double initialPositionSourcePins = 1.0 / (numSourcePinsBeforeUpdate + 1.0);

            PinChangedEventArgs updatedPinArgs = new PinChangedEventArgs();

            int currentTargetPin = 0;
            int currentSourcePin = 0;

            // Any pin that is not a target falls into the source branch, so it is placed on the
            // right edge.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    currentTargetPin++;
                    _pinDefinitions[i].RelativePosition = new Position(0.0, currentTargetPin * initialPositionTargetPins);

                    // A pin that is still pending as new gets its position corrected in place.
                    // Every other pin is added to UpdatedPins so the final notification carries
                    // its moved position.
                    if (pinArgs.NewPins.Any(t => t.Name == _pinDefinitions[i].Name))
                    {
                        pinArgs.NewPins.FirstOrDefault(t => t.Name == _pinDefinitions[i].Name).RelativePosition = new Position(0.0, currentTargetPin * initialPositionTargetPins);
                    }
                    else
                    {
                        pinArgs.UpdatedPins.Add(_pinDefinitions[i]);
                    }

                    // Every pin, new or old, also goes into updatedPinArgs. That way the Configure
                    // call below applies all the new positions in one pass.
                    updatedPinArgs.UpdatedPins.Add(_pinDefinitions[i]);
                }
                else
                {
                    currentSourcePin++;
                    _pinDefinitions[i].RelativePosition = new Position(1.0, currentSourcePin * initialPositionSourcePins);

                    if (pinArgs.NewPins.Any(t => t.Name == _pinDefinitions[i].Name))
                    {
                        pinArgs.NewPins.FirstOrDefault(t => t.Name == _pinDefinitions[i].Name).RelativePosition = new Position(1.0, currentSourcePin * initialPositionSourcePins);
                    }
                    else
                    {
                        pinArgs.UpdatedPins.Add(_pinDefinitions[i]);
                    }

                    updatedPinArgs.UpdatedPins.Add(_pinDefinitions[i]);
                }
            }

            // Passes every repositioned pin as an update. The notification below then sends the
            // caller's pinArgs, which now hold both the corrected new pins and the moved existing
            // ones.
            Configure(this, updatedPinArgs);

            //This is a case where we only wish to move pins, nothing else has changed.  This is not an "input processing" step.
            NotifyPinChange(pinArgs);
        }

        /// <summary>
        /// Runs the base handling first, then keeps this plugin's parameters and pins in step with
        /// the changed properties. Updated properties may resize the stage set. New properties are
        /// mirrored into abstract parameters, and a new NumStages_ registers the module parameters.
        /// Pin changes gathered along the way are applied and respaced, and the properties created
        /// or deleted by a resize are registered and announced last.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Collects the stage properties created or deleted by a resize. They are registered
            // only at the end, through the base Configure.
            PluginPropertyChangedEventArgs updatedArgs = new PluginPropertyChangedEventArgs();

            //Update reflecting changes to NumStages param or Readonly params 
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // This test uses Contains rather than an exact name. Single throws unless exactly one
            // shape_index_ parameter exists, so the NumStages_ new-property pass must have run
            // first.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("NumStages_")))
            {

                int count = Convert.ToInt32(args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains("NumStages_")).Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == "shape_index_") as NumericParameter).Value = count;
            }


            // Pushes the updated values into the abstract parameters before the resize below adds
            // or removes whole stages.
            if (args.UpdatedProperties.Any())
            {
                UpdateAbstractParameters(args.UpdatedProperties);
            }

            foreach (var updatedProperty in args.UpdatedProperties)
            {
                // The resize runs only for an exact name match, unlike the Contains test above.
                if (updatedProperty.Name == "NumStages_")
                {
                    var oldCount = NumStages_;

                    // The field is overwritten before the grow and shrink loops, which therefore
                    // run between oldCount and the new count. For example, going from 2 to 4
                    // builds stages 2 and 3, and going from 4 to 2 removes them.
                    NumStages_ = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);

                    PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
                    // Announces the accepted stage count as its own update, marked as not needing
                    // undo.
                    args1.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "NumStages_",
                        Value = NumStages_,
                        OwnerUid = Uid
                    });
                    args1.IsUndoRequired = false;

                    NotifyPropertyChanged(args1);

                    if (NumStages_ > oldCount)
                    {
                        // Each new stage gets the same eleven properties and defaults as the
                        // constructor's stage 0. Every property is also mirrored straight into
                        // _abstractedParameters, because these properties are later registered
                        // through the base Configure and never reach this override's new-property
                        // loop.
                        for (int i = oldCount; i < NumStages_; i++)
                        {
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "qStage_value" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 12,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "qStage_value" + i.ToString(CultureInfo.CurrentCulture), Value = 12, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "wStage_value" + i.ToString(CultureInfo.CurrentCulture),
                                Value = -12,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "wStage_value" + i.ToString(CultureInfo.CurrentCulture), Value = -12, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "PageSize_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 2,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "PageSize_" + i.ToString(CultureInfo.CurrentCulture), Value = 2, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "ShelfType_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 1,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "ShelfType_" + i.ToString(CultureInfo.CurrentCulture), Value = 1, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "QuantizeQnm1_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = false,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new BooleanParameter { Name = "QuantizeQnm1_" + i.ToString(CultureInfo.CurrentCulture), Value = false, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "BypassFilter_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = false,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new BooleanParameter { Name = "BypassFilter_" + i.ToString(CultureInfo.CurrentCulture), Value = false, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "lowCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 100,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "lowCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture), Value = 100, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "highCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 500,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "highCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture), Value = 500, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "gbwHz_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 223.6,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "gbwHz_" + i.ToString(CultureInfo.CurrentCulture), Value = 223.6, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "gaindB_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 400,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "gaindB_" + i.ToString(CultureInfo.CurrentCulture), Value = 400, ModuleId = Uid });
                            updatedArgs.NewProperties.Add(new PluginProperty
                            {
                                Name = "levelneg3dB_" + i.ToString(CultureInfo.CurrentCulture),
                                Value = 2.322,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            _abstractedParameters.Add(new NumericParameter { Name = "levelneg3dB_" + i.ToString(CultureInfo.CurrentCulture), Value = 2.322, ModuleId = Uid });


                            // Native instances get one control pin per stage. They all start at
                            // 0.66 and are respaced by ConfigurePins once the loop has finished.
                            if (Name.Contains("Native"))
                            {
                                pinArgs.NewPins.Add(new PinDefinition
                                {
                                    Name = "outputChannelName_" + i.ToString(CultureInfo.CurrentCulture),
                                    PinType = EPinType.Control,
                                    DataType = EDataType.Control,
                                    IsTarget = true,
                                    IsSource = false,
                                    IsEnabled = true,
                                    RelativePosition = new Position(0, 0.66),
                                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                    type = typeof(IChannel)
                                });
                            }
                        }//end for
                    }//end if
                    else if (oldCount > NumStages_)
                    {
                        // Removes the highest stages first in index order, from the new count up
                        // to the old count minus one. Both the plugin property and the abstract
                        // parameter of each name are dropped.
                        for (int i = NumStages_; i < oldCount; i++)
                        {
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "qStage_value" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "qStage_value" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "wStage_value" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "wStage_value" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "PageSize_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "PageSize_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "ShelfType_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "ShelfType_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "QuantizeQnm1_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "QuantizeQnm1_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "BypassFilter_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "BypassFilter_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "lowCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "lowCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "highCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "highCutoffFrequency_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "gbwHz_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "gbwHz_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "gaindB_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "gaindB_" + i.ToString(CultureInfo.CurrentCulture)));
                            updatedArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "levelneg3dB_" + i.ToString(CultureInfo.CurrentCulture)));
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "levelneg3dB_" + i.ToString(CultureInfo.CurrentCulture)));

                            if (Name.Contains("Native"))
                            {
                                // Single throws unless exactly one pin with that stage's name
                                // exists, so every removed stage must have had its pin.
                                pinArgs.DeletedPins.Add(_pinDefinitions.Single(t => t.Name == "outputChannelName_" + i.ToString(CultureInfo.CurrentCulture)));
                            }


                        }//end for
                    }//end else
                    (_abstractedParameters.Single(t => t.Name == "shape_index_") as NumericParameter).Value = 0;

                }
            }


            // Mirrors newly arrived properties into abstract parameters, and may add a per-stage
            // pin. The NumStages_ case also sets up the module parameters.
            foreach (var newProperty in args.NewProperties)
            {
                // The prefixes are matched case-insensitively. The boolean settings are handled
                // separately below, because they need a BooleanParameter.
                if (newProperty.Name.StartsWith("qStage_value", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("wStage_value", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("PageSize_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("ShelfType_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("lowCutoffFrequency_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("highCutoffFrequency_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("gbwHz_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("gaindB_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("levelneg3dB_", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Takes the stage index from the last "_"-separated part. This avoids digits
                    // inside the prefix: "levelneg3dB_2" yields 2, not 3, and "qStage_value4"
                    // splits to "value4" and yields 4.
                    var temp = Convert.ToInt32(Regex.Match(newProperty.Name.Split('_').Last(), @"(\d+)").Value, CultureInfo.CurrentCulture);
                    // Keeps one abstract parameter per property name, even when the same property
                    // arrives as new more than once.
                    if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture),
                            Name = newProperty.Name,
                            ModuleId = Uid
                        });
                        if (newProperty.Name.Contains("PageSize_") || newProperty.Name.Contains("ShelfType_"))
                        {
                            // Single throws unless the new property is already in
                            // _pluginProperties exactly once when this branch runs.
                            _pluginProperties.Single(t => t.Name == newProperty.Name).PropertyUsage = EPropertyUsage.UserSetting;
                        }
                    }

                    // Checks both the existing pins and the pins pending in this call. The nine
                    // numeric properties of one stage therefore add that stage's pin only once.
                    if (!_pinDefinitions.Any(t => t.Name == "outputChannelName_" + temp.ToString(CultureInfo.CurrentCulture)) &&
                        !pinArgs.NewPins.Any(t => t.Name == "outputChannelName_" + temp.ToString(CultureInfo.CurrentCulture)) && Name.Contains("Native"))
                    {
                        pinArgs.NewPins.Add(new PinDefinition
                        {
                            Name = "outputChannelName_" + temp.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Control,
                            DataType = EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, 0.66),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        });
                    }
                }
                if (newProperty.Name.StartsWith("BypassFilter_", StringComparison.InvariantCultureIgnoreCase) ||
                    newProperty.Name.StartsWith("QuantizeQnm1_", StringComparison.InvariantCultureIgnoreCase))
                {
                    int temp = Convert.ToInt32(Regex.Match(newProperty.Name, @"(\d+)").Value, CultureInfo.CurrentCulture);
                    // As with the numeric settings, this adds an abstract parameter only when none
                    // with that name exists yet.
                    if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                    {
                        // The property value is converted to bool, so the stored value must be
                        // something Convert.ToBoolean accepts, such as a bool or "True"/"False".
                        _abstractedParameters.Add(new BooleanParameter
                        {
                            Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture),
                            Name = newProperty.Name,
                            ModuleId = Uid
                        });
                    }
                }

                if (newProperty.Name == ("NumStages_"))
                {
                    // RepCount is registered only once.
                    if (!_abstractedParameters.Any(x => x.Name == "RepCount"))
                    {
                        // RepCount is seeded from an existing property whose name contains
                        // "RepCount", 0 while there is none. The guard stops the parameter from
                        // being added twice.
                        AddNumericParam("RepCount", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("RepCount"))?.Value, CultureInfo.CurrentCulture));
                    }
                    // Keeps the field equal to the configured count. A later NumStages_ update
                    // then measures its change against this value.
                    NumStages_ = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    // This registration has no existence check, so each new NumStages_ adds
                    // another set. ClearProperties empties the list so that a fresh configuration
                    // starts clean.
                    _moduleParameters.Add(new NumericArrayParameter { Name = "a0Arr_", Group = "DynamicFilterGroup", Mode = EPackageMode.MemWrite, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "a1Arr_", Group = "DynamicFilterGroup", Mode = EPackageMode.MemWrite, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "a2Arr_", Group = "DynamicFilterGroup", Mode = EPackageMode.MemWrite, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
                    _moduleParameters.Add(new NumericParameter { Name = "stepSizeFactor_", ModuleId = Uid, DataFormat = EDataFormat.ExtendedPrecisionFloat, Value = 0 });
                    // Takes its value from RepCount, which reads the NumStages_ plugin property,
                    // or 0 when none is registered.
                    _moduleParameters.Add(new NumericParameter { Name = "shape_Index", ModuleId = Uid, DataFormat = EDataFormat.ExtendedPrecisionFloat, Value = RepCount });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "a1_state", ModuleId = Uid, DataFormat = EDataFormat.ExtendedPrecisionFloat });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "a2_state", ModuleId = Uid, DataFormat = EDataFormat.ExtendedPrecisionFloat });
                    _moduleParameters.Add(new NumericParameter { Name = "releaseTime", ModuleId = Uid, DataFormat = EDataFormat.ExtendedPrecisionFloat, Value = 0 });
                    _moduleParameters.Add(new NumericParameter { Name = "clock", ModuleId = Uid, DataFormat = EDataFormat.ExtendedPrecisionFloat, Value = 0 });

                    // GendataArrCalc needs these two abstract parameters to exist, and the Single
                    // lookups for shape_index_ in the update path need them too.
                    _abstractedParameters.Add(new NumericParameter() { Name = newProperty.Name, Value = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    _abstractedParameters.Add(new NumericParameter() { Name = "shape_index_", Value = 0, ModuleId = Uid });
                }
            }

            // Pins are added and respaced only when a stage pin was created or removed above. The
            // Configure call registers them first, so ConfigurePins counts the final set.
            if (pinArgs.NewPins.Any() || pinArgs.DeletedPins.Any())
            {
                Configure(this, pinArgs);
                ConfigurePins(pinArgs);
            }

            // Calls the base version rather than this override, so the stage properties created by
            // a resize are registered without running this override's new-property loop again.
            // Their abstract parameters were already added in the grow loop.
            base.Configure(this, updatedArgs);
            this.NotifyPropertyChanged(updatedArgs);
        }

    }
}
