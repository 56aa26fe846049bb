/*
 * Defines an abstract chime plugin that keeps a segment count, a stop frequency and two
 * per-segment lists of dwell values as tunable properties, and mirrors them into its abstracted
 * parameters. The constructor seeds defaults and registers those parameters. It then sends the
 * defaults through Configure as new plugin properties, so startup values and later user edits take
 * the same path. Configure hands each incoming property to ConfigureNewProperty, which writes it
 * into the parameter of the same name, and then calls ComputeAndTuneNotify. The constructor then
 * lays out the module memory parameters, whose tone-table offset depends on the configured segment
 * count, and declares one input pin and two output pins.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// Abstract, so only a derived class is instantiated; this base supplies the shared parameter,
    /// property and pin setup for the linear frequency chime.
    /// </summary>
    public abstract class ChimeFrequencyLin : BaseAlgorithm
    {
        #region Constructor        
        /// <summary>
        /// These defaults are read only during construction. ConfigureNewProperty never writes back
        /// to these fields, so afterwards the parameters and plugin properties hold the live
        /// settings.
        /// </summary>
        int NumberOfSegments;
        int StopFrequency;
        /// <summary>
        /// Both default lists have five entries, one per default segment, and InitializeParameters
        /// sizes its arrays from their Count.
        /// </summary>
        List<double> DwellTimes;
        List<double> DwellTones;
        public ChimeFrequencyLin()
        {
            NumberOfSegments = 5;
            StopFrequency = 1004;
            DwellTimes = new List<double> { 80, 750, 750, 500, 500 };
            DwellTones = new List<double> { 0, 2, 502, 504, 1004 };

            // parameters
            InitializeParameters();
           
            // Transform to user properties
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Each default is wrapped as a plugin-specific tune property owned by this Uid, which
            // is what lets the Uid checks in Configure pass so the values get applied.
            args.NewProperties.Add(new PluginProperty { Name = PluginResources.KwargNumberOfSegments, Value = NumberOfSegments, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = PluginResources.KwargDwellTime, Value = DwellTimes, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = PluginResources.KwargDwellTone, Value = DwellTones, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = PluginResources.KwargStopFrequency, Value = StopFrequency, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            // This call must come after InitializeParameters, because ConfigureNewProperty finds
            // parameters with Single, which throws if the named parameter was never added.
            Configure(this, args);

            // Module parameters
            InitializeModuleParameters();
            InitializePins();
        }
        #endregion

        #region Generic descriptions          
        // base class properties
        public override string ComputeReference { get { return PluginResources.FrequencyLinearChime; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override string Caption { get { return PluginResources.ALinearChimeFrequencyPattern; } }
        public override string UiReference { get { return PluginResources.ChimeFrequencyLinearUiReference; } }
        public override string DefaultExpandedUiReference { get { return String.Empty; } }
        public override string Documentation { get { return PluginResources.ChimeFrequencyLinearDocumentation; } }
        public override string TreeHierarchy { get { return PluginResources.ChimeFrequencyLinearTreeHierarchy; } }
        public override string Description { get { return PluginResources.ChimeFrequencyLinearDescription; } }  
        /// <summary>
        /// Reads the segment count back from PluginProperties by case-insensitive name rather than
        /// from the field. Single throws unless exactly one such property exists. Convert.ToInt32
        /// accepts the int stored by the constructor or a double, which it rounds, so 5.6 becomes
        /// 6.
        /// </summary>
        protected int NumberOfPoints { get { return Convert.ToInt32(PluginProperties.ToList().Where(x => x.Name.Equals(PluginResources.KwargNumberOfSegments, StringComparison.InvariantCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture); } }
        #endregion

        #region Configure(PluginPropertyChangedEventArgs)
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The Uid check only gates the loop: once any new property belongs to this plugin,
            // every property in the list is passed on, whatever its owner. Names no branch
            // recognises are ignored.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty plgProp in args.NewProperties)
                    ConfigureNewProperty(plgProp);
            }
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty plgProp in args.UpdatedProperties)
                    ConfigureNewProperty(plgProp);
            }

            // Runs on every call, even when no property belonged to this plugin.
            ComputeAndTuneNotify();
        }
        #endregion

        #region ConfigureNewProperty
        /// <summary>
        /// Maps a property to the abstracted parameter of the same name and stamps that parameter
        /// with this Uid. Numeric values go through Convert with the current culture, so a string
        /// value is parsed using that culture's number format.
        /// </summary>
        void ConfigureNewProperty(PluginProperty plgProp)
        {
            if (plgProp.Name == PluginResources.KwargStopFrequency)
            {
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargStopFrequency) as NumericParameter).Value = Convert.ToInt32(plgProp.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargStopFrequency) as NumericParameter).ModuleId = Uid;
            }
            else if (plgProp.Name == PluginResources.KwargNumberOfSegments)
            {
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargNumberOfSegments) as NumericParameter).Value = Convert.ToInt32(plgProp.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargNumberOfSegments) as NumericParameter).ModuleId = Uid;
            }
            else if (plgProp.Name == PluginResources.KwargDwellTime)
            {                
                // The as cast yields null when the value is not a List<Double>, and that null is
                // what gets assigned to Values.
                List<Double> temp = plgProp.Value as List<Double>;
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargDwellTime) as NumericArrayParameter).Values = temp;
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargDwellTime) as NumericArrayParameter).ModuleId = Uid;
            }
            else if (plgProp.Name == PluginResources.KwargDwellTone)
            {
                List<Double> temp = plgProp.Value as List<Double>;
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargDwellTone) as NumericArrayParameter).Values = temp;
                (_abstractedParameters.Single(t => t.Name == PluginResources.KwargDwellTone) as NumericArrayParameter).ModuleId = Uid;
            }
            else if (plgProp.Name == PluginResources.SampleRate_AddressString)
            {
                (_abstractedParameters.Single(t => t.Name == PluginResources.SampleRate_AddressString) as NumericParameter).Value = Convert.ToDouble(plgProp.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == PluginResources.SampleRate_AddressString) as NumericParameter).ModuleId = Uid;
            }
        }
        #endregion

        #region Diagram, pin
        /// <summary>
        /// Declares one target pin on the left edge at mid-height and two source pins on the right
        /// edge at 0.35 and 0.7 of the height. All three use the channel name registered for an
        /// AudioChannel.
        /// </summary>
        void InitializePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition { Name = PluginResources.TriggerInputPin_Description, PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            args.NewPins.Add(new PinDefinition { Name = PluginResources.ChimeFrequencyLinearOutPin_Description, PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.35), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            args.NewPins.Add(new PinDefinition { Name = PluginResources.Aux_Chime1, PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.7), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // Pins go to the Configure overload that takes PinChangedEventArgs, not the property
            // overload above.
            Configure(this, args);
        }
        #endregion

        #region Initialize Module Parameters
        /// <summary>
        /// Initialize moduleParameters written to the module.
        /// </summary>
        void InitializeModuleParameters()
        {
            // Offsets place the module memory in order: the control word at 0, the segment count
            // at 1, the dwell times from 2, and the tone table after them.
            _moduleParameters.Add(new NumericParameter { Name = PluginResources.ChimeFrequencyLinearControl, Value = 0, ModuleId = Uid, Offset = 0, DataFormat = EDataFormat.Integer32, Mode = EPackageMode.MemWrite, Group = PluginResources.ParameterGroup_Addresses });
            _moduleParameters.Add(new NumericParameter { Name = PluginResources.ChimeFrequencyLinearSegmentCount, Value = 0, ModuleId = Uid, Offset = 1, DataFormat = EDataFormat.Integer32, Mode = EPackageMode.MemWrite, Group = PluginResources.ParameterGroup_Addresses });
            // Values = { 0 } is a collection initializer: it adds one zero to the list the
            // parameter already holds rather than assigning a new list.
            _moduleParameters.Add(new NumericArrayParameter { Name = PluginResources.KwargDwellTime, Values = { 0 }, ModuleId = Uid, Offset = 2, DataFormat = EDataFormat.TargetDefined, Mode = EPackageMode.MemWrite, Group = PluginResources.ParameterGroup_Addresses });
            // The tone-table offset is computed once, here, from NumberOfPoints; with the default
            // five segments it is 5 + 1 = 6. ConfigureNewProperty does not recompute it when the
            // segment count changes.
            _moduleParameters.Add(new NumericArrayParameter { Name = PluginResources.ChimeFrequencyLinearToneTable, Values = { 0 }, ModuleId = Uid, Offset = Convert.ToUInt32(NumberOfPoints + 1), DataFormat = EDataFormat.TargetDefined, Mode = EPackageMode.MemWrite, Group = PluginResources.ParameterGroup_Addresses });
        }
        #endregion

        #region Initialize Parameters
        /// <summary>
        /// Initialize abstractedParameters with default values.
        /// </summary>
        void InitializeParameters()
        {
            // Sample rate defaults to 48000 and is the only parameter not seeded from a field; it
            // changes only when a property with the sample-rate name reaches Configure.
            _abstractedParameters.Add(new NumericParameter { Name = PluginResources.SampleRate_AddressString,  Value = 48000f,                         ModuleId = Uid });
            // MinValue and MaxValue record the allowed ranges: 0 to 4400 for the stop frequency
            // and 3 to 15 for the segment count. ConfigureNewProperty writes incoming values
            // without comparing them to these bounds.
            _abstractedParameters.Add(new NumericParameter { Name = PluginResources.KwargStopFrequency,         Value = Convert.ToDouble(StopFrequency),        ModuleId = Uid, MinValue = 0, MaxValue = 4400 });
            _abstractedParameters.Add(new NumericParameter { Name = PluginResources.KwargNumberOfSegments,      Value = Convert.ToDouble(NumberOfSegments),     ModuleId = Uid, MinValue = 3, MaxValue = 15 });
            
            // The arrays are sized from the default lists' Count, five each, and turned into lists
            // for the array parameters below.
            double[] dwelltimes = new double[DwellTimes.Count];
            double[] dwelltones = new double[DwellTones.Count];
            for (int i = 0; i < NumberOfSegments - 1; i++)
            {
                dwelltimes[i] = DwellTimes[i];
                dwelltones[i] = DwellTones[i];
            }

            _abstractedParameters.Add(new NumericArrayParameter { Name = PluginResources.KwargDwellTime,        Values = dwelltimes.ToList(),   ModuleId = Uid });
            _abstractedParameters.Add(new NumericArrayParameter { Name = PluginResources.KwargDwellTone,        Values = dwelltones.ToList(),   ModuleId = Uid });
        }
        #endregion        
    }
}
