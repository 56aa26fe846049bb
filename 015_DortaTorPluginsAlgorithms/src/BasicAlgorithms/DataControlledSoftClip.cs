/*
 * Defines a soft-clip plugin that registers two numeric array parameters, one complex analog input
 * pin and a tunable "Num Of Outputs" property. Its Configure override filters property events: it
 * asks UpdateChannels for pin updates only for output-count properties, while ComputeAndTuneNotify
 * runs after every event.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class DataControlledSoftClip : BaseAlgorithm
    {
        private uint _numOfOutputs = 1U;

        /// <summary>
        /// These arrays, of lengths 24 and 3, are the ones the constructor registers through
        /// AddNumericArrayParam.
        /// </summary>
        private double[] _init = new double[24];
        private double[] _rt = new double[3];

        public DataControlledSoftClip()
        {
            AddNumericArrayParam("Effect Initial Values", false, _init);
            AddNumericArrayParam("Effect Provided Time", false, _rt);

            PinChangedEventArgs addedArgs = new PinChangedEventArgs();

            // Only the input pin is inserted directly, and the constructor adds no output pin.
            addedArgs.NewPins.Add(InsertPin("Data Input", true, new TypeDefinitions.Position(0, 0.25), EPinType.Analog, EDataType.Complex));
            
            Configure(this, addedArgs);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty("Num Of Outputs", _numOfOutputs, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));

            Configure(this, args);

            // Single throws unless exactly one property carries this name, so the property must
            // already be registered.
            _pluginProperties.Single(t => t.Name == "Num Of Outputs").Description = "Sets the number of outputs";
            _pluginProperties.Single(t => t.Name == "Num Of Outputs").ItemSource = GenerateUIntCollection(1, 20);
        }

        public override int RepCount => _pluginProperties.Any(testc => testc.Name == "Num Of Outputs") ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Num Of Outputs").Value, System.Globalization.CultureInfo.CurrentCulture) : 0;
        public override String ComputeReference => "A27001";

        public override DortaTor.TypeDefinitions.Plugins.EShapeCategory ShapeCategory => DortaTor.TypeDefinitions.Plugins.EShapeCategory.Processing;
        public override string Caption => "Data Controlled Soft Clip";

        public override String UiReference => "Ai.Dawn.BaseAlgorithms.AlgorithmUi";

        public override string Documentation => "BaseAlgorithms/DataControlledSoftClip.html";
        public override string TreeHierarchy => "Programmable.BaseAlgorithms";

        public override string DefaultExpandedUiReference => "";

        public override String Description => "A06001";


        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The block runs only if at least one new property is owned by this plugin, but the
            // loop then checks every new property, including ones from other owners.
            if(args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.NewProperties)
                {
                    // The name is matched as a case-insensitive prefix, so "num of outputs 2" also
                    // matches. Each match requests and sends its own pin update, so two matches
                    // mean two calls.
                    if (property.Name.StartsWith("Num Of Outputs", StringComparison.InvariantCultureIgnoreCase))
                    {
                        PinChangedEventArgs pinsChanged = UpdateChannels(args, _numOfOutputs, true, true);
                        NotifyPinChange(pinsChanged);
                    }
                }
            }
            // Applies the same gate and loop to properties whose values changed.
            if(args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith("Num Of Outputs", StringComparison.InvariantCultureIgnoreCase))
                    {
                        PinChangedEventArgs pinsChanged = UpdateChannels(args, _numOfOutputs, true, true);
                        NotifyPinChange(pinsChanged);
                    }
                }
            }
            // Called unconditionally, even when neither list holds a property of this plugin.
            ComputeAndTuneNotify();
        }
        
    }
}
