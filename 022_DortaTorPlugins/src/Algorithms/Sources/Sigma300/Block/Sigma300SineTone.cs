/*
 * Implements a block-processing sine tone generator for an ISigma300Algorithm target. It turns
 * plugin properties into two lists: abstracted parameters for the user and module parameters that
 * are written to registers. From its pin definitions it also emits a text program. The constructor
 * sends the first properties to Configure. New and updated properties then arrive at the two
 * protected handlers. _numChannels is state they share: it fixes which Gain, Theta and TestBin
 * names are recognised. A NoChannels change rebuilds the pins, adds or deletes the per-channel
 * properties and module gains, and sends those changes back through Configure.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;
using System.Resources;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Block
{
    public sealed class Sigma300SineTone : SineToneAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Builds one event holding GainMax (42) and GainMin (-144), both owned by this.Uid, and
        /// passes it to Configure. The same 42 and -144 later serve as the per-channel
        /// PhaseGainMax/PhaseGainMin defaults and as the Gain parameter range.
        /// </summary>
        public Sigma300SineTone()
        {
            PluginPropertyChangedEventArgs every = new PluginPropertyChangedEventArgs();
            every.NewProperties.Add(new PluginProperty() { Name = "GainMax", Value = 42, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            every.NewProperties.Add(new PluginProperty() { Name = "GainMin", Value = -144, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            Configure(this, every);
        }
        /// <summary>
        /// Always reports block processing; the value does not depend on channel count or
        /// properties.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {

                return EProcessingType.Block;
            }
        }
        /// <summary>
        /// Returns a fixed identifier string that does not change with instance state.
        /// </summary>
        public override string ComputeReference
        {
            get
            {

                return "RALDAREN-DSP/CORE_MODULES/SIGNAL_GENERATOR/SINE_TONE_GEN";
            }
        }
        public override string Name
        {
            get
            {

                return "Sine Tone Generator";
            }
        }
        /// <summary>
        /// A new Version instance is built on every read, always 1.0.0.0.
        /// </summary>
        public override System.Version VersionNumber
        {
            get
            {

                return new System.Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Explicit interface implementation, so it can be read only through an ISigma300Algorithm
        /// reference. The text is built in a fixed order: header, one control line per pin, the
        /// write-count address line, caster lines, TMP/PHI lines, a comment block, and then
        /// generator sections in groups of four pins.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {

                StringBuilder codeIO = new StringBuilder();

                codeIO.AppendLine("# Exposed Parameter Data Address " + this.Uid);

                // Pins are split by IsTarget, and each entry is Uid followed directly by the pin
                // name. Only the non-target list is read further down.
                List<string> targetAccAddrs = new List<string>();
                List<string> targetDataAddrs = new List<string>();
                foreach (PinDefinition pinDef in this.PinDefinitions)
                {
                    // No separator is inserted, so a Uid of 7 and a pin named Out0 produce
                    // "control7Out0_ADDR;".
                    codeIO.AppendLine(@"control" + this.Uid + pinDef.Name.ToString() + "_ADDR;");

                    if (pinDef.IsTarget)
                    {
                        targetAccAddrs.Add(this.Uid + pinDef.Name.ToString());
                    }
                    else
                    {
                        targetDataAddrs.Add(this.Uid + pinDef.Name.ToString());
                    }
                }

                // Both {0} placeholders take the same Uid, so the address name and the caster name
                // always share it.
                codeIO.AppendLine(string.Format("SET_ADDR MOD_{0}_WRITEXCOUNT_ADDR, CASTER{0};", this.Uid));

                codeIO.AppendLine("# Assign address to the casters");
                // Caster indices run from 0 to PinDefinitions.Count - 1 and do not include the
                // Uid, unlike the lines above.
                for (int i = 0; i < this.PinDefinitions.Count; ++i)
                {
                    codeIO.AppendLine("CASTER" + i.ToString() + "_ADDR;");
                }

                codeIO.AppendLine("");
                codeIO.AppendLine("# Assign address to the casters");
                for (int i = 0; i < this.PinDefinitions.Count; ++i)
                {
                    codeIO.AppendLine("MOD_TMP" + i.ToString() + "_ADDR;");
                    codeIO.AppendLine("MOD_PHI" + i.ToString() + "_ADDR;");
                }

                codeIO.AppendLine("");
                codeIO.AppendLine("# Assign address to the casters");
                codeIO.AppendLine("# The generator needs to store the previous values of phi");
                codeIO.AppendLine("# so they can be used properly when generating output.");
                codeIO.AppendLine("");
                codeIO.AppendLine("# Global variables");

                // Pins are processed four at a time. With 10 pins, i takes the values 0, 4 and 8,
                // and max is 4, 4 and 2, so the sections cover channels 0-3, 4-7 and 8-9.
                for (int i = 0; i < this.PinDefinitions.Count; i += 4)
                {
                    int max = Math.Min(4, this.PinDefinitions.Count - i);

                    codeIO.AppendLine(@"# Do SINGLE_SINE_TONE_GENERATORs");
                    // The section label uses the group's starting index i, not a running section
                    // count.
                    codeIO.AppendLine(@" SINGLE_SINE_TONE_GENERATOR" + i.ToString() + ":");
                    codeIO.AppendLine(@" Params:  T_FTUNE:MOD_FTUNE, \\");
                    codeIO.AppendLine(@"          T_PHI_IN:MOD_PHI_STORE, \\");
                    // ch + i is the overall pin index, so the T_ADDR, T_PHI and T_OUT numbers
                    // continue across groups instead of restarting at 0.
                    for (int ch = 0; ch < max; ch++)
                    {
                        codeIO.AppendLine(@"IF MOD_TMP.ADDR == ZERO THEN;");
                        codeIO.AppendLine(@"  SINGLE_SINE_TONE_GENERATOR:T_ADDR" + (ch + i).ToString() + ":");
                        codeIO.AppendLine(@"ENDIF;\\");
                        codeIO.AppendLine(@"          T_SINROM:MOD_SINETABLE, \\");
                        codeIO.AppendLine(@"          T_TMP:MOD_TMP, \\");
                        codeIO.AppendLine(@"          T_ACCUM:ACCUM, \\");
                        codeIO.AppendLine(@"          T_INC0:ONE, \\");
                        codeIO.AppendLine(@"          T_INC1:ONE, \\");
                        codeIO.AppendLine(@"          T_INC2:ONE, \\");
                        codeIO.AppendLine(@"          T_INC3:ONE, \\");
                        // This line uses ch + i, like T_ADDR and T_OUT, so every channel
                        // keeps its own phase address.
                        codeIO.AppendLine(@"  SINGLE_SINE_TONE_GENERATOR:T_PHI" + (ch + i).ToString() + "_ADDR;");
                        codeIO.AppendLine(@"          T_NEGATE:ZERO;\\");
                        codeIO.AppendLine(@"  SINGLE_SINE_TONE_GENERATOR:T_OUT" + (ch + i).ToString() + " = \\");
                        // The non-target list is indexed by the overall pin index, so it needs an
                        // entry for every index up to PinDefinitions.Count - 1. A shorter list
                        // throws ArgumentOutOfRangeException.
                        codeIO.AppendLine(@"    " + targetDataAddrs[ch + i] + @";\\");
                    }
                }

                // AppendLine adds its own newline after "\n\n", so the program ends with trailing
                // blank lines.
                codeIO.AppendLine("\n\n");
                return codeIO.ToString();
            }
        }
        /// <summary>
        /// Constant true; no property or channel count affects it.
        /// </summary>
        public bool DebugVisible
        {
            get
            {

                return true;
            }
        }

        #region Protected Methods

        /// <summary>
        /// Runs in two passes over the same batch. The first pass handles GainMax and NoChannels,
        /// and NoChannels sets _numChannels. The second pass matches per-channel names against that
        /// count. As a result, Gain/Theta/TestBin properties in the same batch as NoChannels are
        /// recognised even if they come before it.
        /// </summary>
        protected override void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {

            foreach (PluginProperty addProperty in args.NewProperties)
            {
                // The comparison is case-insensitive under the current culture.
                if (addProperty.Name.Equals("GainMax", StringComparison.CurrentCultureIgnoreCase))
                {

                    // Reads the value of the first plugin property whose name contains "Enable".
                    // Such a property must already exist in _pluginProperties, because
                    // FirstOrDefault returns null otherwise and reading .Value then throws.
                    int GainMax = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Enable")).Value, CultureInfo.CurrentCulture);

                    // GainMax / 2 is integer division before the double conversion, so 9 gives a
                    // MaxValue of 4.0, not 4.5.
                    this._abstractedParameters.Add(new NumericParameter() { Name = addProperty.Name, Value = Convert.ToDouble(addProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1.0, MaxValue = GainMax / 2 });
                    // Mirrors the same Enable-containing property as an abstracted parameter with
                    // a range of 1 to 768000, under that property's own name.
                    this._abstractedParameters.Add(new NumericParameter()
                    {

                        Name = this._pluginProperties.FirstOrDefault(x => x.Name.Contains("Enable")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Enable")).Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MinValue = 1.0,
                        MaxValue = 768000
                    });

                    // Register parameter with a fixed value of 0, Integer32 format and offset 1,
                    // grouped as non-modifiable.
                    this._moduleParameters.Add(new NumericParameter()
                    {

                        Name = "MOD_WRITEXCOUNT",
                        Value = 0,
                        ModuleId = this.Uid,
                        DataFormat = EDataFormat.Integer32,
                        Offset = 1,
                        Mode = EPackageMode.RegWrite,
                        Group = "Non-modifiable Registers"
                    });
                }

                // The channel count is limited to 1-14 on the abstracted parameter; _numChannels
                // itself takes the raw converted value.
                if (addProperty.Name.Equals("NoChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(addProperty.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(new NumericParameter() { Name = addProperty.Name, Value = Convert.ToInt32(addProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1.0, MaxValue = 14.0 });

                    // Called only after _numChannels is assigned. The pin change is notified
                    // before the channel module parameters below are added.
                    PinChangedEventArgs updatedPins = this.UpdatePins();

                    this.NotifyPinChange(updatedPins);

                    // One Gain module register per channel, starting at 1.0 and limited to 0-127
                    // in Integer32 format.
                    for (int i = 0; i < _numChannels; i++)
                    {

                        this._moduleParameters.Add(new NumericParameter()
                        {

                            Name = "Gain" + i.ToString(),
                            Value = 1.0,
                            ModuleId = this.Uid,
                            DataFormat = EDataFormat.Integer32,
                            MinValue = 0.0,
                            MaxValue = 127.0
                        });


                    }

                    // MOD_PHI holds two values per channel, so 3 channels give a 6-element array,
                    // all 0.0.
                    double[] twod = new double[2 * _numChannels];
                    for (int i = 0; i < _numChannels; i++)
                    {
                        twod[2 * i] = 0.0;
                        twod[2 * i + 1] = 0.0;
                    }
                    this._moduleParameters.Add(new NumericArrayParameter() { Name = "MOD_PHI", Values = twod, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.RegWrite });



                }
            }
            // Second pass: a per-channel property is matched only if its index is below the
            // _numChannels set by the first pass.
            foreach (PluginProperty addProperty in args.NewProperties)
            {
                // For 2 channels the recognised names are Gain0/Gain1, Theta0/Theta1 and
                // TestBin0/TestBin1; Gain5 would be ignored.
                for (int i = 0; i < _numChannels; i++)
                {
                    string target = "Gain" + i.ToString(CultureInfo.CurrentCulture);
                    string theta = "Theta" + i.ToString(CultureInfo.CurrentCulture);
                    string bEnable = "TestBin" + i.ToString(CultureInfo.CurrentCulture);
                    if (addProperty.Name.Equals(target, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The user-facing gain range is -144 to 42, while the matching module
                        // register Gain uses 0 to 127.
                        this._abstractedParameters.Add(new NumericParameter()
                        {
                            Name = addProperty.Name,
                            Value = Convert.ToDouble(addProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = -144.0,
                            MaxValue = 42.0
                        });
                    }
                    // Theta values are limited to 0-360.
                    if (addProperty.Name.Equals(theta, StringComparison.CurrentCultureIgnoreCase))
                    {
                        this._abstractedParameters.Add(new NumericParameter()
                        {

                            Name = addProperty.Name,
                            Value = Convert.ToDouble(addProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 0.0,
                            MaxValue = 360.0
                        });
                    }
                    if (addProperty.Name.Equals(bEnable, StringComparison.CurrentCultureIgnoreCase))
                    {

                        // TestBin entries become BooleanParameters, so the update handler must
                        // cast them as BooleanParameter rather than NumericParameter.
                        this._abstractedParameters.Add(new BooleanParameter() { Name = addProperty.Name, Value = Convert.ToBoolean(addProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    }
                }
            }
        }
        /// <summary>
        /// First copies each updated value into _pluginProperties and applies the fixed-name
        /// updates. It then applies per-channel updates, grows or shrinks the per-channel
        /// properties if NoChannels changed, resets the channel state, and re-stamps every module
        /// parameter with Uid.
        /// </summary>
        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs g = new PluginPropertyChangedEventArgs();
            // oldnum starts at the current count, so a batch without NoChannels leaves oldnum
            // equal to _numChannels and skips every resize branch below.
            int oldnum = _numChannels;

            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                // The stored value is matched by exact, case-sensitive name, while the checks
                // below ignore case. SingleOrDefault throws if two stored properties share the
                // name.
                if (this._pluginProperties.Any(t => t.Name == updatedProperty.Name))
                    this._pluginProperties.SingleOrDefault(t => t.Name == updatedProperty.Name).Value = updatedProperty.Value;

                if (updatedProperty.Name.Equals("NoChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    (this._abstractedParameters.Single(x => x.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(x => x.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;

                    oldnum = _numChannels;

                    _numChannels = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs updatedPins = this.UpdatePins();

                    this.NotifyPinChange(updatedPins);

                }
                if (updatedProperty.Name.Equals("GainMax", StringComparison.CurrentCultureIgnoreCase))
                {
                    (this._abstractedParameters.Single(x => x.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(x => x.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;

                }
                if (updatedProperty.Name.Equals("Enable", StringComparison.CurrentCultureIgnoreCase))
                {
                    (this._abstractedParameters.Single(x => x.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(x => x.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;

                }
            }

            // This pass runs after _numChannels has been updated. After a shrink, updates for
            // removed channel indices match nothing; after a growth, the new indices have no
            // abstracted parameters yet, so Single would throw for them.
            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                for (int ch = 0; ch < _numChannels; ch++)
                {

                    string targetGain = "Gain" + ch.ToString(CultureInfo.CurrentCulture);
                    string targetTheta = "Theta" + ch.ToString(CultureInfo.CurrentCulture);
                    string targetBena = "TestBin" + ch.ToString(CultureInfo.CurrentCulture);

                    if (updatedProperty.Name.Equals(targetGain, StringComparison.CurrentCultureIgnoreCase) || updatedProperty.Name.Equals(targetTheta, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;
                    }

                    if (updatedProperty.Name.Equals(targetBena, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).Value = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).ModuleId = Uid;
                    }
                }
            }

            // Growth from 2 to 4 channels creates five properties each for channels 2 and 3: Gain,
            // Theta, TestBin, PhaseGainMax and PhaseGainMin. It also adds a Gain module register
            // for each of those channels.
            if (_numChannels > oldnum)
            {
                for (int i = oldnum; i < _numChannels; i++)
                {
                    string target = "Gain" + i.ToString(CultureInfo.CurrentCulture);
                    string theta = "Theta" + i.ToString(CultureInfo.CurrentCulture);
                    string Ben = "TestBin" + i.ToString(CultureInfo.CurrentCulture);
                    g.NewProperties.Add(new PluginProperty() { Name = target, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    g.NewProperties.Add(new PluginProperty() { Name = theta, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    g.NewProperties.Add(new PluginProperty() { Name = Ben, Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    g.NewProperties.Add(new PluginProperty() { Name = @"PhaseGainMax" + i.ToString(), Value = 42, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    g.NewProperties.Add(new PluginProperty() { Name = @"PhaseGainMin" + i.ToString(), Value = -144, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

                    this._moduleParameters.Add(new NumericParameter()
                    {

                        Name = "Gain" + i.ToString(),
                        Value = 1.0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32,
                        MinValue = 0.0,
                        MaxValue = 127.0
                    });
                }


                // The same event is configured and then notified, so listeners see exactly the set
                // that was just applied.
                Configure(this, g);
                this.NotifyPropertyChanged(g);
            }
            else if (_numChannels < oldnum)
            {
                for (int i = _numChannels; i < oldnum; i++)
                {

                    string target = "Gain" + i.ToString(CultureInfo.CurrentCulture);
                    string theta = "Theta" + i.ToString(CultureInfo.CurrentCulture);
                    string Ben = "TestBin" + i.ToString(CultureInfo.CurrentCulture);

                    g.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == target));
                    g.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == theta));
                    g.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == Ben));
                    g.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == @"PhaseGainMax" + i.ToString()));
                    g.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == @"PhaseGainMin" + i.ToString()));

                    this._moduleParameters.Remove(this._moduleParameters.SingleOrDefault(t => t.Name == "Gain" + i.ToString()) as NumericParameter);
                }

                Configure(this, g);
                this.NotifyPropertyChanged(g);
            }

            // Runs after the add or remove above, so every index below _numChannels has a Gain
            // register. Every channel gain is reset to 1.0, not just the new ones, and MOD_PHI is
            // replaced by a zeroed array of 2 × _numChannels values.
            if (_numChannels != oldnum)
            {

                for (int i = 0; i < _numChannels; i++)
                {
                    (this._moduleParameters.SingleOrDefault(t => t.Name == "Gain" + i.ToString()) as NumericParameter).Value = 1.0;
                }
                double[] twod = new double[2 * _numChannels];
                for (int i = 0; i < _numChannels; i++)
                {
                    twod[2 * i] = 0.0;
                    twod[2 * i + 1] = 0.0;
                }
                (this._moduleParameters.SingleOrDefault(t => t.Name == @"MOD_PHI") as NumericArrayParameter).Values = twod;

            }

            // Sets ModuleId to Uid on every boolean, numeric and numeric-array module parameter;
            // any other parameter type is left unchanged.
            foreach (IParameter reMod in this._moduleParameters)
            {
                if (reMod is BooleanParameter)
                {
                    (reMod as BooleanParameter).ModuleId = Uid;
                }
                else if (reMod is NumericParameter)
                {
                    (reMod as NumericParameter).ModuleId = Uid;
                }
                else if (reMod is NumericArrayParameter)
                {
                    (reMod as NumericArrayParameter).ModuleId = Uid;
                }
            }

        }
        #endregion

    }
}
