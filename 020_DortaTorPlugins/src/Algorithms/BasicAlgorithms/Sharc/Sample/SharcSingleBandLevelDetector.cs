/*
 * Generates assembler text for a single-band level detector block and reports fixed memory-region
 * sizes for it. Both explicit Code properties call GetCode. For each target pin, GetCode appends a
 * parameter section holding the threshold table, then a program section that declares externals,
 * invokes the detector macro and returns. The threshold count written into the text and
 * SizeParamMem both come from _posThresholdsInDB.Length.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
  public sealed class SharcSingleBandLevelDetector : SingleBandLevelDetector, ISharcXIAlgorithm, ISharc46xAlgorithm
  {
    /// <summary>
    /// Only the length of this array is used. The values are written again as literals in GetCode,
    /// so an edit here has to be repeated there.
    /// </summary>
    private double[] _posThresholdsInDB = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

    public long SizeState32Mem
    {
      get
      {
        int size = 0;
        // Three state values plus one gives 4.
        size = 3 + 1; // All of the state variables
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
        // Thresholds, scalars and release count: 5 + 3 + 1 = 9.
        int size = 0;
        size += _posThresholdsInDB.Length;  // Array of thresholds
        size += 3; // All scaler values
        size += 1; // Number of release values
        return size;
      }
    }

    public long SizeCirc32Mem
    {
      get
      {
        int size = 0;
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
    /// The prefix and flag passed here are not read by GetCode, so both targets receive identical
    /// text.
    /// </summary>
    string ISharcXIAlgorithm.Code => GetCode(false, "SINGLE_BAND_LEVEL_DETECTOR_");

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
      get { return "Single-band Level Detector"; }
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
      // One block is emitted per target pin. When no pin is a target, the result is an empty
      // string.
      for(int x  = 0; x < _pinDefinitions.Count; x++)
      {
        if(_pinDefinitions[x].IsTarget)
        {
          code.AppendLine(".SECTION/DM dm_singleBand_" + Uid + "_" + _pinDefinitions[x].Name + ";");
          code.AppendLine(".SECTION/DM dm_singleBandParams" + Uid + ";");
          // Unlike the seven-band detector, the table length here is written from the array,
          // giving Thresholds[5].
          code.AppendLine("   .VAR Thresholds[" + _posThresholdsInDB.Length.ToString(CultureInfo.CurrentCulture) + "] = ");
          code.AppendLine("     0.86858896,  // 6dB, 9dB, 12dB, 18dB, 36dB scaled by: 20 * log10(2)");
          code.AppendLine("     1.0857362,");
          code.AppendLine("     1.4476482666666666,");
          code.AppendLine("     2.1714724,");
          code.AppendLine("     4.3429448;");
          code.AppendLine(".ENDSEG;");
          code.AppendLine(".SECTION/PM pm_singleBandCode;");
          code.AppendLine("   .EXTERN dm_singleBand_"+Uid + "_"+ _pinDefinitions[x].Name + ";");
          code.AppendLine("   .EXTERN dm_singleBandParams" + Uid + ";");
          code.AppendLine("   .EXTERN SingleBandLevelDetector;");

          // The macro receives the pin's data section, 1, this instance's parameter section and
          // the threshold count. No shared state section is passed, unlike the seven-band call.
          code.AppendLine("   .SINGLE_BAND_LEVEL_DETECTOR_"+Uid+ "(" + "dm_singleBand_" + Uid + "_" + _pinDefinitions[x].Name + ", 1, dm_singleBandParams" + Uid + ", " + _posThresholdsInDB.Length.ToString(CultureInfo.CurrentCulture)+ ");");

          code.AppendLine("   .EXTERN dm_singleBandState;");

          // The jump lands on the label right after it, which returns with rts.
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
