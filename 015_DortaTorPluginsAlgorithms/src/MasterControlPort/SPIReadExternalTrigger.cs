/*
 * Declares a plugin algorithm for reading over SPI with an external trigger. The constructor seeds
 * its default properties and one output pin through the two Configure overloads. Each new property
 * owned by this plugin is mirrored into two lists: _abstractedParameters, keyed by the property
 * name, and _moduleParameters, which use PascalCase names. Later edits arrive as UpdatedProperties
 * and are passed on to UpdateAbstractParameters. ClearProperties empties both lists, so the next
 * Configure call with new properties rebuilds them from scratch.
 */
using DortaTor.Plugins.Channels;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

using System;
using System.Linq;
using System.Globalization;

using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    /// <summary>
    /// Subclasses inherit the default property set, the single output pin and the
    /// property-to-parameter mapping.
    /// </summary>
    public abstract class SPIReadExternalTrigger: BaseAlgorithm
    {
        /// <summary>
        /// Properties are configured before pins, so the backing parameters already exist when the
        /// pin is registered.
        /// </summary>
        public SPIReadExternalTrigger()
        {

            // One time configuration for this plugin
            var args = new PluginPropertyChangedEventArgs();

            // Every property is stamped with this plugin's Uid, because Configure only builds
            // backing parameters for properties whose OwnerUid matches Uid.
            args.NewProperties.Add(new PluginProperty() { Name = "id", Value = 100, OwnerUid = Uid });
            // The interval is kept as a string, so Convert.ToString leaves it unchanged whatever
            // the current culture's decimal separator is.
            args.NewProperties.Add(new PluginProperty() { Name = "read-interval-us", Value = "0.001", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // The address stays a string too, so its hex form is kept as text and not parsed here.
            args.NewProperties.Add(new PluginProperty() { Name = "read-spi-address", Value = "0x2000", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "read-int-source", Value = 0, OwnerUid = Uid , PropertyUsage = EPropertyUsage.UserSetting});
            args.NewProperties.Add(new PluginProperty() { Name = "source", Value = 1, OwnerUid = Uid });
            args.NewProperties.Add(new PluginProperty() { Name = "target", Value = 2, OwnerUid = Uid });
            args.NewProperties.Add(new PluginProperty() { Name = "count", Value = 1, OwnerUid = Uid });
            args.NewProperties.Add(new PluginProperty() { Name = "read-amount", Value = 1, OwnerUid = Uid });
            // Only the interval, address, interrupt source and accumulate entries are flagged as
            // user settings; the rest carry no PropertyUsage here.
            args.NewProperties.Add(new PluginProperty() { Name = "accumulate", Value = 0, OwnerUid = Uid , PropertyUsage = EPropertyUsage.UserSetting});
            // The loop in AddBackingParameters has no branch for "repeat", so it stays a plain
            // plugin property with no backing parameter.
            args.NewProperties.Add(new PluginProperty() { Name = "repeat", Value = 0, OwnerUid = Uid });

            // This routes into the override below, which calls the base Configure and then
            // AddBackingParameters, because all these new properties carry this Uid.
            Configure(this, args);

            // Configure Channel Details
            PinChangedEventArgs inConfig = new PinChangedEventArgs();

            // The plugin's only pin is a source, an analog control output placed halfway down the
            // right edge and bound to a registered AudioChannel name.
            inConfig.NewPins.Add(new PinDefinition() { Name = "out1", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });


            // This resolves to the PinChangedEventArgs overload, which is not the property
            // override defined in this class.
            Configure(this, inConfig);
        }
        
        #region Required Properties
        
        /// <summary>
        /// Each of these overrides returns a constant, so the plugin's identity, tree placement and
        /// UI assembly are fixed at compile time.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "DortaTor.Plugins.MasterControlPort.SPIReadExternalTrigger.dll";
            }
        }
        
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;             
            }
        }
        
        public override string Documentation
        {
            get
            {               
                return @"\Documentation\Master Control Port\SPI Read.md";
            }
        }
        
        public override string Caption
        {
            get
            {
                return "Read SPI - External Trigger";
            }
        }

        public override string Description
        {
            get
            {
                return "Read SPI - External Trigger";
            }
        }
        
        public override string TreeHierarchy
        {
            get
            {
                return @"Plugins|Master Control Port|Serial Comms";
            }
        }

        public override string UiReference
        {
            get
            {
                return "DortaTor.Ui.WPF.dll";
            }
        }
        
        /// <summary>
        /// An empty string is returned here, so no separate expanded UI assembly is named.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return "";
            }
        }
        #endregion

        /// <summary>
        /// The base handler runs first. Then new and updated properties are handled separately, and
        /// a single args object can trigger both paths.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Properties owned by other plugins are ignored, so a shared change event never adds
            // parameters to this instance.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                AddBackingParameters(args);
            }
            
            // Updates only change existing parameters through UpdateAbstractParameters; they never
            // add new entries.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                OnPluginPropertiesUpdated(args);
            }

        }

        
        /// <summary>
        /// Both parameter lists are cleared after the base properties, so no parameter is left
        /// without its property.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Each branch adds entries only when no abstracted parameter with that name exists yet. A
        /// repeated property, or a later Configure call, cannot create duplicates. For example,
        /// "accumulate" with value 0 yields an abstracted NumericParameter "accumulate" with value
        /// 0 and a module parameter "Accumulate" with value 0.
        /// </summary>
        private void AddBackingParameters(PluginPropertyChangedEventArgs i)
        {
            // The id is taken from _pluginProperties, which is already filled by the base
            // Configure, and not from the event args; the default 100 converts to 100u and is
            // bounded to the range 1 to 100000.
            if (!_abstractedParameters.Any(x => x.Name == "id"))
                AddNumericParam("id", true, 1, 100000, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("id")).Value, CultureInfo.CurrentCulture));

            // Names are matched exactly and case-sensitively, and any name without a branch is
            // skipped.
            foreach (PluginProperty p in i.NewProperties)
            {
                if (p.Name == "id")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture) });
                        // The module-side id is exposed under the name "ModuleId", but it holds
                        // the same numeric value as the abstracted "id".
                        _moduleParameters.Add(new NumericParameter() { Name = "ModuleId", ModuleId = Uid, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "read-interval-us")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new StringParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture) });
                        // This module parameter gets no Value, so only the abstracted string
                        // carries the interval at this point.
                        _moduleParameters.Add(new NumericParameter() { Name = "ReadInterval", ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "read-spi-address")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        // The SPI address has only an abstracted parameter and no module-side
                        // counterpart.
                        _abstractedParameters.Add(new StringParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture) });
                    }
                }
                else if (p.Name == "read-int-source")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        // Convert.ToInt32 throws if the property value cannot be parsed as an
                        // integer in the current culture, and that aborts the rest of the loop.
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) });
                        _moduleParameters.Add(new NumericParameter() { Name = "ReadIntSource", ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "source")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) });
                        _moduleParameters.Add(new NumericParameter() { Name = "Source", ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "target")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) });
                        _moduleParameters.Add(new NumericParameter() { Name = "Target", ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "count")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) });
                        _moduleParameters.Add(new NumericParameter() { Name = "Count", ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "read-amount")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) });
                        _moduleParameters.Add(new NumericParameter() { Name = "ReadAmount", ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
                else if (p.Name == "accumulate")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) });
                        _moduleParameters.Add(new NumericParameter() { Name = "Accumulate", ModuleId = Uid, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
                    }
                }
            }
        }

        /// <summary>
        /// This covers the update path only; it passes the updated properties straight through
        /// without filtering them again by owner.
        /// </summary>
        private void OnPluginPropertiesUpdated(PluginPropertyChangedEventArgs i)
        {
            UpdateAbstractParameters(i.UpdatedProperties);
        }
    }
}
