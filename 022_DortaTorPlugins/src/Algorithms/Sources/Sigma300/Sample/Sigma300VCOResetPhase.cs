/*
 * Emits Sigma300 per-sample text for a VCO whose output is a wrapping phase counter, returned
 * through the explicit ISigma300Algorithm.Code as lines joined by BaseAlgorithm.ArrayListToString.
 * Pins are used by index: pin 0 sets _retriggerPhase, pin 1 becomes _lfoControl and pin 2 receives
 * the scaled counter. _pinDefinitions therefore needs at least three entries when Code is read.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300VCOResetPhase : VCOResetPhase, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sample;


        string ISigma300Algorithm.Code
        {
            get
            {
                // In the emitted text the counter is zeroed when _retriggerPhaseReset is 1 and
                // otherwise stepped by _increment. It is then stepped again by _lfoControl times
                // _sin1, and values above 1 are folded down by 2. For example, _cntr 0.9 plus 0.3
                // gives 1.2, which becomes -0.8. The result is then multiplied by _outputGain1
                // into pin 2.
                return BaseAlgorithm.ArrayListToString(new ArrayList
        {
            string.Format("int $cycleStartFlag_{1} = 0; // [{0}]", Name, base.Uid),
            "int $sample_" + base.Uid + _pinDefinitions[0].Name + " = samples;",
            "int $sample_" + base.Uid + _pinDefinitions[1].Name + " = samples;",
            "int $sample_" + base.Uid + _pinDefinitions[2].Name + " = samples;",
            string.Format("cycleStartFlag_{0} = 0;", base.Uid),
            ".floating_param _cntr = 0.0;",
            ".floating_param _increment = 0;",
            ".floating_param _errorSignal = 0;",
            ".floating_param _saveControl = 0;",
            ".floating_param _lfoControl = 0;",
            ".floating_param _skipcunter= 0;",
            "_retriggerPhase = $sample_" + base.Uid + _pinDefinitions[0].Name + "*Pi/22050;",
            ".int _retriggerPhaseReset = 0;",
            ".floating_param _retriggerDelayCntr = 0;",
            "mult _sin1 = (PUBLIC_fs/1000000), _cosine1;",
            "if (_retriggerPhaseReset == 1)",
            "{",
            "_cntr = 0;",
            "}",
            "else",
            "{",
            "_cntr = _cntr + _increment;",
            "}",
            "ram panel spinner2([0], 0, 3600)[0.05] label(\"Calib\");",
            "ram panel spinner([$A0], 500, 3000)[0.25] label(\"Max expected input fs/4 microseconds\", \"Right\");",
            "ram high_resolution;",
            "ram signed hists[2];",
            "mult _outputGain1 = parameter([0], PUBLIC_EXT_MODIFICATION);",
            "mult _lfoGain = parameter([0], PUBLIC_EXT_MODIFICATION);",
            "_saveControl = _lfoControl;",
            "_errorSignal = 0;",
            "_lfoControl = $sample_" + base.Uid + _pinDefinitions[1].Name + ";",
            "_increment = _lfoControl * _sin1;",
            "_cntr = _cntr + _increment;",
            "if (_cntr > 1) _cntr = _cntr - 2;",
            "_skipcunter = _skipcunter + 1;",
            "_retriggerDelayCntr = 0;",
            "$sample_" + base.Uid + _pinDefinitions[2].Name + " = _cntr * _outputGain1;",
            "end;"
        });
            }
        }


        public bool DebugVisible => true;

        /// <summary>
        /// This variant supplies an empty compute reference.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override string Name => "VCO_RP_def_comment";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The caption is text for display only. Code does not read it, so editing it leaves the
        /// emitted lines unchanged.
        /// </summary>
        public override string Caption => "This VCO without a companion panel puts a constant saw-tooth phase on the carrier output. Use this to reset the phases of a downstream index when you use this algorithm in place of the VCO panel plug-in.";
    }
}
