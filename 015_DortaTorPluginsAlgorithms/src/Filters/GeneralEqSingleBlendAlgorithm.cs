/*
 * Defines an abstract equalizer algorithm that blends two filter parameter sets per stage,
 * exposing one complex analog input pin and one output pin. Property events are routed by
 * Configure: new properties of this instance go to CreateNewProperties, and updates go to
 * UpdateProperties. Both turn plugin properties into abstracted and module parameters and add or
 * remove whole stages when "RepCount2" changes. Both end in UpdateCompute, which raises compute
 * and tune events and then CalculateTF, which cascades each stage's blended response onto the
 * input pin's transfer function and stores it on the following pin. State shared across calls is
 * the channel count, the stage count and the inherited property, parameter and pin lists; pins
 * must exist before the stage properties are added.
 */
namespace DortaTor.Plugins.Algorithms.Filters
{
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Base Algorithm class for filters.
    /// </summary>
    /// <seealso cref="BaseAlgorithm" />
    public abstract class GeneralEqSingleBlendAlgorithm : BaseAlgorithm
    {
        #region Private Fields

        /// <summary>
        /// Channel count last read from the NumChannels property; it is cast to uint for
        /// UpdateChannels, and its default of 1 is also published as the NumChannels property value
        /// for the default stage.
        /// </summary>
        private int _numChannels = 1;
        /// <summary>
        /// Stage count last read from "RepCount2"; each new value is compared with it to decide
        /// whether stages are added or deleted. The default of 1 is published as the initial
        /// "RepCount2", so the first pass through CreateNewProperties finds no change.
        /// </summary>
        private int _numStages = 1;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets the maximum stages.
        /// </summary>
        public abstract int MaxStages { get; }
        /// <summary>
        /// Gets the maximum channels.
        /// </summary>
        public abstract int MaxChannels { get; }

        #endregion Public Properties

        #region Protected Properties

        /// <summary>
        /// Gets all filter types.
        /// </summary>
        protected static List<string> AllFilterTypes => Enum.GetNames(typeof(EFilterTypes)).ToList();

        /// <summary>
        /// Gets the filter types.
        /// </summary>
        protected static List<string> FilterTypes => Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();

        /// <summary>
        /// Gets the precision types supported.
        /// </summary>
        protected static List<string> PrecisionTypesSupported => new List<string> { EPrecisionType.SinglePrecision.ToString() };

        #endregion Protected Properties

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralEqSingleBlendAlgorithm"/> class.
        /// </summary>
        public GeneralEqSingleBlendAlgorithm()
        {
            // The inherited precision list is replaced rather than extended, so single precision
            // is the only type offered.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);

            // Both pin definitions are collected in one PinChangedEventArgs and registered through
            // the pin overload of Configure.
            PinChangedEventArgs args = new PinChangedEventArgs();
            // Input pin: a target only, placed on the left edge. CalculateTF starts from the
            // transfer function stored on target pins.
            args.NewPins.Add(new PinDefinition
            {
                Name = Resources.PinDefinitionSourceName,
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Output pin: a source only, placed on the right edge. CalculateTF writes each target
            // pin's result into the pin that follows it in the list, so this pin is added directly
            // after the input pin.
            args.NewPins.Add(new PinDefinition
            {
                Name = Resources.PinDefinitionSinkName,
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Pins are registered before the stage properties. AddStageProperties ends in
            // UpdateCompute, which only calls CalculateTF when pins exist.
            Configure(this, args);

            // The default stage creates "RepCount2", NumChannels, the stage-level Fc and Mix
            // properties with their limits, and both filter property sets. It then routes them
            // back through Configure.
            AddStageProperties(Resources.DefaultStage);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the rep count.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(x => x.Name == "RepCount2") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "RepCount2") ?.Value, CultureInfo.InvariantCulture) : 0;
        /// <summary>
        /// Gets the rep count2.
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(x => x.Name == Resources.NumChannels) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == Resources.NumChannels) ?.Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        public override string ComputeReference =>
            @"
                double Gain = Get_EqGain_3;
                double s = 1-Gain;

                
                Xdb_0.Gain = Xdb_0.Gain * LP2_4;
                Xdb_0.Fc = Xdb_6.Fc * LP2_8 ;
                Xdb_0.Q = Xdb_8.Q * LP2_12 ;
                Xdb_0.UpdateCoeff();
                Ydb_0 = Ydb_0 * (Gain * Xdb_0.Output + s * Xdb_6.Output);
                Xdb_6.Gain = Xdb_6.Gain * LP2_4;
                Xdb_6.Fc = Xdb_6.Fc * LP2_8 ;
                Xdb_6.Q = Xdb_8.Q * LP2_12 ;
                Xdb_6.UpdateCoeff();


		
		";

        /// <summary>
        /// Calculates the tf.
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects every output pin whose transfer function is recomputed. The event is raised
            // at the end even when no pin was added.
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            double Gain, s;
            // Stays 0 when no module parameter name contains "Stage". In that case the stage loop
            // is skipped and the output pin receives the input transfer function unchanged.
            int NumStages = 0;

            IParameter computeModule = null;
            //Get the last nuParameter, this contains the number of stages
            if (_moduleParameters.Any())
            {
                // Last with a predicate throws when the list is non-empty but no name contains
                // "Stage". The stage count is taken from the last matching parameter, so it relies
                // on the highest stage's parameters being added last.
                computeModule = _moduleParameters.Last(x => x.Name.Contains("Stage"));
            }

            if (computeModule != null)
            {
                // The stage index is read from the name prefix. For example, "Stage3_..." splits
                // to "Stage3"; Substring(5) leaves "3", and adding 1 gives 4 stages.
                NumStages = Convert.ToInt32(computeModule.Name.Split('_')[0].Substring(5), CultureInfo.CurrentCulture) + 1;

            }

           // The working arrays are created lazily from the first target pin that has a transfer
           // function. They are then reused for every later target pin.
           ComplexArray output = null;
           ComplexArray xdb = null;
           ComplexArray ydb = null;
           ComplexArray filterArray = null;

            //Update the transferfunctions for each pins
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Only input pins drive the calculation; their results are written to the next
                // pin.
                if (_pinDefinitions[i].IsTarget)
                {

                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // The cascade starts from the input pin's own transfer function; each
                        // stage's response is multiplied onto it.
                        output = _pinDefinitions[i].TransferFunction;
                    }


                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // All three helper arrays are built together, sized from the first
                        // available output, so later passes skip this block.
                        if (xdb == null || ydb == null || filterArray == null)
                        {
                            xdb = new ComplexArray(output, -1);
                            ydb = new ComplexArray(output, -2);
                            filterArray = new ComplexArray(output);
                        }
                        // Each stage contributes one multiplicative factor, so the stages act in
                        // series.
                        for (int j = 0; j < NumStages; j++)
                        {
                            // One blend gain is shared by all stages. s is its complement: for
                            // example, Gain 0.25 gives s 0.75. The parameter must exist as a
                            // NumericParameter or the dereference fails.
                            Gain = (_moduleParameters.SingleOrDefault(t => t.Name == Resources.BlendGain) as NumericParameter).Value;
                            s = 1 - Gain;
                            // Builds the name of the stage's first blend filter. The suffixes
                            // "_EqLP2_4", "_EqLP2_8" and "_EqLP2_12" select the gain, cutoff and Q
                            // values that the compute reference also multiplies by LP2_4, LP2_8
                            // and LP2_12.
                            var name = ("Stage" + j.ToString(CultureInfo.CurrentCulture) + Resources.FirstBlendFilter);

                            // Each lookup requires a matching NumericParameter; a missing name
                            // yields null and the Value access throws.
                            var filterGain = (_moduleParameters.FirstOrDefault(t => t.Name == name+"_EqLP2_4") as NumericParameter).Value;
                            var filterFrequency = (_moduleParameters.FirstOrDefault(t => t.Name == name+"_EqLP2_8") as NumericParameter).Value;
                            var filterQ = (_moduleParameters.FirstOrDefault(t => t.Name == name+"_EqLP2_12") as NumericParameter).Value;
                            var filterCoefficient4 = (_moduleParameters.FirstOrDefault(t => t.Name == name + Resources.FourthCoefficient) as NumericParameter).Value;
                            var filterCoefficient5 = (_moduleParameters.FirstOrDefault(t => t.Name == name + Resources.FifthCoefficient) as NumericParameter).Value;

                            // The second blend filter of the same stage is read with the same
                            // suffixes.
                            var name2 = ("Stage" + j.ToString(CultureInfo.CurrentCulture) + Resources.SecondBlendFilter);

                            var Gain2 = (_moduleParameters.FirstOrDefault(t => t.Name == name2+"_EqLP2_4") as NumericParameter).Value;
                            var Fc2 = (_moduleParameters.FirstOrDefault(t => t.Name == name2+"_EqLP2_8") as NumericParameter).Value;
                            var Q2 = (_moduleParameters.FirstOrDefault(t => t.Name == name2+"_EqLP2_12") as NumericParameter).Value;
                            var coefficient4 = (_moduleParameters.FirstOrDefault(t => t.Name == name2 + Resources.FourthCoefficient) as NumericParameter).Value;
                            var coefficient5 = (_moduleParameters.FirstOrDefault(t => t.Name == name2 + Resources.FifthCoefficient) as NumericParameter).Value;


                            // Linear blend of the two filters. For example, first gain 6, second
                            // gain 0 and Gain 0.25 give 6*0.25 + 0*0.75 = 1.5. Gain 1 selects the
                            // first filter only, and Gain 0 selects the second only.
                            var filterGainx = filterGain * Gain + Gain2 * s;
                            var filterFrequencyx = filterFrequency * Gain + Fc2 * s;
                            var filterQx = filterQ * Gain + Q2 * s;
                            var filterCoefficient4x = filterCoefficient4 * Gain + coefficient4 * s;
                            var filterCoefficient5x = filterCoefficient5 * Gain + coefficient5 * s;


                           // Gain and frequency are passed negated while Q and the two
                           // coefficients are passed as they are. The product accumulates in
                           // output, so stage j multiplies the result of stages 0..j-1.
                           output *=  filterArray.Polinomial(-1 * filterGainx, -1 * filterFrequencyx, filterQx, filterCoefficient4x, filterCoefficient5x, xdb, ydb);
                        }

                        // The result goes to the pin after the target, so a target pin must never
                        // be last in the list.
                        _pinDefinitions[i + 1].TransferFunction = output;

                        // Only pins whose transfer function was just replaced are reported.
                        args.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            // Listeners receive all recomputed output pins in one event.
            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public override string Documentation => @"https://wiki.example/filters/eq-single-blend";

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption => $@"{Resources.CaptionEq}";

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy => Properties.Resources.TreeHierarchy;

        /// <summary>
        /// Gets the default expanded ui reference.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the user interface reference.
        /// </summary>
        public override string UiReference => "AnalogChannelFilterSecondOrderLitUi.AnalogChannelFilterSecondOrderLitUi";

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description => @"Eq Algorithm";

        /// <summary>
        /// Gets the alternate names.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
        {
            "Biquad",
            "2nd Order",
            "Second Order",
            "2Order",
            "Eq2",
            "Eq2nd",
            "Eq2 Order",
            "Eq Order 2",
            "SecondOrder",
            "2ndOrder",
            "High Pass2",
            "High Pass 2",
            "HP2",
            "HP 2",
            "HighPass2"
        };

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Update the plugin properties
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="args">the property changed event arguments</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, before instance-specific parameters are created or
            // updated.
            base.Configure(sender, args);

            // The check only asks whether any new property belongs to this instance. Once it
            // passes, CreateNewProperties processes every property in the batch.
            if (args.NewProperties.Any(IsNewPropertyOfInstance)) //New Properties for this instance
            {
                CreateNewProperties(sender, args);
            }

            // Not an else: a single batch can both create and update properties of this instance.
            if (args.UpdatedProperties.Any(IsUpdatedPropertyOfInstance))  //Properties updated for this instance
            {
                UpdateProperties(args);
            }
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Only the parameter lists are cleared here; the channel and stage counters keep their
            // last values.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Gets the type of the precision.
        /// </summary>
        /// <returns></returns>
        protected string GetAlgmPrecisionType()
        {
            // Single throws when no property, or more than one, matches the precision name
            // ignoring case.
            return Convert.ToString(base.PluginProperties.Single(x => x.Name.Equals(Resources.SelectedPrecisionType, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Creates the new properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void CreateNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // The placeholder is replaced by the result of UpdateChannels when a NumChannels
            // property is seen.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // The three header parameters are added only when absent, so repeated Configure calls
            // do not duplicate them. RepCount defaults to the second EFilterTypes name, which
            // requires at least two names.
            if (!_abstractedParameters.Any(x => x.Name == Resources.RepCount))
            {
                AddListParam(Resources.RepCount, true, AllFilterTypes, new List<string> { AllFilterTypes.ElementAt(1) });
            }
            if (!_abstractedParameters.Any(x => x.Name == Resources.FilterType))
            {
                // FilterType defaults to the first EGeneralSecondOrderFilterTypes name.
                AddListParam(Resources.FilterType, true, FilterTypes, new List<string> { FilterTypes.ElementAt(0) });
            }
            if (!_abstractedParameters.Any(x => x.Name == Resources.Gain))
            {
                // Requires a plugin property whose name contains the Gain text to exist already.
                // Its value becomes the default, converted to an unsigned integer with the current
                // culture.
                AddNumericParam(Resources.Gain, true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(Resources.Gain)).Value, CultureInfo.CurrentCulture));
            }

            // Properties are dispatched by name in a fixed order and the first matching branch
            // wins. For example, a name containing both the Mix and Fc texts is handled only as
            // Mix.
            foreach (var property in args.NewProperties)
            {
                // NumChannels is matched exactly, ignoring case.
                if (property.Name.Equals(Resources.NumChannels, StringComparison.CurrentCultureIgnoreCase))
                {

                        // The count is stored before UpdateChannels so later handling sees the new
                        // value.
                        _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                        // The pin changes produced for the new channel count are published
                        // immediately, inside the property loop.
                        pinArgs = UpdateChannels(args, (uint)_numChannels, true, true);
                        NotifyPinChange(pinArgs);

                
                }
                else if (property.Name.Equals("RepCount2", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The previous count is kept to tell growth from shrinkage.
                    int _currentNumStages = _numStages;
                    _numStages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // "RepCount2" is also registered as a numeric parameter, which
                    // UpdateProperties later looks up by name to keep its value in sync.
                    AddNumericParam(property.Name, true, 0, 0, _numStages);

                    // Growth scans all indexes from 0 and adds only stages with no existing
                    // property, so existing stages keep their values. For example, 1 to 3 adds
                    // Stage1 and Stage2. Each AddStageProperties call re-enters Configure with its
                    // own batch.
                    if (_numStages > _currentNumStages)
                    {
                        for (int i = 0; i < _numStages; i++)
                        {
                            var innerName = "Stage" + i.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix;

                            if (!PluginProperties.Any(x => x.Name.Contains(innerName)))
                            {
                                AddStageProperties(innerName);
                            }
                        }
                    }
                    else if (_numStages < _currentNumStages)
                    {
                        //Stages have been deleted
                        PluginPropertyChangedEventArgs changedEventArgs = new PluginPropertyChangedEventArgs();
                        // Counts run from the old value down to one above the new value;
                        // DeleteProperty converts them to zero-based indexes. For example, 4 to 2
                        // deletes Stage3 and then Stage2.
                        for (int i = _currentNumStages; i > _numStages; i--)
                        {
                            DeleteProperty(i, changedEventArgs);
                        }

                        // All deletions are published in a single event after the loop.
                        NotifyPropertyChanged(changedEventArgs);



                    }
                }
                else if (property.Name.Contains(Resources.Mix) && !property.Name.Contains(Resources.Order) && !property.Name.Contains(Resources.Limit))
                {
                    // The Mix parameter is created once under the property name plus the
                    // FilterNumeric suffix, in the range 0.01 to 1, with both flag values. A
                    // repeat of the same name instead updates the matching abstracted value.
                    if (!_moduleParameters.Any(t => (t.Name == property.Name + Resources.FilterNumeric)))
                    {

                       AddNumericParam(property.Name + Resources.FilterNumeric, true, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                       AddNumericParam(property.Name + Resources.FilterNumeric, false, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        // The property name must begin with "Stage" followed by an integer and an
                        // underscore, or the parse throws.
                        var stageNumber = Convert.ToInt32(property.Name.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);
                        // Looks up the parameter just added under the suffixed name in the module
                        // list.
                        NumericParameter updateData1 = _moduleParameters.First(x => (x.Name == property.Name + Resources.FilterNumeric)) as NumericParameter;

                        if (updateData1.Name.Contains(property.Name + Resources.FilterNumeric))
                        {
                            // The Mix module parameter is placed at offset 0.
                            updateData1.Offset = 0U;
                        }

                    }
                    else if (_abstractedParameters.Any(t => (t.Name.Contains(property.Name))))
                    {

                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(property.Name))
                                as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                    }
                }
                else if (property.Name.Contains(Resources.Fc) && !property.Name.Contains(Resources.Order) && !property.Name.Contains(Resources.Limit))
                {
                    // The Fc parameter uses the property name unchanged and is created only once.
                    // Its value is converted to an integer, so a fractional value is rounded.
                    if (!_moduleParameters.Any(t => (t.Name == property.Name)))
                    {

                        

                        AddNumericParam(property.Name, true, 0, 1, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(property.Name, false, 0, 1, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));

                        // Looks up the module parameter just added under the exact property name.
                        NumericParameter updateData1 = _moduleParameters.First(x => (x.Name == property.Name)) as NumericParameter;

                        if (updateData1.Name.Contains(Resources.Fc))
                        {
                            // Fc is placed at offset 1 in MemWrite mode and grouped under "Filter
                            // Type".
                            updateData1.Offset = 1;
                            updateData1.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                            updateData1.Group = "Filter Type";
                        }

                    }
                    else if (_abstractedParameters.Any(t => (t.Name.Contains(property.Name))))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(property.Name))
                                as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                    }
                }
                else if (property.Name.Contains(Resources.MinGainType) )
                {

                    // Holds an index into the EFilterTypes names. The default is the position of
                    // "Biquad", or -1 if that name is absent.
                    AddNumericParam(property.Name, true, 0, 0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Resources.Switch1) || property.Name.Contains(Resources.Switch2))
                {
                    // The first two switches become boolean parameters.
                    AddBooleanParam(property.Name, true, Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Resources.Switch3) || property.Name.Contains(Resources.Switch4))
                {
                    // The third and fourth switches are handled the same way as the first two.
                    AddBooleanParam(property.Name, true, Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Resources.FilterType1) || property.Name.Contains(Resources.FilterType2))
                {
                    // The filter type defaults are EFirstOrderFilterType members; Convert.ToInt32
                    // stores their numeric values.
                    AddNumericParam(property.Name, true, 0, 0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Resources.Q) || property.Name.Contains(Resources.Gain2) || property.Name.Contains(Resources.Fc2) || property.Name.Contains(Resources.Fs2) || property.Name.Contains(Resources.Fs))
                {
                    // These values get the range -100 to 100 under both flag values and are
                    // converted to integers. CreateDropDownProperty then needs the name to start
                    // with "Stage<n>_".
                    AddNumericParam(property.Name, true, -100, 100, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                    AddNumericParam(property.Name, false, -100, 100, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));

                    // Assigns the drop-down offset and group when the name matches one of the
                    // order texts.
                    CreateDropDownProperty(property.Name);
                }
                else if (property.Name.Contains(Resources.Ratio) 
                    && !property.Name.Contains(Resources.Threshold) 
                    && !property.Name.Contains(Resources.Attack) 
                    && !property.Name.Contains(Resources.Release) 
                    && !property.Name.Contains(Resources.MaximumGain) 
                    && !property.Name.Contains(Resources.MinimumGain)
                    && !property.Name.Contains(Resources.Type)
                    || property.Name.Contains(Resources.Frequency)
                    && !property.Name.Contains(Resources.FrequencyMax)
                    && !property.Name.Contains(Resources.FrequencyMin)
                    && !property.Name.Contains(Resources.Frequency2Min)
                    && !property.Name.Contains(Resources.Frequency2Max)
                    || property.Name.Contains(Resources.Level)
                    && !property.Name.Contains(Resources.LevelMax)
                    && !property.Name.Contains(Resources.LevelMin)
                    || property.Name.Contains(Resources.Width)
                    && !property.Name.Contains(Resources.WidthMax)
                    && !property.Name.Contains(Resources.WidthMin)
                    || property.Name.Contains(Resources.Quality)
                    && !property.Name.Contains(Resources.QualityMax)
                    && !property.Name.Contains(Resources.QualityMin)
                    || property.Name.Contains(Resources.Bandwidth)
                    && !property.Name.Contains(Resources.BandwidthMax)
                    && !property.Name.Contains(Resources.BandwidthMin)
                    || property.Name.Contains(Resources.Boost)
                    && !property.Name.Contains(Resources.BoostMax)
                    && !property.Name.Contains(Resources.BoostMin)
                )
                {
                    // Because && binds tighter than ||, the condition above matches a name that
                    // contains one of the Ratio, Frequency, Level, Width, Quality, Bandwidth or
                    // Boost texts and none of that text's excluded variants. The limits are read
                    // from companion properties in the same batch named with the minimum and
                    // maximum suffixes; if one is missing, FirstOrDefault returns null and the
                    // Value access throws.
                    var minValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == property.Name + Resources.MinimumSuffix).Value, CultureInfo.CurrentCulture);
                    var maxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == property.Name + Resources.MaximumSuffix).Value, CultureInfo.CurrentCulture);

                    // The numeric parameter is created with the companion limits as its range.
                    AddNumericParam(property.Name, true, minValue, maxValue, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                }
            }

            //Notify the compute with the abstracted and module parameters
            UpdateCompute(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Updates the properties.
        /// </summary>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            // Structural changes (channels and stage count) are handled before any value
            // propagation.
            foreach (var property in args.UpdatedProperties)
            {
                // Uses StartsWith here, while the creation path uses an exact match.
                if (property.Name.StartsWith(Resources.NumChannels, StringComparison.InvariantCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // The pin changes produced for the updated channel count are published
                    // immediately.
                    PinChangedEventArgs pinArgs = UpdateChannels(args, (uint)_numChannels, true, true);
                    NotifyPinChange(pinArgs);
                }
                // Not an else, so a batch can change channels and stages in the same pass.
                if (property.Name.Equals("RepCount2", StringComparison.InvariantCultureIgnoreCase))
                {
                    int currentStages = _numStages;
                    // Keeps the abstracted "RepCount2" parameter equal to the new count.
                    if (_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(property.Name))
                               as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    }


                    _numStages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // Growth adds stages from the old count upward without checking for existing
                    // properties. For example, 2 to 4 adds Stage2 and Stage3.
                    if (currentStages < _numStages) //New Stages have been created
                    {
                        for (int i = currentStages; i < _numStages; i++)
                        {
                            var innerName = "Stage" + i.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix;

                            AddStageProperties(innerName);
                        }
                    }
                    else if (currentStages > _numStages) //Stages have been deleted
                    {
                        // Shrinking works as in CreateNewProperties: one deletion batch and one
                        // notification.
                        PluginPropertyChangedEventArgs changedEventArgs = new PluginPropertyChangedEventArgs();
                        for (int i = currentStages; i > _numStages; i--)
                        {
                            DeleteProperty(i, changedEventArgs);
                        }

                        NotifyPropertyChanged(changedEventArgs);
                    }
                }
            }

            //Update property values.
            _moduleParameters.ForEach(SetModuleId);

            //Update "numeric parameters module parameters" from changed property 
            if (!args.UpdatedProperties.Any(t => t.Name == Resources.NumChannels || t.Name == "RepCount2"))
            {
                // Value propagation runs only when the batch carries no channel or stage-count
                // change; the structural branch above has already handled that case.
                if (args.UpdatedProperties.Any(t => t.Name.Contains(Resources.Blend)))
                {
                    if (_abstractedParameters.Any(x => x.Name.Contains(Resources.Blend)))
                    {
                        // When a Blend-related property changed, every updated Mix property except
                        // the order and limit ones is copied into its abstracted parameter.
                        foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.Name.Contains(Resources.Mix)).ToList())
                        {
                            if (!property.Name.Contains(Resources.Order) && !property.Name.Contains(Resources.Limit))
                            {
                                (_abstractedParameters.SingleOrDefault(x => x.Name.Contains(property.Name))
                                    as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                // Stores the new values on the plugin properties before refreshing the abstracted
                // parameters from them.
                UpdatePluginProperties(args.UpdatedProperties);

                // Refreshes the abstracted parameters from the same updated properties.
                UpdateAbstractParameters(args.UpdatedProperties);

                // Only the first stage-named property in the batch selects which stage's
                // parameters are sent to the compute.
                PluginProperty property33 = args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains("Stage"));

                if (property33 != null)
                {
                    // The stage prefix is taken from the name, for example "Stage2" from
                    // "Stage2_...".
                    var stageNumber = property33.Name.Split('_')[0];
                    var updatedModulesp = _abstractedParameters.Where(x => x.Name.Contains(stageNumber)).ToList();
                    var updatedAgorithmp = _moduleParameters.Where(x => x.Name.Contains(stageNumber)).ToList();
                    // Appends the first three abstracted parameters, which CreateNewProperties
                    // adds as RepCount, FilterType and Gain when the list starts empty. ElementAt
                    // throws if fewer than three exist.
                    updatedModulesp.Add(_abstractedParameters.ElementAt(0));
                    updatedModulesp.Add(_abstractedParameters.ElementAt(1));
                    updatedModulesp.Add(_abstractedParameters.ElementAt(2));
                    // Appends "RepCount2", or null when no parameter has that name.
                    updatedModulesp.Add(_abstractedParameters.SingleOrDefault(t => t.Name == "RepCount2"));

                    // Sends only the selected stage's parameters plus the header entries, instead
                    // of the full lists.
                    UpdateCompute(updatedModulesp, updatedAgorithmp);
                }
            }
        }

        /// <summary>
        /// Creates the drop down property.
        /// </summary>
        /// <param name="stage">The stage.</param>
        private void CreateDropDownProperty(string stage)
        {
            // Parses the stage number from the name prefix, for example 2 from "Stage2_...".
            var stageNumber = Convert.ToInt32(stage.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);

            // First throws unless a module parameter with exactly this name exists; the callers
            // add it just before.
            NumericParameter updateData = _moduleParameters.First(x => (x.Name == stage)) as NumericParameter;

            // Offsets are 10 times the stage number plus a fixed amount per order field. For
            // example, stage 2 MinOrder1 gets 24. A name that matches none of the order texts
            // leaves the parameter unchanged.
            if (updateData.Name.Contains(Resources.MinOrder1))
            {
                updateData.Offset = (uint)(10 * stageNumber + 4);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + " " + "Number of Orders";
            }
            else if (updateData.Name.Contains(Resources.MaxOrder1))
            {
                updateData.Offset = (uint)(10 * stageNumber + 3);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + " " + "Number of Orders";
            }
            else if (updateData.Name.Contains(Resources.MinOrder2))
            {
                updateData.Offset = (uint)(10 * stageNumber + 2);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + " " + "Number of Orders";
            }
            else if (updateData.Name.Contains(Resources.MaxOrder2))
            {
                updateData.Offset = (uint)(10 * stageNumber + 6);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + " " + "Number of Orders";
            }
            else if (updateData.Name.Contains(Resources.MinOrder3))
            {
                updateData.Offset = (uint)(10 * stageNumber + 5);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + " " + "Number of Orders";
            }

            // This chain starts with a plain if, so it is checked even after a match above; a
            // match here overwrites the earlier offset and group. Its group names use the resource
            // text instead of the literal " Number of Orders".
            if (updateData.Name.Contains(Resources.MaxOrder3))
            {
                updateData.Offset = (uint)(10 * stageNumber + 9);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + Resources.OrdersGroupName;
            }
            else if (updateData.Name.Contains(Resources.MinOrder4))
            {
                updateData.Offset = (uint)(10 * stageNumber + 8);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + Resources.OrdersGroupName;
            }
            else if (updateData.Name.Contains(Resources.MaxOrder4))
            {
                updateData.Offset = (uint)(10 * stageNumber + 7);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + Resources.OrdersGroupName;
            }
            else if (updateData.Name.Contains(Resources.MinOrder5))
            {
                updateData.Offset = (uint)(10 * stageNumber + 11);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + Resources.OrdersGroupName;
            }
            else if (updateData.Name.Contains(Resources.MaxOrder5))
            {
                updateData.Offset = (uint)(10 * stageNumber + 10);
                updateData.Mode = EPackageMode.MemWrite; //Nuparameter transformed into drop down listbox.
                updateData.Group = stage.Split('_')[0] + Resources.OrdersGroupName;
            }
        }

        /// <summary>
        /// Updates the compute.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        private void UpdateCompute(List<IParameter> abstractedParameters, List<IParameter> moduleParameters)
        {
            // The compute event carries both lists together with the ComputeReference text.
            ComputeEventArgs computeArgs = new ComputeEventArgs(abstractedParameters, moduleParameters, ComputeReference);

            NotifyComputeEvent(computeArgs);
            // Tuning listeners receive only the module parameters.
            NotifyTuneEvent(moduleParameters);

            // Transfer functions are recomputed only once pins exist, which lets stage setup run
            // safely during construction.
            if (_pinDefinitions.Any()) CalculateTF();
        }

        /// <summary>
        /// Adds the plugin properties of a stage.
        /// </summary>
        /// <param name="stageName">The stage name.</param>
        private void AddStageProperties(string stageName)
        {
            // All properties of the stage are gathered into one batch, which is then both
            // configured and published.
            PluginPropertyChangedEventArgs changedEventArgs = new PluginPropertyChangedEventArgs();

            // Only the default stage adds the stage-count and channel-count selectors and the
            // stage-level Fc and Mix values with their limits. Both selectors offer unsigned
            // values from 1 up to the plugin default maximum.
            if (stageName == Resources.DefaultStage)
            {
                changedEventArgs.NewProperties.Add(new PluginProperty
                {
                    Name = "RepCount2",
                    Value = _numStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Resources.StagesDescription,
                    ItemSource = GenerateUIntCollection(1u, PluginDefaults.FilterMaxStages)
                });

                changedEventArgs.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.NumChannels,
                    Value = _numChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Resources.ChannelsDescription,
                    ItemSource = GenerateUIntCollection(1u, PluginDefaults.FilterMaxChannels)
                });

                AddStageProperty(changedEventArgs, stageName + Resources.Fc, 0);
                AddStageProperty(changedEventArgs, stageName + Resources.FcMin, 0);
                AddStageProperty(changedEventArgs, stageName + Resources.FcMax, 1);
                AddStageProperty(changedEventArgs, stageName + Resources.Mix, 0.01);
                AddStageProperty(changedEventArgs, stageName + Resources.MixMin, 0.01);
                AddStageProperty(changedEventArgs, stageName + Resources.MixMax, 1);
            }

            // Both filters of a stage receive the same set of properties with identical defaults.
            foreach (var filterSuffix in new[] { Resources.FirstFilter, Resources.SecondFilter })
            {
                var filterName = stageName + filterSuffix;

                AddStageProperty(changedEventArgs, filterName + Resources.Ratio, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Attack, -10);
                AddStageProperty(changedEventArgs, filterName + Resources.Threshold, 10);
                AddStageProperty(changedEventArgs, filterName + Resources.Ratio2, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Release, -10);
                AddStageProperty(changedEventArgs, filterName + Resources.MaximumGain, 10);
                AddStageProperty(changedEventArgs, filterName + Resources.Ratio3, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.MinimumGain, -10);
                AddStageProperty(changedEventArgs, filterName + Resources.Type, 10);
                AddStageProperty(changedEventArgs, filterName + Resources.Frequency, 1000);
                AddStageProperty(changedEventArgs, filterName + Resources.FrequencyMin, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.FrequencyMax, 96000);
                AddStageProperty(changedEventArgs, filterName + Resources.Frequency2, 1000);
                AddStageProperty(changedEventArgs, filterName + Resources.Frequency2Min, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Frequency2Max, 96000);
                AddStageProperty(changedEventArgs, filterName + Resources.Bandwidth, 1.41);
                AddStageProperty(changedEventArgs, filterName + Resources.BandwidthMin, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.BandwidthMax, 16);
                AddStageProperty(changedEventArgs, filterName + Resources.Level, 1);
                AddStageProperty(changedEventArgs, filterName + Resources.LevelMin, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.LevelMax, 2);
                AddStageProperty(changedEventArgs, filterName + Resources.Quality, 1.41);
                AddStageProperty(changedEventArgs, filterName + Resources.QualityMin, 0.1);
                AddStageProperty(changedEventArgs, filterName + Resources.QualityMax, 11);
                AddStageProperty(changedEventArgs, filterName + Resources.Width, 0.1);
                AddStageProperty(changedEventArgs, filterName + Resources.WidthMin, 0.1);
                AddStageProperty(changedEventArgs, filterName + Resources.WidthMax, 10);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.BoostMin, -15);
                AddStageProperty(changedEventArgs, filterName + Resources.BoostMax, 15);
                // Stores the position of "Biquad" in the EFilterTypes names, or -1 if absent.
                AddStageProperty(changedEventArgs, filterName + Resources.MinGainType, AllFilterTypes.IndexOf("Biquad"));
                AddStageProperty(changedEventArgs, filterName + Resources.Switch1, true);
                AddStageProperty(changedEventArgs, filterName + Resources.Switch2, false);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost2, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost2Min, -15);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost2Max, 15);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost3, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost3Min, -15);
                AddStageProperty(changedEventArgs, filterName + Resources.Boost3Max, 15);
                AddStageProperty(changedEventArgs, filterName + Resources.Switch3, true);
                AddStageProperty(changedEventArgs, filterName + Resources.Switch4, true);
                AddStageProperty(changedEventArgs, filterName + Resources.FilterType1, EFirstOrderFilterType.Highpass);
                AddStageProperty(changedEventArgs, filterName + Resources.FilterType2, EFirstOrderFilterType.Lowpass);
                AddStageProperty(changedEventArgs, filterName + Resources.Q, 1);
                AddStageProperty(changedEventArgs, filterName + Resources.Gain2, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Fc2, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Fs2, 0);
                AddStageProperty(changedEventArgs, filterName + Resources.Fs, 0);
            }

            // The batch is routed through Configure first, so CreateNewProperties builds
            // parameters for it, provided the properties' owner matches this instance. It is then
            // published. Each call uses a fresh batch, so a call made from inside the
            // CreateNewProperties loop does not modify the collection being iterated.
            Configure(this, changedEventArgs);
            NotifyPropertyChanged(changedEventArgs);
        }

        /// <summary>
        /// Adds a stage property to the changed event arguments.
        /// </summary>
        /// <param name="changedEventArgs">The <see cref="PluginPropertyChangedEventArgs"/> instance receiving the property.</param>
        /// <param name="name">The property name.</param>
        /// <param name="value">The default value.</param>
        private void AddStageProperty(PluginPropertyChangedEventArgs changedEventArgs, string name, object value)
        {
            // Stage properties are created as plugin-specific with usage None, unlike the two
            // selector properties, which are user settings.
            changedEventArgs.NewProperties.Add(AddPluginProperty(name, value, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
        }

        /// <summary>
        /// Deletes the property.
        /// </summary>
        /// <param name="i">The i.</param>
        /// <param name="changedEventArgs">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void DeleteProperty(int i, PluginPropertyChangedEventArgs changedEventArgs)
        {
            // i is a one-based count and stageIndex is zero-based. For example, i = 3 removes the
            // properties of Stage2.
            var stageIndex = i - 1;
            List<PluginProperty> properties = _pluginProperties.Where(y => y.Name.Contains("Stage" + stageIndex.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix)).ToList();

            // When nothing matches, no deletions are queued, but the stage's parameters are still
            // removed.
            if (properties.Any())
            {
                properties.ForEach(property => changedEventArgs.DeletedProperties.Add(property));
            }

            // Removes the stage's abstracted and module parameters so that later compute events no
            // longer carry them.
            UpdateAbstractedStages(stageIndex);
        }

        /// <summary>
        /// Updates the abstracted stages.
        /// </summary>
        /// <param name="i">The i.</param>
        private void UpdateAbstractedStages(int i)
        {
            //These parameters need to be removed when the stage properties are deleted.
            bool hasAbstractedStages = _abstractedParameters.Any(x => x.Name.Contains("Stage" + i.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix));
            // Both parameter lists are checked by the same name fragment that DeleteProperty uses
            // for properties.
            bool hasModuleStages = _moduleParameters.Any(x => x.Name.Contains("Stage" + i.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix));

            if (hasAbstractedStages)
            {
                // Removes every abstracted parameter whose name contains the stage fragment.
                _abstractedParameters.RemoveAll(x => x.Name.Contains("Stage" + i.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix));
            }

            if (hasModuleStages)
            {
                // Removes every module parameter whose name contains the stage fragment.
                _moduleParameters.RemoveAll(x => x.Name.Contains("Stage" + i.ToString(CultureInfo.CurrentCulture) + Resources.StageSuffix));
            }
        }
        /// <summary>
        /// Check if the property changed event args are for this algorithm instance.
        /// </summary>
        /// <param name="i">The property change event arguments</param>
        /// <returns>true - property changed event args are for this algorithm instance</returns>
        private bool IsNewPropertyOfInstance(PluginProperty i) => i.OwnerUid == Uid;

        /// <summary>
        /// Check if the property changed event args are for this algorithm instance.
        /// </summary>
        /// <param name="i">The property change event arguments</param>
        /// <returns>true - property changed event args are for this algorithm instance</returns>
        private bool IsUpdatedPropertyOfInstance(PluginProperty i) => i.OwnerUid == Uid;

        /// <summary>
        /// Update the module Uid property in the Abstract and Module parameters
        /// </summary>
        /// <param name="i">the parameter to update</param>
        private void SetModuleId(IParameter i)
        {
            (i as NumericParameter).ModuleId = Uid;
        }
        #endregion Private Methods
    }
}
