/*
 * Models a mono IIR low-pass stage as a graph module with one analog input pin, one analog output
 * pin and a user setting N that defaults to 6. Adding N creates a bounded abstracted parameter, a
 * module entry and five fixed coefficient parameters a1, a2, b0, b1 and b2. Later updates copy new
 * values into the plugin properties and into the abstracted N. CalculateTF takes the input pin's
 * transfer function, multiplies it by a polynomial built from the coefficients and N, and
 * publishes the result on the output pin. N must have been added through Configure before
 * CalculateTF runs, because the N and coefficient lookups depend on those entries.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    [ModuleId("A10003")]
    public abstract class EllipticalInterpolatedIIRLowPassMonoAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Registers the pins first and the N property second; the two Configure calls bind to
        /// different overloads, and only the second reaches the property-handling override below.
        /// </summary>
        public EllipticalInterpolatedIIRLowPassMonoAlgorithm() : base()
        {
            var args = new PinChangedEventArgs();
            // Input pin: target only, placed mid-height on the left edge. CalculateTF reads the
            // transfer function at _pinDefinitions[0] and writes _pinDefinitions[1], which matches
            // the order in which the two pins are added here.
            args.NewPins.Add(new PinDefinition
            {
                Name = "P1",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Output pin: source only, mid-height on the right edge; CalculateTF stores the
            // filtered transfer function on it.
            args.NewPins.Add(new PinDefinition
            {
                Name = "P2",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, args);

            // Default N value
            var pluginArgs = new PluginPropertyChangedEventArgs();
            pluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = "N",
                Value = 6,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            Configure(this, pluginArgs);
        }


        public override string ComputeReference => "EllipticalInterpolatedIIRLowPass_mono_ALGO_A10003_RUN_v2.0.0.0_0";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Recomputes the output transfer function. When the input pin has none, no pin is added to
        /// the event args, but the notification is still raised with an empty pin list.
        /// </summary>
        protected override void CalculateTF()
        {
            var argsTF = new TransferFunctionEventArgs(Uid);
            // N is read from the plugin property list, not from the abstracted or module copy of
            // N.
            var param = PluginProperties.FirstOrDefault(t => t.Name == "N");
            int N = Convert.ToInt32(param.Value, CultureInfo.InvariantCulture);

            if (_pinDefinitions[0].TransferFunction != null)
            {
                var xwb = _pinDefinitions[0].TransferFunction;
                // The second arguments are -N-1 and -2N-2, so the default N = 6 passes -7 and -14.
                // res gets no such argument and is used only to evaluate the polynomial.
                var num = new ComplexArray(xwb, -N - 1);
                var den = new ComplexArray(xwb, -2 * N - 2);
                var res = new ComplexArray(xwb);

                // Compute Polynomial based on b0, b1, b2, a1, and a2 Parameter Values
                var a1 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == "a1") as NumericParameter).Value;
                // a1 and a2 are negated before use, while b0, b1 and b2 pass through unchanged;
                // the lookups and casts assume ConfigureParameters has already added all five
                // entries.
                var a2 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == "a2") as NumericParameter).Value;
                var b0 = (_moduleParameters.FirstOrDefault(t => t.Name == "b0") as NumericParameter).Value;
                var b1 = (_moduleParameters.FirstOrDefault(t => t.Name == "b1") as NumericParameter).Value;
                var b2 = (_moduleParameters.FirstOrDefault(t => t.Name == "b2") as NumericParameter).Value;

                // xwb now holds the product of the input response and the polynomial; that value
                // becomes the output pin's transfer function, and the pin is listed in the event.
                xwb *= res.Polinomial(a1, a2, b0, b1, b2, num, den);

                _pinDefinitions[1].TransferFunction = xwb;
                argsTF.Pins.Add(_pinDefinitions[1]);
            }

            NotifyTransferFunctionEvent(argsTF);
        }

        public override string Caption => "Elliptically Interpolated N-th Order IIR LowPass (mono)";

        public override string UiReference => "";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "";

        public override string TreeHierarchy => @"Algorithms\IIR Filters";

        public override string Description => "Implements an elliptically interpolated infinite impulse response LowPass filter. There are N+1 coefficients needed to construct the filter plus another two values to construct the interpolating filter. Usage: Specify N and the transition and stop band responses. N, the number of filter stages, determines both the transition frequency region and the stop band frequency region. A larger N generates a fast transition between the pass band and the desired stop band response. A larger N also causes a greater delay. Care must be taken when specifying large N, as a large N can cause the fitting algorithm to exceed the bounds provided in the N+1 polynomial solution used. When this occurs the filter will be incorrect. If this happens, simply reduce N and the fit status will become correct. Many plugins include signal generators and global outputs, both of which may affect frequency-response measurements if misaligned from your input source. To keep inputs sample- and interval-accurate, plugins can be integrated into the Source Plugin Synchronization Flow (see Overview: Synchronization of Source Plugins for more details). If you require source plugin synchronization for accurate measurements, please ensure that all source plugins are marked \\enableSpin\\ and in the \\synchronized\\ state.";

        /// <summary>
        /// Runs base handling first, then this module's additions, then its updates, and finally
        /// ComputeAndTuneNotify, which runs even when no property in args belongs to this module.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only a property whose OwnerUid matches this module triggers a handler, but once
            // triggered, the handler loops over every entry in its list.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigurePropertiesAdded(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigurePropertiesModified(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clearing both parameter lists lets a later N addition rebuild them; without it,
        /// ConfigureParameters would append a second coefficient set and the FirstOrDefault lookups
        /// in CalculateTF would keep reading the first set.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void ConfigurePropertiesAdded(PluginPropertyChangedEventArgs args)
        {
            foreach (var newProp in args.NewProperties)
            {
                // The name test ignores case, and the stored parameters keep the incoming spelling
                // of the name.
                if (newProp.Name.Equals("N", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The abstracted copy of N is bounded to 0..10, and its value is converted
                    // with the current culture, so a string value is parsed by local number rules.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = newProp.Name,
                        Value = Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MinValue = 0,
                        MaxValue = 10
                    });

                    // The module copy of N carries no bounds and uses a target-defined data format
                    // at offset 0, ahead of the coefficients at offsets 1 to 5.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = newProp.Name,
                        Value = Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.TargetDefined,
                        Offset = 0
                    });

                    // Each N addition appends the five coefficients after the N entry, so adding N
                    // twice without ClearProperties leaves duplicate coefficient entries.
                    ConfigureParameters();
                }
            }
		}

        /// <summary>
        /// Copies each updated value into the plugin property with the exact same name, and for N
        /// also into the abstracted parameter. Single throws if N was never added.
        /// </summary>
        private void ConfigurePropertiesModified(PluginPropertyChangedEventArgs args)
        {
            foreach (var updated in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == updated.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == updated.Name).Value = updated.Value;
                }

                if (updated.Name.Equals("N", StringComparison.InvariantCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == updated.Name) as NumericParameter).Value = Convert.ToDouble(updated.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == updated.Name) as NumericParameter).ModuleId = Uid;
                }
            }

            // Afterwards every numeric and numeric-array module parameter carries the current Uid.
            SetModuleIds();
        }

        /// <summary>
        /// Offsets 1 to 3 go to b0, b1 and b2, and offsets 4 and 5 go to a1 and a2, so the
        /// numerator coefficients precede the denominator ones.
        /// </summary>
        private void ConfigureParameters()
        {
            var a1 = new NumericParameter() { Name = "a1", ModuleId = Uid, Value = 0.337047032319991, Offset = 4 };
            var a2 = new NumericParameter() { Name = "a2", ModuleId = Uid, Value = -0.412049127661029, Offset = 5 };
            var b0 = new NumericParameter() { Name = "b0", ModuleId = Uid, Value = 0.227303948459774, Offset = 1 };
            var b1 = new NumericParameter() { Name = "b1", ModuleId = Uid, Value = 0.399296619797602, Offset = 2 };
            var b2 = new NumericParameter() { Name = "b2", ModuleId = Uid, Value = 0.227303948459774, Offset = 3 };


            _moduleParameters.Add(a1);
            _moduleParameters.Add(a2);
            _moduleParameters.Add(b0);
            _moduleParameters.Add(b1);
            _moduleParameters.Add(b2);
        }

        /// <summary>
        /// Parameters of any other type keep their existing ModuleId.
        /// </summary>
        private void SetModuleIds()
        {
            foreach (var param in _moduleParameters)
            {
                if (param is NumericParameter)
                {
                    (param as NumericParameter).ModuleId = Uid;
                }

                if (param is NumericArrayParameter)
                {
                    (param as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }
    }
}
