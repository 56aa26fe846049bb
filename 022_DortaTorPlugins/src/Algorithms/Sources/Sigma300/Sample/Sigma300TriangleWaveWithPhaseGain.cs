/*
 * Defines a Sigma300 triangle-wave source plugin that reports fixed identity strings, writes a
 * block of DSP assembly text from its pin definitions, and keeps its abstracted and module
 * parameters in step with plugin properties. The constructor seeds two modulation-limit properties
 * and passes them to Configure. When properties are added or updated, a first pass over the batch
 * handles channel-wide names such as NumberOfChannels, which sets _numChannels. A second pass then
 * uses that count to match the per-channel Gain, Invert and ModulationEnable names. When the
 * channel count changes, per-channel properties are created or deleted through Configure and
 * NotifyPropertyChanged, and the per-channel gains and the delay-ratio array are reset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>
    /// Combines the SineToneAlgorithm base behaviour with ISigma300Algorithm, which asks for
    /// generated DSP source through Code and for a DebugVisible flag.
    /// </summary>
    public sealed class Sigma300TriangleWaveWithPhaseGain : SineToneAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Sets the two modulation limits at construction, 42 for the upper limit and -144 for the
        /// lower, as user-setting properties owned by this instance's Uid.
        /// </summary>
        public Sigma300TriangleWaveWithPhaseGain()
        {
            // Both properties go into a single change set, so Configure receives them together in
            // one call.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = "UpperModulationLimitInHz", Value = 42, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = "LowerModulationLimitInDb", Value = -144, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            this.Configure(this, args);
        }

        #region Properties & Fields
        /// <summary>
        /// Tags the plugin for the Sigma300 processing path, which is the same target that the
        /// ISigma300Algorithm code generator serves.
        /// </summary>
        public override EProcessingType ProcessingType
        { get { return EProcessingType.Sigma300; } }

        public override string ComputeReference
        { get { return "Sigma300TriangleWaveWithPhaseGain"; } }

        public override string Name
        { get { return "Sigma300TriangleWaveWithPhaseGain"; } }

        public override Version VersionNumber
        { get { return new Version(1, 0, 0, 0); } }

        public override string Caption
        { get { return "An equal amplitude triangle wave generator with phase and gain control."; } }

        public override string UiReference
        { get { return "Sigma300TriangleWaveWithPhaseGain.xaml"; } }

        /// <summary>
        /// An empty string here means no expanded UI view is offered alongside the main XAML
        /// reference.
        /// </summary>
        public override string DefaultExpandedUiReference
        { get { return string.Empty; } }

        public override string TreeHierarchy
        { get { return @"Source/Wave/Triangle"; } }

        public override string Documentation
        { get { return "The Triangle Wave Gen with Phase and Gain includes a sawtooth wave";  }
        }

        public override string Description
        { get { return "Triangle Wave Gen generates an equal amplitude triangle wave.  The amplitude of the triangle wave is specified by user in %FS between -128dB to +42dB is the amplitude after a fixed gain of +6 dB.  The signal has an optional waveform ramp-on and ramp-off provided by the Modulator Module with one of these two options: Linear / Exponential, interrupt on ramp-up (start of the waveform) and ramp-down (end of the waveform).  The bounds convert from absolute % to dBFS.  The lower bound for lower clipped at -144dB."; }
        }

        /// <summary>
        /// Builds the assembly text fresh on every read, so its output follows the current
        /// PinDefinitions and Uid each time the property is read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Emitted text is appended line by line, so every block below appears in the order
                // it is written here.
                StringBuilder source = new StringBuilder();
                //Write out the registers used by the algorithm
                source.AppendLine("/* Begin triangle wave and gain control "+Uid+" */");
                // Pin identifiers are collected as Uid followed by the pin name and split by
                // direction; only sourcePins is read later in this getter.
                List<string> targetPins = new List<string>();
                List<string> sourcePins = new List<string>();
                foreach(PinDefinition pin in PinDefinitions)
                {
                    // Declares one pin variable per pin, named DspPin plus Uid plus pin name, so
                    // two instances with different Uids never share a variable name.
                    source.AppendLine("\t.VAR/@PIN DspPin" + Uid + pin.Name.ToString() + ";");
                    if(pin.IsTarget)
                    {
                        targetPins.Add(Uid+pin.Name.ToString());
                    }
                    else
                    {
                        sourcePins.Add(Uid+pin.Name.ToString());
                    }
                }

                // The {0} placeholder takes the Uid, so the PM table name is unique per instance;
                // the literal values are emitted unchanged and continue on the next line.
                source.AppendLine(string.Format(" .VAR/PM Triangle{0}[128] =0x002801, 0x024801, 0x08C801, 0x11B801, 0x1C6801, 0x21A001, 0x278001, 0x26C001, 0x34E001, 0x3B6001, 0x42E001, 0x44E001, 0x5B8001, 0x51E001, 0x61C001, 0x68C001, 0x6FC001, 0x754001, 0x7AC001, 0x7FC001, 0x822001, 0x864001, 0x858001, 0x884001, 0x8A8001, 0x8A8001, 0x8A4001, 0x8A2001, 0x898001, 0x896001, 0x88C001, 0x882001,\n", Uid));
                // This line has no declaration header and ends with the semicolon that closes the
                // table opened on the previous line, so the two lines must stay adjacent and in
                // this order.
                source.AppendLine("0x882001, 0x896001, 0x898001, 0x8A2001, 0x8A4001, 0x8A8001, 0x8A8001, 0x884001, 0x858001, 0x864001, 0x822001, 0x7FC001, 0x7AC001, 0x754001, 0x6FC001, 0x68C001, 0x61C001, 0x51E001, 0x5B8001, 0x44E001, 0x42E001, 0x3B6001, 0x34E001, 0x26C001, 0x278001, 0x21A001, 0x1C6801, 0x11B801, 0x08C801, 0x024801, 0x002801;\n");

                source.AppendLine("/*****************************************************************************/");
                //Write out the algorithm precondition code
                for(int i=0;i<PinDefinitions.Count;i++)
                {
                    // Declares one ResetOutput label per pin position; labels are numbered by
                    // index in PinDefinitions, not by pin name.
                    source.AppendLine("PROGRAM ResetOutput"+i.ToString()+";");
                }
                source.AppendLine("/***********************************/");

                //Write out the header
                source.AppendLine("/* Start generator */");
                source.AppendLine("/*****************************************************************************/");
                // For each pin index, the readiness check is emitted followed by a conditional
                // jump to that index's reset label, so a non-equal result sends control straight
                // to that pin's reset block.
                for(int i=0;i<PinDefinitions.Count;i++)
                {
                    source.AppendLine("\tCALL DSP_Pin_CheckReady"+i.ToString()+";");
                    source.AppendLine("\tIF NE JUMP ResetOutput"+i.ToString()+";");
                }
                source.AppendLine("/***********************************/");
                // Emits a spin loop that calls DSP_Pin_CheckReady and jumps back to itself for as
                // long as the result is not equal.
                source.AppendLine("RetryOnNotReady:");
                source.AppendLine("\tCALL DSP_Pin_CheckReady;");
                source.AppendLine("\tIF NE JUMP RetryOnNotReady;");
                source.AppendLine("/* Reset */");

                // Emits one reset block per pin index; each block opens with a PollMasters call
                // and then defines the ResetOutput label that the earlier jumps target.
                for(int i=0;i<PinDefinitions.Count;i++)
                {
                    source.AppendLine("\tCALL PollMasters;");
                    source.AppendLine("ResetOutput"+i.ToString()+":");
                    // M_MODE is disabled around the single-iteration DO loop and re-enabled before
                    // the register stores that follow.
                    source.AppendLine("\tDIS M_MODE;");
                    source.AppendLine("\tCNTR = 1; DO RT_START_UP_1_RELEASE UNTIL CE;");
                    source.AppendLine("\t\tCJMP TP_Output_Meter, DB ;");
                    source.AppendLine("\t\tAR = DM(I0,M1) ;");
                    source.AppendLine("\t\tRT_START_UP_1_RELEASE:");
                    source.AppendLine("\tAR = DM(I10,M0) ;");
                    source.AppendLine("\tAY0 = DM(I11,M0) ;");
                    source.AppendLine("\tDM(I1,M1) = AR;");
                    source.AppendLine("\tENA M_MODE;");
                    source.AppendLine("\tResetAll"+i.ToString()+":");
                    source.AppendLine("\tPM(I13,M1)=MR1 ;");
                    source.AppendLine("\tDM(I10,M0) = MR1;");
                    source.AppendLine("\tPM(I9,M1) = MR0;");
                    // The ready symbol is numbered by pin index, while the next line's pin
                    // variable comes from sourcePins at that same index.
                    source.AppendLine("\tB0 = DspPinDOut"+i.ToString()+"_Ready; B8 = 0x00;");
                    source.AppendLine("\tB0 = DspPin"+sourcePins[i]+"; B4 = ^SourcePin;");
                }
                //Footer
                source.AppendLine("/***********************************/");
                return source.ToString();
            }
        }

        /// <summary>
        /// Always true, so this algorithm reports itself as visible for debugging regardless of its
        /// configuration.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible { get { return true; } }
        #endregion

        /// <summary>
        /// Turns newly added plugin properties into parameters in two passes; the second pass
        /// depends on _numChannels having already been set by the first.
        /// </summary>
        protected override void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {

            foreach(PluginProperty newProp in args.NewProperties)
            {
                // Names are compared with the current culture, ignoring case, so
                // "upperModulationLimitInHz" also matches here.
                if(newProp.Name.Equals("UpperModulationLimitInHz", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Takes the value of the first stored property whose name contains
                    // LowerModulationLimitInDb and halves it for the upper limit's MaxValue. With
                    // the default -144, integer division gives a MaxValue of -72.
                    int upperLimit = Convert.ToInt32(_pluginProperties.FirstOrDefault(x=>x.Name.Contains("LowerModulationLimitInDb")).Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = newProp.Name, Value = Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, MinValue = 1, MaxValue = (upperLimit/2) });
                    // The lower-limit abstracted parameter is registered here, inside the
                    // upper-limit branch, with an allowed range of 1 to 768000.
                    _abstractedParameters.Add(new NumericParameter{Name = _pluginProperties.FirstOrDefault(x=>x.Name.Contains("LowerModulationLimitInDb")).Name, Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x=>x.Name.Contains("LowerModulationLimitInDb")).Value,CultureInfo.CurrentCulture), ModuleId=this.Uid, MinValue = 1, MaxValue=768000});
                    // Adds a single StepSizeMultiplier memory-write parameter at offset 1 in group
                    // AlgoControl0, starting at 0.
                    _moduleParameters.Add(new NumericParameter {Name = "StepSizeMultiplier",Value = 0,ModuleId = this.Uid,DataFormat = EDataFormat.Integer32, Offset = 1, Mode = EPackageMode.MemWrite, Group = "AlgoControl0"});
                }

                if(newProp.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // _numChannels is stored before UpdatePins runs, so the pin update and the
                    // gain loop below both see the new count.
                    _numChannels = Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter {Name = newProp.Name, Value = Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, MinValue = 1, MaxValue = 14});
                    var changed = this.UpdatePins();
                    NotifyPinChange(changed);

                    // Adds one Gain module parameter per channel, each starting at 1 with a range
                    // of 0 to 127; with 3 channels these are Gain0, Gain1 and Gain2.
                    for(int i=0;i<_numChannels;i++)
                    {
                        _moduleParameters.Add(new NumericParameter{Name = "Gain"+i.ToString(), Value =1, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32, MinValue = 0, MaxValue= 127});
                    }

                    // The delay-ratio array holds two slots per channel, all zero; for example, 3
                    // channels give a six-element array.
                    var ratios = new double[2*_numChannels];
                    for(int i=0;i<_numChannels;i++)
                    {
                        ratios[2*i] = 0;
                        ratios[(2*i)+1] = 0;
                    }
                    _moduleParameters.Add(new NumericArrayParameter{Name = "OutputDelayRatios", Values = ratios, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32, Mode = EPackageMode.MemWrite});

                }
            }

            // This second pass runs after the first has finished, so a NumberOfChannels value in
            // the same batch decides how many channel indices are checked here.
            foreach(PluginProperty newProp in args.NewProperties)
            {
                for(int i=0;i<_numChannels;i++)
                {
                    var gainName = "Gain"+i.ToString(CultureInfo.CurrentCulture);
                    var phaseName = "Invert"+i.ToString(CultureInfo.CurrentCulture);
                    var modName = "ModulationEnable"+i.ToString(CultureInfo.CurrentCulture);

                    if(newProp.Name.Equals(gainName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // A per-channel gain becomes an abstracted parameter ranging from -144 to
                        // 42, matching the modulation limit defaults.
                        _abstractedParameters.Add(new NumericParameter { Name = newProp.Name, Value = (Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture)), ModuleId = this.Uid, MinValue = -144, MaxValue = 42 });
                    }

                    if (newProp.Name.Equals(phaseName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // An Invert property is treated as a numeric value from 0 to 360.
                        _abstractedParameters.Add(new NumericParameter { Name = newProp.Name, Value = (Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture)), ModuleId = this.Uid, MinValue = 0, MaxValue = 360 });
                    }

                    if (newProp.Name.Equals(modName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // ModulationEnable is the only per-channel setting stored as a
                        // BooleanParameter; the update path relies on that type when it casts.
                        _abstractedParameters.Add(new BooleanParameter { Name = newProp.Name, Value = (Convert.ToBoolean(newProp.Value, CultureInfo.CurrentCulture)), ModuleId = this.Uid});
                    }
                }
            }
        }

        /// <summary>
        /// Applies property updates to the stored properties and parameters, then grows or shrinks
        /// the per-channel property set if NumberOfChannels changed.
        /// </summary>
        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // The starting count is captured here; it is compared after both passes to decide
            // whether channels were added or removed.
            int oldChannelcount = _numChannels;
            // Iterates over a copy of the update list, so the loop works on the items as they
            // stood when it began.
            foreach(PluginProperty prop in args.UpdatedProperties.ToList())
            {
                // A stored property's value is overwritten only when a property of exactly that
                // name already exists; the parameter handling below runs either way.
                if(_pluginProperties.Any(t=>t.Name==prop.Name))
                {
                    _pluginProperties.SingleOrDefault(t=>t.Name==prop.Name).Value = prop.Value;
                }
                // Single requires exactly one abstracted parameter with this name and throws
                // otherwise, so the NumberOfChannels parameter must already exist from
                // HelperHandleNewProperties.
                if (prop.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t=>t.Name==prop.Name) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t=>t.Name==prop.Name) as NumericParameter).ModuleId = this.Uid;
                    // oldChannelcount is re-read just before the overwrite, so if a batch holds
                    // two NumberOfChannels updates, the later comparison uses the count in force
                    // before the last one.
                    oldChannelcount = _numChannels;
                    _numChannels = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    // Pins are refreshed right after the count changes and before any per-channel
                    // properties are added or removed.
                    var changed = this.UpdatePins();
                    NotifyPinChange(changed);
                }

                // The upper and lower limit updates only overwrite existing abstracted parameters
                // and do not recompute the ranges set when those parameters were created.
                if(prop.Name.Equals("UpperModulationLimitInHz", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t=>t.Name==prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t=>t.Name==prop.Name) as NumericParameter).ModuleId = this.Uid;
                }

                if (prop.Name.Equals("LowerModulationLimitInDb", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;
                }
                
            }

            // Iterates the live UpdatedProperties list rather than the copy, and uses the channel
            // count the first pass may have just changed.
            foreach(PluginProperty prop in args.UpdatedProperties)
            {
                for(int i=0;i<_numChannels;i++)
                {
                    var gainName = "Gain"+i.ToString(CultureInfo.CurrentCulture);
                    var phaseName = "Invert"+i.ToString(CultureInfo.CurrentCulture);
                    var modName = "ModulationEnable"+i.ToString(CultureInfo.CurrentCulture);
                    // Gain and Invert share this numeric path because both were registered as
                    // NumericParameter.
                    if(prop.Name.Equals(gainName,StringComparison.CurrentCultureIgnoreCase) || prop.Name.Equals(phaseName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t=>t.Name==prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t=>t.Name==prop.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                    // ModulationEnable is cast to BooleanParameter, matching the type it was
                    // created with.
                    if(prop.Name.Equals(modName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t=>t.Name==prop.Name) as BooleanParameter).Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t=>t.Name==prop.Name) as BooleanParameter).ModuleId = this.Uid;
                    }
                }
            }

            // When the count grows, properties are built only for the new indices. For example,
            // going from 2 to 4 channels creates entries for indices 2 and 3.
            if(_numChannels > oldChannelcount)
            {
                var newDelayProps = new PluginPropertyChangedEventArgs();
                for(int i=oldChannelcount; i<_numChannels; i++)
                {
                    string gainName = "Gain"+i.ToString(CultureInfo.CurrentCulture);
                    string phaseName = "Invert"+i.ToString(CultureInfo.CurrentCulture);
                    string modName = "ModulationEnable"+i.ToString(CultureInfo.CurrentCulture);

                    // Each new channel gets Gain 0, Invert 0 and ModulationEnable false, plus
                    // indexed upper and lower limits of 42 and -144.
                    newDelayProps.NewProperties.Add(new PluginProperty{Name = gainName, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
                    newDelayProps.NewProperties.Add(new PluginProperty{Name = phaseName, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
                    newDelayProps.NewProperties.Add(new PluginProperty{Name = modName, Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
                    newDelayProps.NewProperties.Add(new PluginProperty{Name = "UpperModulationLimitInHz"+i.ToString(), Value = 42, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
                    newDelayProps.NewProperties.Add(new PluginProperty{Name = "LowerModulationLimitInDb"+i.ToString(), Value = -144, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
                    // A matching Gain module parameter starting at 1 is added for each new channel
                    // index.
                    _moduleParameters.Add(new NumericParameter{Name = "Gain"+i.ToString(),Value = 1, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32, MinValue = 0, MaxValue = 127});
                }
                // Configure receives the new properties first and observers are notified
                // afterwards, both using the same change set.
                Configure(this,newDelayProps);
                NotifyPropertyChanged( newDelayProps);
            }
            else if(_numChannels < oldChannelcount)
            {
                // When the count shrinks, the properties for indices from the new count up to the
                // old count minus one are gathered for deletion. For example, going from 4 to 2
                // channels covers indices 2 and 3.
                var oldDelayProps = new PluginPropertyChangedEventArgs();
                for(int i=_numChannels; i<oldChannelcount; i++)
                {
                    var gainName = "Gain"+i.ToString(CultureInfo.CurrentCulture);
                    var phaseName = "Invert"+i.ToString(CultureInfo.CurrentCulture);
                    var modName = "ModulationEnable"+i.ToString(CultureInfo.CurrentCulture);

                    // Properties are looked up by exact name, and SingleOrDefault yields null when
                    // no property of that name exists.
                    oldDelayProps.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t=>t.Name==gainName));
                    oldDelayProps.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t=>t.Name==phaseName));
                    oldDelayProps.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t=>t.Name==modName));
                    oldDelayProps.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t=>t.Name=="UpperModulationLimitInHz"+i.ToString()));
                    oldDelayProps.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t=>t.Name=="LowerModulationLimitInDb"+i.ToString()));
                    // The removed channels' Gain module parameters are dropped here, keeping the
                    // module list in line with the channel count.
                    _moduleParameters.Remove((_moduleParameters.SingleOrDefault(t=>t.Name=="Gain"+i.ToString()) as NumericParameter));
                }
                // Deletions go through Configure before observers are notified, in the same order
                // used when channels are added.
                Configure(this, oldDelayProps);
                NotifyPropertyChanged( oldDelayProps);
            }
            // After any change in the count, every remaining channel's gain is reset to 1, not
            // only those of the added or removed channels.
            if(_numChannels != oldChannelcount)
            {
                for (int i = 0; i < _numChannels; i++)
                {
                    (_moduleParameters.SingleOrDefault(t => t.Name == "Gain" + i.ToString()) as NumericParameter).Value = 1;
                }
                // A fresh zero-filled ratio array sized at two slots per channel replaces the old
                // one; for example, 2 channels give four zeros.
                var ratios = new double[2 * _numChannels];
                for (int i = 0; i < _numChannels; i++)
                {
                    ratios[2 * i] = 0;
                    ratios[(2 * i) + 1] = 0;
                }

                (_moduleParameters.SingleOrDefault(t => t.Name == "OutputDelayRatios") as NumericArrayParameter).Values = ratios;
                
            }

            // Every module parameter is stamped with this instance's Uid according to its concrete
            // type; parameters of any other type are left unchanged.
            foreach(IParameter param in _moduleParameters)
            {
                if(param as BooleanParameter !=null)
                    (param as BooleanParameter).ModuleId = this.Uid;
                else if(param as NumericParameter !=null)
                    (param as NumericParameter).ModuleId = this.Uid;
                else if (param as NumericArrayParameter != null)
                    (param as NumericArrayParameter).ModuleId = this.Uid;
            }
        }
    }
}
