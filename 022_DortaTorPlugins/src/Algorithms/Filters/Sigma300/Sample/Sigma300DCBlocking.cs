using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Emits DC-blocking program text for the Sigma300 core from its two pins and one Alpha
    /// setting.
    /// </summary>
    public sealed partial class Sigma300DCBlocking : DCBlockingAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public override string Name
        {
            get
            {
                return "Sigma300DCBlocking";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public Sigma300DCBlocking()
          : base()
        {
            // Alpha starts just below 1.0; it is registered under the name "Alpha", which the
            // generated "alpha" line refers to by that name.
            double d = 0.9999D;
            this.AddNumericModuleParam("Alpha", d);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // The order of entries is the order of the emitted text, so keep it. Pin 0 and pin
                // 1 are both indexed directly, so the block needs at least two pin definitions or
                // this getter throws.
                return BaseAlgorithm.ArrayListToString(new ArrayList()
        {
          (object) string.Concat((object) this._sAdiInPinType, (object) this.Uid),
          (object) "[N] -> 1.0",
          (object) string.Concat((object) this._sAdiInPinType, (object) this.Uid, (object) ".slew_status_write"),
          (object) string.Concat((object) this._sRegister, (object) this.Uid, (object) _pinDefinitions[0].Name, (object) ",1.0"),
          (object) "SpeedAdjust_enable_dc.slew_cycle_count_write",
          (object) string.Concat((object) this._sRegister, (object) this.Uid, (object) _pinDefinitions[1].Name, (object) ",1.0"),
          (object) string.Format("{0}{1},1", (object) this._sADAU145XMemoryBlock, (object) this.Uid),
          (object) this._sADAU145XMemoryBlock,
          (object) ".cycle_count_write",
          (object) "1",
          (object) this._sADAU145XMemoryBlock,
          (object) ".slew_mode_write",
          (object) "0",
          (object) string.Concat((object) "alpha,", (object) this.Uid, (object) ",Alpha"),
          (object) string.Concat((object) "dec_helper,", (object) this.Uid, (object) _pinDefinitions[0].Name, (object) ",DCBlocking_alpha_a1_b2_sr1_mr1"),
          (object) this._sADAU145XDataTypePlugin,
          (object) " ch19 = dm(gh(i0,dec_helper+(dm(i0,alpha)*mr0)))",
          (object) ".data",
          (object) string.Concat((object) this._sRegister, (object) this.Uid, (object) _pinDefinitions[1].Name, (object) ", 1"),
          (object) "SpeedAdjust_enable_dc.slew_cycle_count_write"
        });
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
