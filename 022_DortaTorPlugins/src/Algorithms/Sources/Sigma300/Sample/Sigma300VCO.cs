/*
 * Builds the Sigma300 per-sample source text for a VCO block as a list of lines, which
 * BaseAlgorithm.ArrayListToString turns into the string returned by the explicitly implemented
 * ISigma300Algorithm.Code. Each signal name is formed from the instance Uid plus a pin definition
 * name, so _pinDefinitions must hold at least two entries before Code is read.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300VCO : VCOAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sample;


        string ISigma300Algorithm.Code
        {
            get
            {
                // Pin 0 feeds _cosine1 and pin 1 takes the output. For example, with Uid "7" and
                // pins "In" and "Out" the text names $sample_7In and $sample_7Out. Fewer than two
                // pins throws when Code is read.
                string firstPin = base.Uid + this._pinDefinitions[0].Name;
                string secondPin = base.Uid + this._pinDefinitions[1].Name;
                // Lines are emitted in list order: declarations come first, with the second pin
                // declared before the first. The output sample, _outputGain1 times _sin1, is
                // written just before the closing end; line.
                return BaseAlgorithm.ArrayListToString(new ArrayList
        {
            string.Format("int $cycleStartFlag_{1} = 0; // [{0}]", Name, base.Uid),
            string.Format("gain = GAIN; // " + base.Uid),
            "int $sample_" + secondPin + " = samples;",
            "int $sample_" + firstPin + " = samples;",
            string.Format("cycleStartFlag_{0} = 0;", base.Uid),
            ".floating_param _cntr = 0;",
            ".floating_param _increment = 0;",
            ".floating_param _errorSignal = 0;",
            ".floating_param _outputGain = 0;",
            ".int _computeMode = 2;",
            ".int _saveIncrement = 0;",
            ".int _skipCntr = 0;",
            ".int _restart = 0;",
            ".int _phaseReset = 0;",
            ".floating_param _retriggerDelayCntr = 0;",
            ".floating_param _cpFreqMod = 0;",
            ".floating_param _oldfreqcontrol = 0;",
            "mult _sin1 = (PUBLIC_fs/1000000), _cosine1;",
            "_cosine1 = $sample_" + firstPin + "*Pi/22050;",
            "ram panel spinner2([0], 0, 3600)[0.05] label(\"Calib\");",
            "ram panel spinner([$A0], 500, 3000)[0.25] label(\"Max expected input fs/4 microseconds\", \"Right\");",
            "ram high_resolution;",
            "ram signed hists[2];",
            "mult _outputGain1 = parameter([0], PUBLIC_EXT_MODIFICATION);",
            "$sample_" + secondPin + " = _outputGain1 * _sin1;",
            "end;"
        });
            }
        }


        public bool DebugVisible => true;

        public override string Name => "VCO_def_comment";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
