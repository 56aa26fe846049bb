/*
 * Declares an abstract oscillator source module that, when constructed, registers five numeric
 * parameters, gives each a data format and an offset, defines one gate input pin and one output
 * pin, and passes both to Configure in a single PinChangedEventArgs. Each parameter is added and
 * then found again by name with Single, which throws if no parameter or more than one parameter
 * has that name. The remaining members are fixed descriptive properties that place the module in
 * the source category.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Sources
{
    [ModuleId("A05002")]
    public abstract class VCOAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Twelve constants, passed in this order to AddNumericArrayParam as the coefficients array
        /// parameter during construction.
        /// </summary>
        private double[] _coefficients
                = new[] {
                    9.90525E-10, 1.000000005405412,
                    0.999999896886038, -5.79146566E-07,
                    2.522366004E-06, -0.499985230377752,
                    -0.166690768068261, -0.000150710881045,
                    0.000102362800197, 0.04238807490461,
                    0.008161125663074, -0.001623210137139
                };

        public VCOAlgorithm()
        {
            // All three numeric arguments here are 2π, about 6.2832.
            AddNumericParam(Constants.ParameterSampleRate, false, 2d * Math.PI, 2d * Math.PI, 2d * Math.PI);

            // Extended precision is set for this parameter, and offsets then run from 0 to 4 in
            // the order the parameters are added.
            _moduleParameters.Single(t => t.Name == Constants.ParameterSampleRate).UpdateDataFormat(EDataFormat.ExtendedPrecisionFloat);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == Constants.ParameterSampleRate)).Offset = 0;

            // Unlike the other scalar parameters, this one is not given three equal values: 0.0,
            // 0.001 and 0.0.
            AddNumericParam(Constants.ParameterFrequency, false, 0.0, 0.001, 0.0);

            _moduleParameters.Single(t => t.Name == Constants.ParameterFrequency).UpdateDataFormat(EDataFormat.ExtendedPrecisionFloat);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == Constants.ParameterFrequency)).Offset = 1;

            AddNumericParam(Constants.ParameterAmplitude, false, 1.0, 1.0, 1.0);

            // Amplitude and the coefficient array use single precision, while the other three
            // parameters use extended precision.
            _moduleParameters.Single(t => t.Name == Constants.ParameterAmplitude).UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == Constants.ParameterAmplitude)).Offset = 2;

            // All three arguments are π, half the value used for the sample-rate parameter.
            AddNumericParam(Constants.ParameterRange, false, Math.PI, Math.PI, Math.PI);

            _moduleParameters.Single(t => t.Name == Constants.ParameterRange).UpdateDataFormat(EDataFormat.ExtendedPrecisionFloat);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == Constants.ParameterRange)).Offset = 3;

            // This uses the array variant of the base method, so the lookup below casts to
            // NumericArrayParameter, and that cast throws if the parameter found has another type.
            base.AddNumericArrayParam(Constants.ParameterCoefficients, false, _coefficients);

            _moduleParameters.Single(t => t.Name == Constants.ParameterCoefficients).UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == Constants.ParameterCoefficients)).Offset = 4;

            // Gathers both pin definitions so they reach Configure together.
            var changed = new PinChangedEventArgs();

            // The gate input sits on the left edge at mid height, and each pin registers its own
            // new AudioChannel to get a channel name.
            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinGateInput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The output sits opposite the gate, on the right edge at mid height.
            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinOutput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Configure runs only after all parameters and pins exist, and derived constructors
            // run after this call.
            Configure(this, changed);
        }

        /// <summary>
        /// This property, DefaultExpandedUiReference and Description all return empty strings.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Source;

        public override string Caption => "VCO";

        public override string Documentation => "The voltage controlled oscillator (VCO) is a flexibile NCO based signal generator whose frequency is controlled by an input gate signal. Different shapes are available including sine wave, cosine wave, tangent wave and others.";

        public override string TreeHierarchy => Constants.DefaultTreeHierarchyChannelSources;

        public override string UiReference => Constants.NcoWithGate;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "";
    }
}
