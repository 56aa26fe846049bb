/*
 * Generates a block min operation as SHARC assembly for the XI and 46x interfaces, plus a C
 * fragment for CSource. Both Code getters share Block_SharcXIMin; one passes "B0" with no CNTR
 * reset, and the other passes an empty substitution and appends "CNTR=0;". The assembly text is
 * identical to the max block's, label names included, apart from its comments. The output reads
 * the inherited Uid, BlockSize, RepCount and _pinDefinitions, which must be set first.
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
  public sealed class SharcXIMin : MinAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
  {
    /// <summary>
    /// The code that will be inserted into the initialization function.
    /// </summary>
    string ISharcXIAlgorithm.Code
    {
      // "B0" is pasted after each "=" that takes the substitution, for example "LCNTR = B0;".
      get { return Block_SharcXIMin(false, "B0"); }
    }

    public string CSource
    {
      get 
      {
        // The fragments are rebuilt on every read, so they follow the current BlockSize and Uid.
        return ArrayListToString(CSource_SharcXIMin());
      }
    }

    /// <summary>
    /// Every Size property returns zero, since the C fragment needs only a loop index and the
    /// output buffer.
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
    /// Returns a new empty collection on each read.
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
      // With the empty substitution, lines such as "LCNTR = ;" are emitted, and "CNTR=0;" is added
      // at the end.
      get { return Block_SharcXIMin(true, string.Empty); }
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
      get { return "Std_Min"; }
    }


    public override Version VersionNumber
    {
      get
      {
        return new Version(1, 0, 0, 0);
      }
    }

    /// <summary>
    /// Appends lines in a fixed order; the two DO labels must match the label lines emitted later.
    /// Uid makes every label unique per instance.
    /// </summary>
    private string Block_SharcXIMin(bool is46x, string substitution)
    {
      StringBuilder builder = new StringBuilder();

      builder.AppendLine("CALL _HeadCheck;");
      builder.AppendLine(" /* Storing I4, M4  */");
      builder.AppendLine();
      builder.AppendLine(" LCNTR = " + substitution + ";");
      builder.AppendLine(" /* Save the left channel on the stack */");
      builder.AppendLine();
      builder.AppendLine(" DM(i[-1],m[-1]) = " + substitution + ";");
      // RepCount minus one names the label, so RepCount 4 gives "Siglib_Max_3_<Uid>".
      builder.AppendLine(" DO (PC, Siglib_Max_" + (RepCount - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + ") UNTIL LCE;");
      builder.AppendLine(" /* Record the stack offset of the left word */");
      builder.AppendLine();
      builder.AppendLine(" I0 = " + substitution + ";");
      builder.AppendLine(" M4 = 1;");
      builder.AppendLine("     CALL _HeadCheck;");
      // The pair count is half the block minus one, so BlockSize 8 gives suffix 3, matching the
      // "_Use_Left" label below.
      builder.AppendLine(" DO (PC, Siglib_Max_" + ((BlockSize / 2) - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "_Use_Left) UNTIL LCE;");
      builder.AppendLine(" /* If MR1F is GT 0, left is larger. Jump to use left since it is smaller */");
      builder.AppendLine("     CALL _HeadCheck;");
      builder.AppendLine("Siglib_Max_" + ((BlockSize / 2) - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "_Use_Left:");
      builder.AppendLine(" /* If we get here right is LE. Save left and use right is min */");
      builder.AppendLine("     MODIFY(i0,m4);");
      // Minus the block size, so BlockSize 8 emits "M0 = -8;".
      builder.AppendLine("     M0 = " + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + "; " + substitution + ";");
      builder.AppendLine(Uid + ": NOP;");
      builder.AppendLine(" /* Reset LCNTR. We lost it because CNTR imporant state got corrupted by the spin loop. */");
      // Two pin definitions produce "LCNTR = -2;".
      builder.AppendLine("LCNTR = " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "; " + substitution + ";");

      if (is46x)
      {
        builder.AppendLine("CNTR=0;");
      }

      return builder.ToString();
    }

    #region Unique code
    /// <summary>
    /// Processes the output buffer in place, one sample pair per step. The left word is compared
    /// with the right word, the opposite test of the max block's. The second loop then copies each
    /// even slot into the odd slot after it.
    /// </summary>
    private ArrayList CSource_SharcXIMin()
    {
        // Pair 7,5: the left word is larger, so both become 5. Pair 3,5: the first loop leaves it
        // unchanged, then the second loop writes 3 into the odd slot, giving 3,3. Each pair ends
        // holding its smaller value twice.
        return new ArrayList() {
            "  /* Std_Min_", Uid, " */", Environment.NewLine,
            "  {", Environment.NewLine,
            "    int i;", Environment.NewLine,
            "    ", Environment.NewLine,
            "    for (i = 0; i < ",
            BlockSize.ToString(CultureInfo.CurrentCulture),
            "; i += 2)", Environment.NewLine,
            "    {", Environment.NewLine,
            "       if (ppc[",Uid,"Out_Pointer][i] > ppc[",Uid,"Out_Pointer][i+1])", Environment.NewLine,
            "       {", Environment.NewLine,
            "           ppc[",Uid,"Out_Pointer][i] = ppc[",Uid,"Out_Pointer][i+1];", Environment.NewLine,
            "           ppc[",Uid,"Out_Pointer][i+1] = ppc[",Uid,"Out_Pointer][i];", Environment.NewLine,
            "       }", Environment.NewLine,
            "    }", Environment.NewLine, // end for loop
            // Fill the remaining sample (which we don't use) with the smaller value.
            "    for (i = 1; i < ",
            BlockSize.ToString(CultureInfo.CurrentCulture),
            "; i += 2)", Environment.NewLine,
            "    {", Environment.NewLine,
            "       ppc[",Uid,"Out_Pointer][i] = ppc[",Uid,"Out_Pointer][i-1];", Environment.NewLine,
            "    }", Environment.NewLine, // end for loop
            "  }", Environment.NewLine,
        };
    }
    #endregion
  }
}
