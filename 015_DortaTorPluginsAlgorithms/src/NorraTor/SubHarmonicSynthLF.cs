/*
 * Configures an audio processing block with one input pin, one output pin and a single tunable
 * cutoff property, and turns that cutoff into cascaded Butterworth biquad coefficient arrays sent
 * to the module. The constructor registers the pins and the property. Its Configure call sends new
 * properties owned by this instance to CreateAbstractedParameters, which builds the abstracted
 * parameters and three coefficient arrays. Later updates go through UpdatePropertiesArgs, which
 * recomputes the coefficients and overwrites those same arrays by name. Both paths share
 * _threshold and the three coefficient fields set by ComputeFilterCoeff, and both read a count
 * from a property whose name contains NumberInstances.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class SubHarmonicSynthLF : BaseAlgorithm
    {
        #region Private Members

        /// <summary>
        /// Cutoff handed to the high-pass design. It starts at 60.0, seeds the property's initial
        /// value, and changes only when an updated SignalCutoffFrequency arrives.
        /// </summary>
        private double _threshold = 60.0;
        /// <summary>
        /// Low-pass section at the fixed 130 corner, placed four times in the first biquad array.
        /// </summary>
        private FilterCoefficients _coefficients1;
        /// <summary>
        /// High-pass section at _threshold. It is appended as the fifth section of the first array
        /// and is also sent alone as IIR_biquad2_SOS.
        /// </summary>
        private FilterCoefficients _coefficients2;
        /// <summary>
        /// Second low-pass section, designed the same way as _coefficients1 and sent alone as
        /// LowPassFilter_SOS.
        /// </summary>
        private FilterCoefficients _coefficients3;

        #endregion

        #region Ctor

        public SubHarmonicSynthLF()
        {
            //Create Pins

            var PinArgs = new PinChangedEventArgs();
            // The input pin sits at the left edge midpoint (0, 0.5) and the output pin at the
            // right edge midpoint (1, 0.5).
            PinArgs.NewPins.Add(InsertPin("Audio_input", true, new Position(0d, 0.5), EPinType.Analog, EDataType.Audio));
            PinArgs.NewPins.Add(InsertPin("Audio_output", false, new Position(1d, 0.5), EPinType.Analog, EDataType.Audio));
            Configure(this, PinArgs);

            //Create PluginProperties
            var propArgs = new PluginPropertyChangedEventArgs();
          
            // Because this property is owned by Uid, the next Configure call sees a new owned
            // property and runs CreateAbstractedParameters during construction. A NumberInstances
            // entry must therefore already be in _pluginProperties at that point.
            propArgs.NewProperties.Add(new PluginProperty() { Name = "SignalCutoffFrequency", Value = _threshold, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            Configure(this, propArgs);
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Identifier string for the compute side, returned unchanged on every read.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "Analog.SubHarmoinc-Synthesizer-Low-Frequency-Audio.TypeDefinitions.dll";
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override string Caption
        {
            get
            {
                return "Sub_Harmonic_Synthesizer_Low_Frequency_Audio";
            }
        }

        public override string UiReference
        {
            get
            {
                return "Analog.SubHarmonic-Synthesizer-Low-Frequency-Audio.UI";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Documentation
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Description
        {
            get
            {
                return @"Analog.SubHarmonic-Synthesizer-Low-Frequency-Audio
Description: An algorithm that extends low-end response of the output audio signal
Provides some solutions to the lower frequency (low end) response of the audio output in small speaker

Parameters:
SignalCutoffFrequency: This parameter sets the cutoff frequency value for the low frequency response
NumberInstances: This parameter sets the number of instances of the pipeline to be processed per frame of data in the Low-Level API.

Notes:
Input Channels: 2, minimum
Output Channels: 2, minimum
Valid on any data or clock rate

Inputs:
Single Channel Single Precision Floating Point number input audio signal

Outputs:
Single Channel Single Precision Floating Point number output audio signal";
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Base Configure
            base.Configure(sender, args);

            // Filtering on OwnerUid keeps property events for other plugins from building
            // parameters here.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                // Fetch the new properties
                CreateAbstractedParameters(args);
            }

            // Only updates to properties owned by this instance recompute the filters.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                // Fetch the updated properties
                UpdatePropertiesArgs(args);
            }

            //Tune algorithm
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Both collections are cleared because CreateAbstractedParameters only appends. Without
        /// this, a later new-property event would add a second set of parameters and arrays.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Creates the Abstracted and Module Parameters
        /// </summary>
        /// <param name="args">Plugin Property Change Event Args</param>
        private void CreateAbstractedParameters(PluginPropertyChangedEventArgs args)
        {           

            foreach (PluginProperty pluginProperty in args.NewProperties)
            {

                // Transfer the cut-off frequency from the UI to a parameter and transfer to the module (graph)
                if (pluginProperty.Name.Equals("SignalCutoffFrequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Name and value come from the first plugin property whose name contains
                    // NumberInstances. The FirstOrDefault result is dereferenced directly, so a
                    // NullReferenceException is thrown if no such property exists. The value is
                    // converted with the current culture and limited to the range 1 to 100000.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("NumberInstances")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("NumberInstances")).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 100000
                    });
                    // Takes its value from _threshold, which during construction still holds 60.0.
                    // The allowed range is 40 to 120.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = _threshold,
                        ModuleId = Uid,
                        MinValue = 40,
                        MaxValue = 120
                    });

                    // The NumberInstances value is passed as the cascade count for every filter
                    // design.
                    ComputeFilterCoeff(_threshold, Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("NumberInstances")).Value, CultureInfo.CurrentCulture));

                    // Holds five sections of five values each, in the order B2, B1, B0, -A2, -A1,
                    // with the feedback terms negated. The first four sections are the low-pass
                    // and the last is the high-pass, giving 25 values. UpdatePropertiesArgs
                    // rebuilds exactly this layout.
                    double[] ret1 = new double[] { _coefficients1.B2, _coefficients1.B1, _coefficients1.B0, -1 * _coefficients1.A2, -1 * _coefficients1.A1,
                                                   _coefficients1.B2, _coefficients1.B1, _coefficients1.B0, -1 * _coefficients1.A2, -1 * _coefficients1.A1,
                                                   _coefficients1.B2, _coefficients1.B1, _coefficients1.B0, -1 * _coefficients1.A2, -1 * _coefficients1.A1,
                                                   _coefficients1.B2, _coefficients1.B1, _coefficients1.B0, -1 * _coefficients1.A2, -1 * _coefficients1.A1,
                                                   _coefficients2.B2, _coefficients2.B1, _coefficients2.B0, -1 * _coefficients2.A2, -1 * _coefficients2.A1,
                                                 };

                    double[] coeff1 = new double[] { _coefficients3.B2, _coefficients3.B1, _coefficients3.B0, -1 * _coefficients3.A2, -1 * _coefficients3.A1};
                    double[] coeff2 = new double[] {_coefficients2.B2, _coefficients2.B1, _coefficients2.B0, -1 * _coefficients2.A2,  -1 * _coefficients2.A1 };
                    // These exact names are how UpdatePropertiesArgs finds the arrays later, so
                    // renaming one here stops its updates.
                    _moduleParameters.Add(new NumericArrayParameter { Name = "LowPassIIR_biquad1_SOS", ModuleId = Uid, Values = ret1, Group = "IIR_Biquad", Mode = EPackageMode.MemWrite });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "IIR_biquad2_SOS", ModuleId = Uid, Values = coeff2, Group = "Filter2SOS", Mode = EPackageMode.MemWrite });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "LowPassFilter_SOS", ModuleId = Uid, Values = coeff1, Group = "LowPassFilter", Mode = EPackageMode.MemWrite });

                }            
            }
        }

        /// <summary>
        /// Updates the Abstracted and Module Parameters
        /// </summary>
        /// <param name="args">Plugin Property Change Event Args</param>
        private void UpdatePropertiesArgs(PluginPropertyChangedEventArgs args)
        {
            // The base refresh of abstracted parameters runs first, even when the cutoff itself
            // did not change.
            UpdateAbstractParameters(args.UpdatedProperties);

            PluginProperty cutoff = args.UpdatedProperties.FirstOrDefault(x => x.Name.Equals("SignalCutoffFrequency", StringComparison.CurrentCultureIgnoreCase));
            // With no cutoff in the update, the module arrays keep their previous coefficients.
            if (cutoff == null)
            {
                return;
            }

            // Parsing uses the current culture, so a string value such as "80" becomes 80.0, and
            // the decimal separator follows the culture.
            _threshold = Convert.ToDouble(cutoff.Value, CultureInfo.CurrentCulture);
            // Reads NumberInstances the same way as creation, so the same property must still
            // exist.
            ComputeFilterCoeff(_threshold, Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("NumberInstances")).Value, CultureInfo.CurrentCulture));

            // Each section uses the same B2, B1, B0, -A2, -A1 order as at creation, so the module
            // receives a consistent layout.
            double[] c1 = new double[] { _coefficients1.B2, _coefficients1.B1, _coefficients1.B0, -1 * _coefficients1.A2, -1 * _coefficients1.A1 };
            double[] c2 = new double[] { _coefficients2.B2, _coefficients2.B1, _coefficients2.B0, -1 * _coefficients2.A2, -1 * _coefficients2.A1 };
            double[] c3 = new double[] { _coefficients3.B2, _coefficients3.B1, _coefficients3.B0, -1 * _coefficients3.A2, -1 * _coefficients3.A1 };
            foreach (NumericArrayParameter parameter in _moduleParameters.OfType<NumericArrayParameter>())
            {
                if (parameter.Name == "LowPassIIR_biquad1_SOS")
                {
                    // Four copies of c1 followed by c2 gives 25 values, matching ret1 from
                    // creation.
                    parameter.Values = c1.Concat(c1).Concat(c1).Concat(c1).Concat(c2).ToArray();
                }
                else if (parameter.Name == "IIR_biquad2_SOS")
                {
                    // Assigns a new array instead of editing the old one. The other branches do
                    // the same.
                    parameter.Values = c2;
                }
                else if (parameter.Name == "LowPassFilter_SOS")
                {
                    parameter.Values = c3;
                }
            }
        }



        /// <summary>
        /// ComputeFilterCoeff
        /// </summary>
        private void ComputeFilterCoeff(double threshold, int numOfBiQuadCascade)
        {
            _coefficients1 = new FilterCoefficients();
            _coefficients2 = new FilterCoefficients();
            _coefficients3 = new FilterCoefficients();
            // Both low-pass designs stay at the fixed 130 corner, and only the high-pass follows
            // the cutoff. For example, an update to 80 moves only _coefficients2 to 80, while all
            // three designs are redone with the current cascade count.
            _coefficients1 = FilterMath.ButterWorthLowPass(130, 0.0, numOfBiQuadCascade);
            _coefficients2 = FilterMath.ButterWorthHighPass(threshold, 0.0, numOfBiQuadCascade);
            _coefficients3 = FilterMath.ButterWorthLowPass(130, 0.0, numOfBiQuadCascade);

        }

        #endregion
    }
}
