/*
 * Generates assembler text for a standard cubic block on two processor targets and reports its
 * memory needs, of which only SizeParamMem is non-zero. Both explicit Code properties call
 * GetCode. GetCode picks one of two loops depending on the inherited RepCount. Each loop emits,
 * per target pin, a data section with a two-entry gain table and a program section that calls a
 * circular-buffer macro, sets registers and jumps through local labels. The loops differ only in
 * how often the STANDARD_CUBIC and circular-buffer externals are declared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
  public sealed class SharcXIStandardCubic : StandardCubic, ISharcXIAlgorithm, ISharc46xAlgorithm
  {
    #region Implementation of ISharcAlgorithm

    /// <summary>
    /// GetCode does not read its flag or prefix, so the XI and 46x text is the same.
    /// </summary>
    string ISharcXIAlgorithm.Code => GetCode(false, "STANDARD_CUBIC_");

    public string CSource => string.Empty;

    /// <summary>
    /// Two parameter words, matching the two entries of the emitted gainTable.
    /// </summary>
    public long SizeParamMem { get { return 1 + 1; } }

    public long SizeState32Mem => 0;

    public long SizeState48Mem => 0;

    public long SizeCirc32Mem => 0;

    public long SizeCirc48Mem => 0;

    public long SizeSIMDCirc32Mem => 0;

    public long SizeScratchMem => 0;

    public long SizeScratchExtPreMem => 0;

    public long SizeScratchMemPM => 0;

    public long SizeTableMem => 0;

    public long SizeState32BMem => 0;

    public long SizeState32CMem => 0;

    public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

    public ICollection<string> Properties => new Collection<string>();

    string ISharc46xAlgorithm.Code => GetCode(true, string.Empty);

    #endregion

    #region Overrides of AlgorithmPlugin

    public override EProcessingType ProcessingType
    {
      get { return EProcessingType.Block; }
    }

    public override string Name
    {
      get { return "Standard Cubic"; }
    }

    public override Version VersionNumber
    {
      get
      {
        return new Version(1,0,0,0);
      }
    }

    #endregion

    string GetCode(bool e, string s)
    {
      StringBuilder code = new StringBuilder();
      // Set again on every call. The multi-rep loop clears it after the first target pin, so that
      // later pins skip the two shared extern lines.
      bool temp = true;
      // When RepCount is 1, every target pin declares the STANDARD_CUBIC and CIRC_BUFFER_TABLE
      // externals. Otherwise only the first target pin does. For example, with RepCount 2 and
      // three target pins, they are declared once.
      if(RepCount == 1)
      {
        for(int x  = 0; x < _pinDefinitions.Count; x++)
        {
          if(_pinDefinitions[x].IsTarget)
          {
            // The section name joins Uid and the pin name, so each pin gets its own gain table.
            code.AppendLine("		.SECTION/DM dm_cubicGain_"+ Uid + "_" + _pinDefinitions[x].Name + ";");
            code.AppendLine("			.VAR gainTable[] =");
            code.AppendLine("				38, //normalGain");
            code.AppendLine("				13; // noLevWarpGain");
            code.AppendLine("00000FE4  // normGain = 10^((38(dB))/20)");
            code.AppendLine("00000393  // noLevelWarpGain = 10^((13(dB))/20)");
            code.AppendLine("		.ENDSEG;");
            code.AppendLine("		.SECTION/PM pm_standardCubicCode;");
            code.AppendLine("		 .EXTERN dm_cubicGain_"+Uid + "_"+ _pinDefinitions[x].Name + ";");
            code.AppendLine("		.EXTERN STANDARD_CUBIC;");
            code.AppendLine("		.EXTERN CIRC_BUFFER_TABLE_second_generic_dynamic;");

            // The macro receives the pin's gain section twice, followed by the arguments 1, 0 and
            // 1.
            code.AppendLine("		.SEND_BUFFER_TO_CIRC_BUFFER_DYNAMIC2_" + Uid + "(" + "dm_cubicGain_"+ Uid + "_"+ _pinDefinitions[x].Name + ", dm_cubicGain_" + Uid + "_" + _pinDefinitions[x].Name + ", 1, 0,1);");
            code.AppendLine("		.EXTERN PassThroughEvenHandler;");
            code.AppendLine("		.EXTERN PassThroughOddHandler;");
            code.AppendLine("		.EXTERN SoftClipFrame;");
            code.AppendLine("		lm0 = _dm_standardCubicState_0_gainLLim;");
            code.AppendLine("		mr2 = dm[i0,m3]; // grab the input pointer; the address of the pointer to the input frame is always in i0, so no other pointer needs to be aware of this");
            code.AppendLine("		mr7 = dm[i0 ,m2]; //Gain pointer");
            // Two successive values are written through i5 with modifier m6: first the
            // STANDARDCUBIC expression relative to pm_standardCubicCode, then STANDARDCUBIC_Fcn.
            code.AppendLine("		mr1 = ^pm_standardCubicCode+@STANDARDCUBIC;		");
            code.AppendLine("		dm[i5, m6] = mr1;");
            code.AppendLine("		mr1 = @STANDARDCUBIC_Fcn");
            code.AppendLine("		dm[i5, m6] = mr1;");

            // Label names concatenate Uid and the pin name without a separator. This jump targets
            // the label just before rts, so control skips the STANDARD_CUBIC jump and the _Return
            // label.
            code.AppendLine("		jump __"+ Uid + _pinDefinitions[x].Name +";");
            code.AppendLine("		jump STANDARD_CUBIC;");
            code.AppendLine("  __"+ Uid + _pinDefinitions[x].Name + "_Return:");
            code.AppendLine("		jump GetCirAddr2;");
            code.AppendLine("  __"+ Uid + _pinDefinitions[x].Name + ":");
            code.AppendLine("		rts;");
            code.AppendLine("	 .ENDSEG;");
          }
        }
      }
      else
      {
        // Same text as the single-rep loop, apart from the temp-guarded externals.
        for(int x = 0; x < _pinDefinitions.Count; x++)
        {
          if(_pinDefinitions[x].IsTarget)
          {
            code.AppendLine("		.SECTION/DM dm_cubicGain_"+ Uid + "_" + _pinDefinitions[x].Name + ";"); 
            code.AppendLine("			.VAR gainTable[] =");
            code.AppendLine("				38, //normalGain");
            code.AppendLine("				13; // noLevWarpGain");
            code.AppendLine("00000FE4  // normGain = 10^((38(dB))/20)");
            code.AppendLine("00000393  // noLevelWarpGain = 10^((13(dB))/20)");
            code.AppendLine("		.ENDSEG;");
            code.AppendLine("		.SECTION/PM pm_standardCubicCode;");
            code.AppendLine("		 .EXTERN dm_cubicGain_"+Uid + "_"+ _pinDefinitions[x].Name + ";");
            // Only the first target pin reaches this branch, because temp is then set to false.
            if(temp)
            { 
              code.AppendLine("		.EXTERN STANDARD_CUBIC;");
              code.AppendLine("		.EXTERN CIRC_BUFFER_TABLE_second_generic_dynamic;");
              temp = false;
            }
            // The same macro call as in the single-rep branch. It is emitted for every target pin,
            // even though the externals are declared only once.
            code.AppendLine("		.SEND_BUFFER_TO_CIRC_BUFFER_DYNAMIC2_" + Uid + "(" + "dm_cubicGain_"+ Uid + "_"+ _pinDefinitions[x].Name + ", dm_cubicGain_" + Uid + "_" + _pinDefinitions[x].Name + ", 1, 0,1);");
            code.AppendLine("		.EXTERN PassThroughEvenHandler;");
            code.AppendLine("		.EXTERN PassThroughOddHandler;");
            code.AppendLine("		.EXTERN SoftClipFrame;");
            code.AppendLine("		lm0 = _dm_standardCubicState_0_gainLLim;");
            code.AppendLine("		mr2 = dm[i0,m3]; // grab the input pointer; the address of the pointer to the input frame is always in i0, so no other pointer needs to be aware of this");
            code.AppendLine("		mr7 = dm[i0 ,m2]; //Gain pointer");
            code.AppendLine("		mr1 = ^pm_standardCubicCode+@STANDARDCUBIC;		");
            code.AppendLine("		dm[i5, m6] = mr1;");
            code.AppendLine("		mr1 = @STANDARDCUBIC_Fcn");
            code.AppendLine("		dm[i5, m6] = mr1;");

            code.AppendLine("		jump __"+ Uid + _pinDefinitions[x].Name +";");
            code.AppendLine("		jump STANDARD_CUBIC;");
            code.AppendLine("  __"+ Uid + _pinDefinitions[x].Name + "_Return:");
            code.AppendLine("		jump GetCirAddr2;");
            code.AppendLine("  __"+ Uid + _pinDefinitions[x].Name + ":");
            code.AppendLine("		rts;");
            code.AppendLine("	 .ENDSEG;");
          }
        }
      }
      // Blocks from all target pins are returned as one string in pin order.
      return code.ToString();
    }
  }
}
