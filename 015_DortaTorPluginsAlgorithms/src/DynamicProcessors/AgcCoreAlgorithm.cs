/*
 * Sets up an abstract AGC processing block. The constructor adds one input pin and one analog
 * control output pin, registers numeric parameters and fixes offsets on seven of them. It then
 * pushes five default settings through Configure. The Configure override runs the base handling,
 * feeds new and then updated properties to UpdateParameters, and ends with ComputeAndTuneNotify,
 * so every settings change ends in a recompute. The string overrides only return resource texts.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    public abstract class AGCCoreAlgorithm : BaseAlgorithm
    {
        public override string ComputeReference { get { return Resources.CoreCode_Compute; } }

        public AGCCoreAlgorithm()
        {
            // Insert pins.
            PinChangedEventArgs init = new PinChangedEventArgs();
            init.NewPins.Add(InsertPin(Resources.InputTag1, true, new Position(0, 0.5)));
            init.NewPins.Add(InsertPin(Resources.OutputTag1, false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            // Pins are set up before any parameters or properties exist. This call goes through
            // the pin-change overload of Configure, not the property override below.
            Configure(this, init);

            // These five true-flag parameters share their names and defaults with the five plugin
            // properties added below; for example, AttackThreshold defaults to 20 within 20 to
            // 100. MaximumGain and LevelDetectionThreshold are registered again further down with
            // the false flag and different ranges.
            AddNumericParam(AGC.LevelDetectionThreshold, true, -120, 20, 0);
            AddNumericParam(AGC.MaximumGain, true, -80, 20, 0);
            AddNumericParam(AGC.AttackThreshold, true, 20, 100, 20);
            AddNumericParam(AGC.ReleaseThreshold, true, 20, 100, 20);
            AddNumericParam(AGC.ChannelNumber, true, 1, 100, 1);

            AddNumericParam(AGC.SampleRate, true, 4000, 96000, 48000);
            AddNumericParam(AGC.SlewRate, true, 8, 1024, 64);
            // The seven false-flag parameters from MaximumGain to ReleaseTime get offsets 0 to 6
            // just below, in the order listed here; SampleRate and SlewRate get none. Each lookup
            // uses Single on _moduleParameters, which throws unless exactly one entry has that
            // name. The as-cast gives null, and so a NullReferenceException, if the entry is not a
            // NumericParameter.
            AddNumericParam(AGC.MaximumGain, false, 5, 23, 12);            
            AddNumericParam(AGC.LevelDetectionThreshold, false, 1, 10000, 50);
            AddNumericParam(AGC.AttackHoldTime, false, -24, 24, 1);
            AddNumericParam(AGC.AttackTime, false, -24, 24, 1);            
            AddNumericParam(AGC.DecayHoldTime, false, -24, 24, 1);           
            AddNumericParam(AGC.DecayTime, false, -24, 24, 1);
            AddNumericParam(AGC.ReleaseTime, false, -24, 24, 1);

            (_moduleParameters.Single(t => t.Name == AGC.MaximumGain) as NumericParameter).Offset = 0;
            (_moduleParameters.Single(t => t.Name == AGC.LevelDetectionThreshold) as NumericParameter).Offset = 1;
            (_moduleParameters.Single(t => t.Name == AGC.AttackHoldTime) as NumericParameter).Offset = 2;
            (_moduleParameters.Single(t => t.Name == AGC.AttackTime) as NumericParameter).Offset = 3;
            (_moduleParameters.Single(t => t.Name == AGC.DecayHoldTime) as NumericParameter).Offset = 4;
            (_moduleParameters.Single(t => t.Name == AGC.DecayTime) as NumericParameter).Offset = 5;
            (_moduleParameters.Single(t => t.Name == AGC.ReleaseTime) as NumericParameter).Offset = 6;

            // Properties come last, so the Configure call below passes them to UpdateParameters
            // after every parameter above is registered. Each default here equals the default of
            // the true-flag parameter with the same name.
            PluginPropertyChangedEventArgs properties = new PluginPropertyChangedEventArgs();
            properties.NewProperties.Add(AddPluginProperty(AGC.LevelDetectionThreshold, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            properties.NewProperties.Add(AddPluginProperty(AGC.MaximumGain, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            properties.NewProperties.Add(AddPluginProperty(AGC.AttackThreshold, 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            properties.NewProperties.Add(AddPluginProperty(AGC.ReleaseThreshold, 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            properties.NewProperties.Add(AddPluginProperty(AGC.ChannelNumber, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            Configure(this, properties);
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get { return Resources.CoreCode_Caption; }
        }

        public override string UiReference
        {
            get { return Resources.CoreCode_UIRefrence; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return Resources.CoreCode_TreeHeirarachy; }
        }

        public override string Documentation
        {
            get { return Resources.CoreCode_Doccumentation; }
        }

        public override string Description
        {
            get { return Resources.CoreCode_Caption_c; }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // New properties go through UpdateParameters before updated ones. ComputeAndTuneNotify
            // runs on every call, even when both lists are empty.
            base.Configure(sender, args);
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }
    }
}
