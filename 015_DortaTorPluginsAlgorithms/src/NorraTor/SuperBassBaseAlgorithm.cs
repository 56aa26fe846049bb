/*
 * Sets up a bass-enhancement audio block by registering user-tunable settings and fixed
 * coefficient blocks, then feeding the user-facing properties through Configure. The constructor
 * adds each module parameter and then looks it up by name to give it an Offset; the offsets run as
 * a layout, with 33 spectrum values at 0 to 32, a two-value smoothing pair at 33 to 34, scalars
 * from 35, and the log coefficients at 63. Configure applies new and then updated properties to
 * the plugin, abstract and module parameters and finishes with a compute and tune notification.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    ///     <para>A base data algorithm for Super Bass</para>
    /// </summary>
    public abstract class SuperBassBaseAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Thirty-three values, so at offset 0 they fill slots 0 to 32 and the next block can start
        /// at 33.
        /// </summary>
        private readonly double[] _spectrumCoeffs = { 0.1826841, 0.12647421, 0.088855479, 0.062904862, 0.044533232, 0.031527114, 0.033977151, 0.19804547, 0.69670633, 1.3674433, 2.2220226, 2.9852311, 3.5237057, 3.8942309, 4.0771258, 4.0917289, 3.9828125, 3.8046359, 3.5892178, 3.2647168, 2.9283143, 2.6694572, 2.3898338, 1.9812412, 1.5719368, 1.3098184, 1.0931508, 0.83773108, 0.63345799, 0.49910892, 0.37685093, 0.26679003, 0.18887287 };
        /// <summary>
        /// Smoothing time constant that is multiplied by FS below to give a count of samples.
        /// </summary>
        private readonly double _ridSmoothTime = 0.05;
        /// <summary>
        /// Five values registered at offset 63, after every scalar slot.
        /// </summary>
        protected double[] LogCoeffs = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

        /// <summary>
        ///     <para>Create a <see cref="SuperBassBaseAlgorithm"/>.</para>
        /// </summary>
        public SuperBassBaseAlgorithm()
        {
            AddNumericParam(ParNames.Fs, true, 1f, 100000d, 48e3d);
            AddNumericParam(ParNames.XIn, true, 0.1, 3, 1.3);
            AddNumericParam(ParNames.XOff, true, 0.1, 3, 1.2);
            AddNumericParam(ParNames.FcUi, true, 20, 500, 90);
            AddBooleanParam(ParNames.EnablePlugin, true, true);

            // Single throws unless exactly one entry in _moduleParameters has the name, so each
            // parameter must be added before its Offset is set.
            AddNumericArrayParam(ParNames.OrigSpectrum, false, _spectrumCoeffs);
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == ParNames.OrigSpectrum)).Offset = 0;


            // One-pole smoothing pair that sums to 1; with FS at 48000, 0.05 × 48000 = 2400 and i
            // = exp(−1/2400) ≈ 0.999583, so the second value ≈ 0.000417.
            var i = Math.Exp(-1 / (_ridSmoothTime * FS));
            var _ridSmooth_k = 1 - i; 
            var xSmoothCoeffs = new[] { i , _ridSmooth_k };

            // Two values at offset 33 fill slots 33 and 34, which is why the scalars start at 35.
            AddNumericArrayParam(ParNames.XSmoothCoeffs, false, xSmoothCoeffs);
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == ParNames.XSmoothCoeffs)).Offset = 33;

            AddNumericModuleParam(ParNames.In_YBL, 0.7);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.In_YBL)).Offset = 35;

            AddNumericModuleParam(ParNames.Off_YBL, 0.7);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.Off_YBL)).Offset = 36;

            AddNumericModuleParam(ParNames.Beta_YBL, 0.5);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.Beta_YBL)).Offset = 37;

            AddNumericModuleParam(ParNames.TopOut, 1.348006154597278);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.TopOut)).Offset = 38;

            AddNumericModuleParam(ParNames.TopGain, 2.696012309194555);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.TopGain)).Offset = 39;

            AddNumericModuleParam(ParNames.RmsTime, 12);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.RmsTime)).Offset = 40;

            AddNumericModuleParam(ParNames.Min_YB, 0.5);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.Min_YB)).Offset = 41;

            // The exponent 289.128 / (10 × FS) is positive for any positive FS, so 10 raised to it
            // is above 1 and the difference is negative; Abs flips the sign. With FS at 48000 the
            // exponent is ≈ 0.000602 and ridDec ≈ 0.001388.
            var ridDec = 1 - Math.Pow(10, 289.128 / (10 * FS));
            ridDec = Math.Abs(ridDec);
            AddNumericModuleParam("RidDec", ridDec);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == "RidDec")).Offset = 42;

            // With FS at 48000 this gives 34.7435 / 4608000 ≈ 7.54e-6.
            var ffGainDecFactor = 34.7435 / (96 * FS);
            AddNumericModuleParam("FFgainDecFactor", ffGainDecFactor);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == "FFgainDecFactor")).Offset = 43;


            AddNumericArrayParam(ParNames.SigmoidLogCoeffs, false, LogCoeffs);
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == ParNames.SigmoidLogCoeffs)).Offset = 63;

            // Module copy of XOff, matching the 1.2 default of the user parameter and the property
            // below.
            AddNumericModuleParam(ParNames.XOff, 1.2);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.XOff)).Offset = 44;

            // The numeric 1 here mirrors the boolean true used for the same name above and in the
            // property list.
            AddNumericModuleParam(ParNames.EnablePlugin, 1);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.EnablePlugin)).Offset = 45;

            // Starts empty at offset 46; the next offset used is 62, so slots 46 to 61 lie
            // between.
            AddNumericArrayParam(ParNames.FfGains, false, new System.Collections.ObjectModel.Collection<double>());
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == ParNames.FfGains)).Offset = 46;

            // Placed at 62, just before the log coefficients at 63 rather than with the other
            // scalars.
            AddNumericModuleParam(ParNames.XIn, 1.3);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == ParNames.XIn)).Offset = 62;

            // The constructor sends its starting values through the same path as later changes by
            // listing them as new properties.
            var properties = new PluginPropertyChangedEventArgs();

            properties.NewProperties.Add(AddPluginProperty(ParNames.XIn, 1.3, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty(ParNames.XOff, 1.2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty(ParNames.FcUi, 90, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty(ParNames.EnablePlugin, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Because Configure is virtual, an override in a derived class runs here before that
            // class's constructor body.
            Configure(this, properties);

        }

        /// <summary>
        /// The name of the compute engine that this block is paired with.
        /// </summary>
        public override string ComputeReference => "SuperBassComputeEngine";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string LicenseCategory => "";
        public override string Documentation => "https://ezynsupport.ad";
        public override string UiReference => "ParametricUIMV";
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Returned as an HTML fragment built from concatenated strings.
        /// </summary>
        public override string Description => "<p>Super Bass algorithm is an audio enhancement solution that intelligently reshapes the low frequency signal to enrich the user experience of tiny sounding speakers.</p>"
                                              + "</br>This algorithm is ideaForl for applications that require loudness maximization with minimal onboard resources, including:</br></br>"
                                              + "<li>Smartphones, tablets and laptops</li>"
                                              + "<li>Consumer electronics</li>"
                                              + "<li>Automotive and medical equipments</li>";
        /// <summary>
        /// New and updated properties update the plugin, abstract and module parameters. The
        /// compute and tune notification is always sent, even when both lists are empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs before this class reads the property lists.
            base.Configure(sender, args);

            // Each list goes through plugin, abstract and module updates in that order.
            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            // A property listed in both lists is processed twice, with the updated entry last.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Adds one audio target pin at the left edge and one audio source pin at the right edge,
        /// both at height 0.35.
        /// </summary>
        private static void ConfigurePins(PinChangedEventArgs args)
        {
            args.NewPins.Add(new PinDefinition
            {
                Name = "input",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.35),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // Mirrors the input pin with the target and source flags swapped.
            args.NewPins.Add(new PinDefinition
            {
                Name = "output",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.35),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
        }
    }
}
