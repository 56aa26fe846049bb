/*
 * Implements a filter plugin that registers two gain settings, a fourteen-value coefficient table
 * and an audio input and output pin, then models its response as a transfer function. The
 * constructor creates the numeric parameters and memory-write module parameters first, then routes
 * the new properties and pins through Configure so parameter values are updated before any
 * calculation. CalculateTF takes the input pin's transfer function, sums six first-order sections
 * and one direct term built from the same constants as the coefficient table, scales the sum by
 * the master gain and publishes it on the output pin.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using System.Linq;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters
{
    public abstract class PinkFilter : BaseAlgorithm
    {
        /// <summary>
        /// Stored as (pole, gain) pairs: CalculateTF uses the negated first value of each of the
        /// first six pairs as a and the second as gain0, and the last pair as gain0 and gain1 of
        /// the direct term.
        /// </summary>
        private readonly IList<Double> _coefficients;

        public PinkFilter()
        {
			_coefficients = new List<Double>{ 0.99886, 0.0555179, 0.99332, 0.0750759, 0.969, 0.153852, 0.8665, 0.3104856, 0.55, 0.5329522, -0.7616, -0.016898, 0.115926, 0.5362 };

            AddNumericParam("Gain", true, -50, 0, -10);
            AddNumericParam("Master Gain", true, -50, 0, 0);

            _moduleParameters.Add(new NumericParameter
            {
                Name = "Gain",
                Value = 0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite
            });

            // In block mode the layout is Gain at 0, Master Gain at 1 and coefficients from 2;
            // otherwise the fourteen coefficients fill offsets 1 to 14, so Master Gain sits at 15,
            // just past them.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Master Gain",
                Value = 0,
                ModuleId = Uid,
                Offset = (uint)(ProcessingType == EProcessingType.Block ? 1 : 15),
                Mode = EPackageMode.MemWrite
            });

            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "Coefficients",
                Values = _coefficients,
                ModuleId = Uid,
                Offset = (uint)(ProcessingType == EProcessingType.Block ? 2 : 1),
                Mode = EPackageMode.MemWrite
            });

            var propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            propertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Gain", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Master Gain", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The Configure override passes these properties to UpdateParameters and then calls
            // ComputeAndTuneNotify.
            Configure(this, propertyChangedEventArgs);

            var pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(InsertPin("Input", true, new Position(0, 0.5), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio));
            // CalculateTF treats _pinDefinitions[0] as the input and _pinDefinitions[1] as the
            // output, matching the order the pins are inserted here.
            Configure(this, pinChangedEventArgs);
        }

        public override string ComputeReference => "BaseAlgorithms.Filters.PinkFilter";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        protected override void CalculateTF()
        {
            var args = new TransferFunctionEventArgs(Uid);

            ComplexArray bInv = null, b = null;

            // With no input transfer function, the event is still raised but carries no pins.
            if (_pinDefinitions[0].TransferFunction != null)
            {
                var feedForward = _pinDefinitions[0].TransferFunction;

                if (bInv == null || b == null)
                {
                    bInv = new ComplexArray(feedForward, -1);
                    b = new ComplexArray();
                }

                // Both lookups cast the result directly, so they depend on the constructor having
                // registered "Gain" and "Master Gain" as NumericParameter entries.
                Double gain = (_moduleParameters.FirstOrDefault(t => t.Name == "Gain") as NumericParameter).Value;
                Double masterGain = (_moduleParameters.FirstOrDefault(t => t.Name == "Master Gain") as NumericParameter).Value;
				feedForward = feedForward * gain;

				double a, gain0, gain1;

				a = -0.99886;
				gain0 = 0.0555179;
				// Each section adds feedForward·g/(1 + a·bInv); for example, the first section
				// becomes feedForward·0.0555179/(1 − 0.99886·bInv).
				b = feedForward * gain0 / (1 + a * bInv);

				a = -0.99332;
				gain0 = 0.0750759;
				b += feedForward * gain0 / (1 + a * bInv);

				a = -0.969;
				gain0 = 0.153852;
				b += feedForward * gain0 / (1 + a * bInv);

				a = -0.8665;
				gain0 = 0.3104856;
				b += feedForward * gain0 / (1 + a * bInv);

				a = -0.55;
				gain0 = 0.5329522;
				b += feedForward * gain0 / (1 + a * bInv);

				// The sign of a is positive here because the matching table value is −0.7616, and
				// each a is the negated table value.
				a = 0.7616;
				gain0 = -0.016898;
				b += feedForward * gain0 / (1 + a * bInv);

				gain1 = 0.5362;
				gain0 = 0.115926;
				// The direct term needs no denominator: feedForward·(0.5362 + 0.115926·bInv).
				b += feedForward * (gain1 + gain0 * bInv);

				// The master gain is applied after all terms are summed, so it scales the whole
				// response uniformly.
				b *= masterGain;

				// The output pin's transfer function is replaced rather than accumulated, so
				// repeated calls do not compound.
				_pinDefinitions[1].TransferFunction = b;
                args.Pins.Add(_pinDefinitions[1]);
			}

			NotifyTransferFunctionEvent(args);
        }

        public override string Caption => "Pink Filter";

        public override string UiReference => "{\"parameters\": {},\"annotations\": {},\"scaling\": 1,\"propertiesPosition\": {\"x\":0,\"y\":0}}";

        public override string DefaultExpandedUiReference => String.Empty;

        public override string TreeHierarchy => "Filter.Pink";

        public override string Documentation =>
            "# Linear systems #\n" +
            "A linear system has two important properties. The first one is the superposition principle that states that each input adds linearly to the output. It can be described mathematically with eq. [1].\n" +
            "$$ y[n] \\stackrel{Z}{\\longleftrightarrow} Y(z) = X(z)H(z) $$ [1]\n" +
            "The second one is the symmetry or time-invariance which means that if two signals $ x_1[n] $ and $ x_2[n] $ are the same but shifted, the output signals $ y_1[n] $ and $ y_2[n] $ are also the same, but shifted by the same amount. \n" +
            "$$ y_1[n - k] \\stackrel{Z}{\\longleftrightarrow} H(z) X_1(z) = H(z) X_2(z)z^{-k} = H(z) X_2(z - k) $$ [2]\n" +
            "All in all, a linear system is an element that transforms the input signal independently from the other input signals and the output maintains the same relationship with the input signal regardless of the time domain. A typical linear system diagram and their respective equations are shown in Fig. 1.\n" +
            "![linear system](linear_system.png#diagram)\n" +
            "<figcaption>FIGURE 1: Linear system diagram.</figcaption>\n\n" +
            "## Transfer function ##\n" +
            "A linear system is completly described by its transfer function. We define transfer function as the final equation of the system when all initial conditions are assumed zero. The ratio of Laplace transform of output to Laplace transform of input is called the transfer function of a system. \n";


        public override string Description
        {
            get => "&lt;p&gt;This plug-in is an implementation of a low-pass weighted FIR filter.&lt;/p&gt;&lt;p&gt;s&lt;/p&gt;&lt;p&gt;&lt;br&gt;&lt;/p&gt;";
        }

        /// <summary>
        /// The base class handles the event first; both new and updated properties are then applied
        /// to the parameters before the results are recomputed and announced.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }
    }
}
