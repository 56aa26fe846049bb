/*
 * Adapts DCBlockingAlgorithm to Sigma300 processing. The constructor registers an "Alpha" numeric
 * parameter. The explicit ISigma300Algorithm.Code getter emits a fixed list of code lines that
 * vary only with this instance's Uid and the names of its first two pins. The name, version and
 * processing-type getters return constants, so the generated text is the only output that depends
 * on instance state.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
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

        /// <summary>
        /// Registers Alpha with a default of 0.9999. The same name appears at the end of the
        /// "alpha,&lt;Uid&gt;,Alpha" entry that Code emits.
        /// </summary>
        public Sigma300DCBlocking()
          : base()
        {
            double d = 0.9999D;
            this.AddNumericModuleParam("Alpha", d);
        }

        /// <summary>
        /// Joins the list into one string through BaseAlgorithm.ArrayListToString.
        /// _pinDefinitions[0] and [1] are indexed directly, so at least two pins must be defined
        /// before this is read, or an out-of-range exception is thrown.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(new ArrayList()
        {
           string.Concat( _sAdiInPinType, (object) this.Uid),
           "[N] -> 1.0",
           string.Concat( _sAdiInPinType,  Uid, (object) ".slew_status_write"),
           string.Concat( _sRegister,  Uid,  _pinDefinitions[0].Name, (object) ",1.0"),
           "SpeedAdjust_enable_dc.slew_cycle_count_write",
           string.Concat( _sRegister,  Uid,  _pinDefinitions[1].Name, (object) ",1.0"),
           string.Format("{0}{1},1",  _sADAU145XMemoryBlock,  Uid),
           _sADAU145XMemoryBlock,
           ".cycle_count_write",
           "1",
           _sADAU145XMemoryBlock,
           ".slew_mode_write",
           "0",
           string.Concat( "alpha,",  Uid, (object) ",Alpha"),
           string.Concat( "dec_helper,",  Uid,  _pinDefinitions[0].Name, (object) ",DCBlocking_alpha_a1_b2_sr1_mr1"),
           _sADAU145XDataTypePlugin,
           " ch19 = dm(gh(i0,dec_helper+(dm(i0,alpha)*mr0)))",
           ".data",
           string.Concat( _sRegister,  Uid,  _pinDefinitions[1].Name, (object) ", 1"),
           "SpeedAdjust_enable_dc.slew_cycle_count_write"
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
