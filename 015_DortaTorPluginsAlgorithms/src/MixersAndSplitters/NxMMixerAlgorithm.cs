/*
 * Abstract base for a processing module that mixes a configurable number of inputs into a
 * configurable number of outputs. Its plugin properties, abstracted and module parameters, pins
 * and transfer functions all follow two counts. Each input–output cell owns five properties, named
 * by joining a prefix, the output index, a separator and the input index. Configure is the single
 * entry point: it runs the base handling, adjusts parameters for the selected slew setting, then
 * hands new, updated and deleted properties to helpers. The helpers build further event arguments
 * and feed them back through Configure, so one change can recurse several levels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Configurable mixer that routes multiple inputs to multiple outputs.
    /// </summary>
    [ModuleId("A03003")]
    public abstract class NxMMixerAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Working counts that drive every cell loop, the gain array size and UpdatePins. They
        /// start at 2 and 1 here. HelperHandleNewProperties, HelperHandlerUpdatedProperties and
        /// SynchronizeCellProperties overwrite them from the count property values. RepCount and
        /// RepCount2 do not read these fields; they read the stored properties instead.
        /// </summary>
        protected int _numInputs;
        protected int _numOutputs;
        /// <summary>
        /// Every property, parameter and pin name in this class comes from Get by numeric id, often
        /// concatenated with indices. A name is matched only when the same id and the same
        /// concatenation order are used wherever it is built, compared or parsed.
        /// </summary>
        private StringOperations _stringOperations = new StringOperations();
        private PluginPropertyHandler _propertyHandler = new PluginPropertyHandler();
        private ParameterHandler _parameterHandler = new ParameterHandler();
        /// <summary>
        /// Last known selection value of the Get(144) property. It is seeded with Get(0), refreshed
        /// by Configure whenever that property arrives as new or updated, and reused by
        /// FinishUpdates as the current value of the property and of the list parameter it creates.
        /// </summary>
        private string slewType;

        /// <summary>
        /// When false, FinishUpdates adds no selection property, so the slew branches in Configure
        /// and HelperHandleNewProperties never run. The base constructor sets it to true; a derived
        /// constructor runs afterwards and can override it.
        /// </summary>
        protected bool IsSlewTypeSupported;

        protected bool IsSingleModIndexSupported;

        /// <summary>
        /// Choices offered by the Get(144) property and its list parameter.
        /// HelperHandleNewProperties selects the first entry when it creates the list parameter.
        /// FinishUpdates checks this collection for Get(096) before it adds the extra numeric
        /// property.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="NxMMixerAlgorithm"/> class.
        /// </summary>
        public NxMMixerAlgorithm()
        {
            // Default layout of two inputs and one output. These values seed both count properties
            // and the cell loop below, so construction yields two cells, each with five
            // properties.
            _numInputs = 2;
            _numOutputs = 1;
            slewType = _stringOperations.Get(0).ToString();
            IsSlewTypeSupported = true;
            IsSingleModIndexSupported = true;
            // Two selectable entries by default. Derived classes can replace this collection
            // before FinishUpdates reads it.
            SupportedSlewTypes = new Collection<string> { _stringOperations.Get(0).ToString(), _stringOperations.Get(24452).ToString() };

            // All initial properties travel in one event, so the helpers see both counts and every
            // cell together in a single NewProperties pass. That single pass lets
            // HelperHandleNewProperties find each cell's sibling properties when it sets parameter
            // ranges.
            var e = new PluginPropertyChangedEventArgs();
            // Input count property. RepCount reads it, and Configure later attaches its
            // description and a 2–32 choice list; HelperHandleNewProperties gives the matching
            // abstracted parameter the same bounds.
            e.NewProperties.Add(
                new PluginProperty
                {
                    Name = _stringOperations.Get(23518).ToString(),
                    Value = _numInputs,
                    OwnerUid = this.Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = (EPropertyUsage.UserSetting | EPropertyUsage.UserSetting)
                });
            // Output count property. RepCount2 reads it; Configure attaches a 1–32 choice list,
            // and the abstracted parameter uses the same bounds.
            e.NewProperties.Add(
                new PluginProperty
                {
                    Name = _stringOperations.Get(23540).ToString(),
                    Value = _numOutputs,
                    OwnerUid = this.Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = (EPropertyUsage.UserSetting | EPropertyUsage.UserSetting)
                });
            // Outer index i is the output and inner index j is the input. Both appear in every
            // cell name as prefix + i + Get(39782) + j. With the defaults (one output, two inputs)
            // the loop makes cells 0/0 and 0/1, giving 10 cell properties alongside the 2 count
            // properties.
            for (int i = 0; i < this._numOutputs; i++)
            {
                for (int j = 0; j < this._numInputs; j++)
                {
                    // The main cell value, default 0. HelperHandleNewProperties mirrors it as a
                    // NumericParameter whose minimum is the same cell's Get(42262) property and
                    // whose maximum is its Get(42238) property.
                    e.NewProperties.Add(
                        new PluginProperty
                        {
                            Name = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    // Default 6. It becomes the maximum of the same cell's Get(39752) parameter
                    // when that parameter is created.
                    e.NewProperties.Add(
                        new PluginProperty
                        {
                            Name = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                            Value = 6,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    // Default -30. It becomes the minimum of the same cell's Get(39752) parameter,
                    // so a fresh cell gets value 0 within the range -30 to 6.
                    e.NewProperties.Add(
                        new PluginProperty
                        {
                            Name = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                            Value = -30,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    // Default 1. This property is created and deleted alongside the other four,
                    // but none of the helpers here builds an abstracted parameter from it.
                    e.NewProperties.Add(
                        new PluginProperty
                        {
                            Name = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                            Value = 1,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    // Boolean cell flag, default true. HelperHandleNewProperties mirrors it as a
                    // BooleanParameter, and HelperHandlerDeletedProperties removes that parameter
                    // again.
                    e.NewProperties.Add(
                        new PluginProperty
                        {
                            Name = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                            Value = true,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                }
            }

            // Configure is called from the constructor, so virtual helpers overridden in a derived
            // class run before that class's constructor body. Because both count properties are in
            // this event, HelperHandleNewProperties also builds the gain array and the pins during
            // construction.
            Configure(this, e);
        }

        public override string ComputeReference => _stringOperations.Get(42324).ToString();

        /// <summary>
        /// Input count read from the stored Get(23518) property with invariant-culture conversion,
        /// or 0 when that property is absent. CalculateTF uses it as the row stride of the gain
        /// array.
        /// </summary>
        public override int RepCount
        {
            get { return _pluginProperties.Any(t => t.Name == _stringOperations.Get(23518).ToString()) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == _stringOperations.Get(23518).ToString()).Value, CultureInfo.InvariantCulture) : 0; }
        }

        /// <summary>
        /// Output count read from the stored Get(23540) property, or 0 when absent. CalculateTF
        /// uses it to size the per-output sums, so 0 leaves every output pin untouched.
        /// </summary>
        public override int RepCount2
        {
            get { return _pluginProperties.Any(t => t.Name == _stringOperations.Get(23540).ToString()) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == _stringOperations.Get(23540).ToString()).Value, CultureInfo.InvariantCulture) : 0; }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Builds one transfer function per output by accumulating the transfer functions of the
        /// target pins, each scaled by a gain from the Get(17828) array. It then assigns each
        /// result to the source pin in the same position and reports only the pins it changed.
        /// </summary>
        protected override void CalculateTF()
        {
            var eventArgs = new TransferFunctionEventArgs(Uid);
            List<ComplexArray> sourceTF = new List<ComplexArray>();
            // A null slot means no target pin contributed to that output. The assignment loop
            // below leaves the matching source pin unchanged and does not add it to the event.
            for (int k = 0; k < RepCount2; ++k)
            {
                sourceTF.Add(null);
            }

            // Requires the Get(17828) NumericArrayParameter that HelperHandleNewProperties adds.
            // If it is missing, or has another type, the as-cast yields null and reading Values
            // throws.
            IList<double> sourceGain = (this._moduleParameters.FirstOrDefault(i => i.Name == this._stringOperations.Get(17828).ToString()) as NumericArrayParameter).Values.ToList();

            for (int k = 0; k < RepCount2; ++k)
            {
                // j counts target pins only, so it is the input index in pin-list order, even when
                // source pins are interleaved with target pins.
                int j = 0;
                for (int i = 0; i < this._pinDefinitions.Count; i++)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        if (this._pinDefinitions[i].TransferFunction != null)
                        {
                            if (sourceTF[k] == null)
                            {
                                // The first pin with a transfer function seeds the output sum with
                                // a copy of its array, so the + operator below has a non-null left
                                // operand.
                                sourceTF[k] = new ComplexArray(this._pinDefinitions[i].TransferFunction);
                            }

                            // Gains are stored row by row, one row per output, each RepCount wide.
                            // With RepCount 3, output 1 and input 2 use index 1*3+2 = 5. The
                            // helpers fill every entry with 1.0, so this layout only matters once
                            // the entries differ.
                            sourceTF[k] = sourceTF[k] + (sourceGain[k * RepCount + j] * this._pinDefinitions[i].TransferFunction);
                        }

                        // j advances for every target pin, including those without a transfer
                        // function, so later inputs keep their gain columns.
                        j++;
                    }
                }
            }

            // h walks the source pins in list order and indexes sourceTF. The list of source pins
            // must not be longer than RepCount2, or sourceTF[h] goes out of range.
            int h = 0;
            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsSource)
                {
                    if (sourceTF[h] != null)
                    {
                        this._pinDefinitions[i].TransferFunction = sourceTF[h];
                        eventArgs.Pins.Add(this._pinDefinitions[i]);
                    }
                    h++;
                }
            }

            // The event carries only the source pins whose transfer function was replaced in this
            // call.
            this.NotifyTransferFunctionEvent(eventArgs);
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public override string Caption => _stringOperations.Get(42478).ToString();

        /// <summary>
        /// Gets Ui reference URI.
        /// </summary>
        /// <value>The Ui reference.</value>
        public override string UiReference => _stringOperations.Get(42500).ToString();

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => _stringOperations.Get(40194).ToString();

        public override string TreeHierarchy => _stringOperations.Get(40394).ToString();

        public override string Description => _stringOperations.Get(42732).ToString();

        /// <summary>
        /// Finish any pending updates.
        /// </summary>
        public override void FinishUpdates()
        {
            // The base class finishes first. The selection property is built afterwards, from
            // whatever SupportedSlewTypes and slewType hold at this point.
            base.FinishUpdates();

            // Hands this module's Uid to the property handler before the CreatePluginProperty
            // calls below use that handler.
            this._propertyHandler.AddToModuleIds(this.Uid);

            var e = new PluginPropertyChangedEventArgs();

            // When the selection is unsupported, e stays empty. It still goes through Configure
            // and NotifyPropertyChanged, so ComputeAndTuneNotify still runs.
            if (IsSlewTypeSupported)
            {
                // Creates the Get(144) property from the current slewType and the supported
                // choices. Configure watches for this property name to apply the slew branches.
                e.NewProperties.Add(
                    this._propertyHandler.CreatePluginProperty(
                        _stringOperations.Get(144).ToString(),
                        slewType,
                        SupportedSlewTypes,
                        _stringOperations.Get(25422).ToString()));

                // The guard stops repeated FinishUpdates calls from adding a second list
                // parameter. Later Single lookups by this name would throw on a duplicate.
                if (!_abstractedParameters.Any(i => i.Name == _stringOperations.Get(144).ToString()))
                {
                    _abstractedParameters.Add(
                    this._parameterHandler.CreateListParameter(
                        _stringOperations.Get(144).ToString(),
                        SupportedSlewTypes,
                        new List<string>() { slewType }));
                }

                // The literal 096 is the decimal 96, since C# has no octal literals, so this is
                // the same id used in HelperHandleNewProperties. The Get(164) property created
                // here, with value 8330, is what that method's Get(942)/Get(96) branch reads with
                // Single.
                if (SupportedSlewTypes.Contains(_stringOperations.Get(096).ToString()))
                {
                    e.NewProperties.Add(
                        this._propertyHandler.CreatePluginProperty(
                            _stringOperations.Get(164).ToString(), 8330));
                }
            }

            // Configure applies the new properties internally before listeners hear about them
            // through NotifyPropertyChanged.
            Configure(this, e);

            this.NotifyPropertyChanged(e);
        }

        /// <summary>
        /// Configure the algorithm based on selection from the UI
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">event information, contains new and updated properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // SelectedSlewType below reads PluginProperties with Single. The selection property
            // therefore has to be in that collection once this base call returns.
            base.Configure(sender, args);

            // Runs only when the selection property is new or updated. The branches work as
            // follows: Get(0) strips every slew-related module parameter. Get(42794) adds the
            // Get(35726)/Get(35766) pair. Get(24452) adds Get(18640). Any other value adds
            // Get(958) with its mirrored Get(164).
            if (args.NewProperties.Any(t => t.Name == this._stringOperations.Get(144).ToString()) || args.UpdatedProperties.Any(t => t.Name == this._stringOperations.Get(144).ToString()))
            {
                // Cached so a later FinishUpdates recreates the property with the value currently
                // selected.
                this.slewType = this.SelectedSlewType; // store temp var
                if (this.SelectedSlewType == this._stringOperations.Get(0).ToString())
                {
                    if (this._moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        // Module parameter Get(958) and abstracted parameter Get(164) are always
                        // added together in this class. The Single call on the second therefore
                        // relies on that pairing and throws if only one exists.
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(958).ToString()));
                        this._abstractedParameters.Remove(this._abstractedParameters.Single(i => i.Name == _stringOperations.Get(164).ToString()));
                    }

                    if (this._moduleParameters.Any(i => i.Name == _stringOperations.Get(35726).ToString()))
                    {
                        // Get(35726) and Get(35766) are added as a pair in the branch below, so
                        // the presence of the first is taken to imply the second.
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(35726).ToString()));
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(35766).ToString()));
                    }

                    if (this._moduleParameters.Any(i => i.Name == _stringOperations.Get(18640).ToString()))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(18640).ToString()));
                    }
                }
                else if (this.SelectedSlewType == this._stringOperations.Get(42794).ToString())
                {
                    if (!this._moduleParameters.Any(i => i.Name == _stringOperations.Get(35726).ToString()))
                    {
                        // Initial values are 12.0 for Get(35726) and 0 for Get(35766). They are
                        // added only when absent, so values already set survive a repeated
                        // selection.
                        this._moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(35726).ToString(), 12.0));

                        this._moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(35766).ToString(), 0));
                    }

                    if (this._moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(958).ToString()));
                        this._abstractedParameters.Remove(this._abstractedParameters.Single(i => i.Name == _stringOperations.Get(164).ToString()));
                    }
                }
                else if (this.SelectedSlewType == this._stringOperations.Get(24452).ToString())
                {
                    // This branch adds Get(18640) without removing any Get(958) or Get(35726)
                    // parameters left by an earlier selection.
                    if (!this._moduleParameters.Any(i => i.Name == _stringOperations.Get(18640).ToString()))
                    {
                        double val = 12.0;
                        // 2 to the power -12 is 1/4096, about 0.000244140625.
                        double stepVal = Math.Pow(2, -val);

                        this._moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(18640).ToString(), stepVal, 0u));
                    }
                }
                else
                {
                    // Any other selection value adds Get(958) as a single-precision module
                    // parameter set to 8330, plus an abstracted Get(164) parameter with the same
                    // number. It then drops the Get(35726)/Get(35766) pair if present.
                    if (!this._moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        this._moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(958).ToString(), 8330, EDataFormat.SinglePrecisionFloat));

                        this._abstractedParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(164).ToString(), 8330));
                    }

                    if (this._moduleParameters.Any(i => i.Name == _stringOperations.Get(35726).ToString()))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(35726).ToString()));
                        this._moduleParameters.Remove(this._moduleParameters.Single(i => i.Name == _stringOperations.Get(35766).ToString()));
                    }
                }
            }

            // Helpers react only to properties this module owns. Properties owned by others go
            // through base.Configure alone. The Single lookups below throw unless both count
            // properties are stored exactly once, and the constructor guarantees that before any
            // later owned addition.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HelperHandleNewProperties(args);
                // Updating the descriptions
                this._pluginProperties.Single(t => t.Name == _stringOperations.Get(23518).ToString()).Description = _stringOperations.Get(34510).ToString();

                // The same bounds, 2 and 32, that HelperHandleNewProperties gives the abstracted
                // input-count parameter.
                this._pluginProperties.Single(t => t.Name == _stringOperations.Get(23518).ToString()).ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 32);

                this._pluginProperties.Single(t => t.Name == _stringOperations.Get(23540).ToString()).Description = _stringOperations.Get(34546).ToString();

                this._pluginProperties.Single(t => t.Name == _stringOperations.Get(23540).ToString()).ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 32);

                // Runs after HelperHandleNewProperties has created the abstracted parameters. It
                // can emit further events that re-enter Configure.
                this.SynchronizeCellProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HelperHandlerUpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HelperHandlerDeletedProperties(args);
            }

            // Runs at the end of every Configure call, including the nested ones the helpers
            // trigger. A single count change can therefore recompute several times.
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Besides the base clearing, both parameter lists are emptied. The Any-guarded adds in
        /// Configure and the helpers then recreate the parameters on the next pass.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        protected string SelectedSlewType
        {
            // Single throws if the Get(144) property is absent or duplicated, so this getter is
            // valid only after FinishUpdates has added the property.
            // HelperHandlerUpdatedProperties reads it on every owned update.
            get { return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == _stringOperations.Get(144).ToString()).Value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Works in four steps: sets up selection-dependent parameters, sets the counts and their
        /// abstracted parameters, mirrors cell properties into abstracted parameters, and, when a
        /// count arrived, rebuilds the gain array and the pins. Derived classes may override it,
        /// but the constructor already calls it.
        /// </summary>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            string key;
            string waveKey;
            bool isWaveAdded = false;

            // The branches below test pairs of ids that differ from those in Configure. Each
            // numeric branch adds Get(958) and its mirrored Get(164) only when Get(958) is absent,
            // so the first matching selection fixes the initial number.
            if (args.NewProperties.Any(t => t.Name == _stringOperations.Get(144).ToString()))
            {
                if (!this._abstractedParameters.Any(i => i.Name == _stringOperations.Get(144).ToString()))
                {
                    // A new list parameter starts with the first supported choice selected, not
                    // with slewType. HelperHandlerUpdatedProperties later replaces that selection
                    // on updates.
                    var listParam = new ListParameter(this.SupportedSlewTypes)
                    {
                        Name = _stringOperations.Get(144).ToString(),
                        DataFormat = EDataFormat.SinglePrecisionFloat,
                        ModuleId = this.Uid
                    };

                    listParam.SelectedValues.Add(this.SupportedSlewTypes.First());

                    _abstractedParameters.Add(listParam);
                }

                string selectedSlewType = this.SelectedSlewType;
                // For these two values any Get(958)/Get(164) pair is removed, mirroring the Get(0)
                // branch in Configure.
                if (selectedSlewType == _stringOperations.Get(894).ToString() || selectedSlewType == _stringOperations.Get(0).ToString())
                {
                    if (_moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(i => i.Name == _stringOperations.Get(958).ToString()));
                        this._abstractedParameters.Remove(this._abstractedParameters.Single(i => i.Name == _stringOperations.Get(164).ToString()));
                    }
                }
                else if (selectedSlewType == _stringOperations.Get(910).ToString() || selectedSlewType == _stringOperations.Get(18).ToString())
                {
                    if (!_moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        // Fixed initial value 6250, stored single precision, with the same number
                        // mirrored into the abstracted Get(164) parameter.
                        _moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(958).ToString(), 6250, EDataFormat.SinglePrecisionFloat));

                        this._abstractedParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(164).ToString(), 6250));
                    }
                }
                else if (selectedSlewType == _stringOperations.Get(918).ToString() || selectedSlewType == _stringOperations.Get(42).ToString())
                {
                    if (!_moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        // Fixed initial value 6245 for this pair of selection values, mirrored in
                        // the same way.
                        _moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(958).ToString(), 6245, EDataFormat.SinglePrecisionFloat));

                        this._abstractedParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(164).ToString(), 6245));
                    }
                }
                else if (selectedSlewType == _stringOperations.Get(926).ToString() || selectedSlewType == _stringOperations.Get(74).ToString())
                {
                    if (!_moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        // Fixed initial value 6240 for this pair of selection values, mirrored in
                        // the same way.
                        _moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(958).ToString(), 6240, EDataFormat.SinglePrecisionFloat));

                        this._abstractedParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(164).ToString(), 6240));
                    }
                }
                else if (selectedSlewType == _stringOperations.Get(942).ToString() || selectedSlewType == _stringOperations.Get(96).ToString())
                {
                    if (!_moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                    {
                        // Takes the number from the stored Get(164) property. Single throws unless
                        // FinishUpdates created that property, which it does only when the choices
                        // include Get(096).
                        int slewValue = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == _stringOperations.Get(164).ToString()).Value, CultureInfo.InvariantCulture);

                        _moduleParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(958).ToString(), slewValue, EDataFormat.SinglePrecisionFloat));

                        this._abstractedParameters.Add(this._parameterHandler.CreateNumericParameter(_stringOperations.Get(164).ToString(), slewValue));
                    }
                }
            }

            // Set algorithm property
            foreach (var property in args.NewProperties)
            {
                // Matching is by substring, so this fires for any new property whose name contains
                // the Get(23518) string. The count and its abstracted parameter (bounds 2–32) are
                // then taken from that property.
                if (property.Name.Contains(_stringOperations.Get(23518).ToString()))
                {
                    this._numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            MinValue = 2,
                            MaxValue = 32
                        });
                }

                // Same handling for the output count, with abstracted bounds 1 to 32.
                if (property.Name.Contains(_stringOperations.Get(23540).ToString()))
                {
                    this._numOutputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            MinValue = 1,
                            MaxValue = 32
                        });
                }
            }

            // isWaveAdded becomes true only when a count property is among the new ones. That
            // holds in the constructor pass but not for cell properties added later by
            // SynchronizeCellProperties.
            foreach (var prop in args.NewProperties)
            {
                if (prop.Name.Contains(_stringOperations.Get(23518).ToString()) || prop.Name.Contains(_stringOperations.Get(23540).ToString()))
                {
                    isWaveAdded = true;
                }
            }

            // Checks every cell within the current counts against every new property. At 32 by 32
            // that is 1024 cells, each scanned against a list that can hold 5120 cell properties.
            for (int i = 0; i < this._numOutputs; i++)
            {
                for (int j = 0; j < this._numInputs; j++)
                {
                    key = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                    waveKey = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                    string alphaKey = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                    string delayKey = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                    foreach (var property in args.NewProperties)
                    {
                        if (property.Name.Equals(key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!this._abstractedParameters.Any(t => t.Name == property.Name))
                            {
                                // The cell's Get(42262) and Get(42238) siblings must be in the
                                // same NewProperties list. FirstOrDefault returns null otherwise
                                // and reading Value throws. Every producer in this class adds all
                                // five cell properties together.
                                this._abstractedParameters.Add(
                                    new NumericParameter
                                    {
                                        Name = property.Name,
                                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                                        ModuleId = this.Uid,
                                        MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == delayKey).Value, CultureInfo.CurrentCulture),
                                        MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == alphaKey).Value, CultureInfo.CurrentCulture)
                                    });
                            }
                        }

                        if (property.Name.Equals(waveKey, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Guarded against duplicates, so repeated passes over the same name
                            // keep one BooleanParameter.
                            if (!this._abstractedParameters.Any(t => t.Name == property.Name))
                            {
                                this._abstractedParameters.Add(
                                    new BooleanParameter
                                    {
                                        Name = property.Name,
                                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                                        ModuleId = this.Uid
                                    });
                            }
                        }
                    }
                }
            }

            if (isWaveAdded)
            {
                // The gain array has one entry per cell, all set to 1.0. With two inputs and one
                // output it is [1.0, 1.0]. CalculateTF reads it by output row and input column.
                double[] val = new double[this._numInputs * this._numOutputs];
                int k = 0;
                for (int i = 0; i < this._numInputs; i++)
                {
                    for (int j = 0; j < this._numOutputs; j++)
                    {
                        val[k] = 1.0;
                        k++;
                    }
                }

                this._moduleParameters.Add(
                    new NumericArrayParameter
                    {
                        Name = _stringOperations.Get(17828).ToString(),
                        Values = val,
                        ModuleId = this.Uid,
                        Offset = 0,
                        DataFormat = EDataFormat.TargetDefined
                    });

                // UpdatePins already routes the pin changes through Configure. NotifyPinChange
                // then announces the same arguments to listeners.
                PinChangedEventArgs pinChangedEventArgs = this.UpdatePins();
                this.NotifyPinChange(pinChangedEventArgs);
            }
        }

        /// <summary>
        /// Mirrors updated values into stored properties and abstracted parameters. On a count
        /// change it moves pins, then creates or deletes the affected cell properties, resets the
        /// gains and restamps ModuleId. The counts are captured first so growth and shrinkage can
        /// be measured against them.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            int numInputsprev = this._numInputs;
            int numOutputsprev = this._numOutputs;

            // For any selection other than Get(894), Get(958) must exist. Here it is created
            // without a value when missing.
            if (this.SelectedSlewType != this._stringOperations.Get(894).ToString())
            {
                if (!this._moduleParameters.Any(i => i.Name == _stringOperations.Get(958).ToString()))
                {
                    this._moduleParameters.Add(
                        new NumericParameter
                        {
                            Name = _stringOperations.Get(958).ToString(),
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                            ModuleId = this.Uid
                        });
                }
            }

            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (this._pluginProperties.Any(t => t.Name == property.Name))
                {
                    // The stored property gets the new value, so RepCount, RepCount2 and
                    // SelectedSlewType read it from here on.
                    this._pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                }

                // A Get(164) update is mirrored into its abstracted numeric parameter, but only if
                // that parameter exists.
                if (property.Name.Equals(_stringOperations.Get(164).ToString(), StringComparison.CurrentCultureIgnoreCase) && this._abstractedParameters.Any(t => t.Name == property.Name))
                {
                    (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = this.Uid;
                }

                if (property.Name == _stringOperations.Get(144).ToString())
                {
                    // The list parameter's selection is replaced outright by the new value text,
                    // converted with the invariant culture.
                    string value = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    if (this._abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        (this._abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).SelectedValues.Clear();
                        (this._abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).SelectedValues.Add(value);
                        (this._abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).ModuleId = this.Uid;
                    }
                }

                if (property.Name.Contains(_stringOperations.Get(23518).ToString()))
                {
                    (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = this.Uid;

                    numInputsprev = this._numInputs;
                    this._numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Pins follow the new count before the cell properties are adjusted. The
                    // property itself is echoed in a separate event marked as not requiring undo.
                    PinChangedEventArgs pinChangedEventArgs = UpdatePins();
                    this.NotifyPinChange(pinChangedEventArgs);

                    var updatedPropertyChangedArgs = new PluginPropertyChangedEventArgs();
                    updatedPropertyChangedArgs.IsUndoRequired = false;
                    updatedPropertyChangedArgs.UpdatedProperties.Add(property);
                    this.NotifyPropertyChanged(updatedPropertyChangedArgs);
                }

                if (property.Name.Contains(_stringOperations.Get(23540).ToString()))
                {
                    (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = this.Uid;

                    numOutputsprev = this._numOutputs;
                    this._numOutputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedEventArgs = UpdatePins();
                    this.NotifyPinChange(pinChangedEventArgs);

                    var updatedPropertyChangedArgs = new PluginPropertyChangedEventArgs();
                    updatedPropertyChangedArgs.IsUndoRequired = false;
                    updatedPropertyChangedArgs.UpdatedProperties.Add(property);
                    this.NotifyPropertyChanged(updatedPropertyChangedArgs);
                }
            }

            string key, alphaKey, delayKey, widthKey, waveKey;
            // Only cells within the new counts are checked here, so updates addressed to cells
            // about to be deleted are not mirrored.
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                for (int i = 0; i < this._numOutputs; i++)
                {
                    for (int j = 0; j < this._numInputs; j++)
                    {
                        key = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        waveKey = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                        if (property.Name.Equals(key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                            (this._abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = this.Uid;
                        }

                        if (property.Name.Equals(waveKey, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (this._abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                            (this._abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).ModuleId = this.Uid;
                        }
                    }
                }
            }

            // Growth adds five properties for every cell in the new output rows. Going from 1 to 3
            // outputs with 2 inputs covers rows 1 and 2, so 4 cells and 20 properties.
            if (this._numOutputs > numOutputsprev)
            {
                for (int i = numOutputsprev; i < this._numOutputs; i++)
                {
                    for (int j = 0; j < this._numInputs; j++)
                    {
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = 0,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = 6,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = -30,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = 1,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = true,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                    }
                }

                // Configure sends these through HelperHandleNewProperties and
                // SynchronizeCellProperties before listeners are told.
                Configure(this, eventArgs);
                this.NotifyPropertyChanged(eventArgs);
            }
            else if (this._numOutputs < numOutputsprev)
            {
                // Shrinking collects all five stored properties of each removed cell, and Single
                // throws if any is missing. Going from 3 to 1 outputs with 2 inputs deletes 4
                // cells, 20 properties.
                for (int i = this._numOutputs; i < numOutputsprev; i++)
                {
                    for (int j = 0; j < this._numInputs; j++)
                    {
                        key = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        alphaKey = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        delayKey = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        widthKey = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        waveKey = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                        PluginProperty keyProperty = this._pluginProperties.Single(t => t.Name == key);
                        PluginProperty alphaKeyProperty = this._pluginProperties.Single(t => t.Name == alphaKey);
                        PluginProperty delayKeyProperty = this._pluginProperties.Single(t => t.Name == delayKey);
                        PluginProperty widthKeyProperty = this._pluginProperties.Single(t => t.Name == widthKey);
                        PluginProperty waveKeyProperty = this._pluginProperties.Single(t => t.Name == waveKey);

                        eventArgs.DeletedProperties.Add(keyProperty);
                        eventArgs.DeletedProperties.Add(alphaKeyProperty);
                        eventArgs.DeletedProperties.Add(delayKeyProperty);
                        eventArgs.DeletedProperties.Add(widthKeyProperty);
                        eventArgs.DeletedProperties.Add(waveKeyProperty);
                    }
                }

                // Configure passes the deletions to HelperHandlerDeletedProperties, which drops
                // the matching abstracted parameters.
                Configure(this, eventArgs);
                this.NotifyPropertyChanged(eventArgs);
            }

            // Adds new input columns for every output, using the already updated output count.
            // eventArgs is the same object used by the output branches, so entries added there are
            // carried into this call as well.
            if (this._numInputs > numInputsprev)
            {
                for (int i = 0; i < this._numOutputs; i++)
                {
                    for (int j = numInputsprev; j < this._numInputs; j++)
                    {
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = 0,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = 6,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = -30,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = 1,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        eventArgs.NewProperties.Add(
                            new PluginProperty
                            {
                                Name = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                Value = true,
                                OwnerUid = this.Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                    }
                }

                Configure(this, eventArgs);
                this.NotifyPropertyChanged(eventArgs);
            }
            else if (this._numInputs < numInputsprev)
            {
                // Removes input columns beyond the new input count for every output, using the
                // updated output count.
                for (int i = 0; i < this._numOutputs; i++)
                {
                    for (int j = this._numInputs; j < numInputsprev; j++)
                    {
                        key = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        alphaKey = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        delayKey = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        widthKey = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                        waveKey = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                        PluginProperty keyProperty = this._pluginProperties.Single(t => t.Name == key);
                        PluginProperty alphaKeyProperty = this._pluginProperties.Single(t => t.Name == alphaKey);
                        PluginProperty delayKeyProperty = this._pluginProperties.Single(t => t.Name == delayKey);
                        PluginProperty widthKeyProperty = this._pluginProperties.Single(t => t.Name == widthKey);
                        PluginProperty waveKeyProperty = this._pluginProperties.Single(t => t.Name == waveKey);

                        eventArgs.DeletedProperties.Add(keyProperty);
                        eventArgs.DeletedProperties.Add(alphaKeyProperty);
                        eventArgs.DeletedProperties.Add(delayKeyProperty);
                        eventArgs.DeletedProperties.Add(widthKeyProperty);
                        eventArgs.DeletedProperties.Add(waveKeyProperty);
                    }
                }

                Configure(this, eventArgs);
                this.NotifyPropertyChanged(eventArgs);
            }

            // Any change in either count replaces the gain array with a fresh one of the new size,
            // all 1.0, and earlier gain values are lost. The Get(17828) parameter must exist, or
            // the null cast throws.
            if (this._numOutputs > numOutputsprev || this._numOutputs < numOutputsprev || this._numInputs > numInputsprev || this._numInputs < numInputsprev)
            {
                double[] val = new double[this._numInputs * this._numOutputs];
                int k = 0;
                for (int i = 0; i < this._numInputs; i++)
                {
                    for (int j = 0; j < this._numOutputs; j++)
                    {
                        val[k] = 1.0;
                        k++;
                    }
                }

                (this._moduleParameters.SingleOrDefault(i => i.Name == _stringOperations.Get(17828).ToString()) as NumericArrayParameter).Values = val;
            }

            // Restamps this module's Uid on Boolean, Numeric and NumericArray parameters. Any
            // other parameter type matches no case and is skipped.
            foreach (var parameter in this._moduleParameters)
            {
                switch (parameter)
                {
                    case object p1 when p1 is BooleanParameter:
                        (parameter as BooleanParameter).ModuleId = this.Uid;
                        break;
                    case object p2 when p2 is NumericParameter:
                        (parameter as NumericParameter).ModuleId = this.Uid;
                        break;
                    case object p3 when p3 is NumericArrayParameter:
                        (parameter as NumericArrayParameter).ModuleId = this.Uid;
                        break;
                }
            }
        }

        protected virtual void HelperHandlerDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.DeletedProperties)
            {
                // Only Get(39752) and Get(40640) cell properties have abstracted parameters, so
                // only those names are looked up. A missing parameter is ignored.
                if (property.Name.StartsWith(_stringOperations.Get(39752), StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith(_stringOperations.Get(40640), StringComparison.CurrentCultureIgnoreCase))
                {
                    var parameterToBeRemoved = this._abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (parameterToBeRemoved != null)
                    {
                        this._abstractedParameters.Remove(parameterToBeRemoved);
                    }
                }
            }
        }

        /// <summary>
        /// Lines pins up with the current counts. Target pins are counted as inputs and all other
        /// pins as outputs. Existing pins are spread evenly, missing ones are created and surplus
        /// ones are dropped from the end. The list itself is not changed here; every change goes
        /// into the returned event, which is also passed to Configure.
        /// </summary>
        protected PinChangedEventArgs UpdatePins()
        {
            var eventArgs = new PinChangedEventArgs();

            int numInPins = 0;
            int numOutPins = 0;
            foreach (PinDefinition pinDef in this._pinDefinitions)
            {
                if (pinDef.IsTarget)
                {
                    numInPins++;
                }
                else
                {
                    numOutPins++;
                }
            }

            // Pins divide each edge evenly. With 3 inputs the spacing is 0.25, so inputs sit at
            // 0.25, 0.5 and 0.75 on the x = 0 edge, and outputs sit on the x = 1 edge.
            double inPinSeparation = 1.0 / (this._numInputs + 1.0);
            double outPinSeparation = 1.0 / (this._numOutputs + 1.0);

            int startIndx = -1;
            // Only pins that exist and will be kept are repositioned. The inner scan resumes after
            // the last pin found, so each target pin is visited once, in list order.
            for (int i = 0; i < Math.Min(this._numInputs, numInPins); i++)
            {
                for (int j = startIndx + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (this._pinDefinitions[j].IsTarget)
                    {
                        startIndx = j;
                        break;
                    }
                }

                this._pinDefinitions[startIndx].RelativePosition = new Position(0.0, (i + 1) * inPinSeparation);
                eventArgs.UpdatedPins.Add(this._pinDefinitions[startIndx]);
            }

            startIndx = -1;
            for (int i = 0; i < Math.Min(this._numOutputs, numOutPins); i++)
            {
                for (int j = startIndx + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (!this._pinDefinitions[j].IsTarget)
                    {
                        startIndx = j;
                        break;
                    }
                }

                this._pinDefinitions[startIndx].RelativePosition = new Position(1.0, (i + 1) * outPinSeparation);
                eventArgs.UpdatedPins.Add(this._pinDefinitions[startIndx]);
            }

            // New pins continue the same spacing. With 2 existing inputs and 4 requested, pins 2
            // and 3 are created at 0.6 and 0.8. Their names are Get(1002) plus the index.
            for (int i = numInPins; i < this._numInputs; i++)
            {
                eventArgs.NewPins.Add(new PinDefinition
                {
                    Name = _stringOperations.Get(1002) + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * inPinSeparation),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // Output pins are created the same way on the right edge, named Get(1016) plus the
            // index, and marked as sources.
            for (int i = numOutPins; i < this._numOutputs; i++)
            {
                eventArgs.NewPins.Add(new PinDefinition
                {
                    Name = _stringOperations.Get(1016) + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * outPinSeparation),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // Surplus pins are taken from the end of the list by scanning backwards for the next
            // target pin. With 4 target pins and 2 requested, the last two are deleted, which are
            // the ones the repositioning loop did not touch.
            startIndx = this._pinDefinitions.Count;
            while (numInPins > this._numInputs)
            {
                for (int i = startIndx - 1; i >= 0; i--)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        startIndx = i;
                        break;
                    }
                }

                eventArgs.DeletedPins.Add(this._pinDefinitions[startIndx]);
                numInPins--;
            }

            // Surplus output pins are removed the same way, counting every non-target pin as an
            // output.
            startIndx = this._pinDefinitions.Count;
            while (numOutPins > this._numOutputs)
            {
                for (int i = startIndx - 1; i >= 0; i--)
                {
                    if (!this._pinDefinitions[i].IsTarget)
                    {
                        startIndx = i;
                        break;
                    }
                }

                eventArgs.DeletedPins.Add(this._pinDefinitions[startIndx]);
                numOutPins--;
            }

            // Pin changes go through the Configure overload for pin events. The same arguments are
            // returned so the caller can announce them with NotifyPinChange.
            this.Configure(this, eventArgs);

            return eventArgs;
        }

        /// <summary>
        /// Keeps the cell properties consistent with the counts. When a count property is among the
        /// new ones, it creates every missing cell property. Any new cell property whose indices
        /// fall outside the counts is queued for deletion.
        /// </summary>
        private void SynchronizeCellProperties(PluginPropertyChangedEventArgs args)
        {
            string key, alphaKey, delayKey, widthKey, waveKey;

            var propertyChangedArgs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name.Contains(_stringOperations.Get(23540).ToString()))
                {
                    PluginPropertyChangedEventArgs tempPropertyChangedArgs = new PluginPropertyChangedEventArgs();

                    this._numOutputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // The other count is read from the stored properties. SingleOrDefault returns
                    // null and reading Value throws if that count property is not registered,
                    // which is why the constructor adds both counts in one event.
                    this._numInputs = Convert.ToInt32(this.PluginProperties.SingleOrDefault(x => x.Name == _stringOperations.Get(23518).ToString()).Value, CultureInfo.CurrentCulture);
                    for (int i = 0; i < this._numOutputs; i++)
                    {
                        for (int j = 0; j < this._numInputs; j++)
                        {
                            key = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            alphaKey = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            delayKey = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            widthKey = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            waveKey = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                            // Only names not already stored are created. When all cells exist,
                            // nothing is added and the Any check below skips the nested Configure.
                            if (!PluginProperties.Any(t => t.Name == key))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                    new PluginProperty
                                    {
                                        Name = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                        Value = 0,
                                        OwnerUid = this.Uid,
                                        PropertyType = EPluginPropertyType.PluginSpecific,
                                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                        PropertyUsage = EPropertyUsage.UserSetting
                                    });
                            }

                            if (!PluginProperties.Any(t => t.Name == alphaKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = 6,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }

                            if (!PluginProperties.Any(t => t.Name == delayKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = -30,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }

                            if (!PluginProperties.Any(t => t.Name == widthKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = 1,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }

                            if (!PluginProperties.Any(t => t.Name == waveKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = true,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }
                        }
                    }

                    // Missing cells are applied and announced as their own event. The nested
                    // Configure mirrors them into parameters through HelperHandleNewProperties.
                    if (tempPropertyChangedArgs.NewProperties.Any())
                    {
                        Configure(this, tempPropertyChangedArgs);
                        this.NotifyPropertyChanged(tempPropertyChangedArgs);
                    }
                }

                if (property.Name.Contains(_stringOperations.Get(23518).ToString()))
                {
                    // Mirror of the output-count block above, driven by the input count. It reads
                    // the output count from the stored property.
                    PluginPropertyChangedEventArgs tempPropertyChangedArgs = new PluginPropertyChangedEventArgs();

                    this._numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    this._numOutputs = Convert.ToInt32(this.PluginProperties.SingleOrDefault(x => x.Name == _stringOperations.Get(23540).ToString()).Value, CultureInfo.CurrentCulture);
                    for (int i = 0; i < this._numOutputs; i++)
                    {
                        for (int j = 0; j < this._numInputs; j++)
                        {
                            key = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            alphaKey = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            delayKey = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            widthKey = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);
                            waveKey = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture);

                            if (!this.PluginProperties.Any(t => t.Name == key))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                    new PluginProperty
                                    {
                                        Name = _stringOperations.Get(39752) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                        Value = 0,
                                        OwnerUid = this.Uid,
                                        PropertyType = EPluginPropertyType.PluginSpecific,
                                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                        PropertyUsage = EPropertyUsage.UserSetting
                                    });
                            }

                            if (!this.PluginProperties.Any(t => t.Name == alphaKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(42238) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = 6,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }

                            if (!this.PluginProperties.Any(t => t.Name == delayKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(42262) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = -30,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }

                            if (!this.PluginProperties.Any(t => t.Name == widthKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(42286) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = 1,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }

                            if (!this.PluginProperties.Any(t => t.Name == waveKey))
                            {
                                tempPropertyChangedArgs.NewProperties.Add(
                                new PluginProperty
                                {
                                    Name = _stringOperations.Get(40640) + i.ToString(CultureInfo.CurrentCulture) + _stringOperations.Get(39782) + j.ToString(CultureInfo.CurrentCulture),
                                    Value = true,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }
                        }
                    }

                    if (tempPropertyChangedArgs.NewProperties.Any())
                    {
                        this.Configure(this, tempPropertyChangedArgs);
                        this.NotifyPropertyChanged(tempPropertyChangedArgs);
                    }
                }

                if (property.Name.StartsWith(_stringOperations.Get(39752), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Splitting on the prefix and separator leaves the output and input indices. A
                    // name made of the prefix, "4", the separator and "1" yields ["4", "1"], which
                    // is output 4, input 1.
                    string[] tokens = property.Name.Split(new string[] { _stringOperations.Get(39752), _stringOperations.Get(39782) }, StringSplitOptions.RemoveEmptyEntries);
                    int indxSector = Convert.ToInt32(tokens[0], CultureInfo.CurrentCulture);
                    int indxSection = Convert.ToInt32(tokens[1], CultureInfo.CurrentCulture);

                    // Indices beyond the counts queue the property for deletion. With 3 outputs
                    // the highest valid output index is 2, so output 4 is removed. Only properties
                    // in this event's NewProperties are checked.
                    if (indxSector > this._numOutputs - 1 || indxSection > this._numInputs - 1)
                    {
                        propertyChangedArgs.DeletedProperties.Add(property);
                    }
                }

                if (property.Name.StartsWith(_stringOperations.Get(42238), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Same range check for the Get(42238) cell properties.
                    string[] tokens = property.Name.Split(new string[] { _stringOperations.Get(42238), _stringOperations.Get(39782) }, StringSplitOptions.RemoveEmptyEntries);
                    int indxSector = Convert.ToInt32(tokens[0], CultureInfo.CurrentCulture);
                    int indxSection = Convert.ToInt32(tokens[1], CultureInfo.CurrentCulture);

                    if (indxSector > this._numOutputs - 1 || indxSection > this._numInputs - 1)
                    {
                        propertyChangedArgs.DeletedProperties.Add(property);
                    }
                }

                if (property.Name.StartsWith(_stringOperations.Get(42262), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Same range check for the Get(42262) cell properties.
                    string[] tokens = property.Name.Split(new string[] { _stringOperations.Get(42262), _stringOperations.Get(39782) }, StringSplitOptions.RemoveEmptyEntries);
                    int indxSector = Convert.ToInt32(tokens[0], CultureInfo.CurrentCulture);
                    int indxSection = Convert.ToInt32(tokens[1], CultureInfo.CurrentCulture);

                    if (indxSector > this._numOutputs - 1 || indxSection > this._numInputs - 1)
                    {
                        propertyChangedArgs.DeletedProperties.Add(property);
                    }
                }

                if (property.Name.StartsWith(_stringOperations.Get(42286), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Same range check for the Get(42286) cell properties.
                    string[] tokens = property.Name.Split(new string[] { _stringOperations.Get(42286), _stringOperations.Get(39782) }, StringSplitOptions.RemoveEmptyEntries);
                    int indxSector = Convert.ToInt32(tokens[0], CultureInfo.CurrentCulture);
                    int indxSection = Convert.ToInt32(tokens[1], CultureInfo.CurrentCulture);

                    if (indxSector > this._numOutputs - 1 || indxSection > this._numInputs - 1)
                    {
                        propertyChangedArgs.DeletedProperties.Add(property);
                    }
                }

                if (property.Name.StartsWith(_stringOperations.Get(40640), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Same range check for the Get(40640) cell properties.
                    string[] tokens = property.Name.Split(new string[] { _stringOperations.Get(40640), _stringOperations.Get(39782) }, StringSplitOptions.RemoveEmptyEntries);
                    int indxSector = Convert.ToInt32(tokens[0], CultureInfo.CurrentCulture);
                    int indxSection = Convert.ToInt32(tokens[1], CultureInfo.CurrentCulture);

                    if (indxSector > this._numOutputs - 1 || indxSection > this._numInputs - 1)
                    {
                        propertyChangedArgs.DeletedProperties.Add(property);
                    }
                }
            }

            // Out-of-range properties are deleted in one event. Configure passes it to
            // HelperHandlerDeletedProperties, and listeners are notified afterwards.
            if (propertyChangedArgs.DeletedProperties.Any())
            {
                this.Configure(this, propertyChangedArgs);
                this.NotifyPropertyChanged(propertyChangedArgs);
            }
        }
    }
}
