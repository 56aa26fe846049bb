/*
 * Declares an abstract processing plugin whose constructor registers a tap count and a step size
 * mu as numeric parameters, mirrors mu as a read-request module parameter, creates matching
 * user-setting properties and defines three input and two output pins. The property batch goes
 * through the overridden Configure, which hands every new or updated property to
 * UpdatePropertiesAndParameters and then calls ComputeAndTuneNotify. That helper copies each value
 * into the parameter record of the same name and stamps it with this plugin's Uid. The parameters
 * must therefore be registered before any property reaches Configure.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters
{
    public abstract class NLMSFilter : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string GroupName = "GroupName";

        /// <summary>
        /// Holds the tap count as an integer and is set only from the NumFilTaps property in
        /// UpdatePropertiesAndParameters, so before the constructor's property Configure call it
        /// holds the int default of 0.
        /// </summary>
        protected int NumFilTaps { get; set; }

        public NLMSFilter()
        {
            // Add the numeric parameter
            AddNumericParam("NumFilTaps", true, 8, 3200, 256);
            // The limits passed here are 8 to 3200 taps with a default of 256, and mu runs from 0
            // to 1 with a default of 0.1; the property defaults below use the same values.
            AddNumericParam("mu", true, 0, 1, 0.1);
            // Adds mu a second time, as a module parameter at offset 0 in read-request mode under
            // the GroupName group; UpdatePropertiesAndParameters later finds it by name with
            // SingleOrDefault, which throws if more than one module parameter is named mu.
            _moduleParameters.Add(new NumericParameter() { Name = "mu", Value = 0.1, ModuleId = Uid, Offset = 0, Mode = EPackageMode.ReadRequest, Group = GroupName });

            // Add the plugin Properties
            PluginPropertyChangedEventArgs pluginPropertyArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyArgs.NewProperties.Add(AddPluginProperty("NumFilTaps", 256, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyArgs.NewProperties.Add(AddPluginProperty("mu", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Must come after the parameter registration above, because the Configure override
            // looks up each property's parameter by name and dereferences the result, and a
            // missing entry would give a NullReferenceException.
            Configure(this, pluginPropertyArgs);

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // Inputs sit on the left edge (x = 0) at heights 0.25, 0.5 and 0.75; In and Desired
            // carry Control data and Learn carries Logic data, all on audio channels.
            pinArgs.NewPins.Add(new PinDefinition { Name = "In", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.25), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition { Name = "Desired", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition { Name = "Learn", PinType = EPinType.Analog, DataType = EDataType.Logic, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.75), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            // Outputs sit on the right edge (x = 1.0) at heights 0.35 and 0.7, and EMu carries
            // Logic data like Learn.
            pinArgs.NewPins.Add(new PinDefinition { Name = "Out", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.35), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition { Name = "EMu", PinType = EPinType.Analog, DataType = EDataType.Logic, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.7), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, pinArgs);
        }

        /// <summary>
        /// ComputeReference and UiReference return the same fully qualified name string.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return @"DortaTor.Plugins.Algorithms.Filters.NLMSFilter";
            }
        }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override string LicenseCategory
        {
            get
            {
                return @"Algorithm";
            }
        }
        public override string Caption
        {
            get
            {
                return @"NLMS Filter";
            }
        }
        public override string UiReference
        {
            get
            {
                return @"DortaTor.Plugins.Algorithms.Filters.NLMSFilter";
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
                return @"Filter";
            }
        }

        public override string Documentation
        {
            get { return @"HelpTopics/Filters/NLMSFilter.htm";}
        }
        public override string Description
        {
            get
            {
                return @"Fancy NLMS Filter";
            }
        }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, then new and then updated properties are applied, so a
            // name in both lists ends with the updated value; ComputeAndTuneNotify runs once per
            // call, after all copies.
            base.Configure(sender, args);
            foreach (PluginProperty property in args.NewProperties)
            {
                UpdatePropertiesAndParameters(property);
            }
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                UpdatePropertiesAndParameters(property);
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Handles updates to the parameters and plugin properties
        /// </summary>
        private void UpdatePropertiesAndParameters(PluginProperty property)
        {
            if (property.Name == "NumFilTaps")
            {
                // Convert.ToInt32 with the current culture parses a string value under local
                // number formatting and rounds a fractional number to the nearest even integer, so
                // 256.5 becomes 256; no check against the 8 to 3200 limits happens here.
                NumFilTaps = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == "NumFilTaps") as NumericParameter).Value = NumFilTaps;
                (_abstractedParameters.SingleOrDefault(t => t.Name == "NumFilTaps") as NumericParameter).ModuleId = Uid;
            }
            // mu is written to the abstracted parameter, and the module parameter only gets its
            // ModuleId stamped, so in this method the module entry keeps the 0.1 value it was
            // given in the constructor.
            if (property.Name == "mu")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == "mu") as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == "mu") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.SingleOrDefault(t => t.Name == "mu") as NumericParameter).ModuleId = Uid;
            }
        }
    }
}
