/*
 * Supplies a stereo N-by-2 switch with slew to two code-generating algorithm interfaces, reporting
 * memory sizes and building assembly-like source text. Both Code properties call GetCode, which
 * differ only in whether a trailing header line is added. GetCode walks the base class pin
 * definitions two at a time and emits text for each pair whose first pin is a target. The layout
 * of that text depends on RepCount and on SlewStepFactor. State memory follows RepCount, parameter
 * memory is one, and every other reported size is zero. FinishUpdates runs the base update first
 * and then marks the rule-or-slew property as a user setting.
 */
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
  using DortaTor.TypeDefinitions.Plugins;
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using System.Text;

  public sealed class SharcXIStereoSwitchNx2SWSlew : StereoSwitchNx2SWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
  {
    /// <summary>
    /// Gets the ISharcXIAlgorithm.Code
    /// </summary>
    string ISharcXIAlgorithm.Code
    {
        // Passes includeHeader as false, so the RepCount 2 layout ends without the extra closing
        // comment line.
        get { return GetCode(false, "s_5Ooiq%=-b"); }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.CSourceCode.
    /// </summary>
    public string CSource
    {
      get
      {
        // No C source is supplied; the generated code comes only through the Code properties.
        return string.Empty;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeParamMem
    /// </summary>
    public long SizeParamMem
    {
      get
      {
        // A single parameter slot is reserved, whatever the number of pins.
        return 1;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeState32Mem
    /// </summary>
    public long SizeState32Mem
    {
      get
      {
        // State memory grows with the repetition count, so a RepCount of 2 reserves 2 and a
        // RepCount of 4 reserves 4.
        return RepCount;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeState48Mem
    /// </summary>
    public long SizeState48Mem
    {
      get
      {
        // This and the remaining size properties report zero, so no other memory region is
        // requested.
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeCirc32Mem
    /// </summary>
    public long SizeCirc32Mem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeCirc48Mem
    /// </summary>
    public long SizeCirc48Mem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeSIMDCirc32Mem
    /// </summary>
    public long SizeSIMDCirc32Mem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeScratchMem
    /// </summary>
    public long SizeScratchMem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeScratchExtPreMem
    /// </summary>
    public long SizeScratchExtPreMem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeScratchMemPM
    /// </summary>
    public long SizeScratchMemPM
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeTableMem
    /// </summary>
    public long SizeTableMem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeState32BMem
    /// </summary>
    public long SizeState32BMem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the ISharcXIAlgorithm.SizeState32CMem
    /// </summary>
    public long SizeState32CMem
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Gets the IASharc46Algorithm.SourceType
    /// </summary>
    public EAlgorithmSource SourceType
    {
      get { return EAlgorithmSource.InternalC; }
    }

    public ICollection<string> Properties
    {
      // A new empty collection is built on each read, so anything a caller adds to it is not kept.
      get { return new System.Collections.ObjectModel.Collection<string>(); }
    }

    string ISharc46xAlgorithm.Code
    {
      get { return GetCode(true, string.Empty); }
    }

    /// <summary>
    ///  Gets this Algorithm's UI GUID reference for this build.
    /// </summary>
    public override string UiReference
    {
      get
      {
        return "{7C14232C-6485-4194-834F-72FA60EE2D5D}";
      }
    }

    /// <summary>
    /// Gets the type of processing the plug-in performs.
    /// </summary>
    public override EProcessingType ProcessingType
    {
      get
      {
        return EProcessingType.Block;
      }
    }

    /// <summary>
    /// Gets this plug-in's user friendly name.
    /// </summary>
    public override string Name
    {
      get
      {
        return "Stereo Switch (Slew)";
      }
    }

    /// <summary>
    /// Gets this Algorithm's version root.
    /// </summary>
    public override Version VersionNumber
    {
      get
      {
        return new Version(1, 0, 0, 0);
      }
    }

    public override void FinishUpdates()
    {
      base.FinishUpdates();

      // Checking with Any first stops First from throwing when no property has this display name.
      // The cast expects the matching entry to be a RuleOrSlewProperty.
      if (_pluginProperties.Any(t => t.Name == RuleOrSlewProperty.DisplayName))
      {
        ((RuleOrSlewProperty)_pluginProperties.First(t => t.Name == RuleOrSlewProperty.DisplayName)).PropertyUsage = EPropertyUsage.UserSetting;
      }
    }

    private string GetCode(bool includeHeader, string hashString)
    {
      StringBuilder code = new StringBuilder();
      bool firstPin = true;
      // The slew step is a power of two, so a SlewStepFactor of 3 gives 2^-3 = 0.125, written into
      // the code as "0.125".
      double slewStep = Math.Pow(2, -SlewStepFactor);

      // RepCount 2 emits a chain of if/else branches, and any other value emits one slew block
      // followed by select blocks.
      if (RepCount == 2)
      {
        // Pins are taken in pairs, with i as the first pin and i + 1 as its partner, so an even
        // pin count is needed to keep i + 1 in range.
        for (var i = 0; i < _pinDefinitions.Count; i += 2)
        {
          // Pairs whose first pin is not a target emit nothing.
          if (_pinDefinitions[i].IsTarget)
          {
            // The first target pair only declares both of its blocks. Each later pair declares one
            // block and emits a branch that writes i5, then opens an else for the pairs that
            // follow.
            if (firstPin)
            {
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i].Name + "\");");
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i + 1].Name + "\");");
              firstPin = false;
            }
            else
            {
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i].Name + "\");");
              code.AppendLine(UidIf);

              code.AppendLine("{ */ ;");
              code.AppendLine("I0 = ^(STEREO_SWITCH[2]);");
              code.AppendLine("M4 = UREP[" + Uid + "_" + _pinDefinitions[i + 1].Name + "\");");

              code.AppendLine(UidPM0);
              code.AppendLine("*/");
              // The step is formatted with the invariant culture, so the decimal separator written
              // into the generated code is always a point.
              code.AppendLine(UidSetSLEW + slewStep.ToString(CultureInfo.InvariantCulture) + " ;");
              code.AppendLine(";");
              code.AppendLine("/* left input 1*/;");
              code.AppendLine("/* right input 1*/;");
              code.AppendLine("PM(I0,M5) = i5;");
              code.AppendLine("DM(I0,M4) = i5;");
              code.AppendLine("}");
              code.AppendLine("else");
              code.AppendLine("{ */");
            }
          }
        }

        // Once the loop ends, the last open else writes i4 and closes the block.
        code.AppendLine("PM(I0,M5) = i4;");
        code.AppendLine("DM(I0,M4) = i4;");
        code.AppendLine("}");
        code.AppendLine("\";");
        code.AppendLine("/*");
        code.AppendLine("*/");

        if (includeHeader)
        {
          code.AppendLine("*/");
        }
      }
      else
      {
        // The first target pair sets the slew once and opens the condition. Each later pair emits
        // a select block instead.
        for (var i = 0; i < _pinDefinitions.Count; i += 2)
        {
          if (_pinDefinitions[i].IsTarget)
          {
            if (firstPin)
            {
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i].Name + "\");");
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i + 1].Name + "\");");
              code.AppendLine(UidSetSLEW + slewStep.ToString(CultureInfo.InvariantCulture) + " ;");
              code.AppendLine(UidIf);
              code.AppendLine(";");
              code.AppendLine("/* left input 1*/;");
              code.AppendLine("/* right input 1*/;");
              code.AppendLine("PM(I0,M5) = i5;");
              code.AppendLine("DM(I0,M4) = i5;");
              code.AppendLine(string.Empty);
              code.AppendLine(string.Empty);
              code.AppendLine(string.Empty);
              firstPin = false;
            }
            else
            {
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i].Name + "\");");
              code.AppendLine(UidBlock + Uid + "_" + _pinDefinitions[i + 1].Name + "\");");
              code.AppendLine(UidSlewSelectIn2);
              code.AppendLine("/* left input 1*/;");
              code.AppendLine("/* right input 1*/;");
              code.AppendLine("PM(I0,M5) = i5;");
              code.AppendLine("DM(I0,M4) = i5;");
              code.AppendLine(string.Empty);
              code.AppendLine(string.Empty);
              code.AppendLine(string.Empty);
              code.AppendLine(string.Empty);
              code.AppendLine(string.Empty);
            }
          }
        }

        code.AppendLine("}");
        code.AppendLine("\";");
      }

      // If no pair is a target, the RepCount 2 layout still emits its closing lines, and the other
      // layout emits only "}" and "\";".
      return code.ToString();
    }
  }
}
