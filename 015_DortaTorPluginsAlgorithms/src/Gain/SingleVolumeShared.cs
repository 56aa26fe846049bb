/*
 * Defines the shared behaviour of a single-volume gain module: it seeds a fixed set of plugin
 * properties, turns incoming property batches into two parameter lists (_abstractedParameters and
 * _moduleParameters), keeps the pin set in step with the Channel count, and derives each output's
 * transfer function from its paired input. Configure is the entry point: new properties go to
 * HelperHandleNewProperties and then gainScale, updated ones go to HelperHandlerUpdatedProperties,
 * and every call ends with ComputeAndTuneNotify. A Scale value switches the module-parameter
 * layout between a linear form (Gain_type, Gain_status, volume at offset 2) and a log form
 * (Progress as 2^-progress at offset 0, volume at offset 1). Each scale has its own gain limits
 * and default progress. The progress field is shared by these paths, and the RC_Main_volume module
 * parameter must already exist before any Scale handling moves its offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>
    /// Abstract: concrete modules derive from it and inherit the property set, the scale-dependent
    /// parameter layout and the pin management below.
    /// </summary>
    [ModuleId("A02006")]
	public abstract class SingleVolumeShared : BaseAlgorithm
    {
        /// <summary>
        /// Channel count last applied to the pins; it is set from the Channel property in both new-
        /// and updated-property handling, just before UpdatePins is called with it.
        /// </summary>
        private int _numChannel;
        /// <summary>
        /// Exponent behind the log-mode Progress module parameter, whose value is 2^-progress; for
        /// example, 12 gives 2^-12 = 0.000244140625. It starts at 12 to match the default Progress
        /// property, and is reset to a per-scale default when it falls outside that scale's range.
        /// </summary>
        private double progress;
        /// <summary>
        /// Last Scale string seen in a batch of new properties; it is compared against "Linear" to
        /// pick the parameter layout, and a null value leaves the layout untouched.
        /// </summary>
        private string _logScale;

		/// <summary>
		/// Seeds the module's starting property set in one batch and hands it to the base
		/// Configure. Because the call uses base., this class's Configure override, and with it the
		/// parameter building in HelperHandleNewProperties, is not entered through this call.
		/// </summary>
		public SingleVolumeShared() : base()
	    {
            _numChannel = 1;
            progress = 12;
            PluginPropertyChangedEventArgs propertyCollection = new PluginPropertyChangedEventArgs();
            // Channel drives RepCount and the pin count; its starting value 1 comes from
            // _numChannel, and the selectable values come from GenerateUIntCollection(1, 20).
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Channel",
                Value = _numChannel,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting,
                Description = "Number of Channels",
                ItemSource = GenerateUIntCollection(1, 20),
            });
            // RC_Main_volume is paired with the RC_Main_volume_Min and RC_Main_volume_Max entries
            // below: HelperHandleNewProperties looks them up by appending _Min and _Max to the
            // name inside the same batch, so all three must travel together.
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "RC_Main_volume",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting
            });
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "RC_Main_volume_Max",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private
            });
            propertyCollection.NewProperties.Add(new PluginProperty() 
            { 
                Name = "RC_Main_volume_Min", 
                Value = -80, 
                OwnerUid = this.Uid, 
                PropertyType = EPluginPropertyType.PluginSpecific, 
                UpdateDirection = EPropertyUpdateDirection.Samelevel, 
                PropertyUsage = EPropertyUsage.Private
            });
            // This private property is separate from the Gain_status module parameter (with
            // underscore) built for the linear layout, which starts at 0.
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Gain status",
                Value = 1,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private,
            });
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Mute",
                Value = true,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // Starts at 12, the same value the progress field is given above and the default the
            // Log_max_23dB scale falls back to.
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Progress",
                Value = 12,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // Max gain, Min gain and Stepsize hold the limits of the current scale. The defaults
            // 23, 1 and 1 match the Log_max_23dB case, and gainScale and the Scale update rewrite
            // all three together.
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Max gain",
                Value = 23,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private,
            });
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Min gain",
                Value = 1,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private,
            });
            propertyCollection.NewProperties.Add(new PluginProperty()
            {
                Name = "Stepsize",
                Value = 1,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private,
            });
            base.Configure(this, propertyCollection);
        }

		public override string ComputeReference
        {
			get
			{
                return "SigmaStudio.FW.SV.Compute";
			}
		}
		
		/// <summary>
		/// Reads the Channel property straight from _pluginProperties using the invariant culture,
		/// and returns 0 when it is absent. CalculateTF uses it as its loop count; for example,
		/// Channel 3 walks channels 0 to 2 and touches pins 0 to 5.
		/// </summary>
		public override int RepCount
        {
            get
            {
                if (_pluginProperties.Any(t => t.Name == "Channel"))
                {
                    return Convert.ToInt32((_pluginProperties.FirstOrDefault(t => t.Name == "Channel")).Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    return 0;
                }
            }
		}
		
        public override EShapeCategory ShapeCategory
        {
			get
			{
				return EShapeCategory.Processing;
			}
		}
        
        /// <summary>
        /// Builds one transfer-function event for all channels and raises it once at the end, even
        /// when no pin was updated. Channel i reads its input at pin index 2*i and writes its
        /// output at 2*i+1, so the pin list is expected to hold input/output pairs in that order.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs transferFunctionEventArgs = new TransferFunctionEventArgs(Uid);
            for (int i = 0; i < RepCount; i++)
            {

                // Channels whose input pin is missing or has no transfer function yet are skipped,
                // and their output is left unchanged.
                if (_pinDefinitions.Count > 2 * i && _pinDefinitions[2 * i].TransferFunction != null)
                {
                    double gain;
                    // The gain comes from the RC_Main_volume module parameter, not the plugin
                    // property, so it reflects what HelperHandleNewProperties and
                    // HelperHandlerUpdatedProperties last stored. That parameter must exist, or
                    // the cast result is null.
                    gain = (_moduleParameters.FirstOrDefault(t => t.Name == "RC_Main_volume") as NumericParameter).Value;
                    // Gain_r_l starts from the input's transfer function and then has that same
                    // function added to it with +=. Single_gain copies the result before the
                    // gain-scaled term is added to it.
                    ComplexArray Gain_r_l = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);
                    Gain_r_l += _pinDefinitions[2 * i].TransferFunction;
                    ComplexArray Single_gain = new ComplexArray (Gain_r_l);
                    ComplexArray Absolute_gain = new ComplexArray(Gain_r_l, 0);
                    Single_gain += Absolute_gain * gain;
                    // The output is the product of the combined input term and the gain-adjusted
                    // copy; only outputs written here are put on the event.
                    _pinDefinitions[2 * i + 1].TransferFunction = Gain_r_l * Single_gain;
                    transferFunctionEventArgs.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }
            NotifyTransferFunctionEvent(transferFunctionEventArgs);
        }

        /// <summary>
        /// Caption, UiReference, DefaultExpandedUiReference, TreeHierarchy, Documentation and
        /// Description all return fixed strings that do not depend on instance state.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Single Volume";
            }
        }

		public override string UiReference
        {
			get
			{
                return "DefaultUI";
			}
		}

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string TreeHierarchy
		{
			get
			{
                return "Gain";
			}
		}

        public override string Documentation
        {
            get
            {
                return "Documentation/SingleVolume.pdf";
            }
        }
        
        public override string Description
        {
            get
            {
                return "This module provides Gain control";
            }
        }

        /// <summary>
        /// Central handler for property batches. The base runs first. Then, if any new property is
        /// owned by this module, the new-property helpers run, and the same holds for updated
        /// properties. Once the owner check passes, the helpers walk every entry in the batch, not
        /// only those owned here.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
			{
                HelperHandleNewProperties(args);
                // gainScale runs after HelperHandleNewProperties, so the parameters and the
                // progress field from the same batch already exist. It may then remove Progress
                // and gain-range entries from args.NewProperties, which later readers of this args
                // object will no longer see.
                gainScale(args);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid)) 
			{
                HelperHandlerUpdatedProperties(args);
            }

            // Called on every batch, whether or not any entry matched here.
            base.ComputeAndTuneNotify();
        }
        /// <summary>
        /// After the base clears, both parameter lists are emptied as well, so the next batch of
        /// new properties rebuilds them from scratch. Updates arriving before that would find no
        /// RC_Main_volume, Progress or Mute parameter to change.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Builds parameters from a batch of new properties in two passes. The first pass handles
        /// volume, channel, progress and mute. The second handles Scale, so the progress field and
        /// the RC_Main_volume module parameter from the same batch are already in place whatever
        /// order the entries arrived in. Name checks ignore case under the current culture.
        /// </summary>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var t in args.NewProperties)
            {
                if (t.Name.Equals("RC_Main_volume", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The abstracted copy carries the range taken from the sibling _Min and _Max
                    // entries of this batch (defaults -80 and 0). The module copy has no range and
                    // sits at offset 1, the log-layout slot.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = t.Name,
                        Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(tn => tn.Name == t.Name + "_Min").Value, CultureInfo.CurrentCulture),
                        MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(tn => tn.Name == t.Name + "_Max").Value, CultureInfo.CurrentCulture),

                    });

                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = t.Name,
                        Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Offset = 1
                    });
                }
                
                if (t.Name.Equals("Channel", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannel = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    // UpdatePins applies the new layout to the base and returns the event, which
                    // is then published with NotifyPinChange.
                    PinChangedEventArgs pinEvent = UpdatePins(_numChannel);
                    base.NotifyPinChange(pinEvent);
                    // A Progress abstracted parameter is built from the stored plugin property
                    // only when none exists yet and this batch carries no Progress entry, so it
                    // does not double the one the Progress branch below adds. The stored value
                    // goes through Convert.ToInt32, which rounds a fractional value to a whole
                    // number, and this copy's range is 1 to 100000.
                    if (!_abstractedParameters.Any(p => p.Name == "Progress") && !args.NewProperties.Any(tn => tn.Name.Equals("Progress", StringComparison.CurrentCultureIgnoreCase)))
                    {
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = _pluginProperties.FirstOrDefault(tn => tn.Name.Contains("Progress")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(tn => tn.Name.Contains("Progress")).Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MaxValue = 100000,
                        MinValue = 1,
                    });
                    }
                }

                // Records the batch's value in the progress field for the Scale pass below, and
                // exposes it with the range 1 to 23 of the Log_max_23dB scale.
                if (t.Name.Equals("Progress", StringComparison.CurrentCultureIgnoreCase))
                {
                    progress = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = t.Name,
                        Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MaxValue = 23,
                        MinValue = 1,
                    });
                }
                // Mute becomes a BooleanParameter in the abstracted list only; no module parameter
                // is built for it here.
                if (t.Name.Equals("Mute", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = t.Name,
                        Value = Convert.ToBoolean(t.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                    });
                }
            }
            foreach (var t in args.NewProperties)
            {
                if (t.Name.Equals("Scale", StringComparison.CurrentCultureIgnoreCase))
                {
                    _logScale = Convert.ToString(t.Value, CultureInfo.CurrentCulture);
                    // Linear layout: if a log-layout Progress module parameter exists, it is
                    // removed. Otherwise Gain_type and Gain_status are added at offsets 0 and 1,
                    // and RC_Main_volume moves from offset 1 to offset 2.
                    if (_logScale == "Linear")
                    {
                        if (_moduleParameters.Any(t1 => t1.Name == "Progress"))
                        {
                            _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t1 => t1.Name == "Progress"));
                        }
                        else
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Gain_type",
                                Value = 0,
                                ModuleId = this.Uid,
                                Offset = 0
                            });
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Gain_status",
                                Value = 0,
                                ModuleId = this.Uid,
                                Offset = 1
                            });
                            (_moduleParameters.SingleOrDefault(t1 => t1.Name == "RC_Main_volume") as NumericParameter).Offset = 2;
                        }
                    }
                    else if (_logScale != null)
                    {
                        // Any other non-null scale builds the log layout: a Progress module
                        // parameter at offset 0 with value 2^-progress, next to RC_Main_volume,
                        // which keeps offset 1. For example, progress 12 gives 2^-12 =
                        // 0.000244140625, and progress 1 gives 0.5.
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Progress",
                            Value = Convert.ToDouble((Math.Pow(2, (-1) * progress)), CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Offset = 0
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Applies a batch of updated properties entry by entry, then stamps this module's Uid on
        /// every module parameter. Each entry is first copied into _pluginProperties, so a later
        /// entry in the same batch sees the values of earlier ones. For example, a Progress update
        /// listed before a Scale update is already in place when the Scale branch reads it, but one
        /// listed after it is not.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var t in args.UpdatedProperties)
            {
                //Update plugin property collection manually in plugin
                if (_pluginProperties.Any(i => i.Name == t.Name))
                {
                    // SingleOrDefault throws if two stored properties share the name.
                    _pluginProperties.SingleOrDefault(i => i.Name == t.Name).Value = t.Value;
                }
                // Both parameter copies must exist exactly once, since Single throws otherwise;
                // HelperHandleNewProperties creates them.
                if (t.Name.Equals("RC_Main_volume", StringComparison.CurrentCultureIgnoreCase))
                {
                    
                    //Entry back for numeric Parameter
                    (_abstractedParameters.Single(x => x.Name == t.Name) as NumericParameter).Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture);
                    (_moduleParameters.Single(x => x.Name == t.Name) as NumericParameter).Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture);
                    //Module ID is updated do to de serializer limitations
                    (_abstractedParameters.Single(x => x.Name == t.Name) as NumericParameter).ModuleId = this.Uid;
                    //Module ID is updated do to de serializer limitations
                    (_moduleParameters.Single(x => x.Name == t.Name) as NumericParameter).ModuleId = this.Uid;
                  
                }
                // Only the abstracted copy changes here. The progress field and the log-mode
                // Progress module value are recomputed in the Scale branch below.
                if (t.Name.Equals("Progress", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(x => x.Name == t.Name) as NumericParameter).Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(x => x.Name == t.Name) as NumericParameter).ModuleId = this.Uid;
                }
                if (t.Name.Equals("Mute", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(x => x.Name == t.Name) as BooleanParameter).Value = Convert.ToBoolean(t.Value, CultureInfo.CurrentCulture); ;
                    (_abstractedParameters.Single(x => x.Name == t.Name) as BooleanParameter).ModuleId = this.Uid;
                }
                if (t.Name.Equals("Channel", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Follows the same pin path as for new properties, but without adding a
                    // Progress parameter.
                    _numChannel = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinEvent = UpdatePins(_numChannel);
                    base.NotifyPinChange(pinEvent);
                }
                if (t.Name.Equals("Scale", StringComparison.CurrentCultureIgnoreCase))
                {
                    string logScale = Convert.ToString(t.Value, CultureInfo.CurrentCulture);
                    // progress is reloaded from the stored Progress property before any range
                    // check or 2^-progress value uses it.
                    progress = Convert.ToDouble(_pluginProperties.SingleOrDefault(t1 => t1.Name == "Progress").Value, CultureInfo.CurrentCulture);
                    double maxValue = 0;
                    double minValue = 0;
                    double stepSize = 0;
                    PluginPropertyChangedEventArgs propertyCollection = new PluginPropertyChangedEventArgs();
                    // The follow-up gain-range and Progress updates built below are marked as not
                    // needing undo.
                    propertyCollection.IsUndoRequired = false;
                    // Switching to Linear replaces the Progress module parameter with Gain_type
                    // and Gain_status and moves RC_Main_volume to offset 2. When no Progress
                    // parameter exists, the layout is already linear and nothing changes.
                    if (logScale == "Linear")
                    {
                        if (_moduleParameters.Any(t1 => t1.Name == "Progress"))
                        {
                            _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t1 => t1.Name == "Progress"));
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Gain_type",
                                Value = 0,
                                ModuleId = this.Uid,
                                Offset = 0
                            });
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Gain_status",
                                Value = 0,
                                ModuleId = this.Uid,
                                Offset = 1
                            });
                            (_moduleParameters.SingleOrDefault(t1 => t1.Name == "RC_Main_volume") as NumericParameter).Offset = 2;
                        }
                    }
                    else if (_moduleParameters.Any(t1 => t1.Name == "Gain_type" || t1.Name == "Gain_status"))
                    {
                        // Switching to a log scale from the linear layout removes Gain_type and
                        // Gain_status, adds Progress at offset 0 and moves RC_Main_volume back to
                        // offset 1. The value set here uses progress from before the range check
                        // below, and it is recomputed after that check.
                        _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t1 => t1.Name == "Gain_type"));
                        _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t1 => t1.Name == "Gain_status"));
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Progress",
                            Value = Convert.ToDouble((Math.Pow(2, (-1) * progress)), CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Offset = 0
                        });
                        (_moduleParameters.SingleOrDefault(t1 => t1.Name == "RC_Main_volume") as NumericParameter).Offset = 1;
                    }
                    // Each known scale sends its Max gain, Min gain and Stepsize, resets an
                    // out-of-range progress to that scale's default, applies the batch to the base
                    // and notifies listeners. An unknown scale string sends nothing. For example,
                    // moving from Linear with progress 0.4 to Log_max_23dB fails 0.4 < 1, so
                    // progress becomes 12 and a Progress update is added.
                    switch (logScale)
                    {
                        case "Log_max_23dB":
                            maxValue = 23;
                            minValue = 1;
                            stepSize = 1;
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Max gain", OwnerUid = this.Uid, Value = maxValue });
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Min gain", OwnerUid = this.Uid, Value = minValue });
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Stepsize", OwnerUid = this.Uid, Value = stepSize });
                            if (progress < minValue || progress > maxValue)
                            {
                                progress = 12;
                                propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Progress", OwnerUid = this.Uid, Value = progress });
                            }
                            base.Configure(this, propertyCollection);
                            NotifyPropertyChanged(propertyCollection);
                            break;
                        // The range is 0 to 19.93156 with a step of 0.000001, and an out-of-range
                        // progress falls back to 0.
                        case "Log_max_0.2dB":
                            maxValue = 19.93156;
                            minValue = 0;
                            stepSize = 0.000001;
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Max gain", OwnerUid = this.Uid, Value = maxValue });
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Min gain", OwnerUid = this.Uid, Value = minValue });
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Stepsize", OwnerUid = this.Uid, Value = stepSize });
                            if (progress < minValue || progress > maxValue)
                            {
                                progress = 0;
                                propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Progress", OwnerUid = this.Uid, Value = progress });
                            }
                            base.Configure(this, propertyCollection);
                            NotifyPropertyChanged(propertyCollection);
                            break;
                        // The range is 0.1 to 0.8 in steps of 0.1, and an out-of-range progress
                        // falls back to 0.4. For example, a stored 12 is above 0.8, so it becomes
                        // 0.4.
                        case "Linear":
                            maxValue = 0.8;
                            minValue = 0.1;
                            stepSize = 0.1;
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Max gain", OwnerUid = this.Uid, Value = maxValue });
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Min gain", OwnerUid = this.Uid, Value = minValue });
                            propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Stepsize", OwnerUid = this.Uid, Value = stepSize });
                            if (progress < minValue || progress > maxValue)
                            {
                                progress = 0.4;
                                propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Progress", OwnerUid = this.Uid, Value = progress });
                            }
                            base.Configure(this, propertyCollection);
                            NotifyPropertyChanged(propertyCollection);
                            break;
                    }
                    // Only the log layout has a Progress module parameter, and its value is
                    // refreshed here from the possibly reset progress. Continuing the Log_max_23dB
                    // example, the 2^-0.4 (about 0.758) set above is replaced by 2^-12 (about
                    // 0.000244).
                    if (_moduleParameters.Any(t1 => t1.Name == "Progress"))
                    {
                        (_moduleParameters.SingleOrDefault(t1 => t1.Name == "Progress") as NumericParameter).Value = Convert.ToDouble((Math.Pow(2, (-1) * progress)), CultureInfo.CurrentCulture);
                    }
                }
            }
            // Every module parameter, including any just added, gets this module's Uid, whichever
            // of the three parameter types it is.
            foreach (var paramOwnerUpd in _moduleParameters)
            {
                if (paramOwnerUpd is BooleanParameter)
                {
                    (paramOwnerUpd as BooleanParameter).ModuleId = this.Uid;
                }
                else if (paramOwnerUpd is NumericParameter)
                {
                    (paramOwnerUpd as NumericParameter).ModuleId = this.Uid;
                }
                else if (paramOwnerUpd is NumericArrayParameter)
                {
                    (paramOwnerUpd as NumericArrayParameter).ModuleId = this.Uid;
                }
            }
        }

        /// <summary>
        /// Brings the pin set to numChannel inputs and numChannel outputs. It repositions the
        /// existing pins it keeps, lists new pins when more are needed and lists the last pins of
        /// each kind for deletion when fewer are needed. It then applies the event to the base and
        /// returns it for the caller to publish.
        /// </summary>
        protected DortaTor.TypeDefinitions.Events.PinChangedEventArgs UpdatePins(int numChannel)
        {
            PinChangedEventArgs pinEvent = new PinChangedEventArgs();
            int numOfInputs = 0, numOfOutput = 0;
            // Pins with IsTarget set count as inputs; all others count as outputs.
            foreach (PinDefinition pinDef in _pinDefinitions)
            {
                if (pinDef.IsTarget) numOfInputs += 1;
                else numOfOutput += 1;
            }

            // Pins are spread evenly over the height. For example, numChannel 3 gives a step of
            // 0.25, placing pins at 0.25, 0.5 and 0.75, with inputs at x 0 and outputs at x 1.
            double stepInput = 1.0 / (numChannel + 1.0);
            double stepOutput = 1.0 / (numChannel + 1.0);
            int index = -1;

            //Modify previous pins' position first
            for (int i = 0; i < Math.Min(numChannel, numOfInputs); i++)
            {
                // Each pass scans forward from the last input found, so the i-th input in list
                // order gets the i-th slot. Existing pins are changed in place and listed as
                // updated.
                for (int j = (index + 1); j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget) { index = j; break; }

                }
                _pinDefinitions[index].RelativePosition = new TypeDefinitions.Position(0.0, (i + 1) * stepInput);
                pinEvent.UpdatedPins.Add(_pinDefinitions[index]);
            }
            // The same forward scan for outputs starts again from the front of the list.
            index = -1;
            for (int i = 0; i < Math.Min(numChannel, numOfOutput); i++)
            {
                for (int j = (index + 1); j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget) { index = j; break; }
                }
                _pinDefinitions[index].RelativePosition = new TypeDefinitions.Position(1.0, (i + 1) * stepOutput);
                pinEvent.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New pins are added only when the input and output counts match. For each missing
            // channel, an input and then an output are listed, named with the zero-based channel
            // index, in the same input-then-output order that CalculateTF's even/odd indexing
            // reads. For example, going from 2 to 4 channels lists Input 2, Output 2, Input 3 and
            // Output 3.
            if (numOfInputs == numOfOutput)
            {
                //Add new pins if channel increased
                for (int i = numOfInputs; i < numChannel; i++)
                {
                    pinEvent.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input " + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(0.0, (i + 1) * stepInput),
                        ChannelName = DortaTor.TypeDefinitions.Plugins.PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)

                    });
                    pinEvent.NewPins.Add(new PinDefinition()
                    {
                        Name = "Output " + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(1.0, (i + 1) * stepOutput),
                        ChannelName = DortaTor.TypeDefinitions.Plugins.PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus inputs are taken from the end. Each pass searches backward from the previous
            // hit for the next target pin and lists it for deletion, until the count reaches
            // numChannel; for example, 4 inputs and numChannel 2 list the last two.
            index = _pinDefinitions.Count;
            for (; numOfInputs > numChannel; numOfInputs--)
            {
                for (int j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                pinEvent.DeletedPins.Add(_pinDefinitions[index]);
            }
            // The same backward search lists surplus outputs for deletion.
            index = _pinDefinitions.Count;
            for (; numOfOutput > numChannel; numOfOutput--)
            {
                for (int j = index - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                pinEvent.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The event reaches the base before it is returned, so the base's pin state is updated
            // before the caller raises NotifyPinChange.
            base.Configure(this, pinEvent);
            return pinEvent;
        }

        /// <summary>
        /// Checks a Scale entry in a batch of new properties against the stored gain limits and
        /// progress. If the stored Max gain differs from the scale's maximum, the three limits are
        /// sent again. If progress falls outside the scale's range, it is reset to the scale's
        /// default and sent again. Each update goes through the base Configure, so it does not
        /// re-enter this class's override, and is then announced with NotifyPropertyChanged.
        /// </summary>
        private void gainScale(PluginPropertyChangedEventArgs i)
        {
            bool isProgress = false;
            bool isGainRange = false;
            foreach (var t in i.NewProperties)
            {
                if (t.Name.Equals("Scale", StringComparison.CurrentCultureIgnoreCase))
                {
                    string logScale = Convert.ToString(t.Value, CultureInfo.CurrentCulture);
                    // progress is read from the stored Progress property in _pluginProperties, not
                    // from the batch entry.
                    progress = Convert.ToDouble(_pluginProperties.SingleOrDefault(t1 => t1.Name == "Progress").Value, CultureInfo.CurrentCulture);
                    double maxValue = 0;
                    double minValue = 0;
                    double stepSize = 0;
                    PluginPropertyChangedEventArgs propertyCollection = new PluginPropertyChangedEventArgs();
                    switch (logScale)
                    {
                        case "Log_max_23dB":
                            maxValue = 23;
                            minValue = 1;
                            stepSize = 1;
                            // For example, if the stored Max gain is 0.8 from the Linear scale, it
                            // differs from 23, so Max gain 23, Min gain 1 and Stepsize 1 are sent.
                            if ((Convert.ToDouble(_pluginProperties.Single(t1 => t1.Name == "Max gain").Value, CultureInfo.CurrentCulture)) != maxValue)
                            {
                                PluginPropertyChangedEventArgs propertyCollectionout = new PluginPropertyChangedEventArgs();
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Max gain", OwnerUid = this.Uid, Value = maxValue });
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Min gain", OwnerUid = this.Uid, Value = minValue });
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Stepsize", OwnerUid = this.Uid, Value = stepSize });
                                base.Configure(this, propertyCollectionout);
                                NotifyPropertyChanged(propertyCollectionout);
                                // isGainRange is set only when this batch itself carries Max gain;
                                // it marks the batch's limit entries for removal at the end.
                                if (i.NewProperties.Any(t1 => t1.Name == "Max gain"))
                                {
                                    isGainRange = true;
                                }
                            }
                            // When progress is in range, it is left as loaded and nothing more is
                            // sent for this scale.
                            if (progress >= minValue && progress <= maxValue)
                            {
                                break;
                            }
                            else
                            {
                                progress = 12;
                                propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Progress", OwnerUid = this.Uid, Value = progress });
                                base.Configure(this, propertyCollection);
                                NotifyPropertyChanged(propertyCollection);
                                // isProgress marks the batch's own Progress entry for removal,
                                // since a reset value has just been sent in its place.
                                if (i.NewProperties.Any(t1 => t1.Name == "Progress"))
                                {
                                    isProgress = true;
                                }
                            }
                            break;
                        // The limits are 0 to 19.93156 with a step of 0.000001, and a progress
                        // outside them becomes 0.
                        case "Log_max_0.2dB":
                            maxValue = 19.93156;
                            minValue = 0;
                            stepSize = .000001;
                            if ((Convert.ToDouble(_pluginProperties.Single(t1 => t1.Name == "Max gain").Value, CultureInfo.CurrentCulture)) != maxValue)
                            {
                                PluginPropertyChangedEventArgs propertyCollectionout = new PluginPropertyChangedEventArgs();
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Max gain", OwnerUid = this.Uid, Value = maxValue });
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Min gain", OwnerUid = this.Uid, Value = minValue });
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Stepsize", OwnerUid = this.Uid, Value = stepSize });
                                base.Configure(this, propertyCollectionout);
                                NotifyPropertyChanged(propertyCollectionout);
                                if (i.NewProperties.Any(t1 => t1.Name == "Max gain"))
                                {
                                    isGainRange = true;
                                }
                            }
                            if (progress >= minValue && progress <= maxValue)
                            {
                                break;
                            }
                            else
                            {
                                progress = 0;
                                propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Progress", OwnerUid = this.Uid, Value = progress });
                                base.Configure(this, propertyCollection);
                                NotifyPropertyChanged(propertyCollection);
                                if (i.NewProperties.Any(t1 => t1.Name == "Progress"))
                                {
                                    isProgress = true;
                                }
                            }
                            break;
                        case "Linear":
                            maxValue = 0.8;
                            minValue = 0.1;
                            stepSize = 0.1;
                            if ((Convert.ToDouble(_pluginProperties.Single(t1 => t1.Name == "Max gain").Value, CultureInfo.CurrentCulture)) != maxValue)
                            {
                                PluginPropertyChangedEventArgs propertyCollectionout = new PluginPropertyChangedEventArgs();
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Max gain", OwnerUid = this.Uid, Value = maxValue });
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Min gain", OwnerUid = this.Uid, Value = minValue });
                                propertyCollectionout.UpdatedProperties.Add(new PluginProperty() { Name = "Stepsize", OwnerUid = this.Uid, Value = stepSize });
                                base.Configure(this, propertyCollectionout);
                                NotifyPropertyChanged(propertyCollectionout);
                                if (i.NewProperties.Any(t1 => t1.Name == "Max gain"))
                                {
                                    isGainRange = true;
                                }
                            }
                            // Linear tests the inverse condition: outside 0.1 to 0.8, progress
                            // becomes 0.4.
                            if (progress < minValue || progress > maxValue)
                            {
                                progress = (0.4);
                                propertyCollection.UpdatedProperties.Add(new PluginProperty() { Name = "Progress", OwnerUid = this.Uid, Value = progress });
                                base.Configure(this, propertyCollection);
                                NotifyPropertyChanged(propertyCollection);
                                if (i.NewProperties.Any(t1 => t1.Name == "Progress"))
                                {
                                    isProgress = true;
                                }
                            }
                            break;
                    }
                }
            }
            // Removal happens after the loop, so the batch is not changed while it is being
            // enumerated.
            if (isProgress)
            {
                PluginProperty progressTemp = i.NewProperties.Single(t => t.Name == "Progress");
                i.NewProperties.Remove(progressTemp);
            }
            // Requires the batch to hold exactly one each of Max gain, Min gain and Stepsize,
            // since Single throws otherwise.
            if (isGainRange)
            {
                PluginProperty addprop = i.NewProperties.Single(t => t.Name == "Max gain");
                PluginProperty addprop1 = i.NewProperties.Single(t => t.Name == "Min gain");
                PluginProperty addprop2 = i.NewProperties.Single(t => t.Name == "Stepsize");
                i.NewProperties.Remove(addprop);
                i.NewProperties.Remove(addprop1);
                i.NewProperties.Remove(addprop2);
            }
        }
    }
}
