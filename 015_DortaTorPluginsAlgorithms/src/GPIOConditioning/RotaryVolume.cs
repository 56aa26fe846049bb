/*
 * Sets up a processing block with numeric parameters, an editable lookup table, six analog pins
 * and user-editable properties, all built in the constructor. The pins and the property list are
 * each pushed through a Configure overload. The property pass runs the override below, which sends
 * each new or updated property whose OwnerUid equals this module's Uid to HandlePropertyChange.
 * That method copies the value into the matching entry of _abstractedParameters, or rebuilds the
 * channel pins when "# Channels" changes. Configure then stamps the current Uid on every module
 * parameter and ends by calling ComputeAndTuneNotify.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Properties;
using DortaTor.Plugins.Channels;
namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
     /// <summary>
     /// Abstract, so only a derived class can be created; derived classes may remove or change the
     /// defaults set in this constructor.
     /// </summary>
     public abstract class RotaryVolume : BaseAlgorithm
    {
        /// <summary>
        /// Current channel count. It starts at 1, is shown to the user as the "# Channels"
        /// property, and is overwritten whenever that property changes.
        /// </summary>
        private uint _psTriggerThreshold = 1;
        /// <summary>
        /// Lookup table with one entry per output. The same list object goes to the numeric array
        /// parameter, the "LUT_Sine" module parameter and the "LUT_Sine" property; a "LUT_Sine"
        /// change replaces this field.
        /// </summary>
        IList<double> Nintey = new List<double>();
        /// <summary>
        /// Table length; it matches the 33 used as the "Number_of_Outputs" property default.
        /// </summary>
        int outputCount = 33;
        public RotaryVolume()
        {
            // Fill the lookup table with ones, one entry per output.
            for(int i=0;i<outputCount;i++)
            {
                // With outputCount at 33, the table starts as 33 entries of 1.0.
                Nintey.Add(1);
            }

            // Default algorithm parameters
            // this may be removed or changed in derived classes.
            //
            this.AddNumericParam("Number_of_Outputs", true, 2, 800, 33);
            // The last numbers here, 12 and 22, are the same defaults later given to the matching
            // properties.
            this.AddNumericParam("Rised_Cosine_Alpha", true, 1, 23, 12);
            this.AddNumericParam("Threshold_gain_Control", true, 0, 1000,22);
            this.AddNumericArrayParam("LUT_Sine", true, Nintey);  

                // Default memory map requirements
                // this may be removed or changed in derived classes.
                this._moduleParameters.Add(new NumericParameter
                {
                    // DO NOT CHANGE THIS NAME
                    Name = "Number_of_Outputs",
                    Value =1,
                    ModuleId = this.Uid,
                    DataFormat = EDataFormat.TargetDefined
                });
                // The Name strings must match the property names that HandlePropertyChange looks
                // up.
                this._moduleParameters.Add(new NumericParameter
                {
                    // DO NOT CHANGE THIS NAME
                    Name = "Rised_Cosine_Alpha",
                    Value = 1,
                    ModuleId = this.Uid,
                    DataFormat = EDataFormat.TargetDefined,
                });
                this._moduleParameters.Add(new NumericParameter
                {
                    // DO NOT CHANGE THIS NAME
                    Name = "Threshold_gain_Control",
                    Value = 1,
                    ModuleId = this.Uid,
                    DataFormat = EDataFormat.SinglePrecisionFloat
                }); 
                // Values takes the table reference built above, not a separate list.
                this._moduleParameters.Add(new NumericArrayParameter
                {
                    // DO NOT CHANGE THIS NAME
                    Name = "LUT_Sine",
                    Values = Nintey,
                    
                    ModuleId = this.Uid,
                    DataFormat = EDataFormat.SinglePrecisionFloat
                });

                // Pins are gathered into one event argument and applied in a single Configure
                // call.
                var args = new PinChangedEventArgs();
                // The four inputs sit at heights 0.2, 0.4, 0.6 and 0.8 on the left edge (x = 0),
                // in declaration order.
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Audio input 1",
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true, // this might be changed
                    RelativePosition = new Position(0,0.2),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Audio input 2",
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true, // this might be changed
                    RelativePosition = new Position(0,0.4),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Multi_Audio",
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true, // this might be changed
                    RelativePosition = new Position(0,0.6),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
                // The input marked as control data is still registered under an AudioChannel name.
                args.NewPins.Add(new PinDefinition
                    {
                        Name = "Control",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true, // this might be changed
                        RelativePosition = new Position(0,0.8),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    // The two outputs sit on the right edge (x = 1) at heights 0.33 and 0.66.
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Output",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true, // this might be changed
                        RelativePosition = new Position(1,0.33),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Audio_Output",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true, // this might be changed
                        RelativePosition = new Position(1,0.66),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                // PinChangedEventArgs selects the base Configure overload, not the property
                // override defined here.
                this.Configure(this, args);

                // Properties are built into a second argument and sent separately, after the pins
                // exist.
                var args2 = new PluginPropertyChangedEventArgs();

                // The name "# Channels" must stay the same here, in RepCount and in
                // HandlePropertyChange. Its initial value comes from _psTriggerThreshold (1), and
                // its choices come from GenerateUIntCollection(1, 20).
                args2.NewProperties.Add(new PluginProperty
                {
                    Name ="# Channels",
                    Value = _psTriggerThreshold,
                    OwnerUid = this.Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                    Description = "Number of out Audio chaanenl",
                    ItemSource = BaseAlgorithm.GenerateUIntCollection(1,20)
                });
                // The defaults 33, 12 and 22 below repeat the numeric parameter defaults.
                // "LUT_Sine" receives the table list itself.
                args2.NewProperties.Add(this.AddPluginProperty("FixLUT", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args2.NewProperties.Add(this.AddPluginProperty("Number_of_Outputs", 33, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args2.NewProperties.Add(this.AddPluginProperty("LUT_Sine", Nintey, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args2.NewProperties.Add(this.AddPluginProperty("Rised_Cosine_Alpha", 12, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args2.NewProperties.Add(this.AddPluginProperty("Threshold_gain_Control", 22, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                // This runs the override below from inside the constructor. For example, "#
                // Channels" has OwnerUid = Uid, so it already reaches UpdateChannels with a count
                // of 1 here.
                this.Configure(this, args2);
        }

        // non-configurable things from template
        //
        public override string ComputeReference => "mib_val";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Number of channel repetitions, read from the "# Channels" property. For example, a value
        /// of 4u gives 4. The name match here is exact and case-sensitive.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // The Any check ensures FirstOrDefault finds a property, so .Value is not read on
                // null. Without the property the count is 0.
                return this._pluginProperties.Any(t => t.Name == "# Channels")
                    ? Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == "# Channels").Value, CultureInfo.InvariantCulture)
                    : 0;
            }
        }
        public override string Caption => "Rotary Volume";
        public override string UiReference => "Rotary-Ctrl-1.0.0";
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string TreeHierarchy => "RALDAREN/GPIO-Conditioning/";
        public override string Documentation => "__h1___Wav Write Documentation__r__nh2___Features__r__n* Writes WAV files to disk__r__n* WAV files are split into smaller files, rather than a single huge WAV file";

        public override string Description => "Sine oscillator allowing to scan its wavetable itself";

            /// <summary>
            /// BaseAlgorithm overrided method，deal with the newly added properties and the updated properties
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="args"></param>
            public override void Configure(object sender, PluginPropertyChangedEventArgs args)
            {
                // The base handler runs first, before any property is copied into parameters here.
                base.Configure(sender, args);
                // The loop runs only when at least one new property is owned by this module, and
                // then only the properties owned by this module are handled.
                if (args.NewProperties.Any(ThisModuel))
                {
                    foreach (var i in args.NewProperties.Where(ThisModuel))
                    {
                        this.HandlePropertyChange(i, args);
                    }
                }
                // Same rule for updates: only the owned updated properties go through
                // HandlePropertyChange.
                if (args.UpdatedProperties.Any(ThisModuelUpdate))
                {
                    foreach (var i in args.UpdatedProperties.Where(ThisModuelUpdate))
                    {
                        this.HandlePropertyChange(i, args);
                    }
                }
                //Configure each moduleparameters we get.
                foreach (var item in _moduleParameters)
                {
                    // Every boolean, numeric and numeric-array module parameter gets the current
                    // Uid; other parameter types are left unchanged. This happens before the final
                    // notify.
                    if (item is BooleanParameter)
                    {
                        var bpara = (BooleanParameter)item;
                        bpara.ModuleId = Uid;
                    }
                    else if (item is NumericParameter)
                    {
                        var npara = (NumericParameter)item;
                        npara.ModuleId = Uid;
                    }
                    else if (item is NumericArrayParameter)
                    {
                        var narrpara = (NumericArrayParameter)item;
                        narrpara.ModuleId = Uid;
                    }
                }
                // Called at the end of every pass, even when no property belonged to this module.
                base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Each branch returns, so a property is handled by at most one case. A name that matches
        /// no case changes nothing.
        /// </summary>
        private void HandlePropertyChange(PluginProperty i, PluginPropertyChangedEventArgs args)
        {
            // Unlike the other names, this comparison ignores case.
            if (i.Name.Equals("# Channels", StringComparison.CurrentCultureIgnoreCase))
            {
                // The value becomes the new count. For example, 3 makes UpdateChannels rebuild the
                // channel pins for 3, and the resulting change is published through
                // NotifyPinChange.
                _psTriggerThreshold = Convert.ToUInt32(i.Value, CultureInfo.CurrentCulture);
                var p = UpdateChannels(args, _psTriggerThreshold, true, true);
                NotifyPinChange(p);
                return;
            }
            // Single needs exactly one entry with this name, or it throws. The `as` cast gives
            // null if that entry is not a NumericParameter, so the Value assignment would then
            // throw.
            if (i.Name == "Number_of_Outputs")
                 {
                     (this._abstractedParameters.Single(t => t.Name == "Number_of_Outputs" ) as NumericParameter).Value=Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                     (this._abstractedParameters.Single(t => t.Name == "Number_of_Outputs" ) as NumericParameter).ModuleId=this.Uid;
                     return;
                 }
            // Both names are stored as integers via Convert.ToInt32. For example, 22.6 becomes 23,
            // and 12.5 rounds to even, giving 12.
            if (i.Name == "Threshold_gain_Control"||i.Name=="Rised_Cosine_Alpha")
                 {
                     (this._abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value=Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                     (this._abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId=this.Uid;
                     return;
                 }

            // Only a List<double> value survives the `as` cast. Any other value sets Nintey to
            // null, and that null is then stored in the parameter's Values.
            if (i.Name == "LUT_Sine")
            {
            
                Nintey = i.Value as List<double>;
                (this._abstractedParameters.Single(t => t.Name == i.Name) as NumericArrayParameter).Values=Nintey;
                (this._abstractedParameters.Single(t => t.Name == i.Name) as NumericArrayParameter).ModuleId = this.Uid; 
            }
        }

 
        /// <summary>
        /// Selects properties owned by this module, meaning their OwnerUid equals this Uid. It is
        /// used to filter NewProperties.
        /// </summary>
        private bool ThisModuel(PluginProperty i)
        {
            return i.OwnerUid == this.Uid;
        }

        /// <summary>
        /// Same owner test as ThisModuel, applied to UpdatedProperties.
        /// </summary>
        private bool ThisModuelUpdate(PluginProperty i)
        {
            return i.OwnerUid == this.Uid;
        }

    }
    
}
