/*
 * Defines an abstract demux block whose output count follows a Width property that starts at 2.
 * The constructor registers a Scale numeric parameter, three analog audio input pins, and the
 * Scale and Width plugin properties, then passes those properties through the overridden
 * Configure. Configure copies Width into channels, and UpdatePins turns that count into a pin
 * change through UpdateChannels and NotifyPinChange. ReplaceProperties renames an incoming
 * property n to Width, and RepCount reports Width as an integer.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    [ModuleId("A04003")]
    public abstract class IndexSelectableDemuxWithSlewAlgorithm : BaseAlgorithm, IPropertyReplacePlugin
    {
        public IndexSelectableDemuxWithSlewAlgorithm()
        {
            // Setup Properties here
            //Scale
            AddNumericParam("Scale", true, 8, 16, 11);
            AddNumericParam("Scale", false, 8, 16, 11);
            // Single expects exactly one parameter named Scale. The one it finds is placed at
            // offset 0, uses memory-write mode and is grouped under Filter Range.
            var scaleParam = _moduleParameters.Single(t => t.Name == "Scale") as NumericParameter;
            scaleParam.Offset = 0;
            scaleParam.Mode = EPackageMode.MemWrite;
            scaleParam.Group = "Filter Range";

            // Setup pins here
            PinChangedEventArgs pinEventArgs = new PinChangedEventArgs();
            // The pins sit at x 0 and y 0.25, 0.5 and 0.75, in Input, Control, Control Enable
            // order.
            pinEventArgs.NewPins.Add(InsertPin("Input", true, new Position(0, 0.25), EPinType.Analog, EDataType.Audio));
            pinEventArgs.NewPins.Add(InsertPin("Control", true, new Position(0, 0.5), EPinType.Analog, EDataType.Audio));
            pinEventArgs.NewPins.Add(InsertPin("Control Enable", true, new Position(0, 0.75), EPinType.Analog, EDataType.Audio));
            Configure(this, pinEventArgs);

            // Setup Plugin Properties here.
            PluginPropertyChangedEventArgs pluginPropertyEventArgs = new PluginPropertyChangedEventArgs();
            // Width is seeded from channels, which its field initializer has already set to 2
            // before this constructor body runs.
            pluginPropertyEventArgs.NewProperties.Add(AddPluginProperty("Scale", 11d, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyEventArgs.NewProperties.Add(AddPluginProperty("Width", channels, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // This call reaches the override below, so the new Width property sets channels and
            // runs UpdatePins before Width gets its description and choices.
            Configure(this, pluginPropertyEventArgs);

            var wProp = _pluginProperties.Single(t => t.Name == "Width");
            wProp.Description = "Number of Outputs";

            var sProp = _pluginProperties.Single(t => t.Name == "Width");
            // The Width values offered to the user come from GenerateUIntCollection(2, 8).
            sProp.ItemSource = GenerateUIntCollection(2, 8);
        }

        public override int RepCount
        {
            get
            {
                // With no Width property yet, the repetition count is 0; otherwise a Width of 3
                // gives 3.
                if (!_pluginProperties.Any(testc => testc.Name == "Width"))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Width").Value);
            }
        }

        /// <summary>
        /// The compute, UI and documentation file names all share the A04003 prefix of the
        /// ModuleId.
        /// </summary>
        public override string ComputeReference => "A04003_Compute.dll";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Index Selectable Demux w/ Slew";

        public override string UiReference => "A04003_UI.dll";

        public override string Documentation => "A04003_Documentation.chm";

        public override string TreeHierarchy => "Shapes/Mux & Demuxes";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => @"This block is used to select one input to route to the outputs, while simultaneously slewing the output of the unselected channels to zero.

The user selects which channel to route to the output by specifying an index as a control input. The controller will continuously update the index based on the control input, decrementing by the Slew Rate parameter, and then zero. If the index is zero and the control input is == 1, the site will begin to increment by the Slew Rate parameter until the Width - 1. This will
provide a smooth transition from active channels 1 to 2 to 1.

This process repeats each sample.";

        private uint channels = 2;

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first, so the Width handling below always runs
            // after it.
            base.Configure(sender, args);

            var newPins = new PinChangedEventArgs();

            if (args.NewProperties.Any(t => t.Name == "Width"))
            {
                channels = Convert.ToUInt32(args.NewProperties.Single(t => t.Name == "Width").Value);
                UpdatePins();
            }

            // If Width appears in both the new and the updated lists, the updated value is read
            // last and wins, and the pins are rebuilt twice.
            if (args.UpdatedProperties.Any(t => t.Name == "Width"))
            {
                channels = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name == "Width").Value);
                UpdatePins();
            }

            // For each property not named Width, the whole list, including any Width entry, goes
            // to UpdatePluginProperties and UpdateAbstractParameters. A list holding only Scale is
            // passed once, and a list holding only Width is not passed at all.
            if (args.NewProperties.Any())
            {
                foreach (var t in args.NewProperties)
                {
                    if (t.Name != "Width")
                    {
                        UpdatePluginProperties(args.NewProperties);
                        UpdateAbstractParameters(args.NewProperties);
                    }
                }
            }

            if (args.UpdatedProperties.Any())
            {
                foreach (var t in args.UpdatedProperties)
                {
                    if (t.Name != "Width")
                    {
                        UpdatePluginProperties(args.UpdatedProperties);
                        UpdateAbstractParameters(args.UpdatedProperties);
                    }
                }
            }

            // This runs on every call, whether or not any property matched.
            ComputeAndTuneNotify();
        }

        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Map legacy channel count property to Width
            var controlProperty = args.NewProperties.FirstOrDefault(t => t.Name == "n");
            // Only the first property named n is renamed. The rename happens in place on the
            // arguments, so later readers of the same args see Width.
            if (controlProperty != null)
            {
                controlProperty.Name = "Width";
            }
        }

        private void UpdatePins()
        {
            var newPins = new PluginPropertyChangedEventArgs();
            // The count passed on as "n" is the channel count, e.g. Width 3 gives 3.
            newPins.NewProperties.Add(new PluginProperty { Name = "n", Value = channels, OwnerUid = Uid });

            // UpdateChannels receives both the n property and the raw count, and its returned pin
            // change is what gets published.
            var newPinsChanged = UpdateChannels(newPins, channels, false);
            NotifyPinChange(newPinsChanged);
        }
    }
}
