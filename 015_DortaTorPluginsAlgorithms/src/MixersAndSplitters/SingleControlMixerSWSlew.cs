/*
 * Defines an abstract mixer variant with three pins and a gain-scaled sum as its output transfer
 * function. Two pins sit on the left edge, gain modulation and signal, and the output sits on the
 * right. The constructor first registers the gain parameter and user-setting properties through
 * Configure, then adds the pins through the pin overload of Configure. The property Configure
 * hands channel bookkeeping to UpdateChannels, broadcasts the resulting pin change, and then
 * raises compute and tune events.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Class to multiply a signal by a factor that is controlled by a single control input.
    /// </summary>
    [ModuleId("A03007")]
    public abstract class SingleControlMixerSWSlew : BaseAlgorithm
    {
        private uint _inputs = 2 /* start with a compact 2 input mixer */;
        private double smallFontSize = -30;
        private double largeFontSize = 6;
        private double fontSizeSpacing = 1;
        public SingleControlMixerSWSlew()
        {
            AddNumericParam("Gain scale", true, -200, 200, 0.0);
            this._moduleParameters.Add(new NumericParameter
            {
                Name = "Gain scale",
                Value = 0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                Group = "Gain"
            });

            // here we create the custom properties through the use of an event
            var args = new PluginPropertyChangedEventArgs();
            // OwnerUid is set to this module's Uid, so checks for ownership treat this property as
            // the module's own.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Number of inputs",
                Value = _inputs,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "This value sets the number of inputs to the mixer.",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 20)
            });
            args.NewProperties.Add(AddPluginProperty("Gain scale", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //font related
            args.NewProperties.Add(AddPluginProperty("SmallFontSize", smallFontSize, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("LargeFontSize", largeFontSize, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("FontSizeSpacing", fontSizeSpacing, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));


            // Properties are configured before the pins below are added, so this call runs
            // UpdateChannels before any pin from this constructor exists.
            Configure(this, args);


            // here we create the pins through the use of an event
            var args2 = new PinChangedEventArgs();
            // Positions are fixed fractions of the shape's height: gain modulation at 0.25 and
            // signal at 0.5 on the left, output at 0.5 on the right. The second argument is true
            // for the two left-edge pins and false for the output.
            args2.NewPins.Add(InsertPin("gainMod", true, new Position(0, 0.25), EPinType.Analog, EDataType.Audio));
            args2.NewPins.Add(InsertPin("signal", true, new Position(0, 0.5), EPinType.Analog, EDataType.Audio));
            args2.NewPins.Add(InsertPin("output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio));

            Configure(this, args2);
        }
        public override string ComputeReference => "A13002";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override int RepCount
        {
            get
            {
                // Returns 0 until the input-count property exists; otherwise it returns that
                // property's value as an int, which bounds the loop in CalculateTF.
                if (!_pluginProperties.Any(t => t.Name == "Number of inputs"))
                    return 0;
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of inputs").Value,
                    CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Sums the pins from index 1 to RepCount that have a transfer function and publishes the
        /// result on pin 0. Each added term comes from the two-argument ComplexArray constructor
        /// applied to the input's array and is then scaled by the gain.
        /// </summary>
        protected override void CalculateTF()
        {
            var tfArgs = new TransferFunctionEventArgs(Uid);
            ComplexArray total = null;
            ComplexArray tempTotal = null;
            for (var i = 0; i < RepCount; i++)
            {
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {
                    var param =
                        _moduleParameters.FirstOrDefault(t => t.Name == "Gain scale") as NumericParameter;
                    var gainScale = param.Value;
                    tempTotal = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    // The first connected input seeds total with a new ComplexArray built from its
                    // array, and each input then adds its own scaled term to that total.
                    if (total == null)
                        total = new ComplexArray(tempTotal);
                    var delta = new ComplexArray(tempTotal, 0);
                    total += delta * gainScale;
                }
            }
            _pinDefinitions[0].TransferFunction = total;
            tfArgs.Pins.Add(_pinDefinitions[0]);
            NotifyTransferFunctionEvent(tfArgs);
        }


        // DIAGRAM PLUGIN
        public override string Caption => "Mixer - SW slew";

        public override string UiReference => "/DortaTor.Plugins.Presentation;component/sizeableiconresource.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "/Math ops";

        public override string Documentation => "pack://application:,,,/AlgorithmsPluginDocs;component/Diagram/SingleControlMixerNoSlew/SingleControlMixerNoSlew.html";

        public override string Description => "A mixer which takes a single control value and applies that value to each input, with SW slew control, prior to being summed together.";

        /// <summary>
        /// Pin bookkeeping is passed to UpdateChannels with the current _inputs and two flags. Its
        /// result is broadcast on every call, whichever properties changed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var changed = UpdateChannels(args, _inputs, true, false);

            NotifyPinChange(changed);

            // Parameters are refreshed from both new and updated properties before the compute
            // event is built, so that event carries the current values.
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            var cmpArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(cmpArgs);

            NotifyTuneEvent(_moduleParameters);


        }
    }
}
