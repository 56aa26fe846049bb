/*
 * Defines an abstract mixer module whose pin set follows a user-chosen input count and whose
 * output transfer function is a gain-scaled sum of its input transfer functions. The constructor
 * registers a "Gain scale" parameter and a set of user-setting properties, then passes them to
 * Configure. Configure reads "Number of inputs", builds or adjusts the pins through InsertPins or
 * UpdatePins, and raises compute and tune events. CalculateTF and RepCount assume index 0 of
 * _pinDefinitions is the output and indices 1 onward are the inputs, the order in which InsertPins
 * creates them.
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
    [ModuleId("A03008")]
    public abstract class SingleControlMixerNoSlew : BaseAlgorithm
    {
        /// <summary>
        /// Current input count, which sets the pin spacing and how many input pins are created or
        /// removed. Configure replaces it when a "Number of inputs" property owned by this module
        /// arrives.
        /// </summary>
        private uint _inputs = 2 /* start with a compact 2 input mixer */;
        /// <summary>
        /// Starting values for the three font-size properties published in the constructor; in this
        /// class these fields are read only there.
        /// </summary>
        private double smallFontSize = -30;
        private double largeFontSize = 6;
        private double fontSizeSpacing = 1;
        public SingleControlMixerNoSlew()
        {
            // Registers the gain through the base helper with a range of -200 to 200 and a default
            // of 0.
            AddNumericParam("Gain scale", true, -200, 200, 0.0);
            // MemWrite entry at offset 0 in the Gain group; _moduleParameters carries it to the
            // compute and tune events that Configure raises.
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
            // The input count is offered as a choice list built by GenerateUIntCollection(2, 20),
            // and it starts at the field default of 2.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Number of inputs",
                Value = _inputs,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "This value sets the number of inputs to the mixer",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 20)
            });
            args.NewProperties.Add(AddPluginProperty("Gain scale", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //font related
            args.NewProperties.Add(AddPluginProperty("SmallFontSize", smallFontSize, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("LargeFontSize", largeFontSize, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("FontSizeSpacing", fontSizeSpacing, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));


            // Sending the initial properties through Configure gives them the same parameter
            // update and compute and tune notifications as later changes.
            Configure(this, args);
        }
        public override string ComputeReference => "A13002";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Reads the count from the stored property, not from _inputs. It returns 0 until that
        /// property is registered, and CalculateTF then sums nothing. For example, a stored uint 4
        /// converts to 4 loop passes.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Number of inputs"))
                    return 0;
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of inputs").Value,
                    CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Walks input pins 1 to RepCount in order and sums only those that have a transfer
        /// function. If none has one, total stays null and the output pin receives null.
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
                    // The gain is read again for each connected input, so every input is scaled by
                    // the same value.
                    var gainScale = param.Value;
                    tempTotal = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    // The first input that has a transfer function seeds the running total at zero
                    // on its grid. Every input adds its gain-scaled transfer function to it.
                    if (total == null)
                        total = new ComplexArray(tempTotal);
                    var delta = _pinDefinitions[i + 1].TransferFunction;
                    // Trace with gain 0.5 and inputs A then B: total starts as A, becomes A + 0.5A
                    // after the first input, and ends as 1.5A + 0.5B.
                    total += delta * gainScale;
                }
            }
            // The sum is stored on the output pin and published to listeners through the
            // transfer-function event.
            _pinDefinitions[0].TransferFunction = total;
            tfArgs.Pins.Add(_pinDefinitions[0]);
            NotifyTransferFunctionEvent(tfArgs);
        }


        // DIAGRAM PLUGIN
        public override string Caption => "Mixer - no slew control";

        public override string UiReference => "/DortaTor.Plugins.Presentation;component/sizeableiconresource.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "/Math ops";

        public override string Documentation => "pack://application:,,,/AlgorithmsPluginDocs;component/Diagram/SingleControlMixerNoSlew/SingleControlMixerNoSlew.html";

        public override string Description => "A mixer which takes a single control value and applies that value to each input prior to being summed together.";


        /// <summary>
        /// Runs on every property change. New properties owned by this module whose name contains
        /// the input-count phrase rebuild pins via InsertPins, and updated ones adjust them via
        /// UpdatePins; each pin change is broadcast. Parameters are then refreshed from both lists,
        /// and compute and tune events are raised even when no pin change occurred.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // KeyChanged keeps only properties whose OwnerUid matches this module, so changes that
            // belong to other modules do not touch the pins.
            if (args.NewProperties.Any(KeyChanged))
            {
                foreach (var arg in args.NewProperties)
                    if (arg.Name.Contains("Number of inputs"))
                    {
                        _inputs = Convert.ToUInt32(arg.Value, CultureInfo.InvariantCulture);
                        var changed = InsertPins();
                        NotifyPinChange(changed);
                    }
            }

            if (args.UpdatedProperties.Any(KeyChanged))
            {
                foreach (var arg in args.UpdatedProperties)
                    if (arg.Name.Contains("Number of inputs"))
                    {
                        _inputs = Convert.ToUInt32(arg.Value, CultureInfo.InvariantCulture);
                        var notify = UpdatePins();
                        NotifyPinChange(notify);
                    }
            }

            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            var cmpArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(cmpArgs);

            NotifyTuneEvent(_moduleParameters);


        }

        /// <summary>
        /// Builds a full pin set: one new output pin plus _inputs new input pins spaced evenly down
        /// the left edge. It also moves existing input pins to the same spacing. The change is
        /// applied through Configure's pin overload and then returned so the caller can broadcast
        /// it.
        /// </summary>
        protected virtual PinChangedEventArgs InsertPins()
        {
            // Count - 1 is the number of existing inputs when an output pin is present. With no
            // pins it is -1, and the repositioning loop below then does not run.
            var start = _pinDefinitions.Count - 1; //we may or may not have existing pins
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "output",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // The edge is split into _inputs + 1 gaps so no pin sits at either end. With 3 inputs
            // the step is 0.25, and the inputs land at 0.25, 0.5 and 0.75.
            var increment = 1.0 / (_inputs + 1.0);
            for (var i = 0; i < _inputs; ++i)
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = "input" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * increment),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            //now deal with the pins we already have
            for (var i = 0; i < Math.Min(_inputs, start); ++i)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * increment);
                pinArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            Configure(this, pinArgs);
            return pinArgs;
        }
        /// <summary>
        /// Adjusts an existing pin set to the new _inputs and keeps the output pin. Inputs up to
        /// the new count are repositioned, missing ones are appended, and surplus ones are listed
        /// for deletion from the highest index down.
        /// </summary>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            var changed = new PinChangedEventArgs();

            // Trace with pins [output, in0, in1, in2], so start is 3. Changing to 5 inputs appends
            // input3 and input4. Changing to 2 lists the pin at index 3 for deletion.
            var start = _pinDefinitions.Count - 1; //we may or may not have existing pins

            var increment = 1.0 / (_inputs + 1.0);

            for (var i = 0; i < Math.Min(_inputs, start); ++i)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * increment);
                changed.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // then deal with the signal pins
            for (var i = start; i < _inputs; i++)
                changed.NewPins.Add(new PinDefinition
                {
                    Name = "input" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * increment),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            //We have more Pins than necessary so delete some
            for (; start > _inputs; start--)
                changed.DeletedPins.Add(_pinDefinitions[start]);

            Configure(this, changed);
            return changed;
        }
        /// <summary>
        /// A property counts as this module's own only when its OwnerUid equals this module's Uid.
        /// </summary>
        private bool KeyChanged(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }
    }
}
