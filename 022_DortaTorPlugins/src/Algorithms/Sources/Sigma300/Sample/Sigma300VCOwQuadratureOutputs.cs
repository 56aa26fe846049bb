/*
 * Emits Sigma300 per-sample text for a VCO with two outputs, exposed through the explicit
 * ISigma300Algorithm.Code and joined by BaseAlgorithm.ArrayListToString. Pin 0 is the input that
 * sets _cosine1. Pin 1 receives _outputGain1 times _cosine1 and pin 2 receives _outputGain1 times
 * _sin, so _pinDefinitions must hold at least three entries before Code is read. The block also
 * declares a 256-entry waveBuffer filled from PUBLIC_cosine_lut.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300VCOwQuadratureOutputs : VCOQuadrature, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sample;


        string ISigma300Algorithm.Code
        {
            get
            {
                // Each pin string is Uid followed by the pin name. It is computed once here and
                // reused, so a pin's declaration and its later assignment always spell the same
                // signal name.
                string firstPin = base.Uid + this._pinDefinitions[0].Name;
                string secondPin = base.Uid + this._pinDefinitions[1].Name;
                string thirdPin = base.Uid + this._pinDefinitions[2].Name;
                // The first line carries Name inside a trailing comment, and both cycleStartFlag
                // lines are suffixed with Uid, which ties those names to this block. The two
                // outputs are assigned last, just before end;.
                return BaseAlgorithm.ArrayListToString(new ArrayList
        {
            string.Format("int $cycleStartFlag_{1} = 0; // [{0}]", Name, base.Uid),
            "int $sample_" + firstPin + " = samples;",
            "int $sample_" + secondPin + " = samples;",
            "int $sample_" + thirdPin + " = samples;",
            string.Format("cycleStartFlag_{0} = 0;", base.Uid),
            ".floating_param _cntr = 0;",
            ".floating_param _increment = 0;",
            ".floating_param _errorSignal = 0;",
            ".floating_param _sin = 0;",
            ".floating_param _outputGain = 0;",
            ".int _computeMode = 2;",
            ".floating_param _cos = 0;",
            ".int _saveIncrement = 0;",
            ".int _skipCntr = 0;",
            ".floating_param _quadIncrement = 0;",
            ".int _restart = 0;",
            ".int _phaseReset = 0;",
            ".floating_param _retriggerDelayCntr = 0;",
            ".floating_param _retriggerLevel = 0;",
            ".floating_param _cpFreqMod = 0;",
            ".floating_param _oldfreqcontrol = 0;",
            ".floating_param _sinState = 0;",
            "mult _sin1 = (PUBLIC_fs/1000000), _cosine1;",
            "mult _sin2 = (PUBLIC_fs/1000000), _cosine2;",
            "_cosine1 = $sample_" + firstPin + "*Pi/22050;",
            "ram panel spinner2([0], 0, 3600)[0.05] label(\"Calib\");",
            "ram panel spinner([$A0], 500, 3000)[0.25] label(\"Max expected input fs/4 microseconds\", \"Right\");",
            "ram high_resolution;                 // switch to 5 bit data addressing",
            "ram waveBuffer[256] = data(PUBLIC_cosine_lut);",
            "ram signed hists[2];",
            "mult _outputGain1 = parameter([0], PUBLIC_EXT_MODIFICATION);",
            "$sample_" + secondPin + " = _outputGain1 * _cosine1;",
            "$sample_" + thirdPin + " = _outputGain1 * _sin;",
            "end;"
        });
            }
        }


        public bool DebugVisible => true;

        public override string ComputeReference => string.Empty;

        public override string Name => "VCO_quadrature_def_comment";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Display text only; Code does not read it.
        /// </summary>
        public override string Caption => "This VCO version creates in-phase and quadrature outputs. Use this version to create the carrier and modulator phases for your FM generators and indices.";
    }
}
