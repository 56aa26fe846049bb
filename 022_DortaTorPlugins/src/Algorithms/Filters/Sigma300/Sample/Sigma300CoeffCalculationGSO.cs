/*
 * Implements a multi-channel, multi-stage second-order filter module for the Sigma300 interfaces.
 * It publishes per-stage user properties, turns property changes into numeric and boolean
 * parameters, and emits generated code text together with a set of coefficient-calculation
 * subroutines. Property batches arrive through Configure, which passes plugin-specific same-level
 * updates to HelperHandlerUpdatedProperties. A stage-count change there creates or deletes
 * per-stage properties, and CreateNewPluginProperties feeds each new batch back through Configure.
 * The Code property picks one of five generators from the channel count (pin count divided by two)
 * and RepCount. Subroutines picks routines from the per-filter-type enable flags, the same channel
 * count and the parity of RepCount.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using Sigma300Core.Algorithms;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using static DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample.Sigma300CoeffCalculationGSOText;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed class Sigma300CoeffCalculationGSO  : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    { 
        /// <summary>
        /// One flag per filter type, indexed 0 to 15. The constructor sets every flag to true, and
        /// later handlers replace the whole array from the BYPASS_ENABLED_FOR_FILTER_TYPE property.
        /// Subroutines reads indices 0 through 15 directly, so a replacement array shorter than 16
        /// entries would throw there.
        /// </summary>
        private bool[] bypassEnabledForFilterType;
        /// <summary>
        /// Fixed at 16. It sizes the flag array, so it has to agree with the sixteen flag indices
        /// that Subroutines reads.
        /// </summary>
        private int _numFilterTypes;
        /// <summary>
        /// Starts at 1 and is overwritten whenever a BI_BYPASS + Uid property update arrives. Its
        /// only reader is Subroutines, which passes it to the S300DSPCalc constructor.
        /// </summary>
        private int _sinCOSMode;
        /// <summary>
        /// Holds a single entry. The constructor's precision property uses element 0 both as its
        /// value and as the only item in its choice list, so the user is offered exactly one
        /// precision.
        /// </summary>
        private readonly List<string> _precisionTypesSupported;

        /// <summary>
        /// Sets the sixteen enable flags and the sine/cosine mode first, because the property batch
        /// built next copies the flag array into a property value.
        /// </summary>
        public Sigma300CoeffCalculationGSO()
            : base()
        {
            // The flag array is sized from this count on the following lines, so the assignment
            // has to come before the array is created.
            _numFilterTypes = 16;
            _sinCOSMode = 1;

            _precisionTypesSupported = new List<string>() { "Fixed Point (28-Bit)" };
            
            // All filter types are enabled by default.
            bypassEnabledForFilterType = new bool[_numFilterTypes];
            for(int i=0;i<_numFilterTypes;i++)
            {
                bypassEnabledForFilterType[i] = true;
            }

            // The four properties travel in NewProperties, not UpdatedProperties. Configure's
            // filter for plugin-specific same-level updates therefore does not send them to
            // HelperHandlerUpdatedProperties.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Master bypass property, owned by this plugin's Uid and set to true.
            args.NewProperties.Add(new PluginProperty() { Name = ALL_BYPASS_PROPERTY_NAME, OwnerUid = Uid, Value = true });
            // ToList makes a list from the flag array, so the property value and the field are
            // separate collections. Later handlers read the value back with an ICollection<bool>
            // cast, so the value has to stay a bool collection.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = BYPASS_ENABLED_FOR_FILTER_TYPE_PROPERTY_NAME,
                OwnerUid = Uid,
                Value = bypassEnabledForFilterType.ToList(),
                PropertyUsage = EPropertyUsage.None
            });
            // Starts as false and is a user setting. When an update to this property later reaches
            // HelperHandlerUpdatedProperties, the plugin sends the UpdateUIOptions intra-plugin
            // message.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PROPERTY_NAME_FOR_HAS_RECURSIVE_CODE,
                OwnerUid = Uid,
                Value = false,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Single-choice precision property. Its value and its ItemSource both come from
            // element 0 of the supported-precision list.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PROPERTY_NAME_FOR_PRECISION_TYPE,
                Value = _precisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.None,
                PropertyType	= EPluginPropertyType.PluginSpecific,
                UpdateDirection	= EPropertyUpdateDirection.Samelevel,
                Description		= Plugin.COMPUTE_ALG_HELP_STR_PRECISION_TYPE,
                ItemSource		= new List<object>(){_precisionTypesSupported.ElementAt(0)}
            });

            // Applies the batch to this plugin itself. Configure then ends with
            // ComputeAndTuneNotify.
            Configure(this, args);
        }

        public sealed override EProcessingType ProcessingType
        {
            get
            {
                // The module reports block processing to the host.
                return EProcessingType.Block;
            }
        }
        public sealed override string ComputeReference { get { return "Sigma300CoeffCalculationGSO"; } }

        #region Properties inherited from Plugin.
        /// <summary>
        /// Returns the name of the algorithm that is used as caption in the schematic.
        /// </summary>
        public sealed override string Caption
        {
            get
            {
                return "Gearbox " + "(GSO 16 Filters)";
            }
        }
        /// <summary>
        /// Returns the tree hierarchy of the algorithm in the SigmaStudio palette.
        /// </summary>
        public sealed override string TreeHierarchy
        {
            get
            {
                return "FILTERS\\GSO";
            }
        }
        /// <summary>
        /// Returns the alternate names of the algorithm used for internal purposes.
        /// </summary>
        public sealed override IReadOnlyCollection<string> AlternateNames
        {
            get
            {
                // A new collection of the same twelve fixed strings is built on every read, so
                // callers cannot change the list that later reads return.
                return new Collection<string>() {
                    "Bypass",
                    "LoPass",
                    "Hi Pass",
                    "LoShelf",
                    "HiShelf",
                    "Peaking",
                    "Bandpass",
                    "Bandstop",
                    "AllPass",
                    "Low Pass",
                    "High Pass",
                    "Low Shelf"
                };
            }
        }
        /// <summary>
        /// Returns the documentation for the algorithm.
        /// </summary>
        public sealed override string Documentation
        {
            get
            {
                return "This module allows multiple filter types to be easily configured and selected using the drop down menu. Enable the filters which are selected to appear in the drop down menu. The transfer function matches that of the selected filter and can easily be superimposed on another filter using the plot transfer function option. This can be easily edited using the a2y online tool which can be accessed by right clicking the module and selecting view in a2y (online tool).\n\nThe following drop down menu options exist:\n• Parametric\n• Low Shelfing \n• High Shelfing \n• Low Pass \n• High Pass\n• Band Pass\n• Band Stop\n• Bessel Low Pass \n• Bessel High Pass\n• Butterworth Low Pass \n• Butterworth High Pass\n• All Pass \n• Peaking \n• Notch\n• Chebyshev Low Pass\n• Chebyshev High Pass\n• Bypass (Will bypass the filter as set by the module which is in use) ";
            }
        }
        /// <summary>
        /// The name of the algorithm.
        /// </summary>
        public sealed override string Name
        {
            get
            {
                return "Sigma300CoeffCalculationGSO";
            }
        }
        /// <summary>
        /// Version number of the algorithm. 
        /// </summary>
        public sealed override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Gets the maximum number of stages for Algorithms. 
        /// </summary>
        /// <value>Maximum number of stages for Algorithms. </value>
        public sealed override int MaxStages { get { return 16; } }
        /// <summary>
        /// Matches MaxStages at 16; 16 is also the upper bound given to the stage-count parameter
        /// in HelperHandleNewProperties.
        /// </summary>
        public sealed override int MaxChannels { get { return 16; } }

        public sealed override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the batch first. Only afterwards are updates routed to this
            // class's own handler.
            base.Configure(sender, args);

            // Only updates marked PluginSpecific with a Samelevel direction reach
            // HelperHandlerUpdatedProperties. A batch of other kinds, or one with only new
            // properties, skips this class's update logic but still triggers the notify below.
            if (args.UpdatedProperties.Any(t => t.PropertyType == EPluginPropertyType.PluginSpecific && t.UpdateDirection == EPropertyUpdateDirection.Samelevel))
            {
                HelperHandlerUpdatedProperties(args);
            }

            // Runs for every batch, whether or not the update handler ran.
            base.ComputeAndTuneNotify();
        }
        public override void HandleDelete()
        {
            // Reports a stage count of 0 as an output property so that listeners see this module
            // as having no stages left.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty() { Name = PROPERTY_NAME_FOR_NUMSTAGES, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput });
            NotifyPropertyChanged(args);
        }

        public sealed override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Publishes the current stage count with the same property name and direction that
            // HandleDelete uses, but with the live _numStages value.
            args.UpdatedProperties.Add(new PluginProperty() { Name = PROPERTY_NAME_FOR_NUMSTAGES, Value = _numStages, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput });
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Passes responses through unchanged. Each input pin that has a transfer function gives
        /// that same ComplexArray object to the pin right after it, so pins are assumed to be
        /// ordered input then output. For pins [in0, out0, in1, out1], out0 takes in0's response
        /// and out1 takes in1's response.
        /// </summary>
        protected sealed override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray complexarray = null;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Inputs with no response yet are skipped, and their output pins are left out of
                // the event.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].TransferFunction != null)
                {
                    complexarray = _pinDefinitions[i].TransferFunction;
                    _pinDefinitions[i + 1].TransferFunction = complexarray;
                    // Only the output pins that were updated are listed in the event sent below.
                    args.Pins.Add(_pinDefinitions[i + 1]);
                }
            }
            NotifyTransferFunctionEvent(args);
        }

        protected override void HelperHandleNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // The length parameter is added only once. Its value is taken from the first plugin
            // property whose name contains the length name, converted to an unsigned integer with
            // the current culture. Such a property must already exist, or FirstOrDefault returns
            // null and the Value access throws.
            if (!_abstractedParameters.Any(x => x.Name == PARAMETER_NAME_FOR_LENGTH))
            {
                AddNumericParam(PARAMETER_NAME_FOR_LENGTH, true, 0f, 0f, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(PARAMETER_NAME_FOR_LENGTH)).Value, CultureInfo.CurrentCulture));
            }

            // An empty numeric array is created once. The helper add and delete methods store the
            // selected stage indices in it and assume it exists, because they look it up with
            // Single.
            if (!_abstractedParameters.Any(t => t.Name == PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER))
            {
                _abstractedParameters.Add(new NumericArrayParameter { Name = PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER, ModuleId = Uid, Values = new List<double>() });
            }

            foreach (var item in args.NewProperties)
            {
                // The branches below are tested in order and the first match wins. A name matching
                // several text fragments is handled only by the earliest branch.
                if (item.Name.Equals(PROPERTY_NAME_FOR_NUMCHANNELS, StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    // A channel-count change rebuilds the pins straight away and notifies
                    // listeners of the new pin list.
                    PinChangedEventArgs _pinList = UpdatePins();
                    NotifyPinChange(_pinList);
                }
                else if (item.Name.Equals(PARAMETER_NAME_FOR_NUMSTAGES, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keeps the previous stage count so the change can be classed as growth or
                    // shrinkage after the new value is stored.
                    int numStages = _numStages;
                    _numStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    // Registers the stage count as a numeric parameter limited to the range 1 to
                    // 16.
                    AddNumericParam(item.Name, true, 1, 16, _numStages);

                    if (_numStages > numStages)
                    {
                        // Walks over every stage up to the new count, not only the added ones, and
                        // creates properties for any stage whose prefix is missing. For example, a
                        // change from 2 to 4 stages checks prefixes 0 to 3 and creates those for 2
                        // and 3.
                        for (int i = 0; i < _numStages; i++)
                        {
                            string caption = PREFIX_FOR_STAGE + i.ToString(CultureInfo.CurrentCulture) + "_";
                            // A stage counts as present if any property name contains its prefix.
                            if (PluginProperties.Any(x => x.Name.Contains(caption)) == false)
                            {
                                CreateNewPluginProperties(caption);
                            }
                        }
                    }
                    else if (_numStages < numStages)
                    {
                        PluginPropertyChangedEventArgs newProperty = new PluginPropertyChangedEventArgs();
                        // Counts down from the old stage count to one above the new one. A change
                        // from 5 to 3 calls DeletePluginProperties with 5 and then 4. The
                        // deletions are collected into one batch and announced once.
                        for (int i = numStages; i > _numStages; i--)
                        {
                            DeletePluginProperties(i, newProperty);
                        }

                        NotifyPropertyChanged(newProperty);
                    }
                }
                    
                    else if (item.Name.Contains(FILTER_HELPER_N0_TEXT_FOR_PROPERTIES))
                {                   
                    // The filter-type selection of a stage is stored as an integer parameter with
                    // no range, because both limits are given as 0.
                    AddNumericParam(item.Name, true, 0, 0, Convert.ToInt32(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains(FILTER_HELPER_BYPASSENABLE_TEXT_FOR_PROPERTIES) || item.Name.Contains(FILTER_HELPER_SINBASS_TEXT_FOR_PROPERTIES))
                {
                    // Enable flags and the flags for the BYPASSENABLE and SINBASS texts become
                    // boolean parameters, with the value converted using the current culture.
                    AddBooleanParam(item.Name, true, Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains(FILTER_HELPER_N1_TEXT_FOR_PROPERTIES) || item.Name.Contains(BYPASS_ENABLE_STAGE_CAPTION) || item.Name.Contains(S_BYPASS) || item.Name.Contains(FILTER_HELPER_ENABLE_TEXT_FOR_PROPERTIES))
                {
                    // The same boolean handling as the branch above, applied to a further set of
                    // name fragments.
                    AddBooleanParam(item.Name, true, Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture));
                }
                // Check if this is a value with a range
                else if ((item.Name.Contains(FILTER_HELPER_CORNER_GAIN_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_CORNER_GAIN_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_CORNER_GAIN_MIN_TEXT_FOR_PROPERTIES) &&
                        !item.Name.Contains(PARAMETRIC_GAIN_HELPER_MIN_TEXT_FOR_PROPERTIES) && !item.Name.Contains(PARAMETRIC_GAIN_HELPER_MAX_TEXT_FOR_PROPERTIES) &&
                        !item.Name.Contains(FILTER_HELPER_CENTER_GAIN_MIN_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_CENTER_GAIN_MAX_TEXT_FOR_PROPERTIES)) ||
                        (item.Name.Contains(FILTER_HELPER_CORNER_FREQUENCY_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_CORNER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_CORNER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES) &&
                        !item.Name.Contains(FILTER_HELPER_CENTER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_CENTER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES)) ||
                        (item.Name.Contains(FILTER_HELPER_BANDWIDTH_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_BANDWIDTH_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_BANDWIDTH_MIN_TEXT_FOR_PROPERTIES)) ||
                        (item.Name.Contains(PARAMETRIC_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES) && !item.Name.Contains(PARAMETRIC_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(PARAMETRIC_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES)) ||
                        (item.Name.Contains(FILTER_HELPER_QUALITY_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_QUALITY_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_QUALITY_MIN_TEXT_FOR_PROPERTIES)) ||
                        (item.Name.Contains(FILTER_HELPER_SHELF_GAIN_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_SHELF_GAIN_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(FILTER_HELPER_SHELF_GAIN_MIN_TEXT_FOR_PROPERTIES)) ||
                        (item.Name.Contains(ALL_PASS_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES) && !item.Name.Contains(ALL_PASS_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES) && !item.Name.Contains(ALL_PASS_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES)))
                {
                    // Each base name without a MIN or MAX fragment is paired with its limits,
                    // which are looked up by exact name in the same batch. The companion
                    // properties must arrive together with the value, as CreateNewPluginProperties
                    // sends them; if one is missing, FirstOrDefault returns null and the Value
                    // access throws. The exclusions in the condition stop the min and max
                    // properties, whose names contain the base text, from being handled as values
                    // themselves.
                    double min = Convert.ToDouble(args.NewProperties.FirstOrDefault(x => x.Name == item.Name + FILTER_HELPER_MIN_FOR_PROPERTIES).Value, CultureInfo.CurrentCulture);
                    double max = Convert.ToDouble(args.NewProperties.FirstOrDefault(x => x.Name == item.Name + FILTER_HELPER_MAX_FOR_PROPERTIES).Value, CultureInfo.CurrentCulture);
                    // The value is registered together with its range. For example, a corner
                    // frequency of 1000 is stored with limits 0 and 96000 when the stage defaults
                    // are used.
                    AddNumericParam(item.Name, true, min, max, Convert.ToDouble(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name == BYPASS_ENABLED_FOR_FILTER_TYPE_PROPERTY_NAME)
				{
					// Replaces the whole flag array. The property value has to be an
					// ICollection<bool>, as the constructor supplies it.
					bypassEnabledForFilterType = (item.Value as ICollection<bool>).ToArray();
				}
            }
        }

        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Records the stage count at entry. The stage branch compares against it to decide
            // whether to add or delete. The filter-selection branch also compares against it, so a
            // deletion happens only when the stage count fell earlier in the same batch.
            int updatedNumStages = this._numStages;
            // The abstracted parameters are updated for the whole batch before any item is
            // handled.
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var item in args.UpdatedProperties)
            {
                // Check if this is a channel count update
                if (item.Name.StartsWith(PROPERTY_NAME_FOR_NUMCHANNELS, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Matching here uses StartsWith, while the new-property handler uses Equals.
                    // Any name that begins with the channel-count property name therefore rebuilds
                    // the pins and sends a pin-change notification.
                    _numChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs _pinList = UpdatePins();
                    NotifyPinChange(_pinList);
                }

                // Check if this is a stage update.
                if (item.Name.Equals(PARAMETER_NAME_FOR_NUMSTAGES, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The new count is published at once as a SamelevelOutput property, the same
                    // form that FinishUpdates uses.
                    _numStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
                    args1.UpdatedProperties.Add(new PluginProperty() { Name = PROPERTY_NAME_FOR_NUMSTAGES, Value = _numStages, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput });
                    NotifyPropertyChanged(args1);

                    // Add or remove stage properties.
                    if (updatedNumStages < _numStages)
                    {
                        // Unlike the new-property handler, this handler creates properties only
                        // for the added indices and does not check whether they already exist. A
                        // change from 2 to 4 stages creates the prefixes for 2 and 3.
                        for (int i = updatedNumStages; i < _numStages; i++)
                        {
                            string caption = PREFIX_FOR_STAGE + i.ToString(CultureInfo.CurrentCulture) + "_";
                            CreateNewPluginProperties(caption);
                        }

                    }
                    else if (updatedNumStages > _numStages)
                    {
                        PluginPropertyChangedEventArgs newProperty = new PluginPropertyChangedEventArgs();
                        // Deletes from the old count down to one above the new count, collecting
                        // the results into a single batch that is sent once.
                        for (int i = updatedNumStages; i > _numStages; i--)
                        {
                            DeletePluginProperties(i, newProperty);
                        }
                        NotifyPropertyChanged(newProperty);
                    }
                }

                // Check if this is a filter selection
                if (item.Name == ALL_FILTER_TYPE + Uid && item.PropertyType == EPluginPropertyType.PluginSpecific)
                {
                    // The selection value has to be an ICollection<int> of stage indices. Each
                    // listed index receives or loses its own 14 helper parameters.
                    List<int> filterselection = ((item.Value as ICollection<int>)).ToList();

                    // Each stage owns 14 module parameters. _numStages is compared with
                    // _moduleParameters.Count / 14 to decide whether the helper parameters of the
                    // selected stages still need to be added. For example, 42 parameters means 3
                    // stages are covered.
                    if (_numStages > (_moduleParameters.Count / 14))
                    {
                        // A stage-count item that comes before this item in the same batch has
                        // already changed _numStages. The order of items in the batch therefore
                        // decides which branch runs.
                        AddFilterHelperForProperties(filterselection);
                    }
                    else if (_numStages < updatedNumStages)
                    {
                        // Runs only when the stage count dropped during this call and the module
                        // parameters already cover at least as many stages as _numStages.
                        DeleteFilterHelperForProperties(filterselection);
                    }
                }

                if (item.Name == BYPASS_ENABLED_FOR_FILTER_TYPE_PROPERTY_NAME)
                {
                    // Replaces the flags that Subroutines uses to choose the per-filter-type
                    // routines on its next read.
                    bypassEnabledForFilterType = ((item.Value as ICollection<bool>)).ToArray();
                }

                // Check if this is a sine/cos mode selection
                if (item.Name == BI_BYPASS + Uid && item.PropertyType == EPluginPropertyType.PluginSpecific)
                {
                    // Sets the mode that Subroutines passes to S300DSPCalc. The value is converted
                    // with the default culture.
                    _sinCOSMode = Convert.ToInt32(item.Value);
                }
            }

            // Update all the parameters.
            _moduleParameters.ForEach(x => (x as NumericParameter).ModuleId = Uid);

            if (!args.UpdatedProperties.Any(x => x.Name == PROPERTY_NAME_FOR_NUMCHANNELS || x.Name == PARAMETER_NAME_FOR_NUMSTAGES))
            {
                PluginProperty plugProperty = args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains(PREFIX_FOR_STAGE));
                if (plugProperty != null)
                {
                    string prefix = plugProperty.Name.Split('_')[0];
                    List<IParameter> addSineCosParamsList = _abstractedParameters.Where(x => x.Name.Contains(prefix)).ToList();
                    List<IParameter> existingParameters = _moduleParameters.Where(x => x.Name.Contains(prefix)).ToList();
                    addSineCosParamsList.Add(_abstractedParameters.ElementAt(0));
                    addSineCosParamsList.Add(_abstractedParameters.ElementAt(1));
                    addSineCosParamsList.Add(_abstractedParameters.ElementAt(2));
                }
            }

            // Update the characteristics of the processing
            if (args.UpdatedProperties.Any(x => x.Name == PROPERTY_NAME_FOR_HAS_RECURSIVE_CODE))
            {
                // Any update to the recursive-code property, whatever its value, sends the
                // UpdateUIOptions intra-plugin message.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("UpdateUIOptions", true));
            }
        }

        /// <summary>
        /// Removes the 14 helper parameters of each listed stage by exact name. Each stage index is
        /// also taken out of the tracking list once; a stage that is not in the list leaves it
        /// unchanged.
        /// </summary>
        private void DeleteFilterHelperForProperties(List<int> filterselection) 
        {
            // Works on a copy of the tracking array's values and writes the whole list back at the
            // end, so the parameter receives a single replacement.
            List<double> helperParameters = ((_abstractedParameters.Single(x => x.Name == PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER) as NumericArrayParameter).Values).ToList();

            foreach (var stage in filterselection)
            {
                string s = stage.ToString();
                // These are the same 14 names that AddFilterHelperForProperties builds, in the
                // same order. A change to either list must be mirrored in the other, or parameters
                // will be left behind or miss being removed.
                string[] names = new[]
                {
                    TIMEBASE_VARIABLE_0 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_1 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_2 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_N + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_5 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_3 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_4 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_6 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    TIMEBASE_VARIABLE_7 + s + PROPERTY_NAME_FOR_UNIQUIFIER,
                    PREFIX_FOR_STAGE + s + INTERNAL_RANGE_CHECK_HELPER,
                    PREFIX_FOR_STAGE + s + PROPERTY_NAME_BB_IN + INTERNAL_RANGE_CHECK_HELPER,
                    PREFIX_FOR_STAGE + s + PROPERTY_NAME_BB_OUT + INTERNAL_RANGE_CHECK_HELPER,
                    PREFIX_FOR_STAGE + s + PROPERTY_NAME_BB_STATE_IN + INTERNAL_RANGE_CHECK_HELPER,
                    PREFIX_FOR_STAGE + s + PROPERTY_NAME_BB_STATE_OUT + INTERNAL_RANGE_CHECK_HELPER
                };
                // Removes every module parameter whose name matches exactly. If a stage's
                // parameters were added twice, both copies go.
                _moduleParameters.RemoveAll(x => names.Contains(x.Name));
                // The int converts to double. List.Remove takes out only the first equal entry, so
                // a stage index that was recorded twice keeps one record.
                helperParameters.Remove(stage);
            }

            (_abstractedParameters.Single(x => x.Name == PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER) as NumericArrayParameter).Values = helperParameters;
        }

        /// <summary>
        /// Adds 14 parameters per listed stage, with names made unique by the stage index and
        /// PROPERTY_NAME_FOR_UNIQUIFIER. The stage index is also recorded in the tracking list.
        /// This fixed count of 14 is the per-stage size that HelperHandlerUpdatedProperties relies
        /// on.
        /// </summary>
        private void AddFilterHelperForProperties(List<int> filterselection) 
        {
            // Copies the tracking values, appends the new stage indices and writes the list back
            // after the loop.
            List<double> helperParameters = ((_abstractedParameters.Single(x => x.Name == PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER) as NumericArrayParameter).Values).ToList();

            // Nothing is checked for duplicates. A stage index listed twice, or one already added,
            // gets another set of 14 parameters and another tracking entry.
            foreach (var stage in filterselection)
            {
                // Every parameter takes this plugin's Uid. The data formats alternate between
                // FixPoint5d27 and FixPoint9d23 from entry to entry, as listed.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_0 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint5d27
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_1 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });
                // The only helper placed in the SETTABLE group.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_2 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23,
                    Group = SETTABLE
                });
                // Starts at 1d/FS, computed in double arithmetic when the stage is added. Nothing
                // in this class changes it afterwards.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_N + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23,
                    Value = 1d/FS
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_5 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint5d27
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_3 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint5d27
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_4 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });
                // The only helper given an explicit starting value of zero.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_6 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint5d27,
                    Value = 0
                });
                // Bi-Quad Outputs
                _moduleParameters.Add(new NumericParameter
                {
                    Name = TIMEBASE_VARIABLE_7 + stage.ToString() + PROPERTY_NAME_FOR_UNIQUIFIER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint5d27,
                    Group = OUTPUTS_GROUP
                });
                // The last five helpers are named with PREFIX_FOR_STAGE and
                // INTERNAL_RANGE_CHECK_HELPER instead of the uniquifier, and all use FixPoint9d23.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PREFIX_FOR_STAGE + stage.ToString() + INTERNAL_RANGE_CHECK_HELPER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PREFIX_FOR_STAGE + stage.ToString() + PROPERTY_NAME_BB_IN + INTERNAL_RANGE_CHECK_HELPER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PREFIX_FOR_STAGE + stage.ToString() + PROPERTY_NAME_BB_OUT + INTERNAL_RANGE_CHECK_HELPER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PREFIX_FOR_STAGE + stage.ToString() + PROPERTY_NAME_BB_STATE_IN + INTERNAL_RANGE_CHECK_HELPER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PREFIX_FOR_STAGE + stage.ToString() + PROPERTY_NAME_BB_STATE_OUT + INTERNAL_RANGE_CHECK_HELPER,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint9d23
                });


                // keep track of the stages in this list.
                helperParameters.Add(stage);


            }

            (_abstractedParameters.Single(x => x.Name == PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER) as NumericArrayParameter).Values = helperParameters;
        }

        protected sealed override void CreateNewPluginProperties(string StagePrefix)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The module-wide stage-count, channel-count and precision properties come with stage
            // 0 only, so they are created once and not repeated for each stage.
            if (StagePrefix == PREFIX_FOR_STAGE + "0_")
            {
                // The stage-count choices run from 1 to PluginDefaults.FilterMaxStages, with the
                // current _numStages as the value.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = PARAMETER_NAME_FOR_NUMSTAGES,
                    Value = _numStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Plugin.COMPUTE_ALG_HELP_STR_NUM_BIQUADS,
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });
                // The channel-count choices run from 1 to PluginDefaults.FilterMaxChannels, with
                // the current _numChannels as the value.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = PROPERTY_NAME_FOR_NUMCHANNELS,
                    Value = _numChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Plugin.COMPUTE_ALG_HELP_STR_NUM_CHANNELS,
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });
                // Uses PrecisionTypesSupported and not the private list the constructor uses. The
                // value and the single choice are both element 0.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = PROPERTY_NAME_FOR_PRECISION_TYPE,
                    Value = PrecisionTypesSupported.ElementAt(0),
                    PropertyUsage = EPropertyUsage.None,
                    PropertyType	= EPluginPropertyType.PluginSpecific,
                    UpdateDirection	= EPropertyUpdateDirection.Samelevel,
                    Description		= Plugin.COMPUTE_ALG_HELP_STR_PRECISION_TYPE,
                    ItemSource		= new List<object>(){PrecisionTypesSupported.ElementAt(0)}
                });
            }

            // Each range-valued setting is sent as a group of value, minimum and maximum. Gains
            // default to 0 within -10 to 10.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CORNER_GAIN_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CORNER_GAIN_MIN_TEXT_FOR_PROPERTIES,
                -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CORNER_GAIN_MAX_TEXT_FOR_PROPERTIES,
                10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + PARAMETRIC_GAIN_HELPER_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + PARAMETRIC_GAIN_HELPER_MIN_TEXT_FOR_PROPERTIES,
                -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + PARAMETRIC_GAIN_HELPER_MAX_TEXT_FOR_PROPERTIES,
                10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CENTER_GAIN_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CENTER_GAIN_MIN_TEXT_FOR_PROPERTIES,
                -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CENTER_GAIN_MAX_TEXT_FOR_PROPERTIES,
                10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Each new stage starts with its stage enable flag set to true.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + BYPASS_ENABLE_STAGE_CAPTION,
                true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Corner and center frequencies default to 1000 within 0 to 96000.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CORNER_FREQUENCY_TEXT_FOR_PROPERTIES,
                1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CORNER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CORNER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES,
                96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CENTER_FREQUENCY_TEXT_FOR_PROPERTIES,
                1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CENTER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_CENTER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES,
                96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Shelf gain defaults to 1.41 within 0 to 16.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_SHELF_GAIN_TEXT_FOR_PROPERTIES,
                1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_SHELF_GAIN_MIN_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_SHELF_GAIN_MAX_TEXT_FOR_PROPERTIES,
                16, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Bandwidth defaults to 1 within 0 to 2, and quality defaults to 1.41 within 0.1 to
            // 11.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_BANDWIDTH_TEXT_FOR_PROPERTIES,
                1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_BANDWIDTH_MIN_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_BANDWIDTH_MAX_TEXT_FOR_PROPERTIES,
                2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_QUALITY_TEXT_FOR_PROPERTIES,
                1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_QUALITY_MIN_TEXT_FOR_PROPERTIES,
                0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_QUALITY_MAX_TEXT_FOR_PROPERTIES,
                11, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // The parametric frequency value and its minimum are both 0.1, so the default lies on
            // the lower limit of the range 0.1 to 10.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + PARAMETRIC_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES,
                0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + PARAMETRIC_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES,
                0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + PARAMETRIC_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES,
                10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // The all-pass setting defaults to 0 within -15 to 15.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + ALL_PASS_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + ALL_PASS_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES,
                -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + ALL_PASS_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES,
                15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // The starting filter type is the position of "Bypass" in AllFilterTypes, so a new
            // stage begins on that entry.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_N0_TEXT_FOR_PROPERTIES,
                AllFilterTypes.IndexOf("Bypass"),
                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // The bypass-enable flag starts true. The SINBASS and N1 flags below start false.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_BYPASSENABLE_TEXT_FOR_PROPERTIES,
                true,
                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_SINBASS_TEXT_FOR_PROPERTIES,
                false,
                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(StagePrefix + FILTER_HELPER_N1_TEXT_FOR_PROPERTIES,
                false,
                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // The batch is applied to this plugin through Configure before it is announced with
            // NotifyPropertyChanged.
            Configure(this, args);

            NotifyPropertyChanged(args);
        }
        #endregion

        #region ISigma300Algorithm Members  
        string ISigma300Algorithm.Code
        {
            get
            {
                // The channel count is taken as half the pin count. Six pins, for example, give
                // three channels. One channel uses the mono generator and two use the stereo one,
                // whatever RepCount is.
                if (_pinDefinitions.Count / 2 == 1)
                {
                    return ArrayListToString(MonoChannelInlineMode());
                }
                else if (_pinDefinitions.Count / 2 == 2)
                {
                    return ArrayListToString(StereoInlineMode());
                }
                else if (RepCount == 1)
                {
                    if ((_pinDefinitions.Count / 2 % 2) != 0)
                    {
                        return ArrayListToString(NSigmaInlineModeStandardOdd());
                    }
                    else
                    {
                        return ArrayListToString(NSigmaInlineModeStandard());
                    }
                }

                // All remaining cases use the looped generator, for example four channels with
                // RepCount 3.
                return ArrayListToString(NChannelLoopMode());
            }
        }
        #endregion

        #region DebugPanel
        public bool DebugVisible
        {
            get
            {
                // Always true, so the debug panel is shown for every instance.
                return true;
            }
        }
        #endregion

        #region Code Generation
        /// <summary>
        /// Builds code for three or more channels with several repetitions. It declares the pins,
        /// declares one state buffer per channel, splits the coefficient declarations into even and
        /// odd repetitions, then processes the channels in pairs, with one block of three at the
        /// end when the count is odd.
        /// </summary>
        ArrayList NChannelLoopMode()
        {
            ArrayList retCode = new ArrayList();

            // The generated text starts with INLINE_CHECK followed by Uid.
            retCode.Add(INLINE_CHECK + Uid); //Beginning of code

            List<string> Inputs = new List<string>();
            List<string> Outputs = new List<string>();

            // Inputs and outputs are gathered in pin order, so Inputs[ch] and Outputs[ch] refer to
            // the same channel only when the pins are ordered per channel.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    Inputs.Add(str);
                    retCode.Add(DECLARE_POINTER + str + LINE_END);
                }
                else
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    Outputs.Add(str);
                    retCode.Add(DECLARE_POINTER + str + LINE_END);
                }
            }

            retCode.Add(string.Format(MODULE_LABEL_FORMAT, Uid));

            // One state buffer per channel
            List<string> States = new List<string>();
            // Channels with an even index use MOD_DELAY and those with an odd index use
            // MOD_DELAY_ALT. Each buffer holds 2 + 2 * RepCount entries, so RepCount 4 gives 10.
            for (int ch = 0; ch < Inputs.Count; ch++)
            {
                string state = string.Format(STATE_NAME_FORMAT, ch);
                States.Add(state);
                if (ch % 2 == 0)
                {
                    retCode.Add(MOD_DELAY);
                }
                else
                {
                    retCode.Add(MOD_DELAY_ALT);
                }
                retCode.Add(string.Format(ARRAY_SIZE_FORMAT, state, 2 + 2 * RepCount));
                retCode.Add(string.Format(STATE_ADDRESS_FORMAT, ch));
            }

            // Coefficients of the even repetitions
            retCode.Add(MODULE_SNIPPET);
            // Repetitions with index 0, 2, 4 and so on go in the first block, numbered from 1.
            // With RepCount 3 the first block holds numbers 1 and 3, and the second block holds
            // number 2.
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    retCode.Add(string.Format(REPETITION_FORMAT_0, rep + 1));
                    retCode.Add(string.Format(REPETITION_FORMAT_1, rep + 1));
                    retCode.Add(string.Format(REPETITION_FORMAT_2, rep + 1));
                    retCode.Add(string.Format(REPETITION_FORMAT_3, rep + 1));
                    retCode.Add(string.Format(REPETITION_FORMAT_4, rep + 1));
                }
            }
            retCode.Add(MODULE_SNIPPET_END);

            // Coefficients of the odd repetitions
            if (RepCount > 1)
            {
                // The second coefficient block is emitted only when there is at least one odd
                // repetition.
                retCode.Add(ODD_REPETITION_SNIPPET);
                for (int rep = 0; rep < RepCount; rep++)
                {
                    if (rep % 2 != 0)
                    {
                        retCode.Add(string.Format(REPETITION_FORMAT_0, rep + 1));
                        retCode.Add(string.Format(REPETITION_FORMAT_1, rep + 1));
                        retCode.Add(string.Format(REPETITION_FORMAT_2, rep + 1));
                        retCode.Add(string.Format(REPETITION_FORMAT_3, rep + 1));
                        retCode.Add(string.Format(REPETITION_FORMAT_4, rep + 1));
                    }
                }
                retCode.Add(MODULE_SNIPPET_END);
            }

            // Integer division gives the loop count, so RepCount 5 gives 2.
            retCode.Add(string.Format(LOOP_COUNT_FORMAT, RepCount / 2));

            // An odd channel count ends with a block of three channels
            bool hasTriple = false;
            int pairedChannels = Inputs.Count;
            // An odd channel count leaves the last three channels for a combined block. Five
            // channels give the pair (0,1) and then the triple 2, 3, 4, while three channels give
            // only the triple.
            if (pairedChannels % 2 != 0)
            {
                pairedChannels -= 3;
                hasTriple = true;
            }

            for (int ch = 0; ch < pairedChannels; ch += 2)
            {
                retCode.Add(PAIR_SETUP_0);
                // PAIR_SETUP_1 is used for several repetitions and PAIR_SETUP_SINGLE for one.
                if (RepCount > 1)
                {
                    retCode.Add(PAIR_SETUP_1);
                }
                else
                {
                    retCode.Add(PAIR_SETUP_SINGLE);
                }
                retCode.Add(LOAD_STATE_POINTER + States[ch] + LINE_END);
                retCode.Add(LOAD_STATE_POINTER_1 + States[ch + 1] + LINE_END);
                retCode.Add(READ_FIRST_INPUT + Inputs[ch] + INPUT_READ_END);

                // The parity of RepCount picks the step and the output suffixes. Even counts use
                // the plain suffixes and odd counts the ALT ones.
                if (RepCount % 2 == 0)
                {
                    retCode.Add(EVEN_PAIR_STEP);
                    retCode.Add(READ_SECOND_INPUT + Inputs[ch + 1] + INPUT_READ_END);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[ch] + OUTPUT_CHANNEL_0_SUFFIX);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[ch + 1] + OUTPUT_CHANNEL_1_SUFFIX);
                }
                else
                {
                    retCode.Add(ODD_PAIR_STEP);
                    retCode.Add(READ_SECOND_INPUT + Inputs[ch + 1] + INPUT_READ_END);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[ch] + OUTPUT_CHANNEL_0_ALT_SUFFIX);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[ch + 1] + OUTPUT_CHANNEL_1_ALT_SUFFIX);
                }
            }

            // The triple loads three state pointers. The third input is read after the shared step
            // and before the three outputs are written.
            if (hasTriple)
            {
                retCode.Add(PAIR_SETUP_0);
                if (RepCount > 1)
                {
                    retCode.Add(PAIR_SETUP_1);
                }
                else
                {
                    retCode.Add(PAIR_SETUP_SINGLE);
                }
                retCode.Add(LOAD_STATE_POINTER + States[pairedChannels] + LINE_END);
                retCode.Add(LOAD_STATE_POINTER_1 + States[pairedChannels + 1] + LINE_END);
                retCode.Add(LOAD_STATE_POINTER_2 + States[pairedChannels + 2] + LINE_END);
                retCode.Add(READ_FIRST_INPUT + Inputs[pairedChannels] + INPUT_READ_END);

                if (RepCount % 2 == 0)
                {
                    retCode.Add(READ_SECOND_INPUT + Inputs[pairedChannels + 1] + INPUT_READ_END);
                    retCode.Add(EVEN_TRIPLE_STEP);
                    retCode.Add(READ_THIRD_INPUT + Inputs[pairedChannels + 2] + INPUT_READ_END);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[pairedChannels] + OUTPUT_CHANNEL_0_SUFFIX);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[pairedChannels + 1] + OUTPUT_CHANNEL_1_SUFFIX);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[pairedChannels + 2] + OUTPUT_CHANNEL_2_SUFFIX);
                }
                else
                {
                    retCode.Add(READ_SECOND_INPUT + Inputs[pairedChannels + 1] + INPUT_READ_END);
                    retCode.Add(ODD_TRIPLE_STEP);
                    retCode.Add(READ_THIRD_INPUT + Inputs[pairedChannels + 2] + INPUT_READ_END);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[pairedChannels] + OUTPUT_CHANNEL_0_ALT_SUFFIX);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[pairedChannels + 1] + OUTPUT_CHANNEL_1_ALT_SUFFIX);
                    retCode.Add(OUTPUT_WRITE_LOOP + Outputs[pairedChannels + 2] + OUTPUT_CHANNEL_2_ALT_SUFFIX);
                }
            }

            // Closes the module snippet that was opened by the label.
            retCode.Add(MODULE_SNIPPET_END);

            return retCode;
        }

        /// <summary>
        /// RepCount 1 gets straight-line code with fixed coefficient declarations. Any other
        /// RepCount gets the looped layout with split coefficient blocks and an optional repeat
        /// wrapper.
        /// </summary>
        ArrayList StereoInlineMode()
        {
            if (RepCount == 1)
            {
                ArrayList retCode = new ArrayList();

                retCode.Add(INLINE_CHECK + Uid); //Beginning of code

                List<string> Inputs = new List<string>();
                List<string> Outputs = new List<string>();

                // Inputs and outputs are numbered separately. Each pin's index is the count of
                // pins of the same kind before it, so the first input and the first output both
                // use 0.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string str = Uid + _pinDefinitions[i].Name;
                        retCode.Add(MOD_DELAY);
                        retCode.Add(string.Format(INPUT_MODULE_IN_FORMAT, Uid, Inputs.Count));
                        retCode.Add(string.Format(INPUT_MODULE_OUT_FORMAT, Uid, Inputs.Count));
                        retCode.Add(SETDM + str + COMPILER_KW_ADDR);
                        Inputs.Add(str);
                    }
                    else
                    {
                        string str = Uid + _pinDefinitions[i].Name;
                        retCode.Add(MOD_DELAY);
                        retCode.Add(string.Format(OUTPUT_MODULE_IN_FORMAT, Uid, Outputs.Count));
                        retCode.Add(string.Format(OUTPUT_MODULE_OUT_FORMAT, Uid, Outputs.Count));
                        retCode.Add(SETDM + str + COMPILER_KW_ADDR);
                        Outputs.Add(str);
                    }
                }

                retCode.Add(string.Format(MODULE_LABEL_FORMAT, Uid));

                // With a single repetition the five coefficient declarations are fixed and have no
                // repetition number.
                retCode.Add(MODULE_SNIPPET);
                retCode.Add(COEFFICIENT_DECLARATION_0);
                retCode.Add(COEFFICIENT_DECLARATION_1);
                retCode.Add(COEFFICIENT_DECLARATION_2);
                retCode.Add(COEFFICIENT_DECLARATION_3);
                retCode.Add(COEFFICIENT_DECLARATION_4);
                retCode.Add(MODULE_SNIPPET_END);

                // Both stereo pointers carry this plugin's Uid between their prefix and suffix
                // texts.
                retCode.Add(STEREO_POINTER_0 + Uid + STEREO_POINTER_0_SUFFIX);
                retCode.Add(STEREO_POINTER_1 + Uid + STEREO_POINTER_1_SUFFIX);
                retCode.Add(STEREO_SETUP);
                retCode.Add(LABEL_JUMP + Uid + STEREO_JUMP_TARGET);

                // First channel
                retCode.Add(CHANNEL_0_STEP_0);
                retCode.Add(CHANNEL_0_STEP_1);
                retCode.Add(CHANNEL_0_STEP_2);

                // Second channel
                retCode.Add(READ_SECOND_CHANNEL + Uid + READ_SECOND_CHANNEL_SUFFIX);
                retCode.Add(CHANNEL_1_STEP_0);
                retCode.Add(CHANNEL_1_STEP_1);
                retCode.Add(CHANNEL_1_STEP_2);

                retCode.Add(MODULE_SNIPPET_END);

                return retCode;
            }

            // Follows the same declarations as NChannelLoopMode, except that the odd-repetition
            // block is emitted without checking for RepCount > 1.
            ArrayList loopCode = new ArrayList();

            loopCode.Add(INLINE_CHECK + Uid); //Beginning of code

            List<string> LoopInputs = new List<string>();
            List<string> LoopOutputs = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    LoopInputs.Add(str);
                    loopCode.Add(DECLARE_POINTER + str + LINE_END);
                }
                else
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    LoopOutputs.Add(str);
                    loopCode.Add(DECLARE_POINTER + str + LINE_END);
                }
            }

            loopCode.Add(string.Format(MODULE_LABEL_FORMAT, Uid));

            // One state buffer per channel
            List<string> States = new List<string>();
            // One state buffer per input channel, alternating the delay directives and sized 2 + 2
            // * RepCount.
            for (int ch = 0; ch < LoopInputs.Count; ch++)
            {
                string state = string.Format(STATE_NAME_FORMAT, ch);
                States.Add(state);
                if (ch % 2 == 0)
                {
                    loopCode.Add(MOD_DELAY);
                }
                else
                {
                    loopCode.Add(MOD_DELAY_ALT);
                }
                loopCode.Add(string.Format(ARRAY_SIZE_FORMAT, state, 2 + 2 * RepCount));
                loopCode.Add(string.Format(STATE_ADDRESS_FORMAT, ch));
            }

            // Coefficients of the even repetitions
            loopCode.Add(MODULE_SNIPPET);
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    loopCode.Add(string.Format(REPETITION_FORMAT_0, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_1, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_2, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_3, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_4, rep + 1));
                }
            }
            loopCode.Add(MODULE_SNIPPET_END);

            // Coefficients of the odd repetitions
            loopCode.Add(ODD_REPETITION_SNIPPET);
            // The odd repetitions are listed in their own block, numbered from 1. With RepCount 4
            // this block holds numbers 2 and 4.
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 != 0)
                {
                    loopCode.Add(string.Format(REPETITION_FORMAT_0, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_1, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_2, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_3, rep + 1));
                    loopCode.Add(string.Format(REPETITION_FORMAT_4, rep + 1));
                }
            }
            loopCode.Add(MODULE_SNIPPET_END);

            // The repeat wrapper is used only above two repetitions. RepCount 2 gets none, and
            // RepCount 6 repeats the inner steps 3 times.
            bool repeatStages = RepCount > 2;

            // Steps through the states two at a time and reads ch + 1, so it relies on an even
            // channel count. With two stereo channels it runs once.
            for (int ch = 0; ch < States.Count; ch += 2)
            {
                loopCode.Add(LOAD_STATE_POINTER + States[ch] + LINE_END);
                loopCode.Add(LOAD_STATE_POINTER_1 + States[ch + 1] + LINE_END);
                loopCode.Add(PAIR_SETUP_0);
                loopCode.Add(PAIR_SETUP_1);
                loopCode.Add(READ_INPUT_0 + LoopInputs[ch] + INPUT_READ_END);
                loopCode.Add(READ_INPUT_1 + LoopInputs[ch + 1] + INPUT_READ_END);
                loopCode.Add(STEREO_STEP_0);
                loopCode.Add(STEREO_STEP_1);
                loopCode.Add(STEREO_STEP_2);
                if (repeatStages)
                {
                    loopCode.Add(string.Format(REPEAT_BEGIN_FORMAT, RepCount / 2));
                }
                loopCode.Add(STEREO_STEP_3);
                loopCode.Add(STEREO_STEP_4);
                loopCode.Add(STEREO_STEP_5);
                loopCode.Add(STEREO_STEP_6);
                loopCode.Add(STEREO_STEP_7);
                loopCode.Add(STEREO_STEP_8);
                if (repeatStages)
                {
                    loopCode.Add(STEREO_REPEAT_END);
                }

                // Even RepCount ends with one finishing step and the plain suffixes. Odd RepCount
                // needs four finishing steps and the ALT suffixes.
                if (RepCount % 2 == 0)
                {
                    loopCode.Add(STEREO_EVEN_FINISH);
                    loopCode.Add(OUTPUT_WRITE + LoopOutputs[ch] + OUTPUT_CHANNEL_0_SUFFIX);
                    loopCode.Add(OUTPUT_WRITE + LoopOutputs[ch + 1] + OUTPUT_CHANNEL_1_SUFFIX);
                }
                else
                {
                    loopCode.Add(STEREO_ODD_FINISH_0);
                    loopCode.Add(STEREO_ODD_FINISH_1);
                    loopCode.Add(STEREO_ODD_FINISH_2);
                    loopCode.Add(STEREO_ODD_FINISH_3);
                    loopCode.Add(OUTPUT_WRITE + LoopOutputs[ch] + OUTPUT_CHANNEL_0_ALT_SUFFIX);
                    loopCode.Add(OUTPUT_WRITE + LoopOutputs[ch + 1] + OUTPUT_CHANNEL_1_ALT_SUFFIX);
                }
            }

            loopCode.Add(MODULE_SNIPPET_END);

            return loopCode;
        }

        /// <summary>
        /// Inline code for an odd channel count of three or more with RepCount 1. Channels are
        /// handled in pairs and the last three are handled together.
        /// </summary>
        ArrayList NSigmaInlineModeStandardOdd()
        {
            ArrayList retCode = new ArrayList();

            retCode.Add(INLINE_CHECK + Uid); //Beginning of code

            List<string> Inputs = new List<string>();
            List<string> Outputs = new List<string>();

            // Each pin gets a delay directive, numbered in and out entries and its address. The
            // index is the running count of inputs or outputs.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    retCode.Add(MOD_DELAY);
                    retCode.Add(string.Format(INPUT_MODULE_IN_FORMAT, Uid, Inputs.Count));
                    retCode.Add(string.Format(INPUT_MODULE_OUT_FORMAT, Uid, Inputs.Count));
                    retCode.Add(SETDM + str + COMPILER_KW_ADDR);
                    Inputs.Add(str);
                }
                else
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    retCode.Add(MOD_DELAY);
                    retCode.Add(string.Format(OUTPUT_MODULE_IN_FORMAT, Uid, Outputs.Count));
                    retCode.Add(string.Format(OUTPUT_MODULE_OUT_FORMAT, Uid, Outputs.Count));
                    retCode.Add(SETDM + str + COMPILER_KW_ADDR);
                    Outputs.Add(str);
                }
            }

            retCode.Add(string.Format(MODULE_LABEL_FORMAT, Uid));

            retCode.Add(MODULE_SNIPPET);
            retCode.Add(COEFFICIENT_DECLARATION_0);
            retCode.Add(COEFFICIENT_DECLARATION_1);
            retCode.Add(COEFFICIENT_DECLARATION_2);
            retCode.Add(COEFFICIENT_DECLARATION_3);
            retCode.Add(COEFFICIENT_DECLARATION_4);
            retCode.Add(MODULE_SNIPPET_END);

            // One shared setup step comes before all channel blocks.
            retCode.Add(CHANNEL_PAIR_SETUP);

            // Channels are processed in pairs, the last three together
            int ch = 0;
            // Stops three channels short of the end. Seven channels give the pairs (0,1) and
            // (2,3), and then the triple 4, 5, 6. Three channels skip this loop.
            for (; ch < _pinDefinitions.Count / 2 - 3; ch += 2)
            {
                retCode.Add(string.Format(LOAD_CHANNEL_STATE_0_FORMAT, Uid, ch));
                retCode.Add(string.Format(LOAD_CHANNEL_STATE_1_FORMAT, Uid, ch + 1));
                retCode.Add(string.Format(READ_CHANNEL_INPUT_FORMAT, Uid, ch));
                retCode.Add(CHANNEL_STEP_0);
                retCode.Add(CHANNEL_STEP_1);
                retCode.Add(CHANNEL_0_STEP_2);
                retCode.Add(string.Format(READ_SECOND_CHANNEL_INPUT_FORMAT, Uid, ch + 1));
                retCode.Add(CHANNEL_1_STEP_0);
                retCode.Add(CHANNEL_1_STEP_1);
                retCode.Add(CHANNEL_1_STEP_2);
            }

            // Uses the first channel index left after the loop to build the triple, which loads
            // three channel states.
            retCode.Add(string.Format(LOAD_CHANNEL_STATE_0_FORMAT, Uid, ch));
            retCode.Add(string.Format(LOAD_CHANNEL_STATE_1_FORMAT, Uid, ch + 1));
            retCode.Add(string.Format(LOAD_CHANNEL_STATE_2_FORMAT, Uid, ch + 2));
            retCode.Add(string.Format(READ_CHANNEL_INPUT_FORMAT, Uid, ch));
            retCode.Add(CHANNEL_STEP_0);
            retCode.Add(CHANNEL_STEP_1);
            retCode.Add(CHANNEL_0_STEP_2);
            retCode.Add(string.Format(READ_SECOND_CHANNEL_INPUT_FORMAT, Uid, ch + 1));
            // The third channel's input is read with the same format as the first channel's, after
            // the second channel's read.
            retCode.Add(string.Format(READ_CHANNEL_INPUT_FORMAT, Uid, ch + 2));
            retCode.Add(TRIPLE_STEP_0);
            retCode.Add(TRIPLE_STEP_1);
            retCode.Add(TRIPLE_STEP_2);
            retCode.Add(TRIPLE_STEP_3);
            retCode.Add(TRIPLE_STEP_4);

            retCode.Add(MODULE_SNIPPET_END);

            return retCode;
        }

        /// <summary>
        /// Inline code for an even channel count of three or more with RepCount 1. Every channel
        /// belongs to a pair.
        /// </summary>
        ArrayList NSigmaInlineModeStandard()
        {
            ArrayList retCode = new ArrayList();

            retCode.Add(INLINE_CHECK + Uid); //Beginning of code

            List<string> Inputs = new List<string>();
            List<string> Outputs = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    retCode.Add(MOD_DELAY);
                    retCode.Add(string.Format(INPUT_MODULE_IN_FORMAT, Uid, Inputs.Count));
                    retCode.Add(string.Format(INPUT_MODULE_OUT_FORMAT, Uid, Inputs.Count));
                    retCode.Add(SETDM + str + COMPILER_KW_ADDR);
                    Inputs.Add(str);
                }
                else
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    retCode.Add(MOD_DELAY);
                    retCode.Add(string.Format(OUTPUT_MODULE_IN_FORMAT, Uid, Outputs.Count));
                    retCode.Add(string.Format(OUTPUT_MODULE_OUT_FORMAT, Uid, Outputs.Count));
                    retCode.Add(SETDM + str + COMPILER_KW_ADDR);
                    Outputs.Add(str);
                }
            }

            retCode.Add(string.Format(MODULE_LABEL_FORMAT, Uid));

            retCode.Add(MODULE_SNIPPET);
            retCode.Add(COEFFICIENT_DECLARATION_0);
            retCode.Add(COEFFICIENT_DECLARATION_1);
            retCode.Add(COEFFICIENT_DECLARATION_2);
            retCode.Add(COEFFICIENT_DECLARATION_3);
            retCode.Add(COEFFICIENT_DECLARATION_4);
            retCode.Add(MODULE_SNIPPET_END);

            retCode.Add(CHANNEL_PAIR_SETUP);

            // Channels are processed in pairs
            for (int ch = 0; ch < Inputs.Count; ch += 2)
            {
                // Each pair loads the states for ch and ch + 1 and processes them with the same
                // steps as the pairs in the odd variant. Four channels give (0,1) and (2,3).
                retCode.Add(string.Format(LOAD_CHANNEL_STATE_0_FORMAT, Uid, ch));
                retCode.Add(string.Format(LOAD_CHANNEL_STATE_1_FORMAT, Uid, ch + 1));
                retCode.Add(string.Format(READ_CHANNEL_INPUT_FORMAT, Uid, ch));
                retCode.Add(CHANNEL_STEP_0);
                retCode.Add(CHANNEL_STEP_1);
                retCode.Add(CHANNEL_0_STEP_2);
                retCode.Add(string.Format(READ_SECOND_CHANNEL_INPUT_FORMAT, Uid, ch + 1));
                retCode.Add(CHANNEL_1_STEP_0);
                retCode.Add(CHANNEL_1_STEP_1);
                retCode.Add(CHANNEL_1_STEP_2);
            }

            retCode.Add(MODULE_SNIPPET_END);

            return retCode;
        }

        /// <summary>
        /// Code for a single channel. It takes pin 0 as the input and pin 1 as the output, lists
        /// every repetition's coefficients in one block, and chooses its tail by RepCount.
        /// </summary>
        ArrayList MonoChannelInlineMode()
        {
            ArrayList retCode = new ArrayList();

            retCode.Add(INLINE_CHECK + Uid); //Beginning of code

            // Pin 0 is taken as the input. Its directives use MODULE_IN_INPUT and MODULE_OUT_INPUT
            // instead of numbered formats.
            string input = Uid + _pinDefinitions[0].Name;
            retCode.Add(MOD_DELAY);
            retCode.Add(SETDM + Uid + MODULE_IN_INPUT);
            retCode.Add(SETDM + Uid + MODULE_OUT_INPUT);
            retCode.Add(SETDM + input + COMPILER_KW_ADDR);

            // Pin 1 is taken as the output, with the matching output texts.
            string output = Uid + _pinDefinitions[1].Name;
            retCode.Add(MOD_DELAY);
            retCode.Add(SETDM + Uid + MODULE_IN_OUTPUT);
            retCode.Add(SETDM + Uid + MODULE_OUT_OUTPUT);
            retCode.Add(SETDM + output + COMPILER_KW_ADDR);

            retCode.Add(string.Format(MODULE_LABEL_FORMAT, Uid));

            // Coefficients of every repetition
            retCode.Add(MODULE_SNIPPET);
            // Unlike the multi-channel generators, the mono code keeps the even and odd
            // repetitions in a single coefficient block.
            for (int rep = 0; rep < RepCount; rep++)
            {
                retCode.Add(string.Format(REPETITION_FORMAT_0, rep + 1));
                retCode.Add(string.Format(REPETITION_FORMAT_1, rep + 1));
                retCode.Add(string.Format(REPETITION_FORMAT_2, rep + 1));
                retCode.Add(string.Format(REPETITION_FORMAT_3, rep + 1));
                retCode.Add(string.Format(REPETITION_FORMAT_4, rep + 1));
            }
            retCode.Add(MODULE_SNIPPET_END);

            if (RepCount > 1)
            {
                // The repeat count is 2 * (RepCount - 1) + 1, so RepCount 2 gives 3 and RepCount 3
                // gives 5.
                retCode.Add(string.Format(REPEAT_COUNT_FORMAT, 2 * (RepCount - 1) + 1));
                retCode.Add(MONO_REPEAT_STATE);
            }
            else
            {
                // A single repetition loads the state pointer directly and uses no repeat count.
                retCode.Add(LOAD_STATE_POINTER + Uid + MODULE_IN_OUTPUT);
            }

            retCode.Add(MONO_SETUP_0);
            retCode.Add(LABEL_JUMP + Uid + MONO_JUMP_TARGET);
            retCode.Add(MONO_SETUP_1);
            retCode.Add(MONO_SETUP_2);
            retCode.Add(MONO_SETUP_3);

            // One repetition needs only the single stage step and the mono output.
            if (RepCount == 1)
            {
                retCode.Add(SINGLE_STAGE_STEP);
                retCode.Add(MONO_SINGLE_STAGE_OUTPUT);
            }
            else
            {
                // The four-step biquad block is emitted only above three repetitions. RepCount 2
                // or 3 goes straight to the tail below.
                if (RepCount > 3)
                {
                    // Above five repetitions the block is wrapped in a repeat of RepCount / 2 - 1,
                    // so RepCount 7 gives 2. RepCount 4 or 5 emits the block once without a
                    // wrapper.
                    bool repeatStages = RepCount > 5;
                    if (repeatStages)
                    {
                        retCode.Add(string.Format(REPEAT_BEGIN_FORMAT, RepCount / 2 - 1));
                    }
                    retCode.Add(BIQUAD_STEP_0);
                    retCode.Add(BIQUAD_STEP_1);
                    retCode.Add(BIQUAD_STEP_2);
                    retCode.Add(BIQUAD_STEP_3);
                    if (repeatStages)
                    {
                        retCode.Add(REPEAT_END);
                    }
                }

                // An odd RepCount ends with a tail that reuses BIQUAD_STEP_1 and SINGLE_STAGE_STEP
                // and writes with OUTPUT_CHANNEL_0_SUFFIX. An even RepCount ends with the
                // MONO_EVEN steps and OUTPUT_MONO_ALT_SUFFIX.
                if (RepCount % 2 != 0)
                {
                    retCode.Add(MONO_ODD_STEP_0);
                    retCode.Add(BIQUAD_STEP_1);
                    retCode.Add(MONO_ODD_LOAD + Uid + STATE_SUFFIX);
                    retCode.Add(MONO_ODD_STEP_1);
                    retCode.Add(MONO_ODD_STEP_2);
                    retCode.Add(SINGLE_STAGE_STEP);
                    retCode.Add(OUTPUT_WRITE + output + OUTPUT_CHANNEL_0_SUFFIX);
                }
                else
                {
                    retCode.Add(MONO_EVEN_LOAD + Uid + STATE_SUFFIX);
                    retCode.Add(MONO_EVEN_STEP_0);
                    retCode.Add(MONO_EVEN_STEP_1);
                    retCode.Add(MONO_EVEN_STEP_2);
                    retCode.Add(OUTPUT_WRITE + output + OUTPUT_MONO_ALT_SUFFIX);
                }
            }

            retCode.Add(MODULE_SNIPPET_END);

            return retCode;
        }
        #endregion
 
        #region subroutine stuff

        public List<Subroutine> Subroutines
        {
            get
            {
                // The list is rebuilt on every read, and its length and order change with the
                // enable flags, the channel count and RepCount.
                List<Subroutine> subroutines = new List<Subroutine>();

                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

                // Before the routines are built, a BI_BYPASS output property with no value is
                // sent. Each read of this property sends it again, including the reads made by the
                // Get methods at the end of the class.
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = BI_BYPASS,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
                });
                NotifyPropertyChanged(args);

                // The coefficient routine receives the current sine/cosine mode and the whole flag
                // array. It comes first, followed by the dB-to-linear and sine/cosine routines, so
                // these three always hold indices 0 to 2.
                S300DSPCalc sp_dspcoeff = new S300DSPCalc(_sinCOSMode, bypassEnabledForFilterType);
                Subroutine m = new Subroutine(sp_dspcoeff.Name, ArrayListToString(sp_dspcoeff.Code), sp_dspcoeff.RecursiveInstructionCount, sp_dspcoeff.OverheadInstructionCount);
                subroutines.Add(m);

                //dBtoLinear subroutine
                S300dBtoLinearSubroutine sp_dbtoLinear = new S300dBtoLinearSubroutine();
                Subroutine dBtoLinear = new Subroutine(sp_dbtoLinear.Name, ArrayListToString(sp_dbtoLinear.Code), sp_dbtoLinear.RecursiveInstructionCount, sp_dbtoLinear.OverheadInstructionCount);
                subroutines.Add(dBtoLinear);

                //sine and cose generation subroutine
                S300SinCosGenSubroutine sp_sincosGen = new S300SinCosGenSubroutine();
                Subroutine sincosGen = new Subroutine(sp_sincosGen.Name, ArrayListToString(sp_sincosGen.Code), sp_sincosGen.RecursiveInstructionCount, sp_sincosGen.OverheadInstructionCount);
                subroutines.Add(sincosGen);

                //inRange Parametric
                if (bypassEnabledForFilterType[0])
                {
                    // Routines for the individual filter types follow in flag order, 0 to 15, each
                    // added only when its flag is set. Positions therefore shift: with all flags
                    // true index 3 is the parametric routine, and with flag 0 false index 3 is the
                    // low shelving routine.
                    S300Parametric sp_param = new S300Parametric();
                    Subroutine param = new Subroutine(sp_param.Name, ArrayListToString(sp_param.Code), sp_param.RecursiveInstructionCount, sp_param.OverheadInstructionCount);
                    subroutines.Add(param);
                }

                //inRange LowShelff, sine&cos coeff gen.
                if (bypassEnabledForFilterType[1])
                {
                    S300LowShelving sp_lowShelf = new S300LowShelving();
                    Subroutine lowShelf = new Subroutine(sp_lowShelf.Name, ArrayListToString(sp_lowShelf.Code), sp_lowShelf.RecursiveInstructionCount, sp_lowShelf.OverheadInstructionCount);
                    subroutines.Add(lowShelf);
                }

                //inRange HighShelf sine&cos coeff gen.
                if (bypassEnabledForFilterType[2])
                {
                    S300HighShelving sp_highShelf = new S300HighShelving();
                    Subroutine highShelf = new Subroutine(sp_highShelf.Name, ArrayListToString(sp_highShelf.Code), sp_highShelf.RecursiveInstructionCount, sp_highShelf.OverheadInstructionCount);
                    subroutines.Add(highShelf);
                }

                //inRange LowPass subroutine
                if (bypassEnabledForFilterType[3])
                {
                    S300LowPass sp_lowPass = new S300LowPass();
                    Subroutine lowPass = new Subroutine(sp_lowPass.Name, ArrayListToString(sp_lowPass.Code), sp_lowPass.RecursiveInstructionCount, sp_lowPass.OverheadInstructionCount);
                    subroutines.Add(lowPass);
                }

                //inRange HighPass subroutine
                if (bypassEnabledForFilterType[4])
                {
                    S300HighPass sp_highPass = new S300HighPass();
                    Subroutine highPass = new Subroutine(sp_highPass.Name, ArrayListToString(sp_highPass.Code), sp_highPass.RecursiveInstructionCount, sp_highPass.OverheadInstructionCount);
                    subroutines.Add(highPass);
                }

                //inRange BandPass subroutine
                if (bypassEnabledForFilterType[5])
                {
                    S300BandPass sp_bandPass = new S300BandPass();
                    Subroutine bandPass = new Subroutine(sp_bandPass.Name, ArrayListToString(sp_bandPass.Code), sp_bandPass.RecursiveInstructionCount, sp_bandPass.OverheadInstructionCount);
                    subroutines.Add(bandPass);
                }

                //inRange bandStop subroutine
                if (bypassEnabledForFilterType[6])
                {
                    S300BandStop sp_bandStop = new S300BandStop();
                    Subroutine bandStop = new Subroutine(sp_bandStop.Name, ArrayListToString(sp_bandStop.Code), sp_bandStop.RecursiveInstructionCount, sp_bandStop.OverheadInstructionCount);
                    subroutines.Add(bandStop);
                }

                //inRange BesselLowpass subroutine
                if (bypassEnabledForFilterType[7])
                {
                    S300BesselLowPass sp_besLowpass = new S300BesselLowPass();
                    Subroutine besLowpass = new Subroutine(sp_besLowpass.Name, ArrayListToString(sp_besLowpass.Code), sp_besLowpass.RecursiveInstructionCount, sp_besLowpass.OverheadInstructionCount);
                    subroutines.Add(besLowpass);
                }

                //inRange BesselHighpass subroutine
                if (bypassEnabledForFilterType[8])
                {
                    S300BesselHighPass sp_besHighpass = new S300BesselHighPass();
                    Subroutine besHighpass = new Subroutine(sp_besHighpass.Name, ArrayListToString(sp_besHighpass.Code), sp_besHighpass.RecursiveInstructionCount, sp_besHighpass.OverheadInstructionCount);
                    subroutines.Add(besHighpass);
                }

                //inRange ButterworthLowpass subroutine
                if (bypassEnabledForFilterType[9])
                {
                    S300ButterworthLowPass sp_butLowpass = new S300ButterworthLowPass();
                    Subroutine butLowpass = new Subroutine(sp_butLowpass.Name, ArrayListToString(sp_butLowpass.Code), sp_butLowpass.RecursiveInstructionCount, sp_butLowpass.OverheadInstructionCount);
                    subroutines.Add(butLowpass);
                }

                //inRange ButterworthHighpass subroutine
                if (bypassEnabledForFilterType[10])
                {
                    S300ButterworthHighPass sp_buthighpass = new S300ButterworthHighPass();
                    Subroutine buthighpass = new Subroutine(sp_buthighpass.Name, ArrayListToString(sp_buthighpass.Code), sp_buthighpass.RecursiveInstructionCount, sp_buthighpass.OverheadInstructionCount);
                    subroutines.Add(buthighpass);
                }

                //inRange allpass subroutine
                if (bypassEnabledForFilterType[11])
                {
                    S300AllPass sp_allpass = new S300AllPass();
                    Subroutine allpass = new Subroutine(sp_allpass.Name, ArrayListToString(sp_allpass.Code), sp_allpass.RecursiveInstructionCount, sp_allpass.OverheadInstructionCount);
                    subroutines.Add(allpass);
                }

                //inRange peaking subroutine
                if (bypassEnabledForFilterType[12])
                {
                    S300Peaking sp_peaking = new S300Peaking();
                    Subroutine peaking = new Subroutine(sp_peaking.Name, ArrayListToString(sp_peaking.Code), sp_peaking.RecursiveInstructionCount, sp_peaking.OverheadInstructionCount);
                    subroutines.Add(peaking);
                }

                //inRange notch subroutine
                if (bypassEnabledForFilterType[13])
                {
                    S300Notch sp_notch = new S300Notch();
                    Subroutine notch = new Subroutine(sp_notch.Name, ArrayListToString(sp_notch.Code), sp_notch.RecursiveInstructionCount, sp_notch.OverheadInstructionCount);
                    subroutines.Add(notch);
                }

                //inRange Chebyshevlowpass subroutine
                if (bypassEnabledForFilterType[14])
                {
                    S300ChebyshevLowpass sp_chlowpass = new S300ChebyshevLowpass();
                    Subroutine chlowpass = new Subroutine(sp_chlowpass.Name, ArrayListToString(sp_chlowpass.Code), sp_chlowpass.RecursiveInstructionCount, sp_chlowpass.OverheadInstructionCount);
                    subroutines.Add(chlowpass);
                }

                //inRange Chebyshevhighpass subroutine
                if (bypassEnabledForFilterType[15])
                {
                    S300ChebyshevHighpass sp_chhighpass = new S300ChebyshevHighpass();
                    Subroutine chhighpass = new Subroutine(sp_chhighpass.Name, ArrayListToString(sp_chhighpass.Code), sp_chhighpass.RecursiveInstructionCount, sp_chhighpass.OverheadInstructionCount);
                    subroutines.Add(chhighpass);
                }

                //inRange Sinhyper subroutine
                if (bypassEnabledForFilterType[5] || bypassEnabledForFilterType[6] || bypassEnabledForFilterType[14] || bypassEnabledForFilterType[15])//BandPass,BandStop,Chebyshev iir filters
                {
                    // Shared helper routines are added once if any filter type that needs them is
                    // enabled. Enabling only flag 14, for example, adds the sinh, tangent, 10^x,
                    // square root and ln routines.
                    S300SinHyperbolicSubroutine sp_sinhyper = new S300SinHyperbolicSubroutine();
                    Subroutine sinhyper = new Subroutine(sp_sinhyper.Name, ArrayListToString(sp_sinhyper.Code), sp_sinhyper.RecursiveInstructionCount, sp_sinhyper.OverheadInstructionCount);
                    subroutines.Add(sinhyper);
                }

                //inRange Tangen subroutine
                if (bypassEnabledForFilterType[12] || bypassEnabledForFilterType[13] || bypassEnabledForFilterType[14] || bypassEnabledForFilterType[15])//Peaking. Notch, Chev filters needs tangent coeff gen
                {
                    // The tangent helper is added when any of flags 12 to 15 is set.
                    S300TanGenSubroutine sp_tan = new S300TanGenSubroutine();
                    Subroutine tan = new Subroutine(sp_tan.Name, ArrayListToString(sp_tan.Code), sp_tan.RecursiveInstructionCount, sp_tan.OverheadInstructionCount);
                    subroutines.Add(tan);
                }

                //inRange 10powX subroutine
                if (bypassEnabledForFilterType[14] || bypassEnabledForFilterType[15])//Chebyshev Filters need this
                {
                    S30010powXSubroutine sp_powX = new S30010powXSubroutine();
                    Subroutine p_powX = new Subroutine(sp_powX.Name, ArrayListToString(sp_powX.Code), sp_powX.RecursiveInstructionCount, sp_powX.OverheadInstructionCount);
                    subroutines.Add(p_powX);
                }

                //inRange squareroot subroutine
                if (bypassEnabledForFilterType[1] || bypassEnabledForFilterType[2] || bypassEnabledForFilterType[14] || bypassEnabledForFilterType[15])//LoShelf, HiShelf, Chevd need this
                {
                    // The square-root helper is shared by flags 1 and 2 as well as 14 and 15.
                    S300SquarerootSubroutine sp_sqrt = new S300SquarerootSubroutine();
                    Subroutine sqrt = new Subroutine(sp_sqrt.Name, ArrayListToString(sp_sqrt.Code), sp_sqrt.RecursiveInstructionCount, sp_sqrt.OverheadInstructionCount);
                    subroutines.Add(sqrt);
                }

                //inRange lnx subroutine
                if (bypassEnabledForFilterType[14] || bypassEnabledForFilterType[15])//Chev Filters coeff gen needs this
                {
                    S300LnxSubroutine sp_ln = new S300LnxSubroutine();
                    Subroutine ln = new Subroutine(sp_ln.Name, ArrayListToString(sp_ln.Code), sp_ln.RecursiveInstructionCount, sp_ln.OverheadInstructionCount);
                    subroutines.Add(ln);
                }

                //inRange Bypass subroutine... always active
                S300Bypass sp_bypass = new S300Bypass();
                // The bypass routine comes after every flag-dependent routine and shared helper,
                // so its index depends on how many of those were added.
                Subroutine bypass = new Subroutine(sp_bypass.Name, ArrayListToString(sp_bypass.Code), sp_bypass.RecursiveInstructionCount, sp_bypass.OverheadInstructionCount);
                subroutines.Add(bypass);

                //Jumps to subroutines
                if ((RepCount == 1) || ((_pinDefinitions.Count / 2) < 3))
                {
                    //do nothing... no new subrs to add 
                }
                else if (((_pinDefinitions.Count / 2) % 2) == 0)
                {
                    // No block routines are added when RepCount is 1 or there are fewer than three
                    // channels. An even count of four or more adds one stereo block chosen by
                    // RepCount parity, exactly three channels add one three-channel block, and
                    // five, seven and so on add both. Five channels with RepCount 4 add the
                    // three-channel even block and then the stereo even block.
                    if ((RepCount % 2) == 0)
                    {
                        S300SPStereoFilterEvenSubroutine sp_stereoEvenBlock = new S300SPStereoFilterEvenSubroutine();
                        Subroutine stereoEvenBlock = new Subroutine(sp_stereoEvenBlock.Name, ArrayListToString(sp_stereoEvenBlock.Code), sp_stereoEvenBlock.RecursiveInstructionCount, sp_stereoEvenBlock.OverheadInstructionCount);
                        subroutines.Add(stereoEvenBlock);
                    }
                    else
                    {
                        S300SPStereoFilterOddSubroutine sp_stereoOddBlock = new S300SPStereoFilterOddSubroutine();
                        Subroutine stereoOddBlock = new Subroutine(sp_stereoOddBlock.Name, ArrayListToString(sp_stereoOddBlock.Code), sp_stereoOddBlock.RecursiveInstructionCount, sp_stereoOddBlock.OverheadInstructionCount);
                        subroutines.Add(stereoOddBlock);
                    }
                }
                else if ((_pinDefinitions.Count / 2) == 3)
                {
                    if ((RepCount % 2) == 0)
                    {
                        S300SP3ChannelFilterEvenSubroutine sp_3chEvenBlock = new S300SP3ChannelFilterEvenSubroutine();
                        Subroutine threechnEvenBlock = new Subroutine(sp_3chEvenBlock.Name, ArrayListToString(sp_3chEvenBlock.Code), sp_3chEvenBlock.RecursiveInstructionCount, sp_3chEvenBlock.OverheadInstructionCount);
                        subroutines.Add(threechnEvenBlock);
                    }
                    else
                    {
                        S300SP3ChannelFilterOddSubroutine sp_3chOddBlock = new S300SP3ChannelFilterOddSubroutine();
                        Subroutine threechnOddBlock = new Subroutine(sp_3chOddBlock.Name, ArrayListToString(sp_3chOddBlock.Code), sp_3chOddBlock.RecursiveInstructionCount, sp_3chOddBlock.OverheadInstructionCount);
                        subroutines.Add(threechnOddBlock);
                    }
                }
                else
                {
                    if ((RepCount % 2) == 0)
                    {
                        //when reps are even, add both even blocks
                        S300SP3ChannelFilterEvenSubroutine sp_3chEvenBlock = new S300SP3ChannelFilterEvenSubroutine();
                        Subroutine threechnEvenBlock = new Subroutine(sp_3chEvenBlock.Name, ArrayListToString(sp_3chEvenBlock.Code), sp_3chEvenBlock.RecursiveInstructionCount, sp_3chEvenBlock.OverheadInstructionCount);
                        subroutines.Add(threechnEvenBlock);

                        S300SPStereoFilterEvenSubroutine sp_stereoEvenBlock = new S300SPStereoFilterEvenSubroutine();
                        Subroutine stereoEvenBlock = new Subroutine(sp_stereoEvenBlock.Name, ArrayListToString(sp_stereoEvenBlock.Code), sp_stereoEvenBlock.RecursiveInstructionCount, sp_stereoEvenBlock.OverheadInstructionCount);
                        subroutines.Add(stereoEvenBlock);
                    }
                    else
                    {
                        S300SP3ChannelFilterOddSubroutine sp_3chOddBlock = new S300SP3ChannelFilterOddSubroutine();
                        Subroutine threechnOddBlock = new Subroutine(sp_3chOddBlock.Name, ArrayListToString(sp_3chOddBlock.Code), sp_3chOddBlock.RecursiveInstructionCount, sp_3chOddBlock.OverheadInstructionCount);
                        subroutines.Add(threechnOddBlock);

                        S300SPStereoFilterOddSubroutine sp_stereoOddBlock = new S300SPStereoFilterOddSubroutine();
                        Subroutine stereoOddBlock = new Subroutine(sp_stereoOddBlock.Name, ArrayListToString(sp_stereoOddBlock.Code), sp_stereoOddBlock.RecursiveInstructionCount, sp_stereoOddBlock.OverheadInstructionCount);
                        subroutines.Add(stereoOddBlock);
                    }
                }

                // The caller gets a fresh list, so changes to it do not affect later reads.
                return subroutines;
            }
        }

        /// <summary>
        /// Returns 1 for any index.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine) { try { return 1; } catch { return 0; } }
        /// <summary>
        /// Rebuilds the routine list on each call and adds 2 to the chosen routine's overhead
        /// count. The index must fit the list as it stands under the current flags, channel count
        /// and RepCount.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine) { return Subroutines[ixSubroutine].OverheadInstructionCount + 2; }
        /// <summary>
        /// Rebuilds the list the same way and returns the routine's recursive instruction count
        /// unchanged.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine) { return Subroutines[ixSubroutine].RecursiveInstructionCount; }
        /// <summary>
        /// Returns 0 for any index.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine) { return 0; }
        #endregion
    }
}
