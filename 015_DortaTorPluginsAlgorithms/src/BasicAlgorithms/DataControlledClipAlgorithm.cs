/*
 * Defines a clip-processing plugin with one complex analog input pin, one complex analog output
 * pin and a tunable output count. The constructor registers the pins first and then the "Num Of
 * Outputs" property, passing each through a Configure overload. The property route reaches the
 * override below, which gets pin changes from UpdateChannels and publishes them with
 * NotifyPinChange.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07001")]
    public abstract class DataControlledClipAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Stays 1U in this class, and it is this field, not the property's current value, that
        /// Configure hands to UpdateChannels.
        /// </summary>
        private uint _numOfOutputs = 1U;

        public DataControlledClipAlgorithm()
        {
            PinChangedEventArgs addedArgs = new PinChangedEventArgs();

            addedArgs.NewPins.Add(InsertPin("Data Input", true, new TypeDefinitions.Position(0, 0.25), EPinType.Analog, EDataType.Complex));
            
            addedArgs.NewPins.Add(InsertPin("Output", false, new TypeDefinitions.Position(1, 0.5), EPinType.Analog, EDataType.Complex));

            Configure(this, addedArgs);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty("Num Of Outputs", _numOfOutputs, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));

            Configure(this, args);

            // Single throws unless exactly one property has this name, so these lines depend on
            // the AddPluginProperty call above having run first.
            _pluginProperties.Single(t => t.Name == "Num Of Outputs").Description = "Sets the number of outputs";
            _pluginProperties.Single(t => t.Name == "Num Of Outputs").ItemSource = GenerateUIntCollection(1,20);
        }
        /// <summary>
        /// Reads the property value with the current culture, so a stored 3U gives 3. It yields 0
        /// if no property has this name.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(testc => testc.Name == "Num Of Outputs") ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Num Of Outputs").Value, System.Globalization.CultureInfo.CurrentCulture) : 0;

        public override String ComputeReference => "";
        public override DortaTor.TypeDefinitions.Plugins.EShapeCategory ShapeCategory => DortaTor.TypeDefinitions.Plugins.EShapeCategory.Processing;
        public override string Caption => "Data Controlled Clip";

        public override String UiReference => "Ai.Dawn.BaseAlgorithms.AlgorithmUi";

        public override string Documentation => "BaseAlgorithms/DataControlledClip.html";
        public override string TreeHierarchy => "Programmable.BaseAlgorithms";

        public override string DefaultExpandedUiReference => "";

        public override String Description => "A06001";

        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Runs for every property change event, not only events touching "Num Of Outputs".
            PinChangedEventArgs pinsChanged = UpdateChannels(args, _numOfOutputs, true, true);
            NotifyPinChange(pinsChanged);
        }
        
    }
}
