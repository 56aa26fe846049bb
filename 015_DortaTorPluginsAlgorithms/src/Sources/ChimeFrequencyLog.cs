/*
 * Defines an abstract source plugin that holds a profile of paired amplitude and time points plus
 * an end value. It exposes these to the host in three forms: plugin properties, user-facing
 * abstracted parameters and a packed block of module parameters. The constructor seeds defaults
 * and pushes them through Configure, where ConfigureProperties mirrors each property into the
 * abstracted parameter of the same name. It then lays out the module parameters and declares one
 * input and two output pins. Later property changes take the same Configure path.
 * GenerateModuleParameters reads the NumberOfPoints property, so it has to run after the first
 * Configure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// The ChimeFrequencyLog class.
    /// </summary>
    public abstract class ChimeFrequencyLog : BaseAlgorithm
    {
        /// <summary>
        /// Default point count. It matches the five entries in each profile list below and is
        /// reused for the NumberOfPoints property, its parameter and the copy loop bound.
        /// </summary>
        private int numberOfSubsections = 5;
        private int endValue = 1004;
        /// <summary>
        /// Default amplitude for each point. Entry i pairs with entry i of the times list, so both
        /// lists keep the same length.
        /// </summary>
        private List<double> completedFunctionProfile = new List<double> { 80, 750, 750, 500, 500 };
        /// <summary>
        /// Default times rise point by point and end at 1004, the same value as endValue.
        /// </summary>
        private List<double> completedFrequencyProfile = new List<double> { 0, 2, 502, 504, 1004 };

        /// <summary>
        /// Initializes a new instance of the <see cref="ChimeFrequencyLog"/> class.
        /// </summary>
        public ChimeFrequencyLog()
        {
            // Defaults
            var configureArgs = new PluginPropertyChangedEventArgs();
            {
                configureArgs.NewProperties.Add(new PluginProperty { Name = "NumberOfPoints", Value = numberOfSubsections, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                // The Amplitudes property shares this field's list instance, whereas Times below
                // receives a fresh copy from ToList.
                configureArgs.NewProperties.Add(new PluginProperty { Name = "Amplitudes", Value = completedFunctionProfile, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                configureArgs.NewProperties.Add(new PluginProperty { Name = "Times", Value = completedFrequencyProfile.ToList<double>(), OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                configureArgs.NewProperties.Add(new PluginProperty { Name = "EndValue", Value = endValue, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
            }

            // These are the parameters that will be placed in module entry
            _abstractedParameters.Add(new NumericParameter { Name = "samplingRate", Value = 48000, ModuleId = Uid, MinValue = 1, MaxValue = 1000000 });
            // EndValue accepts 0 to 4400, and the default of 1004 lies inside that range.
            _abstractedParameters.Add(new NumericParameter { Name = "EndValue", Value = endValue, ModuleId = Uid, MinValue = 0, MaxValue = 4400 });
            // NumberOfPoints is limited to 3..15. The module layout sizes both profile arrays from
            // this count.
            _abstractedParameters.Add(new NumericParameter { Name = "NumberOfPoints", Value = numberOfSubsections, ModuleId = Uid, MinValue = 3, MaxValue = 15 });

            var amplitudesCollection = new double[completedFunctionProfile.Count];
            var timesCollection = new double[completedFrequencyProfile.Count];
            // The loop stops at numberOfSubsections - 1, so with the defaults it copies indexes 0
            // to 3 and index 4 stays 0: amplitudes {80, 750, 750, 500, 0} and times {0, 2, 502,
            // 504, 0}. Configure below then replaces both arrays when it handles the Amplitudes
            // and Times properties.
            for (int i = 0; i < numberOfSubsections - 1; i++)
            {
                amplitudesCollection[i] = completedFunctionProfile[i];
                timesCollection[i] = completedFrequencyProfile[i];
            }

            // These are the parameters that will be placed in module entry
            _abstractedParameters.Add(new NumericArrayParameter { Name = "Amplitudes", Values = amplitudesCollection.ToList(), ModuleId = Uid });
            _abstractedParameters.Add(new NumericArrayParameter { Name = "Times", Values = timesCollection.ToList(), ModuleId = Uid });

            // Runs the override with the four default properties, all owned by Uid. This syncs the
            // abstracted parameters and calls ComputeAndTuneNotify. It comes before
            // GenerateModuleParameters because that method reads NumberOfPoints from
            // PluginProperties, where Single needs exactly one matching entry.
            Configure(this, configureArgs);
            GenerateModuleParameters();

            SetPins();
        }

        /// <inheritdoc/>
        public override string ComputeReference => "ChimeFrequencyLog_ADI_1.0.0.0";

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc/>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc/>
        public override string Caption => "Chime Frequency Log";

        /// <inheritdoc/>
        public override string UiReference => "ChimeFrequencyLogControlView";

        /// <inheritdoc/>
        public override string TreeHierarchy => "Sources/EmitterSource";

        /// <inheritdoc/>
        public override string Documentation => $"{TreeHierarchy}/{GetType().Name}.md";

        /// <inheritdoc/>
        public override string Description => "CHIME Frequency Log Generator";

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the arguments first; the steps after it only mirror values into
            // _abstractedParameters.
            base.Configure(sender, args);

            // Once any new property belongs to this plugin, every entry in the batch is passed on,
            // and ConfigureProperties ignores names it does not handle.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties)
                {
                    ConfigureProperties(newProperty);
                }
            }

            // Updated properties follow the same rule as new ones, and are processed after them.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties)
                {
                    ConfigureProperties(updatedProperty);
                }
            }

            // Called on every Configure call, even when no property belonged to this plugin.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Gets NumberOfPoints property.
        /// </summary>
        protected int NumberOfPoints => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("NumberOfPoints", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Copies one property's value into the abstracted parameter of the same name. Names
        /// compare case-sensitively here, unlike the case-insensitive NumberOfPoints lookup above.
        /// Scalar values go through Convert.ToInt32 with the current culture, so 1004.6 becomes
        /// 1005. Single needs exactly one abstracted parameter with the name, and the constructor
        /// adds one for each name handled here.
        /// </summary>
        private void ConfigureProperties(PluginProperty property)
        {
            if (property.Name == "EndValue")
            {
                // Important to Sync the Abstract Parameters List too. (Module Configuration and such)
                (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
            }
            else if (property.Name == "samplingRate" || property.Name == "NumberOfPoints")
            {
                // Important to Sync the Abstract Parameters List too. (Module Configuration and such)
                (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
            }
            else if (property.Name == "Amplitudes")
            {
                // Only a non-empty List<double> replaces the array. Null, an empty list or another
                // collection type such as double[] leaves the previous values in place.
                var temp = property.Value as List<double>;
                if (temp != null && temp.Count > 0)
                {
                    // Important to Sync the Abstract Parameters List too. (Module Configuration and such)
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericArrayParameter).Values = temp;
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericArrayParameter).ModuleId = Uid;
                }
            }
            else if (property.Name == "Times")
            {
                // Same rule as Amplitudes: the times array changes only for a non-empty
                // List<double>.
                var temp = property.Value as List<double>;
                if (temp != null && temp.Count > 0)
                {
                    // Important to Sync the Abstract Parameters List too. (Module Configuration and such)
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericArrayParameter).Values = temp;
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Define Input and Output Pins
        /// </summary>
        private void SetPins()
        {
            var pinConfiguration = new PinChangedEventArgs();
            // Input pin on the left edge at mid-height.
            pinConfiguration.NewPins.Add(new PinDefinition { Name = "In", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // The two outputs sit on the right edge, Out at 0.35 and Log at 0.7 of the height. All
            // three pins carry control data under an audio channel name.
            pinConfiguration.NewPins.Add(new PinDefinition { Name = "Out", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.35), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinConfiguration.NewPins.Add(new PinDefinition { Name = "Log", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.7), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            // The pin set goes through Configure, the same entry point the properties use.
            Configure(this, pinConfiguration);
        }

        /// <summary>
        /// Lays out the module parameters by Offset: Theta at 0, t0 at 1, then Amplitudes, Times
        /// and Log. With NumberOfPoints = 5, Amplitudes starts at 2, Times at 5 + 2 = 7 and Log at
        /// 5 * 2 + 2 = 12, so each profile array gets NumberOfPoints slots. Each array starts with
        /// a single 0.0 value, and only Amplitudes names a single-precision data format.
        /// </summary>
        private void GenerateModuleParameters()
        {
            // Thetas
            _moduleParameters.Add(new NumericParameter { Name = "Theta", Value = 2 * Math.PI, ModuleId = Uid, Offset = 0, Mode = EPackageMode.ReadWrite, Group = "INPUT" });

            // t0
            _moduleParameters.Add(new NumericParameter { Name = "t0", Value = 0.0d, ModuleId = Uid, Offset = 1, Mode = EPackageMode.ReadWrite, Group = "INPUT" });

            // Amplitude profile
            _moduleParameters.Add(new NumericArrayParameter { Name = "Amplitudes", Values = { 0.0d }, ModuleId = Uid, Offset = 2, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.ReadWrite, Group = "INPUT" });

            // Time profile
            _moduleParameters.Add(new NumericArrayParameter { Name = "Times", Values = { 0.0d }, ModuleId = Uid, Offset = Convert.ToUInt32(NumberOfPoints + 2), Mode = EPackageMode.ReadWrite, Group = "INPUT" });

            // Log
            _moduleParameters.Add(new NumericArrayParameter { Name = "Log", Values = { 0.0d }, ModuleId = Uid, Offset = (Convert.ToUInt32(NumberOfPoints) * 2) + 2, Mode = EPackageMode.ReadWrite, Group = "INPUT" });
        }
    }
}
