/*
 * Base class for a cascaded-biquad EQ plugin whose stage and channel counts, per-stage
 * slew-extension settings and biquad coefficients are all kept as plugin properties and parameters
 * that are matched by name. The constructor seeds the "_Stage", "_Channel" and "Numeric Precision"
 * properties and passes them through Configure. Configure hands newly owned properties to
 * AddTemplatedParams, which turns them into abstracted parameters and coefficient module
 * parameters. It hands updated properties to ConfigurePlugin, which grows or shrinks the stage set
 * or recomputes a single stage. The fields numStages and numChannels are shared by these paths and
 * drive UpdatePins, which lays out control, input and output pins. ProcessAlgSlwProperties then
 * raises compute and tune events and refreshes the transfer functions through CalculateTF.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Medium size EQ with slew and EQ extension base class.
    /// </summary>
    public abstract class MediumSizeEqSWSlewExt : BaseAlgorithm
    {
        /// <summary>
        /// Number of Channels of EQ filter
        /// </summary>
        private int numChannels = 1;

        /// <summary>
        /// Maximum number of stages of the EQ filter
        /// </summary>
        private int numStages = 1;

        /// <summary>
        /// Indicator if the chip is type Sigma300 or Sigma400
        /// </summary>
        protected bool isSigma300;

        /// <summary>
        /// List of indicator of the EQ extension Slew rate settings
        /// </summary>
        private List<string> slewExtIndex;

        /// <summary>
        /// Supported numeric precision types
        /// </summary>
        private readonly Collection<string> precisionTypes;

        /// <summary>
        /// EQ Base Constructor
        /// </summary>
        public MediumSizeEqSWSlewExt()
        {
            // numChannels and numStages mirror the "_Channel" and "_Stage" property values.
            // AddTemplatedParams and ConfigurePlugin overwrite them before calling UpdatePins,
            // which reads them to size the pin set. The grow and shrink logic compares their old
            // and new values to decide which stages to create or remove.
            numChannels = 1;
            numStages = 1;

            // EQ extension index
            slewExtIndex = new List<string> { "0", "1", "3" };

            // Defining the two possible Precision option for the module
            precisionTypes = new Collection<string> { "Fixed Precision", "Floating Precision" };
            // The base precision list is emptied and refilled, so this plugin offers exactly the
            // two options above. GenerateSlewNAlgNames later offers this list as the choices for
            // "Numeric Precision".
            _precisionTypes.Clear();
            _precisionTypes.AddRange(precisionTypes);

            // Passing the bare tag "Stage" takes the branch that also creates the top-level
            // "_Stage", "_Channel" and "Numeric Precision" properties. The per-stage names created
            // here have the prefix "Stage" with no index, for example "Stage_X0".
            this.GenerateSlewNAlgNames("Stage");
        }

        /// <summary>
        /// Gets the Shape Category for this Algorithm
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Gets the number of Filter Stages
        /// </summary>
        public override int RepCount
        {
            get
            {
                // The stage count is read from the "_Stage" plugin property rather than from
                // numStages. It is 0 when the property does not exist, and also when its value is
                // null, because Convert.ToInt32 turns a null object into 0.
                bool containsRepeatCount1 = _pluginProperties.Any(p => p.Name == "_Stage");

                if (!containsRepeatCount1)
                {
                    return 0;
                }

                return Convert.ToInt32
                    (_pluginProperties.FirstOrDefault(p => p.Name == "_Stage").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the number of Channels
        /// </summary>
        public override int RepCount2
        {
            get
            {
                // Same lookup as RepCount, but for the "_Channel" property. It yields 0 when the
                // property is absent or its value is null.
                bool containsRepeatCount2 = _pluginProperties.Any(p => p.Name == "_Channel");

                if (!containsRepeatCount2)
                {
                    return 0;
                }

                return Convert.ToInt32
                    (_pluginProperties.FirstOrDefault(p => p.Name == "_Channel").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the compute reference
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // This string is passed with every ComputeEventArgs in ProcessAlgSlwProperties and
                // is also listed among AlternateNames.
                return "0x000A";
            }
        }

        /// <inheritdoc />
        protected override void CalculateTF()
        {
            // For each audio input pin that carries a transfer function, its response is
            // multiplied by the response of every stage, and the result is stored on the next pin
            // in the list. Every stage index below RepCount must have numeric parameters named
            // StageN_A0, _A1, _A2, _B1 and _B2. Otherwise the "as NumericParameter" lookup yields
            // null and reading Value throws.
            var tfEvent = new TransferFunctionEventArgs(Uid);

            ComplexArray transferFunction = null;
            ComplexArray unit1 = null;
            ComplexArray unit2 = null;
            ComplexArray fullResponse = null;

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Logic && _pinDefinitions[i].TransferFunction != null)
                {
                    transferFunction = _pinDefinitions[i].TransferFunction;

                    // The two unit arrays and the full-response array are built once, from the
                    // first qualifying pin's transfer function, and are reused for every later
                    // pin.
                    if (unit1 == null || unit2 == null || fullResponse == null)
                    {
                        unit1 = new ComplexArray(transferFunction, -1);
                        unit2 = new ComplexArray(transferFunction, -2);
                        fullResponse = new ComplexArray(transferFunction);
                    }

                    // With RepCount 2, the loop reads "Stage0_B1" through "Stage0_A2" and then
                    // "Stage1_B1" through "Stage1_A2", multiplying in one polynomial per stage.
                    // When "_Stage" is missing, RepCount is 0 and the input's transfer function is
                    // passed on unchanged.
                    for (int cnt = 0; cnt < this.RepCount; cnt++)
                    {
                        var BiquadName = "Stage" + cnt.ToString(CultureInfo.CurrentCulture);
                        // B1 and B2 are negated before they reach Polinomial, while A0, A1 and A2
                        // are passed as stored.
                        var B1 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == (BiquadName + "_B1")) as NumericParameter).Value;
                        var B2 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == (BiquadName + "_B2")) as NumericParameter).Value;
                        var A0 = (_moduleParameters.FirstOrDefault(t => t.Name == (BiquadName + "_A0")) as NumericParameter).Value;
                        var A1 = (_moduleParameters.FirstOrDefault(t => t.Name == (BiquadName + "_A1")) as NumericParameter).Value;
                        var A2 = (_moduleParameters.FirstOrDefault(t => t.Name == (BiquadName + "_A2")) as NumericParameter).Value;
                        transferFunction = transferFunction * fullResponse.Polinomial(B1, B2, A0, A1, A2, unit1, unit2);
                    }

                    // The result goes to the pin immediately after the input in _pinDefinitions,
                    // so each input must be followed by its own output. UpdatePins emits new
                    // inputs and outputs as adjacent pairs.
                    _pinDefinitions[i + 1].TransferFunction = transferFunction;
                    tfEvent.Pins.Add(_pinDefinitions[i + 1]);
                }
            }

            // The event is raised even when no pin qualified, in which case its pin list is empty.
            this.NotifyTransferFunctionEvent(tfEvent);
        }

        /// <inheritdoc />
        public override string Caption
        {
            // Caption, TreeHierarchy, Documentation and UiReference are fixed strings shared by
            // every derived plugin that does not override them.
            get { return "EQ with SW Slew and EQ Extension 2expandx4 +Gain Plugin V2"; }
        }

        /// <inheritdoc />
        public override string TreeHierarchy
        {
            get { return "Algorithms.Filters.Medium_Size_EQ"; }
        }

        /// <inheritdoc />
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the Documentation.
        /// </summary>
        public override string Documentation
        {
            get { return "Algorithm096a:+Gain"; }
        }

        /// <inheritdoc />
        public override string UiReference
        {
            get { return "eqSWSlewExtension2x:MainDiagram"; }
        }

        /// <inheritdoc />
        public override string Description
        {
            get
            {
                // Descriptive text only. No logic in this class reads it.
                return "EQ with SW Slew and EQ Extension 2expandx4 +Gain Plugin V2 is a flexible low order EQ filter. It supports up to 4 stages "
                       + "per channel of cascade biquad filters with switching transient protection. It is similar to the EQ with SW Slew but with "
                       + "additional processing for EQ extension that can be applied to each filter stage of the EQ filter."
                       + Environment.NewLine
                       + Environment.NewLine
                       + "Channel and stage selection is transparently supported via a control register without needing to "
                       + "specify the target destination using the full SigmaDSP control register name. Once a full control register / safeload address has been "
                       + "calculated (i.e. parameix in DspEasy tool), it can be written to an external control register "
                       + "to set the next target of control parameter writes. With this plugin, this step can be bypassed, and will be transparently "
                       + "handled by the plugin.";
            }
        }

        /// <inheritdoc />
        public override IReadOnlyCollection<string> AlternateNames
        {
            get
            {
                // A new collection is built on every read. Its last entry is the same string that
                // ComputeReference returns.
                return new Collection<string>
                {
                    "Medium EQ 2x4 SW Slew Extension +Gain",
                    "2x4 SW Slew Extension +Gain",
                    "EQ_2expandx4_SW_Slew_Gain",
                    "0x000A"
                };
            }
        }

        /// <inheritdoc />
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the batch first. Then new and updated properties are handled
            // separately, new ones first. Both filters keep only properties whose OwnerUid equals
            // this plugin's Uid, so a batch that carries only other plugins' properties does
            // nothing more here.
            base.Configure(sender, args);

            if (args.NewProperties.Any(NewProperty))
            {
                this.AddTemplatedParams(sender, args);
            }

            if (args.UpdatedProperties.Any(UpdatedProperty))
            {
                this.ConfigurePlugin(args);
            }
        }

        /// <summary>
        /// Clear Properties
        /// </summary>
        public override void ClearProperties()
        {
            // The parameter lists are emptied along with the properties. After this,
            // AddTemplatedParams recreates "Update Parameters" and "Parameter0", because their
            // presence checks now fail.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Method to get the algorithm precision type
        /// </summary>
        /// <returns>Algorithm Precision type</returns>
        protected string GetAlgmPrecisionType()
        {
            // Single throws if no property, or more than one, is named "Numeric Precision"
            // (compared case-insensitively), so the property must already exist exactly once
            // before this is called.
            var prop = PluginProperties.Single(x => x.Name.Equals("Numeric Precision", StringComparison.InvariantCultureIgnoreCase));
            return Convert.ToString(prop.Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Add the EQ Templated Parameters
        /// </summary>
        /// <param name="changed">Object whose state was changed</param>
        /// <param name="args">Arguments containing the newly added PluginProperty</param>
        private void AddTemplatedParams(object changed, PluginPropertyChangedEventArgs args)
        {
            PinChangedEventArgs eventArgs = new PinChangedEventArgs();

            // These two abstracted parameters are added only once. When the list starts empty they
            // land at positions 0 and 1, which is where ConfigurePlugin picks them up with
            // ElementAt(0) and ElementAt(1).
            if (!_abstractedParameters.Any(x => x.Name == "Update Parameters"))
            {
                // The list parameter offers the three slewExtIndex entries, and its initial
                // selection is the first one, "0".
                this.AddListParam("Update Parameters", true, slewExtIndex, new List<string> { slewExtIndex.ElementAt(0) });
            }

            if (!_abstractedParameters.Any(x => x.Name == "Parameter0"))
            {
                // The value comes from a plugin property whose name contains "Parameter0", 0 while
                // there is none.
                this.AddNumericParam("Parameter0", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Parameter0"))?.Value, CultureInfo.CurrentCulture));
            }

            // Parameters Templates
            foreach (PluginProperty newProp in args.NewProperties)
            {
                // Each property in the batch is routed by name. "_Channel" resizes the pins,
                // "_Stage" resizes pins and stages, and every other name is turned into a numeric
                // or boolean parameter by its suffix.
                if (newProp.Name.Equals("_Channel", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The field is set before UpdatePins because UpdatePins reads numChannels to
                    // decide how many input/output pairs to keep, add or delete.
                    numChannels = Convert.ToInt32(newProp.Value, CultureInfo.InvariantCulture);
                    PinChangedEventArgs pinChangedEvent = this.UpdatePins();
                    this.NotifyPinChange(pinChangedEvent);
                }
                else if (newProp.Name.Equals("_Stage", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count is kept so the three branches below can tell growth, shrinkage
                    // and no change apart.
                    int oldValue = numStages;
                    numStages = Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs pinChangedEvent = this.UpdatePins();
                    this.NotifyPinChange(pinChangedEvent);

                    // The stage count itself becomes a numeric parameter named "_Stage", with
                    // range 0 to 0 and the count as its value. ConfigurePlugin looks this
                    // parameter up by that exact name.
                    this.AddNumericParam(newProp.Name, true, 0, 0, numStages);

                    // Auto generated control registers
                    if (numStages > oldValue)
                    {
                        // Example, growing from 2 to 4: indices 0 to 3 are checked. Stages that
                        // have no plugin property containing "Stage2_" or "Stage3_" get their 19
                        // properties generated. UpdateAlgSlewPropertyOffset is then called for all
                        // four indices.
                        for (int i = 0; i < numStages; i++)
                        {
                            var BiquadName = "Stage" + i.ToString(CultureInfo.CurrentCulture) + "_";
                            if (!PluginProperties.Any(X => X.Name.Contains(BiquadName)))
                            {
                                // GenerateSlewNAlgNames passes its batch to Configure, so a nested
                                // AddTemplatedParams can run for the new stage before this loop
                                // moves on to the next index.
                                this.GenerateSlewNAlgNames(BiquadName);
                            }

                            this.UpdateAlgSlewPropertyOffset("Stage" + i.ToString(CultureInfo.CurrentCulture));
                        }
                    }
                    else if (numStages < oldValue)
                    {
                        // The deletions of all removed stages are collected into one event.
                        // Example, shrinking from 4 to 1: i runs 4, 3, 2, which removes the
                        // "Stage3_", "Stage2_" and "Stage1_" entries. The listeners are then
                        // notified once.
                        var pluginPropertyChanged = new PluginPropertyChangedEventArgs();
                        for (int i = oldValue; i > numStages; i--)
                        {
                            this.RemoveAlgorithmControlRegisters(i, pluginPropertyChanged);
                        }

                        this.NotifyPropertyChanged(pluginPropertyChanged);

                        // After the removals, coefficient parameters are rebuilt only for
                        // surviving stages that have none. This keeps the existing ones from being
                        // added twice.
                        for (int i = 0; i < numStages; i++)
                        {
                            if (!_moduleParameters.Any(x => x.Name.Contains("Stage" + i.ToString(CultureInfo.CurrentCulture) + "_")))
                            {
                                this.UpdateAlgSlewPropertyOffset("Stage" + i.ToString(CultureInfo.CurrentCulture));
                            }
                        }
                    }
                    else
                    {
                        // The count is unchanged, so only gaps are filled: any stage without a
                        // module parameter containing "StageN_" gets its five coefficients.
                        for (int i = 0; i < numStages; i++)
                        {
                            var BiquadName = "Stage" + i.ToString(CultureInfo.CurrentCulture) + "_";
                            if (!_moduleParameters.Any(x => x.Name.Contains(BiquadName)))
                            {
                                this.UpdateAlgSlewPropertyOffset("Stage" + i.ToString(CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
                else
                {
                    string name = newProp.Name;
                    // Matching value properties have a sibling "_Min" and "_Max" property; the
                    // bounds properties themselves are excluded. A name that contains both "_F0"
                    // and "_Mute" skips the _F0 test and, unless it matches another pattern, ends
                    // up in the boolean branch below.
                    if ((name.Contains("_X0") && !name.Contains("_X0_Max") && !name.Contains("_X0_Min"))
                        || (name.Contains("_F0") && !name.Contains("_F0_Max") && !name.Contains("_F0_Min") && !name.Contains("_Mute"))
                        || (name.Contains("_BW0") && !name.Contains("_BW0_Max") && !name.Contains("_BW0_Min"))
                        || (name.Contains("_X1") && !name.Contains("_X1_Max") && !name.Contains("_X1_Min"))
                        || (name.Contains("_F1") && !name.Contains("_F1_Max") && !name.Contains("_F1_Min")))
                    {
                        // Properties with Min and Max values
                        double min = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == newProp.Name + "_Min").Value, CultureInfo.CurrentCulture);
                        // The bounds must be in the same batch as the value; otherwise
                        // FirstOrDefault returns null and reading Value throws.
                        // GenerateSlewNAlgNames always adds all three together. For "_X0", for
                        // example, the defaults give min -10, max 10 and value 0.
                        double max = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == newProp.Name + "_Max").Value, CultureInfo.CurrentCulture);
                        this.AddNumericParam(newProp.Name, true, min, max, Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture));
                    }
                    else if (newProp.Name.Contains("_SetPoint"))
                    {
                        // The set point becomes an integer parameter with range 0 to 0. Its
                        // default is the position of "0" in slewExtIndex, which is 0.
                        this.AddNumericParam(newProp.Name, true, 0, 0, Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture));
                    }
                    else if (newProp.Name.Contains("_Enabled") || newProp.Name.Contains("_Invert") || newProp.Name.Contains("_Mute"))
                    {
                        // Enable, invert and mute flags become boolean parameters. Because of the
                        // ordering above, a name containing "_Mute" reaches this branch rather
                        // than the _F0 branch.
                        this.AddBooleanParam(newProp.Name, true, Convert.ToBoolean(newProp.Value, CultureInfo.CurrentCulture));
                    }
                }
            }

            // A full compute is run over every abstracted and module parameter, not just the ones
            // added in this batch.
            this.ProcessAlgSlwProperties(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Configure the EQ Algorithm
        /// </summary>
        /// <param name="args">New plugin property to set</param>
        private void ConfigurePlugin(PluginPropertyChangedEventArgs args)
        {
            // Unlike AddTemplatedParams, the channel test uses StartsWith, so any updated name
            // beginning with "_Channel" resizes the pins.
            foreach (PluginProperty prop in args.UpdatedProperties)
            {
                if (prop.Name.StartsWith("_Channel", StringComparison.InvariantCultureIgnoreCase))
                {
                    numChannels = Convert.ToInt32(prop.Value, CultureInfo.InvariantCulture);
                    PinChangedEventArgs pinChangedEvent = this.UpdatePins();
                    this.NotifyPinChange(pinChangedEvent);
                }

                if (prop.Name.Equals("_Stage", StringComparison.InvariantCultureIgnoreCase))
                {
                    int oldValue = numStages;
                    // The field is updated before UpdatePins, which lays out one control pin per
                    // stage.
                    numStages = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedEvent = this.UpdatePins();
                    this.NotifyPinChange(pinChangedEvent);
                    // The coefficient parameters are created here, for every stage that has none,
                    // before the grow or shrink step generates or deletes properties. The test is
                    // for "StageN" with no trailing underscore.
                    for (int i = 0; i < numStages; i++)
                    {
                        var BiquadName = "Stage" + i.ToString(CultureInfo.CurrentCulture);
                        if (!_moduleParameters.Any(X => X.Name.Contains(BiquadName)))
                        {
                            string Stage = "Stage" + i.ToString(CultureInfo.CurrentCulture);
                            this.UpdateAlgSlewPropertyOffset(Stage);
                        }
                    }

                    // Example, growing from 1 to 3: properties are generated only for the new
                    // indices 1 and 2, with prefixes "Stage1_" and "Stage2_". Stage 0's existing
                    // properties are left alone.
                    if (oldValue < numStages)
                    {
                        for (int i = oldValue; i < numStages; i++)
                        {
                            this.GenerateSlewNAlgNames("Stage" + i.ToString(CultureInfo.CurrentCulture) + "_");
                        }
                    }
                    else if (oldValue > numStages)
                    {
                        // Shrinking works as in AddTemplatedParams: the one-based stage numbers
                        // from oldValue down to numStages + 1 are removed, and there is a single
                        // deletion notification.
                        var pluginPropertyChanged = new PluginPropertyChangedEventArgs();
                        for (int i = oldValue; i > numStages; i--)
                        {
                            this.RemoveAlgorithmControlRegisters(i, pluginPropertyChanged);
                        }

                        this.NotifyPropertyChanged(pluginPropertyChanged);
                    }
                }
            }

            // Every module parameter is stamped with this plugin's Uid. The cast assumes each one
            // is a NumericParameter; any other type gives null and throws.
            _moduleParameters.ForEach(param => (param as NumericParameter).ModuleId = Uid);

            // A batch that resizes stages or channels skips the per-stage recompute; it relies on
            // the work already done above.
            if (!args.UpdatedProperties.Any(x => x.Name == "_Channel" || x.Name == "_Stage"))
            {
                this.UpdateAbstractParameters(args.UpdatedProperties);

                // Only the first updated property whose name contains "Stage" selects the stage to
                // recompute. If none matches, the abstract parameters are updated but no compute
                // runs from here.
                PluginProperty prop = args.UpdatedProperties.FirstOrDefault(x => x.Name.Contains("Stage"));
                if (prop != null)
                {
                    // The stage prefix is the text before the first underscore. For example,
                    // "Stage2__F0" gives "Stage2", and every abstracted and module parameter
                    // containing "Stage2" is gathered.
                    var slewExtSetPoint = prop.Name.Split('_')[0];
                    var slewExt = this._abstractedParameters.Where(x => x.Name.Contains(slewExtSetPoint)).ToList();
                    var moduleUpdates = this._moduleParameters.Where(x => x.Name.Contains(slewExtSetPoint)).ToList();

                    // Entries 0 and 1 are added to the stage's values; these are normally "Update
                    // Parameters" and "Parameter0". ElementAt throws if the abstracted list has
                    // fewer than two entries.
                    slewExt.Add(this._abstractedParameters.ElementAt(0));
                    slewExt.Add(this._abstractedParameters.ElementAt(1));

                    // The "_Stage" parameter is added unless it is already among the gathered
                    // values, so the compute also receives the stage count.
                    if (!slewExt.Any(X => X.Name == "_Stage"))
                    {
                        slewExt.Add(this._abstractedParameters.SingleOrDefault(X => X.Name == "_Stage"));
                    }

                    // Only the selected stage's module parameters are sent, so the compute and
                    // tune events cover that stage alone.
                    this.ProcessAlgSlwProperties(slewExt, moduleUpdates);
                }
            }
        }

        /// <summary>
        /// Method to build the property and adding the new Algorithm + Slew properties
        /// </summary>
        /// <param name="temp">Index tag</param>
        private void GenerateSlewNAlgNames(string temp)
        {
            // All properties are gathered into one batch. The batch is first handled by this
            // plugin through Configure and then published with NotifyPropertyChanged, so any
            // parameters derived from it exist before the change is announced.
            PluginPropertyChangedEventArgs pluginPropertyChanged = new PluginPropertyChangedEventArgs();
            // Only the bare tag "Stage", used by the constructor, adds the three top-level
            // settings. Calls with an indexed tag such as "Stage1_" add only the 19 per-stage
            // properties.
            if (temp == "Stage")
            {
                // The stage count can be chosen from 1 up to PluginDefaults.FilterMaxStages, and
                // the channel count from 1 up to PluginDefaults.FilterMaxChannels. Their initial
                // values are the current numStages and numChannels.
                pluginPropertyChanged.NewProperties.Add(new PluginProperty()
                {
                    Name = "_Stage",
                    Value = this.numStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Number of filter stages. each stage has an individual coefficient register.",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });
                pluginPropertyChanged.NewProperties.Add(new PluginProperty()
                {
                    Name = "_Channel",
                    Value = this.numChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "The number to generate of output references, each output multiplied by an output gain and a biquad.",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });
                // The default precision is the first entry of PrecisionTypesSupported. Its choices
                // are that same list, converted to objects.
                pluginPropertyChanged.NewProperties.Add(new PluginProperty()
                {
                    Name = "Numeric Precision",
                    Value = this.PrecisionTypesSupported.ElementAt(0),
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    Description = "Select Fixed or Floating Precision",
                    ItemSource = this.PrecisionTypesSupported.ToList<object>()
                });
            }

            // EQ Slew Extension properties
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_X0", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            // Each value property has a _Min and _Max sibling; AddTemplatedParams reads these as
            // the bounds of the numeric parameter it creates. The defaults are X0 -10 to 10, F0 0
            // to 96000, BW0 0 to 16, X1 0 to 2 and F1 -15 to 15.
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_X0_Min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_X0_Max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_F0", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_F0_Min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_F0_Max", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_BW0", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_BW0_Min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_BW0_Max", 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_X1", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_X1_Min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_X1_Max", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_F1", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_F1_Min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_F1_Max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

            // The set point stores an index into slewExtIndex rather than the entry itself.
            // IndexOf("0") gives 0.
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_SetPoint", this.slewExtIndex.IndexOf("0"), EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_Enabled", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_Invert", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(this.AddPluginProperty(temp + "_Mute", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

            // Configure runs first so that this plugin's own parameters are built from the batch.
            // NotifyPropertyChanged then publishes the same batch.
            this.Configure(this, pluginPropertyChanged);
            this.NotifyPropertyChanged(pluginPropertyChanged);
        }

        /// <summary>
        /// Method that remove algorithm properties from the PLugin properties
        /// </summary>
        /// <param name="val">one-based stage number</param>
        /// <param name="updatingProperties">list of properties to be updated</param>
        private void RemoveAlgorithmControlRegisters(int val, PluginPropertyChangedEventArgs updatingProperties)
        {
            // Example: val 3 removes every plugin property containing "Stage2_". Matching includes
            // the underscore, so "Stage2_" does not also hit "Stage21_".
            int index = val - 1;
            List<PluginProperty> deletingProperties = _pluginProperties.Where(x => x.Name.Contains("Stage" + index.ToString(CultureInfo.CurrentCulture) + "_")).ToList();
            if (deletingProperties != null && deletingProperties.Any())
            {
                // Deletions are only recorded in the caller's event here. The caller sends a
                // single notification after its loop.
                deletingProperties.ForEach(x => updatingProperties.DeletedProperties.Add(x));
            }

            // The parameters of the same zero-based stage are dropped as well, so properties and
            // parameters stay in step.
            this.RemoveOldParam(index);
        }

        /// <summary>
        /// Method to remove the multiple Abstracted or Paramters in the case of a reduction in stages/channels in the bi-quad
        /// </summary>
        /// <param name="val">index</param>
        private void RemoveOldParam(int val)
        {
            // Both lists are matched by the same "StageN_" substring. This covers coefficient
            // names such as "Stage2_A0" and property-derived names that begin with "Stage2_".
            bool abstractedParamsExist = _abstractedParameters.Any(param => param.Name.Contains("Stage" + val.ToString(CultureInfo.CurrentCulture) + "_"));
            bool parametersExist = _moduleParameters.Any(param => param.Name.Contains("Stage" + val.ToString(CultureInfo.CurrentCulture) + "_"));

            if (abstractedParamsExist)
            {
                _abstractedParameters.RemoveAll(param => param.Name.Contains("Stage" + val.ToString(CultureInfo.CurrentCulture) + "_"));
            }

            if (parametersExist)
            {
                _moduleParameters.RemoveAll(param => param.Name.Contains("Stage" + val.ToString(CultureInfo.CurrentCulture) + "_"));
            }
        }

        /// <summary>
        /// Compute the algorithm
        /// </summary>
        /// <param name="abstractParameters">Collection of abstract parameters</param>
        /// <param name="parameters">Collection of parameters</param>
        private void ProcessAlgSlwProperties(List<IParameter> abstractParameters, List<IParameter> parameters)
        {
            // The compute event carries the given parameters with ComputeReference. Then the
            // module parameters are sent as a tune event. The transfer function is recalculated
            // only once pins exist, which skips it while the plugin has no pins yet.
            var computeEvent = new ComputeEventArgs(abstractParameters, parameters, ComputeReference);

            this.NotifyComputeEvent(computeEvent);
            this.NotifyTuneEvent(parameters);

            if (_pinDefinitions.Any())
            {
                this.CalculateTF();
            }
        }

        /// <summary>
        /// Update a list of pins and notifies the CM about any changes
        /// </summary>
        /// <returns>Event args that contains all the updated pins</returns>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            // numInputs, numOutputs and controls count the current pins. Only the per-kind
            // counters below decide which pins are kept or deleted.
            int numInputs = _pinDefinitions.Count(pin => pin.IsTarget && pin.DataType != EDataType.Logic);
            int numOutputs = _pinDefinitions.Count(pin => !pin.IsTarget);
            int controls = _pinDefinitions.Count(pin => pin.IsTarget && pin.DataType == EDataType.Logic);
            int targNum = this.numStages;
            int slewNum = this.numChannels;
            // The left edge holds one control pin per stage followed by one input per channel,
            // spaced evenly. The right edge holds one output per channel. Example, 2 stages and 1
            // channel: targDelt is 1/4, so the controls sit at 0.25 and 0.5 and the input at 0.75;
            // slewDelt is 1/2, so the output sits at 0.5.
            double targDelt = 1.0 / (targNum + slewNum + 1.0);
            double slewDelt = 1.0 / (slewNum + 1.0);

            var pinChangedEvent = new PinChangedEventArgs();

            int currIn = 0;
            int currSlew = 0;
            int currOut = 0;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                PinDefinition curPin = _pinDefinitions[i];

                // Logic-typed target pins are control pins. The first targNum keep their place and
                // are reported as updated, and any beyond that are reported as deleted.
                if (curPin.IsTarget && curPin.DataType == EDataType.Logic)
                {
                    curPin.RelativePosition = new Position(0, (currIn++ + 1) * targDelt);
                    if (currIn > targNum)
                    {
                        pinChangedEvent.DeletedPins.Add(curPin);
                    }
                    else
                    {
                        pinChangedEvent.UpdatedPins.Add(curPin);
                    }
                }
                else if (curPin.IsTarget)
                {
                    // Audio inputs are placed after all control slots, at (targNum + k) *
                    // targDelt. Inputs beyond numChannels are deleted.
                    curPin.RelativePosition = new Position(0, (targNum + currSlew++ + 1) * targDelt);
                    if (currSlew > slewNum)
                    {
                        pinChangedEvent.DeletedPins.Add(curPin);
                    }
                    else
                    {
                        pinChangedEvent.UpdatedPins.Add(curPin);
                    }
                }
                else
                {
                    // Outputs use first coordinate 1 and their own spacing. Outputs beyond
                    // numChannels are deleted.
                    curPin.RelativePosition = new Position(1, (currOut++ + 1) * slewDelt);
                    if (currOut > slewNum)
                    {
                        pinChangedEvent.DeletedPins.Add(curPin);
                    }
                    else
                    {
                        pinChangedEvent.UpdatedPins.Add(curPin);
                    }
                }
            }

            // Control pins are added from the current control count up to the stage count, named
            // Control_0, Control_1 and so on, at the same positions that existing controls
            // receive.
            for (int i = currIn; i < targNum; i++)
            {
                pinChangedEvent.NewPins.Add(
                    new PinDefinition()
                    {
                        Name = "Control_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targDelt),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                controls++;
            }

            // New channels start from the number of existing outputs. Each one adds an input and
            // then its output, and that adjacency is what CalculateTF relies on when it writes to
            // the pin at i + 1.
            for (int i = currOut; i < slewNum; i++)
            {
                pinChangedEvent.NewPins.Add(
                    new PinDefinition()
                    {
                        Name = "Input_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (targNum + i + 1) * targDelt),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                numInputs++;

                pinChangedEvent.NewPins.Add(
                    new PinDefinition()
                    {
                        Name = "Output_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * slewDelt),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                numOutputs++;
            }

            // The pin changes are passed to Configure before being returned. The callers then
            // publish them with NotifyPinChange.
            this.Configure(this, pinChangedEvent);
            return pinChangedEvent;
        }

        /// <summary>
        /// Method to build the biquad coefficient parameters of a filter stage
        /// </summary>
        /// <param name="i">name of the target Biquad</param>
        private void UpdateAlgSlewPropertyOffset(string i)
        {
            // The text before the first underscore, minus its five-character "Stage" prefix, is
            // parsed as the stage index, for example "Stage3" gives 3. The argument must therefore
            // start with "Stage" followed by digits.
            int stageIndex = Convert.ToInt32(i.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);
            // Each stage uses five consecutive offsets starting at 5 * index. The default order is
            // A2, A1, A0, B2, B1, so stage 1 gets A2 at 5, A1 at 6, A0 at 7, B2 at 8 and B1 at 9.
            // When the plugin name contains "TypeB" or "TypeC", the order is A0, A1, A2, B1, B2.
            bool alternateOrder = this.Name.Contains("TypeB") || this.Name.Contains("TypeC");

            // A0 starts at 1 and the other four coefficients at 0. All five are written in
            // Safeload mode within the "Coefficients" group.
            var a0 = new NumericParameter
            {
                Name = i + "_A0",
                ModuleId = Uid,
                Value = 1,
                Offset = (uint)(alternateOrder ? 5 * stageIndex : 5 * stageIndex + 2),
                Mode = EPackageMode.Safeload,
                Group = "Coefficients"
            };
            var a1 = new NumericParameter
            {
                Name = i + "_A1",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(5 * stageIndex + 1),
                Mode = EPackageMode.Safeload,
                Group = "Coefficients"
            };
            var a2 = new NumericParameter
            {
                Name = i + "_A2",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(alternateOrder ? 5 * stageIndex + 2 : 5 * stageIndex),
                Mode = EPackageMode.Safeload,
                Group = "Coefficients"
            };
            var b1 = new NumericParameter
            {
                Name = i + "_B1",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(alternateOrder ? 5 * stageIndex + 3 : 5 * stageIndex + 4),
                Mode = EPackageMode.Safeload,
                Group = "Coefficients"
            };
            var b2 = new NumericParameter
            {
                Name = i + "_B2",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(alternateOrder ? 5 * stageIndex + 4 : 5 * stageIndex + 3),
                Mode = EPackageMode.Safeload,
                Group = "Coefficients"
            };

            // Only when isSigma300 is set do the coefficients get the FixPoint8d24 data format;
            // otherwise their format is left as assigned by default.
            if (isSigma300)
            {
                a0.DataFormat = EDataFormat.FixPoint8d24;
                a1.DataFormat = EDataFormat.FixPoint8d24;
                a2.DataFormat = EDataFormat.FixPoint8d24;
                b1.DataFormat = EDataFormat.FixPoint8d24;
                b2.DataFormat = EDataFormat.FixPoint8d24;
            }

            // The five parameters are added without checking for existing names, so callers check
            // for the stage's presence first where they need to.
            _moduleParameters.Add(a0);
            _moduleParameters.Add(a1);
            _moduleParameters.Add(a2);
            _moduleParameters.Add(b1);
            _moduleParameters.Add(b2);

            // "TypeB" further swaps two slots of the alternate order, giving A0, A1, B1, A2, B2.
            // For stage 1 that places B1 at 7 and A2 at 8.
            if (this.Name.Contains("TypeB"))
            {
                (_moduleParameters.Single(t => t.Name == i + "_A2") as NumericParameter).Offset = (uint)(5 * stageIndex + 3);
                (_moduleParameters.Single(t => t.Name == i + "_B1") as NumericParameter).Offset = (uint)(5 * stageIndex + 2);
            }
        }

        /// <summary>
        /// Identifies changes in Filter Properties
        /// </summary>
        /// <param name="prop">Plugin Property that was changed</param>
        /// <returns>True if prop is updated</returns>
        private bool NewProperty(PluginProperty prop) => prop.OwnerUid == this.Uid;

        /// <summary>
        /// Identifies changes in Filter Properties
        /// </summary>
        /// <param name="prop">Plugin Property that was changed</param>
        /// <returns>True if prop is updated</returns>
        private bool UpdatedProperty(PluginProperty prop) => prop.OwnerUid == this.Uid;
    }
}
