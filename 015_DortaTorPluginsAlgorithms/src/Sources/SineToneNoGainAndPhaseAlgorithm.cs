/*
 * Defines an abstract sine-tone source plugin that declares one outgoing audio pin and four
 * properties, then maps those properties onto two parameter lists: abstracted parameters holding
 * the user-facing values, and module parameters carrying offsets, data formats and groups. The
 * constructor passes its definitions through Configure, which sends new properties to
 * OnPropertiesChanged and changed ones to OnPropertiesUpdated, then calls ComputeAndTuneNotify.
 * OnPropertiesChanged creates the parameter entries, and OnPropertiesUpdated later finds them by
 * exact name and rewrites their values, so each name must appear once per list. ClearProperties
 * empties both lists along with the base state.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// Declares no fields of its own; _abstractedParameters, _moduleParameters and
    /// _pluginProperties come from BaseAlgorithm.
    /// </summary>
    public abstract class SineToneNoGainAndPhaseAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Pins are configured before properties, and every property is stamped with OwnerUid =
        /// this.Uid so the ownership checks in the Configure override match and OnPropertiesChanged
        /// runs.
        /// </summary>
        public SineToneNoGainAndPhaseAlgorithm()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // The only pin: a source, not a target, placed at relative position (1.0, 0.5), with
            // its channel name registered from a new AudioChannel.
            pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Class D TLDN",
                PinType = 0,
                DataType = 0,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof (IChannel)
            });
            this.Configure(this, pinChangedEventArgs);
            PluginPropertyChangedEventArgs propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Starts as the integer 500; OnPropertiesChanged converts it to 500.0 and records the
            // range 1 to 24000.
            propertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Sine Frequency",
                Value = 500,
                OwnerUid = this.Uid,
                PropertyType = 0,
                UpdateDirection = 0,
                PropertyUsage = (EPropertyUsage) 2
            });
            // Starts false, so the inverted module value at offset 2 starts at 1.0 - 0 = 1.0.
            propertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Gain Adjust Enable",
                Value = false,
                OwnerUid = this.Uid,
                PropertyType = 0,
                UpdateDirection = 0,
                PropertyUsage = (EPropertyUsage) 2
            });
            // Neither handler has a branch for this name or for "Load Gain Adjust", so neither
            // creates parameter entries; an update only changes the stored value in
            // _pluginProperties.
            propertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Half Wave Low",
                Value = false,
                OwnerUid = this.Uid,
                PropertyType = 0,
                UpdateDirection = 0,
                PropertyUsage = (EPropertyUsage) 1
            });
            propertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Load Gain Adjust",
                Value = "simple_2ch_1x32x32_tdm_2slot_load_gain_adjust_gain.adi",
                OwnerUid = this.Uid,
                PropertyType = 0,
                UpdateDirection = 0,
                PropertyUsage = (EPropertyUsage) 1
            });
            // All four properties arrive in one NewProperties list, so OnPropertiesChanged finds
            // "Sine Frequency" in the event and skips its fallback entry.
            this.Configure(this, propertyChangedEventArgs);
        }

        public override string ComputeReference => "";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Sine Tone AMP";

        public override string UiReference => "SigmaStudioFW.Sources.SineToneNoGainAndPhaseAlgorithmUI, SigmaStudio";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Algorithms/Sources";

        public override string Documentation => "SigmaStudio/Documentation/Algorithms/Sources/SINE.htm";

        public override string Description => "This module synthesizes a single Sine tone with an adjustable frequency.";

        /// <summary>
        /// The base handling runs first; the local handlers and the fallback lookup read
        /// _pluginProperties after it.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only the trigger is filtered by owner; once triggered, the handlers process every
            // property in the event, whoever owns it.
            if (args.NewProperties.Any<PluginProperty>(i => i.OwnerUid == this.Uid))
                this.OnPropertiesChanged(args);
            if (args.UpdatedProperties.Any<PluginProperty>(i => i.OwnerUid == this.Uid))
                this.OnPropertiesUpdated(args);
            // Runs on every property event, including one with no properties owned by this
            // instance.
            this.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Emptying both lists lets a later NewProperties event rebuild them; otherwise a
            // second "Sine Frequency" would add a duplicate entry, and the Single lookups in
            // OnPropertiesUpdated would throw.
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        private void OnPropertiesChanged(PluginPropertyChangedEventArgs i)
        {
            // This entry is added only when no frequency parameter exists yet and the event does
            // not carry "Sine Frequency", which the loop below adds itself. The abstracted list
            // therefore keeps a single frequency entry for the Single lookup in OnPropertiesUpdated.
            if (!this._abstractedParameters.Any<IParameter>(x => x.Name.Contains("Frequency")) && !i.NewProperties.Any<PluginProperty>(x => x.Name.Equals("Sine Frequency", StringComparison.CurrentCultureIgnoreCase)))
            {
                // Precondition: _pluginProperties must hold a property whose name contains
                // "Frequency", since FirstOrDefault returns null otherwise and .Name then throws.
                // The value is stored as an int, for example 500.7 becomes 501.
                this._abstractedParameters.Add(new NumericParameter()
                {
                    Name = this._pluginProperties.FirstOrDefault<PluginProperty>(x => x.Name.Contains("Frequency")).Name,
                    Value = Convert.ToInt32(this._pluginProperties.FirstOrDefault<PluginProperty>(x => x.Name.Contains("Frequency")).Value, CultureInfo.CurrentCulture),
                    ModuleId = this.Uid
                });
            }
            foreach (PluginProperty pluginProperty in i.NewProperties)
            {
                // The match ignores case, but OnPropertiesUpdated looks names up with exact ==, so
                // each entry keeps the spelling the event used.
                if (pluginProperty.Name.Equals("Sine Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The 1.0 to 24000.0 range is only recorded on the parameter; nothing here
                    // clamps the value.
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MinValue = 1.0,
                        MaxValue = 24000.0
                    });
                    // Each "Sine Frequency" in the event adds this pair of buffers, at offsets 1
                    // and 0 and zeroed; after that, updates change only their ModuleId.
                    this._moduleParameters.Add(new NumericParameter()
                    {
                        Name = "Internal Buffer 51",
                        Value = 0.0,
                        ModuleId = this.Uid,
                        DataFormat = (EDataFormat)34,
                        Offset = 1U,
                        Mode = (EPackageMode)1,
                        Group = "Buffers and Switches"
                    });
                    this._moduleParameters.Add(new NumericParameter()
                    {
                        Name = "Internal Buffer 50",
                        Value = 0.0,
                        ModuleId = this.Uid,
                        DataFormat = (EDataFormat)34,
                        Offset = 0U,
                        Mode = (EPackageMode)1,
                        Group = "Buffers and Switches"
                    });
                }
                if (pluginProperty.Name.Equals("Gain Adjust Enable", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The switch occupies offset 2 with its own data format, next to the two
                    // buffers at offsets 0 and 1 in the same group.
                    this._abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToBoolean(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                    // The module value is the inverse of the switch: enabled (true, 1) writes 0.0
                    // and disabled (false, 0) writes 1.0. It shares the property name so that
                    // OnPropertiesUpdated can find it and rewrite this inverted value there.
                    this._moduleParameters.Add(new NumericParameter()
                    {
                        Name = pluginProperty.Name,
                        Value = 1.0 - Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Offset = 2U,
                        DataFormat = (EDataFormat)4,
                        Mode = (EPackageMode)1,
                        Group = "Buffers and Switches"
                    });
                }
            }
        }

        /// <summary>
        /// For each updated property: sync the stored value, rewrite the matching parameters, then
        /// restamp ModuleId on every module parameter.
        /// </summary>
        private void OnPropertiesUpdated(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty pluginProperty in i.UpdatedProperties)
            {
                PluginProperty updatedPluginProperty = pluginProperty;
                // Names not in _pluginProperties are skipped; if two stored properties share a
                // name, SingleOrDefault throws.
                if (this._pluginProperties.Any<PluginProperty>(t => t.Name == updatedPluginProperty.Name))
                    this._pluginProperties.SingleOrDefault<PluginProperty>(t => t.Name == updatedPluginProperty.Name).Value = updatedPluginProperty.Value;
                // Single throws unless exactly one abstracted entry has this exact name, so
                // OnPropertiesChanged must have created it, including after any ClearProperties.
                if (updatedPluginProperty.Name.Equals("Sine Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((NumericParameter) this._abstractedParameters.Single<IParameter>(t => t.Name == updatedPluginProperty.Name)).Value = Convert.ToDouble(updatedPluginProperty.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter) this._abstractedParameters.Single<IParameter>(t => t.Name == updatedPluginProperty.Name)).ModuleId = this.Uid;
                }
                // For example, enabling (true) sets the boolean to true and writes 1.0 - 1.0 = 0.0
                // to the module switch.
                if (updatedPluginProperty.Name.Equals("Gain Adjust Enable", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((BooleanParameter) this._abstractedParameters.Single<IParameter>(t => t.Name == updatedPluginProperty.Name)).Value = Convert.ToBoolean(updatedPluginProperty.Value, CultureInfo.CurrentCulture);
                    ((BooleanParameter) this._abstractedParameters.Single<IParameter>(t => t.Name == updatedPluginProperty.Name)).ModuleId = this.Uid;
                    ((NumericParameter) this._moduleParameters.Single<IParameter>(t => t.Name == updatedPluginProperty.Name)).Value = 1.0 - Convert.ToDouble(updatedPluginProperty.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter) this._moduleParameters.Single<IParameter>(t => t.Name == updatedPluginProperty.Name)).ModuleId = this.Uid;
                }
                // Runs inside the outer loop, so it repeats once per updated property; module
                // parameters of any other type keep their ModuleId.
                foreach (IParameter moduleParameter in this._moduleParameters)
                {
                    if (moduleParameter is BooleanParameter booleanParameter)
                        booleanParameter.ModuleId = this.Uid;
                    else if (moduleParameter is NumericParameter numericParameter)
                        numericParameter.ModuleId = this.Uid;
                    else if (moduleParameter is NumericArrayParameter parameter)
                        parameter.ModuleId = this.Uid;
                }
            }
        }
    }
}
