/*
 * Reads the sample rate, delay and delay control from the abstracted parameters into fields, then
 * writes them into named module parameters along with fixed constants and two arrays built in the
 * constructor. The fields persist between calls, so an input missing from a later call keeps its
 * earlier value, or zero before any call has set it. The module side is written only after all
 * abstracted inputs have been read, so every write in one call sees the same values.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor.Effects
{
    public class ReverbSigma300 : BaseCompute
    {
        /// <summary>
        /// Last values read by Compute. They are written unchanged to sampleFreq, delayTimeScale
        /// and delayControl, and sampleRate also feeds locationScale.
        /// </summary>
        private double sampleRate;
        private double timeStep;
        private double delayControl;
        /// <summary>
        /// Filled once by the constructor and handed to the wetOutputPerDelayTime module parameter
        /// on every Compute call.
        /// </summary>
        private double[] wetOutputPerDelayTimeInMs;
        /// <summary>
        /// Two-entry array set in the constructor and written to the delayInMs module parameter.
        /// </summary>
        private double[] delayInMs;

        /// <summary>
        /// The name is the class's fully qualified name.
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.Effects.ReverbSigma300";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        /// <summary>
        /// Abstracted parameters with other names are ignored. If a name appears twice, the later
        /// one wins.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            //Extract our abstracted parameters
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "SampleRate")
                {
                    // The 'as' cast gives null for a parameter that is not a NumericParameter, so
                    // reading Value then throws a NullReferenceException.
                    sampleRate = (param as NumericParameter).Value;
                }
                else if (param.Name == "Delay")
                {
                    // The "Delay" input goes to the delayTimeScale module parameter, not to
                    // delayInMs.
                    this.timeStep = (param as NumericParameter).Value;
                }
                else if (param.Name == "DelayControl")
                {
                    this.delayControl = (param as NumericParameter).Value;
                }
            }

            //Bind our abstracted parameters to our module parameters
            this.OnComputeWriteToSigma300(moduleParameters);
        }

        /// <summary>
        /// Each lookup uses SingleOrDefault, so a module name that appears twice throws
        /// InvalidOperationException, and a missing or wrongly typed one yields null and throws
        /// NullReferenceException. Writes run in order, so any write made before a failure stays
        /// applied. locationScale is half the sample rate, e.g. 48000 gives 24000, and
        /// invMaxDelayTimeSamples is 2^-13, i.e. 1/8192.
        /// </summary>
        private void OnComputeWriteToSigma300(ICollection<IParameter> m)
        {
            (m.SingleOrDefault(x => x.Name == "sampleFreq") as NumericParameter).Value = Convert.ToDouble(sampleRate);
            (m.SingleOrDefault(x => x.Name == "filtCoeff1") as NumericParameter).Value = 0.707107D;
            (m.SingleOrDefault(x => x.Name == "filtCoeff2") as NumericParameter).Value = 0.707107D;
            (m.SingleOrDefault(x => x.Name == "filtCoeff4") as NumericParameter).Value = 0.5D;
            (m.SingleOrDefault(x => x.Name == "filtCoeff5") as NumericParameter).Value = 0.707107D;
            (m.SingleOrDefault(x => x.Name == "delayTimeScale") as NumericParameter).Value = this.timeStep;
            (m.SingleOrDefault(x => x.Name == "delayTimeUnit") as NumericParameter).Value = 0.977D;
            (m.SingleOrDefault(x => x.Name == "delayControl") as NumericParameter).Value = this.delayControl;
            (m.SingleOrDefault(x => x.Name == "locationScale") as NumericParameter).Value = Convert.ToDouble(this.sampleRate / 2);
            (m.SingleOrDefault(x => x.Name == "delayInMs") as NumericArrayParameter).Values = this.delayInMs;
            (m.SingleOrDefault(x => x.Name == "wetOutputPerDelayTime") as NumericArrayParameter).Values = this.wetOutputPerDelayTimeInMs;
            (m.SingleOrDefault(x => x.Name == "inputAmp") as NumericParameter).Value = 16777214D;
            (m.SingleOrDefault(x => x.Name == "invMaxDelayTimeSamples") as NumericParameter).Value = Math.Pow(2D, -13D);
            (m.SingleOrDefault(x => x.Name == "fifoLength") as NumericParameter).Value = 502D;
            (m.SingleOrDefault(x => x.Name == "sigrootAccumVal") as NumericParameter).Value = 49152D;
        }


        /// <summary>
        /// Builds the two arrays that every later Compute call passes to the module parameters.
        /// </summary>
        public ReverbSigma300()
        {

            wetOutputPerDelayTimeInMs = new double[]
            {
                -0.000358320212753991, -0.00266179913227321, -0.0023707568386553, 0.000657625251955311, 0.00273782283595552,
                -4.67821145422691E-05, -0.0036653279949608, -0.00122279349853922, 0.00444594375102344,
                0.00318633844141416, -0.00470957628602974, -0.00578460467050378, 0.00409466373683179,
                0.00884004913238062, -0.00223893448028406, -0.0120348894506642, -0.00118939249475349,
                0.0149150451754351, 0.00649181891217908, -0.0168589233165653, -0.0139238617487715,
                0.0170844859984342, 0.0238218310924939, -0.0144997178963001, -0.0368718030422081,
                0.00726892389110675, 0.0550517984108165, 0.00896493587521034, -0.0857371240203618,
                -0.0516415630996757, 0.178280791662733, 0.416135310886697, 0.416135310886697, 0.178280791662733,
                -0.0516415630996757, -0.0857371240203618, 0.00896493587521034, 0.0550517984108165,
                0.00726892389110675, -0.0368718030422081, -0.0144997178963001, 0.0238218310924939,
                0.0170844859984342, -0.0139238617487715, -0.0168589233165653, 0.00649181891217908,
                0.0149150451754351, -0.00118939249475349, -0.0120348894506642, -0.00223893448028406,
                0.00884004913238062, 0.00409466373683179, -0.00578460467050378, -0.00470957628602974,
                0.00318633844141416, 0.00444594375102344, 0.00122279349853922, -0.0036653279949608,
                -4.67821145422691E-05, -0.00273782283595552, 0.000657625251955311, 0.0023707568386553,
                -0.00266179913227321, -0.000358320212753991, 0.0
            };

            delayInMs = new double[]
            {
                0, 4194304
            };
        }
    }
}
