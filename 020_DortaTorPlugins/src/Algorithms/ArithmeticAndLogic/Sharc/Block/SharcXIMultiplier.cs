/*
 * Generates a block multiplier as SHARC assembly for the XI and 46x interfaces; no C text is
 * produced. Both Code getters go through Block_SharcXIMultiplier, which calls reset and init
 * routines, sets CR4, and runs a pair loop that calls _fmul and passes a PM word into SR. The 46x
 * form differs only by an empty substitution and a closing "CNTR=0;". Uid, BlockSize, RepCount and
 * _pinDefinitions are inherited and must be set before Code is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel.Composition;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;
using System.Globalization;
using DortaTor.TypeDefinitions.Properties;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    // Export this file as an algorithm.
    [Export(typeof(ISharcXIAlgorithm))]
    [Export(typeof(ISharc46xAlgorithm))]
    [Export(typeof(BaseAlgorithm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public sealed class SharcXIMultiplier : MultiplierAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The code that will be inserted into the initialization function.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // The XI form pastes "B0" into each substituted operand.
            get { return Block_SharcXIMultiplier(false, "B0"); }
        }

        public string CSource
        {
            // Since there is no C implementation, return an empty string.
            get { return string.Empty; }
        }

        /// <summary>
        /// Every Size property returns zero, so the operation asks for no memory of its own.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }


        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }


        /// <summary>
        /// A new empty collection is returned on each read.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        string ISharc46xAlgorithm.Code
        {
            // The 46x form leaves the substituted operands empty and appends "CNTR=0;".
            get { return Block_SharcXIMultiplier(true, string.Empty); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Std_Multiplier"; }
        }
       

        public override Version VersionNumber
        {
            get
            {
                return new Version(1,0,0,0);
            }
        }

        /// <summary>
        /// Emits the assembly in a fixed order: the two calls, then the loop counter, then the
        /// outer DO, then the inner pair loop. Uid keeps labels distinct between instances.
        /// </summary>
        private string Block_SharcXIMultiplier(bool is46x, string substitution)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("    call _ftreset;");
            builder.AppendLine("    call _faddsub_init;");
            builder.AppendLine(" /* Storing CNTR, I4, M4, LCNTR  */");
            builder.AppendLine("    LCNTR = " + substitution + ";");
            builder.AppendLine("CALL _HeadCheck;");
            // Unlike the min and max blocks, the label uses RepCount itself, formatted with the
            // current culture, so RepCount 4 gives "Siglib_Max_4_<Uid>".
            builder.AppendLine(" DO (PC, Siglib_Max_" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + Uid + ") UNTIL LCE;");
            builder.AppendLine(" /* Record the stack offset of the left word */");
            builder.AppendLine();
            builder.AppendLine(" I0 = " + substitution + ";");
            builder.AppendLine(" /* Storing I4, M4  */");
            builder.AppendLine();
            builder.AppendLine(" LCNTR = " + substitution + ";");
            // CR4 is loaded once, before the inner loop starts, not on each pass.
            builder.AppendLine("    CR4 = 0xFFFFFF;");
            // There is one pass per sample pair minus one, so BlockSize 8 names the end label
            // "Siglib_Max_3_<Uid>_Use_Left".
            builder.AppendLine(" DO (PC, Siglib_Max_" + ((BlockSize / 2) - 1).ToString(CultureInfo.CurrentCulture) + "_" + Uid + "_Use_Left) UNTIL LCE;");
            builder.AppendLine("        call _fmul;");
            // A SHARC DO loop ends at the labelled instruction, so the inner body runs from the
            // _fmul call through the PASS line.
            builder.AppendLine("Siglib_Max_" + ((BlockSize / 2) - 1).ToString(CultureInfo.CurrentCulture) + "_" + Uid + "_Use_Left:");
            builder.AppendLine("        SR = PASS PM(i6, m6);");
            builder.AppendLine("     MODIFY(i0,m4);");
            // The "<Uid>PMAddress" label is attached to this line; with BlockSize 8 the XI form
            // emits "<Uid>PMAddress: M0 = -8; B0;".
            builder.AppendLine(Uid + "PMAddress: M0 = " + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + "; " + substitution + ";");
            builder.AppendLine(" /* Reset LCNTR. We lost it because CNTR imporant state got corrupted by the spin loop. */");
            // Minus the pin count is emitted, so two pins give "LCNTR = -2;". The formatting here
            // uses InvariantCulture, not CurrentCulture.
            builder.AppendLine("LCNTR = " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "; " + substitution + ";");

            // Only the 46x form clears CNTR after the counter reload.
            if (is46x)
            {
                builder.AppendLine("CNTR=0;");
            }

            return builder.ToString();
        }
    }
}
