/*
 * Turns a router module's user-facing settings into the values the module itself uses. Compute
 * reads the input, output and channel counts and sizes three pairs of gain arrays from them. It
 * then takes the sampling rate, block size and any supplied arrays from the abstracted parameters.
 * Finally it writes a coefficient derived from block size and rate, the channel count, and three
 * arrays produced by Convert_dB2Lin into matching module parameters, each found by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MixersandSplitters
{
    public class AudioSignalRouterExtIndex : BaseCompute
    {
        public override string Name {
            get { return "AudioSignalRouterExtIndex"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Each parameter looked up with SingleOrDefault must exist with the expected type, because
        /// the result is dereferenced without a check; two parameters sharing a name make
        /// SingleOrDefault throw.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            int numOutputs = 0;
            int numInputs = 0;
            int numChannels = 1;
            double[] initOutMatrixLinArray = new double[1];
            double[] initOutMatrixdBArray = new double[1];
            double[] initMixer2MatrixLinArray = new double[1];
            double[] initMixer2MatrixdBArray = new double[1];
            double[] initIn2OutMatrixLinArray = new double[1];
            double[] initIn2OutMatrixdBArray = new double[1];
            double BLKLEN = 1;
            double tempFD;
            double FS = 48000; // FS defaults to 48 kHz

            numOutputs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Number of Outputs") as NumericParameter).Value);
            numInputs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Number of Inputs") as NumericParameter).Value);
            numChannels = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Number of Channels") as NumericParameter).Value);
            // Zero-filled defaults sized per mixer, e.g. 2 inputs, 3 outputs and 2 channels give
            // Mixer1 6 entries, Mixer2 4 and the input-to-output matrix 12.
            initOutMatrixLinArray = new double[numOutputs * numChannels];
            initOutMatrixdBArray = new double[numOutputs * numChannels];
            initMixer2MatrixdBArray = new double[numInputs * numChannels];
            initMixer2MatrixLinArray = new double[numInputs * numChannels];
            initIn2OutMatrixLinArray = new double[numInputs * numOutputs * numChannels];
            initIn2OutMatrixdBArray = new double[numInputs * numOutputs * numChannels];
            foreach (var parameter in abstractedParameters)
            {

                if (parameter.Name == "Sampling Rate (Hz)")
                {
                    FS = Convert.ToDouble((parameter as NumericParameter).Value);
                }

                else if (parameter.Name == "Block Size")
                {
                    BLKLEN = Convert.ToDouble((parameter as NumericParameter).Value);
                }

                else if (parameter.Name == "Mixer1_Output_LinGain_Init_Array")
                {
                    // A supplied array replaces the default, so its length comes from the
                    // parameter; ToArray copies, so the in-place conversion below leaves the
                    // parameter's own values untouched.
                    initOutMatrixLinArray = ((NumericArrayParameter) parameter).Values.ToArray();
                }

                else if (parameter.Name == "Mixer1_Output_dB_Init_Array")
                {
                    initOutMatrixdBArray = ((NumericArrayParameter) parameter).Values.ToArray();
                }

                else if (parameter.Name == "Mixer2_Output_LinGain_Init_Array")
                {
                    initMixer2MatrixLinArray = ((NumericArrayParameter) parameter).Values.ToArray();
                }

                else if (parameter.Name == "Mixer2_Output_dB_Init_Array")
                {
                    initMixer2MatrixdBArray = ((NumericArrayParameter) parameter).Values.ToArray();
                }

                else if (parameter.Name == "In2_Output_LinGain_Init_Array")
                {
                    initIn2OutMatrixLinArray = ((NumericArrayParameter) parameter).Values.ToArray();
                }

                else if (parameter.Name == "In2_Output_dB_Init_Array")
                {
                    initIn2OutMatrixdBArray = ((NumericArrayParameter) parameter).Values.ToArray();
                }
                
            }
            

            //set the gain params to linear values

            tempFD = 4 * 0.01 * Math.Pow(2, BLKLEN - 1) / 1000;
            (moduleParameters.SingleOrDefault(t => t.Name == "Block Size") as NumericParameter).Value = Math.Exp(-1 / (tempFD * FS));
            (moduleParameters.SingleOrDefault(t => t.Name == "Number of Channels") as NumericParameter).Value = numChannels;
            (moduleParameters.SingleOrDefault(t => t.Name == "Mixer2_Output_LinGain_Init_Array") as NumericArrayParameter).Values = Convert_dB2Lin(numInputs * numChannels, initMixer2MatrixLinArray, initMixer2MatrixdBArray);
            (moduleParameters.SingleOrDefault(t => t.Name == "Mixer1_Output_LinGain_Init_Array") as NumericArrayParameter).Values = Convert_dB2Lin(numOutputs * numChannels, initOutMatrixLinArray, initOutMatrixdBArray);
            (moduleParameters.SingleOrDefault(t => t.Name == "In2_Output_LinGain_Init_Array") as NumericArrayParameter).Values = Convert_dB2Lin(numInputs * numOutputs * numChannels, initIn2OutMatrixLinArray, initIn2OutMatrixdBArray);
        }

        /// <summary>
        /// Overwrites the first numOut entries of inputOutput in place and returns that same array;
        /// both arrays need at least numOut elements.
        /// </summary>
        private static double[] Convert_dB2Lin(int numOut, double[] inputOutput, double[] inputOutputLin)
        {
            for (var cnt = 0; cnt < numOut; cnt++)
            {
                // An entry whose counterpart in inputOutputLin is exactly 1 becomes 0; otherwise v
                // becomes 10^(v/20), so 0 gives 1, -6 about 0.501 and 20 gives 10, and zero-filled
                // defaults yield 1.
                inputOutput[cnt] = (inputOutputLin[cnt] == 1) ? 0 : Math.Pow(10, (inputOutput[cnt]/20));
            }
            return inputOutput;
        }
    }
}
