/*
 * Defines an abstract tone-source plugin that holds a chime's breakpoint lists (times,
 * frequencies, gains and a second time list) and three integer settings. It publishes them to the
 * host in three forms: plugin properties, editable abstracted parameters and module parameters.
 * The constructor fills in default values, builds one property per setting and creates a matching
 * abstracted parameter for each. It then routes the properties through Configure, which copies
 * each property's value into the abstracted parameter of the same name, stamps ModuleId on the
 * module parameters and finally calls ComputeAndTuneNotify. Module parameters and the two pins are
 * registered only after that first Configure call.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// Being abstract, it is only created through a subclass, and this constructor's whole
    /// registration sequence runs before the subclass's constructor body.
    /// </summary>
    public abstract class ChimeFreqGainContinuousPlay : BaseAlgorithm
    {
        /// <summary>
        /// Read back through NumberOfFreqPoints; the default of 6 equals the length of each default
        /// list.
        /// </summary>
        private int _chimeToneLength;
        /// <summary>
        /// Read back through NumberOfGainPoints, which also yields 6 with the defaults.
        /// </summary>
        private int _booInterval;
        /// <summary>
        /// Exposed below as a parameter limited to the range 0 to 4400.
        /// </summary>
        private int _chimeStartTime;
        /// <summary>
        /// These four lists are handed to the plugin properties by reference in the constructor,
        /// not copied.
        /// </summary>
        private List<double> _chimeToneTimes;
        private List<double> _chimeToneFrequencies;
        private List<double> _chimeToneGains;
        private List<double> _booToneTimes;

        public ChimeFreqGainContinuousPlay()
        {
            //Default values
            _chimeToneLength = 6;
            _booInterval = 6;
            _chimeStartTime = 1104;
            // All three default lists have six entries, one per point.
            _chimeToneTimes = new List<double> {0, 2, 502, 504, 1004, 1104};                        
            _chimeToneFrequencies = new List<double> {80, 750, 750, 500, 500, 20};

            //Default values
            _chimeToneGains = new List<double> { -100, 0, -100, 0, -70, 0 };
            // Holds the same six values as _chimeToneTimes; the last one, 1104, is also the
            // default _chimeStartTime.
            _booToneTimes = new List<double> { 0, 2, 502, 504, 1004, 1104 };


            //Register default properties
            var lPluginArgs = new PluginPropertyChangedEventArgs();

           
            // Each property name is the field name taken through nameof, and
            // ConfigureAbstractedParameters and NumberOfFreqPoints match on those strings, so
            // renaming a field also renames its property and parameter.
            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_chimeToneLength), Value = _chimeToneLength, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });
            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_chimeToneTimes), Value = _chimeToneTimes, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });
            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_chimeToneFrequencies), Value = _chimeToneFrequencies, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });

            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_booInterval), Value = _booInterval, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });
            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_chimeToneGains), Value = _chimeToneGains, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });
            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_booToneTimes), Value = _booToneTimes, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });

            lPluginArgs.NewProperties.Add(new PluginProperty { Name = nameof(_chimeStartTime), Value = _chimeStartTime, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyUp, PropertyUsage = EPropertyUsage.None });

            //Register default parameters

            _abstractedParameters.Add(new NumericParameter { Name = "Sampling Rate", Value = 48000, ModuleId = Uid });

            // The abstracted parameters must exist before Configure runs below.
            // ConfigureAbstractedParameters looks each one up with Single, which throws when no
            // parameter carries the property's name.
            _abstractedParameters.Add(new NumericParameter { Name = nameof(_chimeStartTime), Value = _chimeStartTime, ModuleId = Uid, MinValue = 0, MaxValue = 4400 });
            _abstractedParameters.Add(new NumericParameter { Name = nameof(_chimeToneLength), Value = _chimeToneLength, ModuleId = Uid, MinValue = 3, MaxValue = 15 });
            // Array parameters start with ToList copies of the field lists.
            // ConfigureAbstractedParameters later replaces them with the list carried by the
            // property.
            _abstractedParameters.Add(new NumericArrayParameter { Name = nameof(_chimeToneTimes), Values = _chimeToneTimes.ToList(), ModuleId = Uid });
            _abstractedParameters.Add(new NumericArrayParameter { Name = nameof(_chimeToneFrequencies), Values = _chimeToneFrequencies.ToList(), ModuleId = Uid });

            _abstractedParameters.Add(new NumericParameter { Name = nameof(_booInterval), Value = _booInterval, ModuleId = Uid, MinValue = 3, MaxValue = 15 });
            _abstractedParameters.Add(new NumericArrayParameter { Name = nameof(_chimeToneGains), Values = _chimeToneGains.ToList(), ModuleId = Uid });
            _abstractedParameters.Add(new NumericArrayParameter { Name = nameof(_booToneTimes), Values = _booToneTimes.ToList(), ModuleId = Uid });

            //Propagate properties
            Configure(this, lPluginArgs);

            //Register default module parameters
            RegisterModuleParameters();

            //Register default pins
            RegisterPins();
        }

        public override string Caption => "Chime Time Frequency Amplitude";

        public override string UiReference => "BezierPlay.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "A Frequency descent chime where the Frequency/Time and Gain/Time follows a Bezier curve. Frequency tones represent FA system state.";
        public override string Documentation => "Published tone generator that uses frequency breakpoints to compute tone.";

        public override string TreeHierarchy => "AD1939_v1.0.0/Algorithms/Sources";

        public override string ComputeReference => "BezierProcess.cs";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The constructor calls this with its seven default properties.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

           
            // This runs only when at least one new property belongs to this plugin. Once it does,
            // every property in the list is passed on, and names that match none of the branches
            // are ignored.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var lProperty in args.NewProperties)
                {
                    ConfigureAbstractedParameters(lProperty);
                }
            }

            // Updated properties are applied after new ones, so in the same args an updated value
            // wins over a new value of the same name.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var lProperty in args.UpdatedProperties)
                {
                    ConfigureAbstractedParameters(lProperty);
                }
            }
                       
            // At construction this loop runs before RegisterModuleParameters, so the ten module
            // parameters added there are not present yet. They get ModuleId when they are created
            // instead.
            foreach (var parameter in _moduleParameters)
            {
                if (parameter is NumericParameter lParameter)
                {
                    lParameter.ModuleId = Uid;
                }
                else if (parameter is NumericArrayParameter lArrayParameter)
                {
                    lArrayParameter.ModuleId = Uid; 
                }
            }



            // Called last, so it runs after the abstracted and module parameters have been
            // updated.
            ComputeAndTuneNotify();
        }
        /// <summary>
        /// Matches the property name case-insensitively and converts its value with the current
        /// culture. Single throws if no property or more than one property matches. With the
        /// defaults this returns 6.
        /// </summary>
        protected int NumberOfFreqPoints => Convert.ToInt32(PluginProperties.ToList().Single(x =>x.Name.Equals(nameof(_chimeToneLength), StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        protected int NumberOfGainPoints => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(nameof(_booInterval), StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        /// <summary>
        /// Unlike the lookups above, these name comparisons are exact and case-sensitive.
        /// </summary>
        private void ConfigureAbstractedParameters(PluginProperty i)
        {
            // The three scalar settings are stored as Int32. Convert.ToInt32 rounds halves to
            // even, so a double of 6.5 becomes 6 and 7.5 becomes 8.
            if (i.Name == nameof(_booInterval) || i.Name == nameof(_chimeToneLength) || i.Name == nameof(_chimeStartTime))
            {
                   (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                   (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
            }
            else if (i.Name == nameof(_chimeToneTimes) 
                || i.Name == nameof(_chimeToneFrequencies)
                || i.Name == nameof(_chimeToneGains)
                || i.Name == nameof(_booToneTimes)
                )
            {
                // The value is expected to be a List<double>. For any other type the as cast gives
                // null, and that null is what gets stored.
                var lValue = i.Value as List<double>;
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericArrayParameter).Values = lValue;
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericArrayParameter).ModuleId = Uid;
            }
            else if (i.Name == "Sampling Rate")
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;

            }
        }

        /// <summary>
        /// Each module parameter gets ModuleId = Uid when created. A collection initializer such as
        /// Values = { 0 } adds one 0 to the list the new object already holds rather than assigning
        /// a new list.
        /// </summary>
        private void RegisterModuleParameters()
        {
            //Register module parameters                  
           
            _moduleParameters.Add(new NumericArrayParameter { Name = "_wireChimeFrequencies", Values = { 0 }, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            // Only the gain array is declared Integer32. The other entries use TargetDefined or
            // set no format.
            _moduleParameters.Add(new NumericArrayParameter { Name = "_wireChimeGains", Values = { 0 }, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "_NoteCtr", Value = 0, ModuleId = Uid});
            _moduleParameters.Add(new NumericParameter { Name = "_BooCtr", Value = 0, ModuleId = Uid });
            _moduleParameters.Add(new NumericParameter { Name = "_initialSampleTime", Value = 40/FS, ModuleId = Uid });
            _moduleParameters.Add(new NumericParameter { Name = "_Fs", Value = 0.00000010, ModuleId = Uid });
            _moduleParameters.Add(new NumericParameter { Name = "_wireDuration", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "_BooDur", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericArrayParameter { Name = "_BooToneTimes", Values = { 0 }, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericArrayParameter { Name = "_TerminateMsg", Values = { 0 }, ModuleId = Uid});
        }

        /// <summary>
        /// Defines one input pin and one output pin, at the middle of the left and right edges
        /// (relative positions (0, 0.5) and (1, 0.5)). It then passes them to the Configure
        /// overload that takes PinChangedEventArgs.
        /// </summary>
        private void RegisterPins()
        {
            //Register pin definition
            var pinArgs = new PinChangedEventArgs();

            //Register input pins
            pinArgs.NewPins.Add(new PinDefinition { Name = "Enable", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName =PluginHelper.RegisterName(new AudioChannel()), type=typeof(IChannel)});

            //Register output pins
            pinArgs.NewPins.Add(new PinDefinition { Name = "Output", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            Configure(this, pinArgs);
        }
    }
}
