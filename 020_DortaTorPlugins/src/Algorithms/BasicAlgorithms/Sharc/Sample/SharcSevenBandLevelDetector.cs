/*
 * Generates assembler text for a seven-band level detector block and reports how much of each
 * memory region the block needs. The explicit XI and 46x Code properties both call GetCode.
 * GetCode walks the inherited pin definitions and, for each target pin, appends data sections with
 * the threshold table and a circular state buffer, then a program section that declares externals,
 * invokes the detector macro and returns. The size properties are fixed counts. SizeParamMem and
 * the emitted element counts both take their length from _posThresholdsInDB.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
  public sealed class SharcSevenBandLevelDetector : SevenBandLevelDetector, ISharcXIAlgorithm, ISharc46xAlgorithm
  {
    /// <summary>
    /// Five entries. Only the array's length is read in this class. The emitted Thresholds list
    /// repeats these values as literals, so a change here has to be mirrored by hand in GetCode.
    /// </summary>
    private double[] _posThresholdsInDB = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };
    /// <summary>
    /// Length of the emitted _SevenBandInternalStates circular buffer. SizeCirc32Mem reports the
    /// same count, 35, as its own literal, so the two must be kept equal.
    /// </summary>
    private uint NumReps => 35; 
    /// <summary>
    /// With five thresholds this is -(5 + 3) = -8.
    /// </summary>
    private int OffSetParam => -(_posThresholdsInDB.Length+3);

    public long SizeState32Mem
    {
      get
      {
        int size = 21;
        return size;
      }
    }

    public long SizeState48Mem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeParamMem
    {
      get
      {
        // Thresholds, scalars and release count: 5 + 44 + 1 = 50.
        int size = 0;
        size += _posThresholdsInDB.Length;  // Array of thresholds
        size += 44;  // All scaler values
        size += 1;  // Number of release values
        return size;
      }
    }

    public long SizeCirc32Mem
    {
      get
      {
        int size = 0;
        size += 35;
        return size;
      }
    }

    public long SizeCirc48Mem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeSIMDCirc32Mem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeScratchMem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeScratchExtPreMem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeScratchMemPM
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeTableMem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeState32BMem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    public long SizeState32CMem
    {
      get
      {
        int size = 0;
        return size;
      }
    }

    /// <summary>
    /// GetCode never reads its two arguments, so the XI and 46x Code strings are the same text.
    /// </summary>
    string ISharcXIAlgorithm.Code => GetCode(false, "SEVEN_BAND_LEVEL_DETECTOR_");

    public string CSource => string.Empty;

    public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

    public ICollection<string> Properties => new Collection<string>();

    string ISharc46xAlgorithm.Code => GetCode(true, string.Empty);

    #region Overrides of AlgorithmPlugin

    public override EProcessingType ProcessingType
    {
      get { return EProcessingType.Block; }
    }
    public override string Name
    {
      get { return "Seven-band Level Detector"; }
    }

    public override Version VersionNumber
    {
      get
      {
        return new Version(1, 0, 0, 0);
      }
    }
    #endregion

    string GetCode(bool e, string s)
    {
      StringBuilder code = new StringBuilder();
      // Each pin with IsTarget set gets a complete block of its own. If no pin is a target, the
      // result is an empty string.
      for(int x  = 0; x < _pinDefinitions.Count; x++)
      {
        if(_pinDefinitions[x].IsTarget)
        {
          code.AppendLine(".SECTION/DM dm_sevenBandState;");
          code.AppendLine("   .VAR/CIRC " + NumReps.ToString(CultureInfo.CurrentCulture) + " _SevenBandInternalStates;");
          code.AppendLine(".ENDSEG;");
          // Section names join Uid and the pin name so that every instance and pin gets distinct
          // symbols.
          code.AppendLine(".SECTION/DM dm_sevenBand_" + Uid + "_" + _pinDefinitions[x].Name + ";");
          code.AppendLine(".SECTION/DM dm_sevenBandParams" + Uid+ ";");
          code.AppendLine("   .VAR Thresholds[] = ");
          code.AppendLine("     0.86858896,  // 6dB, 9dB, 12dB, 18dB, 36dB scaled by: 20 * log10(2)");
          code.AppendLine("     1.0857362,");
          code.AppendLine("     1.4476482666666666,");
          code.AppendLine("     2.1714724,");
          code.AppendLine("     4.3429448;");

          // The declared length comes from the array, 5, and not from the literal list above.
          code.AppendLine("   .VAR MasterCoefficientSet[" + _posThresholdsInDB.Length.ToString(CultureInfo.CurrentCulture) + "] = Thresholds;");
          code.AppendLine("   .VAR/CIRC _SevenBandInternalStates" + Uid + "[12+3] = dm_sevenBandState.._SevenBandInternalStates;");

          code.AppendLine(".ENDSEG;");
          code.AppendLine(".SECTION/PM pm_sevenBandCode;");
          code.AppendLine("   .EXTERN dm_sevenBandState;");
          code.AppendLine("   .EXTERN dm_sevenBand_"+Uid + "_"+ _pinDefinitions[x].Name + ";");
          code.AppendLine("   .EXTERN dm_sevenBandParams" + Uid + ";");
          code.AppendLine("   .EXTERN SevenBandLevelDetector;");

          // The macro receives the pin's data section, 1, this instance's parameter section, the
          // shared state section and the threshold count, 5.
          code.AppendLine("   .SEVEN_BAND_LEVEL_DETECTOR_"+Uid+ "(" + "dm_sevenBand_" + Uid + "_" + _pinDefinitions[x].Name + ", 1, dm_sevenBandParams" + Uid + ", dm_sevenBandState, " + _posThresholdsInDB.Length.ToString(CultureInfo.CurrentCulture)+ ");");
          // Jumps on to SevenBandLevelDetector, so the detector runs and its return goes back to
          // the caller of this block.
          code.AppendLine("   jump SevenBandLevelDetector ;");
          // The jump goes to the Uid-named label directly below it, which ends the block with rts.
          code.AppendLine("   jump __"+Uid+";");
          code.AppendLine("__"+Uid +":");
          code.AppendLine("rts;");
          code.AppendLine(".ENDSEG;");
        }
      }
      return code.ToString();
    }
  }
}
