/*
 * Implements a multichannel mute gain block with a selectable slew type, kept in step across three
 * collections: plugin properties, abstracted parameters and module parameters. Every change goes
 * through Configure. New properties pass through UpdatePluginProperties and then LTIConfiguration,
 * updated ones through UpdateModuleParameters, and every call ends in ComputeAndTuneNotify. A
 * channel-count change rebuilds the pins in ConfigurePins. A slew-type change reorders the module
 * parameters and resets the SlewRateTC range, feeding corrected values back through Configure
 * re-entrantly. CalculateTF multiplies each input pin's transfer function by a mute-scaled array
 * and writes the result to its paired output pin.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain
{
    [ModuleIdAttribute("A02004")]
    public abstract class MuteSWSlewAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Channel count, set from the Choice property with the current culture and read by
        /// ConfigurePins to size and place pins. RepCount reads the Choice property itself, not
        /// this field.
        /// </summary>
        private int mNumChannels;
        /// <summary>
        /// Last slew type seen. It stays null until a SlewRateType property arrives, and while it
        /// is null the slew-specific layout and range branches are skipped.
        /// </summary>
        private String mSlewType;

        /// <summary>
        /// Starts with one channel and seeds the default properties through the normal Configure
        /// path, so the same handlers build the parameters as for later changes. The defaults (TC
        /// 12, _Max 23, _Min 1, _Collapse 1) match the Exponential/LinearInc range.
        /// </summary>
        public MuteSWSlewAlgorithm()
            : base()
        {
            mNumChannels = 1;
            var args = new PluginPropertyChangedEventArgs();


            /* Channel property */
            args.NewProperties.Add(new PluginProperty { Name = P13n.Choice, Value = mNumChannels, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            /* Mute property */
            args.NewProperties.Add(new PluginProperty { Name = P13n.Mute, Value = false, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            /* Slew rate time constant property */
            args.NewProperties.Add(new PluginProperty { Name = P13n.SlewRateTC, Value = 12, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            /* Upper bounds for TC */
            args.NewProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Max", Value = 23, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            /* Lower bounds for TC */
            args.NewProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Min", Value = 1, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // Companion to the TC bounds. It is rewritten together with _Max and _Min whenever a
            // slew type changes the range.
            args.NewProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Collapse", Value = 1, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            
            // No SlewRateType is among these, so LTIConfiguration and the slew layout branches do
            // nothing here. Choice triggers pin setup, and Mute creates both the Boolean
            // abstracted parameter and the numeric module parameter.
            this.Configure(this, args);
        }

        /// <summary>
        /// Fixed reference strings for compute, UI, tree and documentation lookup. They do not
        /// change with configuration.
        /// </summary>
        public override String ComputeReference
        {
            get { return "RepMuteGainComputeReference"; }
        }

        public override int RepCount
        {
            get
            {
                // Parsed with the invariant culture, unlike the current-culture parsing elsewhere.
                // It is 0 when no Choice property is stored, which makes CalculateTF skip every
                // pin.
                if (_pluginProperties.Any(t => t.Name == P13n.Choice))
                    return (Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == P13n.Choice).Value, CultureInfo.InvariantCulture));
                else
                    return 0;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Calculates TF for each pin
        /// </summary>
        protected override void CalculateTF()
        {
            // Pins are paired by index, input at 2i and its output at 2i+1; for example, channel 1
            // reads pin 2 and writes pin 3. Only outputs actually written are added to args, so
            // channels whose input has no transfer function yet are left out of the notification.
            var args = new TransferFunctionEventArgs(this.Uid);
            for (int i = 0; i < this.RepCount; i++)
            {
                if (this._pinDefinitions.Count > i * 2)
                {
                    if (_pinDefinitions[i * 2].TransferFunction != null)
                    {
                        // The module Mute value is 1 minus the mute flag, so it is 1.0 when
                        // unmuted and 0.0 when muted. A Mute module parameter must exist:
                        // otherwise the as-cast gives null and .Value throws.
                        var muteVal = (_moduleParameters.FirstOrDefault(t => t.Name == P13n.Mute) as NumericParameter).Value;
                        
                        // Starts from zeros on the input's grid, so after the += target holds the
                        // input transfer function and the input pin's array is not changed.
                        var target = new ComplexArray(_pinDefinitions[i * 2].TransferFunction);
                        target += _pinDefinitions[i * 2].TransferFunction;
                        // computation starts from zeros on target's grid (same constructor as
                        // above) and then receives temp1 scaled by the mute value. The output is
                        // therefore target multiplied by that scaled array.
                        var computation = new ComplexArray(target);
                        var temp1 = new ComplexArray(target, 0);
                        computation += (temp1 * (muteVal));

                        // The output pin's previous transfer function is replaced, not added to.
                        _pinDefinitions[i * 2 + 1].TransferFunction = target * computation;
                        args.Pins.Add(_pinDefinitions[i * 2 + 1]);
                    }
                }
            }
            // Sent once after all channels, even when no output pin was added.
            this.NotifyTransferFunctionEvent(args);
        }

        public override String Caption
        {
            get { return "Slew Mute Gain"; }
        }

        public override String UiReference
        {
            get { return "MuteSWGainAlgorithm_Compact"; }
        }

        public override String DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override String TreeHierarchy
        {
            get { return "Gain/Mute/"; }
        }

        public override String Documentation
        {
            get { return "MuteGainAlgDocumentationTrue"; }
        }

        public override String Description
        {
            get { return "Description"; }
        }

        /// <summary>
        /// Handles Configure call
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Runs first, so base handling of the batch is done before the helpers read
            // _pluginProperties. The Single calls below need exactly one Choice entry there and
            // throw otherwise.
            base.Configure(sender, args);
            // New properties are handled only when at least one is owned by this instance.
            // LTIConfiguration runs after UpdatePluginProperties and reads the stored SlewRateTC
            // and SlewRateTC_Max properties.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                UpdatePluginProperties(args);
                this._pluginProperties.Single(t => t.Name == P13n.Choice).Description = P13n.SetChannelNumber;
                // The channel choices are built from the bounds 1 and 16.
                this._pluginProperties.Single(t => t.Name == P13n.Choice).ItemSource = GenerateUIntCollection(1, 16);
                LTIConfiguration(args);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                // Nested Configure calls from the slew-type logic re-enter here with
                // UpdatedProperties only.
                UpdateModuleParameters(args);
            }
            // Runs on every Configure, nested ones included, so a single slew-type change can lead
            // to several recomputations.
            this.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            // The abstracted and module parameter lists are emptied too, because
            // UpdatePluginProperties only appends to them; a later batch would otherwise add
            // entries beside the old ones.
            base.ClearProperties();
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// The first pass turns each new property into abstracted and module parameters. The second
        /// pass, over the same list, arranges the module parameter layout for the slew type.
        /// Because the passes are separate, a Mute module parameter created from the same batch
        /// already exists before its Offset is set, whatever order the properties arrive in.
        /// </summary>
        private void UpdatePluginProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var i in args.NewProperties)
            {
                if (i.Name.Equals(P13n.Choice, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The pins are rebuilt and announced before the parameter below is added.
                    this.mNumChannels = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs eArgs =  ConfigurePins();
                    
                    base.NotifyPinChange(eArgs);

                    // Takes its name and value from the first plugin property whose name contains
                    // P13n.Mute, so a boolean mute value converts to 0 or 1 here.
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(t => t.Name.Contains(P13n.Mute)).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains(P13n.Mute)).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MaxValue = 100000,
                        MinValue = 1
                    });
                }

                if (i.Name.Equals(P13n.SlewRateTC, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The range 1..23 matches the Exponential/LinearInc bounds. The Linear range
                    // (0.1..0.8) is applied later through the _Max/_Min properties, not here.
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MaxValue = 23,
                        MinValue = 1
                    });
                }

                if (i.Name.Equals(P13n.Mute, StringComparison.CurrentCultureIgnoreCase))
                {
                    this._abstractedParameters.Add(new BooleanParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    // Stored inverted as a gain: mute false gives 1.0 and true gives 0.0, which is
                    // the value CalculateTF multiplies by. Offset 1 is the default slot, and the
                    // slew-type branches may move it.
                    this._moduleParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = 1.0 - Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = 1
                    });
                }
                if (i.Name.Equals(P13n.SlewRateType,StringComparison.CurrentCultureIgnoreCase))
                {
                    this.mSlewType = Convert.ToString(i.Value, CultureInfo.CurrentCulture);
                }
            }

            foreach (var updatedProperty in args.NewProperties)
            {
                if (updatedProperty.Name.Equals(P13n.SlewRateType, StringComparison.CurrentCultureIgnoreCase))
                {
                    this.mSlewType = Convert.ToString(updatedProperty.Value, CultureInfo.CurrentCulture);
                        
                    // Single-mute linear layout: Choice1 at offset 0, Choice2 at 1 and Mute at 2.
                    // The Any checks stop a repeated batch from adding them twice, and the
                    // SingleOrDefault cast needs a Mute module parameter to exist.
                    if (mSlewType == P13n.Linear && this.Name.Contains(P13n.MuteSingle))
                    {
                        if (!_moduleParameters.Any(t => t.Name == P13n.Choice1))
                            this._moduleParameters.Add(new NumericParameter { Name = P13n.Choice1, Value = Convert.ToDouble(0, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = 0 });

                        if (!_moduleParameters.Any(t => t.Name == P13n.Choice2))
                            this._moduleParameters.Add(new NumericParameter { Name = P13n.Choice2, Value = Convert.ToDouble(0, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = 1 });
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 2;
                    }
                    else if (mSlewType == P13n.Linear && this.Name.Contains(P13n.MuteDouble))
                    {
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 0;
                    }
                    else if (mSlewType != null)
                    {
                        // Any other non-null type ensures a SlewRateTC module parameter at offset
                        // 0 with Mute at 1. Its default value 2^-12 is 1/4096, about 0.000244. A
                        // double-mute Linear type instead only moves Mute to offset 0.
                        if (!_moduleParameters.Any(t => t.Name == P13n.SlewRateTC))
                            _moduleParameters.Add(new NumericParameter 
                            { 
                                Name = P13n.SlewRateTC,
                                Value = Math.Pow(2,-12),
                                ModuleId = Uid,
                                Offset = 0
                            });
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 1;
                    }

                    // LinearInc reverses the previous branch's order, putting Mute at 0 and
                    // SlewRateTC at 1. It runs after that branch, which has just ensured the
                    // SlewRateTC entry exists.
                    if (mSlewType == P13n.LinearInc)
                    {
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 0;
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.SlewRateTC)).Offset = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Update Ui Those Channel Parameters
        /// </summary>
        private void UpdateModuleParameters(PluginPropertyChangedEventArgs args)
        {
            // Each updated property is first copied into the stored plugin property with the exact
            // same name, then routed by name. Names matched by no branch get only this copy.
            foreach (var updatedProperty in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(p => p.Name == updatedProperty.Name))
                {
                    _pluginProperties.SingleOrDefault(p => p.Name == updatedProperty.Name).Value = updatedProperty.Value;
                }
                if (updatedProperty.Name.Equals(P13n.SlewRateTC, StringComparison.CurrentCultureIgnoreCase))
                {
                    ((NumericParameter)this._abstractedParameters.Single(t => t.Name == updatedProperty.Name)).Value = Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)this._abstractedParameters.Single(t => t.Name == updatedProperty.Name)).ModuleId = this.Uid;
                    // Linear layouts remove the SlewRateTC module parameter, so Single would throw
                    // for them. This works only because mSlewType already holds the new type when
                    // a nested Configure sends the TC value.
                    if (mSlewType != P13n.Linear)
                    {
                        ((NumericParameter)this._moduleParameters.Single(t => t.Name == updatedProperty.Name)).ModuleId = this.Uid;
                    }
                }

                if (updatedProperty.Name.Equals(P13n.Mute, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only the Boolean abstracted value follows the new mute state; the numeric
                    // module parameter only gets its ModuleId refreshed here.
                    this._abstractedParameters.OfType<BooleanParameter>().Single(t => t.Name == updatedProperty.Name).Value = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.OfType<BooleanParameter>().Single(t => t.Name == updatedProperty.Name).ModuleId = Uid;
                    ((NumericParameter)this._moduleParameters.Single(t => t.Name == updatedProperty.Name)).ModuleId = this.Uid;
                }
                
                // Same pin rebuild as for a new Choice property, but no parameters are added.
                if (updatedProperty.Name.Equals(P13n.Choice, StringComparison.CurrentCultureIgnoreCase))
                {
                    mNumChannels = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    var pinArgs = ConfigurePins();
                    this.NotifyPinChange(pinArgs);
                }

                if (updatedProperty.Name.Equals(P13n.SlewRateType, StringComparison.CurrentCultureIgnoreCase))
                {
                    mSlewType = Convert.ToString(updatedProperty.Value, CultureInfo.CurrentCulture);


                    // The TC value stored before the type switch, checked against the new type's
                    // range below.
                    var testCase = Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == P13n.SlewRateTC).Value, CultureInfo.CurrentCulture);

                    var max = 0.0;
                    var min = 0.0;
                    var collapse = 0.0;

                    PluginPropertyChangedEventArgs moduleArgs = new PluginPropertyChangedEventArgs();
                    // Corrections generated here are flagged as not needing undo.
                    moduleArgs.IsUndoRequired = false;

                    // Entering the single-mute linear layout drops the SlewRateTC module parameter
                    // and adds Choice1/Choice2, as UpdatePluginProperties does.
                    if (mSlewType == P13n.Linear && this.Name.Contains(P13n.MuteSingle))
                    {
                        _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == P13n.SlewRateTC));

                        if (!_moduleParameters.Any(t => t.Name == P13n.Choice1))
                            this._moduleParameters.Add(new NumericParameter { Name = P13n.Choice1, Value = Convert.ToDouble(0, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = 0 });

                        if (!_moduleParameters.Any(t => t.Name == P13n.Choice2))
                            this._moduleParameters.Add(new NumericParameter { Name = P13n.Choice2, Value = Convert.ToDouble(0, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = 1 });
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 2;
                    }
                    else
                    {
                        var choice1Param = _moduleParameters.SingleOrDefault(t => t.Name == P13n.Choice1) as NumericParameter;
                        var choice2Param = _moduleParameters.SingleOrDefault(t => t.Name == P13n.Choice2) as NumericParameter;
                        // Only when both Choice entries exist, that is when leaving the
                        // single-mute linear layout, are they replaced by a SlewRateTC parameter
                        // (offset 0, value 2^-12), with Mute moved to 1.
                        if (choice1Param != null && choice2Param != null)
                        {
                            _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == P13n.Choice1));
                            _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == P13n.Choice2));
                            if (!_moduleParameters.Any(t => t.Name == P13n.SlewRateTC))
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = P13n.SlewRateTC,
                                    Value = Math.Pow(2, -12),
                                    ModuleId = Uid,
                                    Offset = 0
                                });
                            ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 1;
                        }
                    }

                    // Double-mute Linear drops SlewRateTC and puts Mute at 0. A double-mute layout
                    // holding fewer than two module parameters gets SlewRateTC back at 0, with
                    // Mute at 1.
                    if (mSlewType == P13n.Linear && this.Name.Contains(P13n.MuteDouble))
                    {
                        var computation = _moduleParameters.SingleOrDefault(t => t.Name == P13n.SlewRateTC) as NumericParameter;
                        if (computation != null)
                        {
                            _moduleParameters.Remove(computation);
                            ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 0;
                        }
                    }
                    else if (this.Name.Contains(P13n.MuteDouble) && _moduleParameters.Count < 2)
                    {
                        if (!_moduleParameters.Any(t => t.Name == P13n.SlewRateTC))
                            _moduleParameters.Add(new NumericParameter
                            {
                                Name = P13n.SlewRateTC,
                                Value = Math.Pow(2, -12),
                                ModuleId = Uid,
                                Offset = 0
                            });
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 1;
                    }

                    // Final offsets by type: Exponential puts SlewRateTC at 0 and Mute at 1, and
                    // LinearInc the reverse. Both casts need a SlewRateTC entry to exist.
                    if (mSlewType == P13n.Exponential)
                    {
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 1;
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.SlewRateTC)).Offset = 0;
                    }

                    if (mSlewType == P13n.LinearInc)
                    {
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.Mute)).Offset = 0;
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == P13n.SlewRateTC)).Offset = 1;
                    }
                    // Range per slew type: Exponential or LinearInc use 1..23 (reset value 12),
                    // Linear uses 0.1..0.8 (reset value 0.4), and other types send nothing. Going
                    // from Exponential with TC 12 to Linear, 12 > 0.8 resets TC to 0.4; going
                    // back, 0.4 < 1 resets it to 12, while TC 5 moving to LinearInc is kept.
                    string infoSet = mSlewType;
                    if (infoSet != null)
                    {
                        if (infoSet == P13n.Exponential || infoSet == P13n.LinearInc)
                        {
                            max = 23;
                            min = 1;
                            collapse = 1;
                            moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Max", OwnerUid = this.Uid, Value = max });
                            moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Min", OwnerUid = this.Uid, Value = min });
                            moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Collapse", OwnerUid = this.Uid, Value = collapse });
                            if (testCase < min || testCase > max)
                            {
                                testCase = 12;
                                moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC, OwnerUid = this.Uid, Value = testCase });
                            }
                            // Re-enters Configure with UpdatedProperties only, so the bounds and
                            // any reset TC pass through this method again. That batch holds no
                            // SlewRateType, so the recursion stops after one level. Listeners are
                            // then told about the same changes.
                            this.Configure(this, moduleArgs);
                            NotifyPropertyChanged(moduleArgs);
                        }
                        else if (infoSet == P13n.Linear)
                        {
                            max = 0.8;
                            min = 0.1;
                            collapse = 0.1;
                            moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Max", OwnerUid = this.Uid, Value = max});
                            moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Min", OwnerUid = this.Uid, Value = min});
                            moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Collapse", OwnerUid = this.Uid, Value = collapse});
                            if (testCase < min || testCase > max)
                            {
                                testCase = 0.4;
                                moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC, OwnerUid = this.Uid, Value = testCase });
                            }
                            this.Configure(this, moduleArgs);
                            NotifyPropertyChanged(moduleArgs);
                        }
                    }
                }
            }

            // Stamps this instance's Uid on every module parameter of the three handled kinds,
            // including entries added above.
            foreach ( var param in _moduleParameters)
            {
                if (param is BooleanParameter)
                {
                    (param as BooleanParameter).ModuleId = this.Uid;
                }
                else if (param is NumericParameter)
                {
                    (param as NumericParameter).ModuleId = this.Uid;
                }
                else if (param is NumericArrayParameter)
                {
                    (param as NumericArrayParameter).ModuleId = this.Uid;
                }
            }
        }

        /// <summary>
        /// Reconciles the pin list with mNumChannels and returns the changes. The list itself
        /// changes only through base.Configure at the end, so all counts here describe the pins
        /// before the change.
        /// </summary>
        private PinChangedEventArgs ConfigurePins()
        {
            PinChangedEventArgs eventArgs = new PinChangedEventArgs();
            var targets = 0;
            var sources = 0;
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget) targets++;
                else sources++;
            }

            // Inputs sit on the left edge (x 0) and outputs on the right (x 1), evenly spaced.
            // With 3 channels the step is 1/4, giving y = 0.25, 0.5 and 0.75.
            var inDeltaPosn = 1.00 / (mNumChannels + 1);
            var outDeltaPosn = 1.00 / (mNumChannels + 1);

            // j keeps the last index found, so each iteration resumes the scan after the previous
            // target. Only the first min(channels, existing) pins of each kind are moved.
            int j = -1;
            for (int i = 0; i < Math.Min(mNumChannels, targets); i++)
            {
                for (j = j+1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                        break;
                }
                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * inDeltaPosn);
                eventArgs.UpdatedPins.Add(_pinDefinitions[j]);
            }
            j = -1;
            for (int i = 0; i < Math.Min(mNumChannels, sources); i++)
            {
                for (j = j + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                        break;
                }
                _pinDefinitions[j].RelativePosition = new Position(1, (i + 1) * outDeltaPosn);
                eventArgs.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // New pins are added only when input and output counts are equal, as I/O pairs named
            // by channel index, each with a newly registered AudioChannel name. Growing from 2 to
            // 4 channels adds I2, O2, I3 and O3 at y 0.6 and 0.8 (step 0.2).
            if (targets == sources)
            {
                for (var i = targets; i < mNumChannels; i++)
                {
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "I" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.00, (i + 1) * inDeltaPosn),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "O" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.00, (i + 1) * outDeltaPosn),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Remove pins
            j = _pinDefinitions.Count;
            // Extra pins are taken from the end: each iteration searches backwards from the last
            // index found. Shrinking from 4 to 2 channels marks the last two inputs here, and the
            // last two outputs in the loop below, for deletion.
            for (; targets > mNumChannels; targets--)
            {
                for (var i = j - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        j = i;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(_pinDefinitions[j]);
            }
            j = _pinDefinitions.Count;
            for (; sources > mNumChannels; sources--)
            {
                for (var i = j - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        j = i;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(_pinDefinitions[j]);
            }

            // Applies the change set to the pin list; the caller then announces the same args.
            base.Configure(this, eventArgs);

            return eventArgs;
        }

        /// <summary>
        /// Handles a slew type arriving among new properties. It brings the stored TC bounds and
        /// value in line with that type through nested Configure calls, then strips the batch's own
        /// TC and bound entries that those calls replaced.
        /// </summary>
        private void LTIConfiguration(PluginPropertyChangedEventArgs args)
        {
            bool updateTCMinMax = false;
            bool updateTC = false;

            foreach (var updatedProperty in args.NewProperties)
            {
                if (updatedProperty.Name.Equals(P13n.SlewRateType,StringComparison.CurrentCultureIgnoreCase))
                {
                    var infoSet = Convert.ToString(updatedProperty.Value, CultureInfo.CurrentCulture);
                    // Needs a stored SlewRateTC plugin property: SingleOrDefault gives null
                    // otherwise and .Value throws.
                    var curSlewVal = Convert.ToDouble(_pluginProperties.SingleOrDefault(p => p.Name == P13n.SlewRateTC).Value, CultureInfo.CurrentCulture);
                    curSlewVal = Convert.ToDouble(_pluginProperties.SingleOrDefault(p => p.Name == P13n.SlewRateTC).Value, CultureInfo.CurrentCulture);

                    var max = 0.0;
                    var min = 0.0;
                    var collapse = 0.0;
                    PluginPropertyChangedEventArgs moduleArgs = new PluginPropertyChangedEventArgs();
                    if (infoSet != null)
                    {
                        if (infoSet == P13n.Exponential || infoSet == P13n.LinearInc)
                        {
                            max = 23;
                            min = 1;
                            collapse = 1;
                            // The bounds are rewritten only when the stored _Max differs from the
                            // type's maximum; for example, a stored 0.8 left by Linear when
                            // switching to Exponential.
                            if (Convert.ToDouble(_pluginProperties.Single(p => p.Name == P13n.SlewRateTC + "_Max").Value, CultureInfo.CurrentCulture) != max)
                            {
                                PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
                                args1.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Max", OwnerUid = this.Uid, Value = max });
                                args1.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Min", OwnerUid = this.Uid, Value = min });
                                args1.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Collapse", OwnerUid = this.Uid, Value = collapse });
                                this.Configure(this, args1);
                                NotifyPropertyChanged(args1);
                                // If this batch itself carried a _Max, that value is now out of
                                // date and is marked for removal.
                                if (args.NewProperties.Any(t => t.Name == P13n.SlewRateTC + "_Max"))
                                {
                                    updateTCMinMax = true;
                                }
                            }
                            // A TC outside 1..23 is reset to 12; for example, a Linear value of
                            // 0.4.
                            if (curSlewVal > max || curSlewVal < min)
                            {
                                var aa = 12.0;
                                moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC, OwnerUid = this.Uid, Value = aa });
                                this.Configure(this, moduleArgs);
                                NotifyPropertyChanged(moduleArgs);
                                if (args.NewProperties.Any(t => t.Name == P13n.SlewRateTC))
                                {
                                    updateTC = true;
                                }
                            }
                        }
                        else if (infoSet == P13n.Linear)
                        {
                            max = 0.8;
                            min = 0.1;
                            collapse = 0.1;
                            // Same checks for Linear, with bounds 0.1..0.8 and reset value 0.4.
                            // The constructor's default TC of 12 lies outside this range, so it
                            // becomes 0.4.
                            if (Convert.ToDouble(_pluginProperties.Single(p => p.Name == P13n.SlewRateTC + "_Max").Value, CultureInfo.CurrentCulture) != max)
                            {
                                PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
                                args1.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Max", OwnerUid = this.Uid, Value = max });
                                args1.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Min", OwnerUid = this.Uid, Value = min });
                                args1.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC + "_Collapse", OwnerUid = this.Uid, Value = collapse });
                                this.Configure(this, args1);
                                NotifyPropertyChanged(args1);
                                if (args.NewProperties.Any(t => t.Name == P13n.SlewRateTC + "_Max"))
                                {
                                    updateTCMinMax = true;
                                }
                            }
                            if (curSlewVal < min || curSlewVal > max)
                            {
                                var aa = 0.4;
                                moduleArgs.UpdatedProperties.Add(new PluginProperty { Name = P13n.SlewRateTC, OwnerUid = this.Uid, Value = aa });
                                this.Configure(this, moduleArgs);
                                NotifyPropertyChanged(moduleArgs);
                                if (args.NewProperties.Any(t => t.Name == P13n.SlewRateTC))
                                {
                                    updateTC = true;
                                }
                            }
                        }
                    }
                }
            }

            // Removal waits until the loop over args.NewProperties has finished, because that loop
            // is still enumerating the list. Single expects exactly one SlewRateTC entry in the
            // batch.
            if (updateTC)
            {
                var arg = args.NewProperties.Single(t => t.Name == P13n.SlewRateTC);
                args.NewProperties.Remove(arg);
            }

            // A batch that carried a _Max must also carry exactly one _Min and one _Collapse, or
            // Single throws.
            if (updateTCMinMax)
            {

                var min = args.NewProperties.Single(t => t.Name == P13n.SlewRateTC + "_Min");
                var max = args.NewProperties.Single(t => t.Name == P13n.SlewRateTC + "_Max");
                var collapse = args.NewProperties.Single(t => t.Name == P13n.SlewRateTC + "_Collapse");
                args.NewProperties.Remove(min);
                args.NewProperties.Remove(max);
                args.NewProperties.Remove(collapse);
            }

        }
    }
}
