/*
 * Generates a block max operation in two forms: SHARC assembly text for the XI and 46x interfaces,
 * and a C fragment for CSource. Both assembly getters call Block_SharcXIMax, and the two results
 * differ only in the substitution operand and a trailing counter reset for 46x. The C text is a
 * fragment list passed to ArrayListToString. All of this output reads the inherited Uid,
 * BlockSize, RepCount and _pinDefinitions, so those must be set before any getter is read.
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
    public sealed class SharcXIMax : MaxAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The code that will be inserted into the initialization function.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // The XI form passes "B0", so each line that interpolates it reads like "LCNTR = B0;",
            // and no CNTR reset is added.
            get { return Block_SharcXIMax(false, "B0"); }
        }

        /// <summary>
        /// The C fragment is rebuilt from the current BlockSize and Uid on every read.
        /// </summary>
        public string CSource
        {
            get
            {
                return ArrayListToString(CSource_SharcXIMax());
            }
        }

        /// <summary>
        /// Every Size property returns zero. The C fragment works in place on the output buffer and
        /// declares only a loop index.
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
        /// A new empty collection is returned on each read, so anything a caller adds to it is not
        /// kept here.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        /// <summary>
        /// The 46x form passes an empty substitution, so nothing appears between "=" and ";" on
        /// those lines. It also gets the trailing "CNTR=0;".
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return Block_SharcXIMax(true, string.Empty);
            }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Name. A comment in the project file and used by std lib files.
        /// </summary>
        public override string Name
        {
            get { return "Std_Max"; }
        }


        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Builds the assembly one line at a time. substitution is pasted verbatim wherever it
        /// appears, and is46x only decides whether "CNTR=0;" closes the text. Labels carry Uid so
        /// that several instances can sit in one program.
        /// </summary>
        private string Block_SharcXIMax(bool is46x, string substitution)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("CALL _HeadCheck;");
            builder.AppendLine(" /* Storing I4, M4  */");
            builder.AppendLine();
            builder.AppendLine(" LCNTR = " + substitution + ";");
            builder.AppendLine(" /* Save the left channel on the stack */");
            builder.AppendLine();
            builder.AppendLine(" DM(i[-1],m[-1]) = " + substitution + ";");
            // The label number is RepCount minus one, so RepCount 4 gives "Siglib_Max_3_<Uid>".
            builder.AppendLine(" DO (PC, Siglib_Max_" + (RepCount - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + ") UNTIL LCE;");
            builder.AppendLine(" /* Record the stack offset of the left word */");
            builder.AppendLine();
            builder.AppendLine(" I0 = " + substitution + ";");
            builder.AppendLine(" M4 = 1;");
            builder.AppendLine("     CALL _HeadCheck;");
            // Samples are handled in pairs, so the count is half the block minus one. BlockSize 8
            // gives "Siglib_Max_3_<Uid>_Use_Left", and the label a few lines below is built from
            // the same expression.
            builder.AppendLine(" DO (PC, Siglib_Max_" + ((BlockSize / 2) - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "_Use_Left) UNTIL LCE;");
            builder.AppendLine(" /* If MR1F is GE 0 left is larger or equal use the saved off left */");
            builder.AppendLine("     CALL _HeadCheck;");
            builder.AppendLine("Siglib_Max_" + ((BlockSize / 2) - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "_Use_Left:");
            builder.AppendLine(" /* If we get here right is larger. */");
            builder.AppendLine("     MODIFY(i0,m4);");
            // M0 gets minus the block size, so BlockSize 8 emits "M0 = -8;" followed by the
            // substitution.
            builder.AppendLine("     M0 = " + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + "; " + substitution + ";");
            builder.AppendLine(Uid + ": NOP;");
            builder.AppendLine(" /* Reset LCNTR. We lost it because CNTR imporant state got corrupted by the spin loop. */");
            // Reads _pinDefinitions directly and negates its count, so two pins emit "LCNTR =
            // -2;".
            builder.AppendLine("LCNTR = " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "; " + substitution + ";");

            if (is46x)
            {
                builder.AppendLine("CNTR=0;");
            }

            return builder.ToString();
        }


        #region Unique code
        /// <summary>
        /// Within each pair of the output buffer, if the left word is smaller, both words take the
        /// right value, so 3,5 becomes 5,5. A pair such as 7,5 is left alone by the first loop; the
        /// second loop then copies the even slot into the odd one, giving 7,7. In every case both
        /// slots end up holding the larger value. BlockSize is formatted here with the current
        /// culture, while the assembly uses the invariant culture.
        /// </summary>
        private ArrayList CSource_SharcXIMax()
        {
            return new ArrayList() {
                "  /* Std_Max_" , Uid , " */", Environment.NewLine,
                "  {", Environment.NewLine,
                "    int i;", Environment.NewLine,
                "    ", Environment.NewLine,
                "    for (i = 0; i < ",
                BlockSize.ToString(CultureInfo.CurrentCulture),
                "; i += 2)", Environment.NewLine,
                "    {", Environment.NewLine,
                "       if (ppc[",Uid,"Out_Pointer][i] < ppc[",Uid,"Out_Pointer][i+1])", Environment.NewLine,
                "       {", Environment.NewLine,
                "           ppc[",Uid,"Out_Pointer][i] = ppc[",Uid,"Out_Pointer][i+1];", Environment.NewLine,
                "           ppc[",Uid,"Out_Pointer][i+1] = ppc[",Uid,"Out_Pointer][i];", Environment.NewLine,
                "       }", Environment.NewLine,
                "    }", Environment.NewLine, // end for loop
                // Fill the remaining sample (which we don't use) with the larger value.
                "    for (i = 1; i < ",
                BlockSize.ToString(CultureInfo.CurrentCulture),
                "; i += 2)", Environment.NewLine,
                "    {", Environment.NewLine,
                "       ppc[",Uid,"Out_Pointer][i] = ppc[",Uid,"Out_Pointer][i-1];;", Environment.NewLine,
                "    }", Environment.NewLine, // end for loop
                "  }", Environment.NewLine,
            };
        }
        #endregion
    }
}
