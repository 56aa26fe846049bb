/*
 * Declares the state machine algorithm for the two SHARC interfaces, taking its memory needs and
 * emitted code from the inherited RepCount and pin list. SizeParamMem is twice RepCount and
 * SizeScratchMem equals RepCount, with all other sizes 0. Both explicit Code properties call
 * generateCode, which writes one of two layouts. For RepCount of 3 or less it writes only per-pin
 * declaration lines; otherwise it writes per-pin declarations followed by stack, jump table and
 * state selection table text. The ISharcXIAlgorithm path passes a MOD initializer as endOfStr, and
 * only the larger layout writes it into the StateSel table line.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
  public sealed class SharcXIStateMachine : StateMachine, ISharcXIAlgorithm, ISharc46xAlgorithm
  {
    #region ISharcXIAlgorithm
    /// <summary>
    /// Passes endOfStr "MOD %uid%_LFBase; ", which becomes the StateSel initializer when RepCount
    /// is above 3. The ISharc46xAlgorithm path passes an empty string, so its table line gets no
    /// initializer.
    /// </summary>
    String ISharcXIAlgorithm.Code
    {
      get
      {
        return generateCode(false, "MOD %uid%_LFBase; ");      
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public String CSource
    {
      get
      {
        return string.Empty;
      }
    }
    #endregion ISharcXIAlgorithm
    #region ISharcXIAlgorithm
    #region ISharcXIAlgorithm
    /// <summary>
    /// Two parameter words per repetition, for example RepCount 5 gives 10.
    /// </summary>
    public Int64 SizeParamMem
    {
      get
      {       
        return this.RepCount * 2;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeState32Mem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeState48Mem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeCirc32Mem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeCirc48Mem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region  ISharcXIAlgorithm;
    public Int64 SizeSIMDCirc32Mem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    /// <summary>
    /// One scratch word per repetition, so RepCount 5 gives 5.
    /// </summary>
    public Int64 SizeScratchMem
    {
      get
      {       
        return this.RepCount;
      }
    }
    #endregion
    #region ISharcXIAlgorithm     
    public Int64 SizeScratchExtPreMem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm     
    public Int64 SizeScratchMemPM
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeTableMem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeState32BMem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public Int64 SizeState32CMem
    {
      get
      {       
        return 0;
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public EAlgorithmSource SourceType
    {
      get
      {
        return EAlgorithmSource.InternalC;
      }
    }
    #endregion
    #endregion
    #region ISharcXIAlgorithm
    /// <summary>
    /// A new empty collection on each read, so nothing a caller adds is kept.
    /// </summary>
    public ICollection<String> Properties
    {
      get
      {
        return new Collection<String>();
      }
    }
    #endregion
    #region ISharc46xAlgorithm
    String ISharc46xAlgorithm.Code
    {
      get
      {
        return generateCode(true, String.Empty);
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    public override EProcessingType ProcessingType
    {
      get
      {
        return EProcessingType.Block;
      }
    }
    #endregion
    #region Algorithm
    public override String Name
    {
      get
      {
        return "SharcXIStateMachine";
      }
    }
    #endregion
    #region Algorithm
    public override System.Version VersionNumber
    {
      get
      {
        return new System.Version(1, 0, 0, 0);
      }
    }
    #endregion

    #region private
    /// <summary>
    /// Chooses the layout by RepCount: 3 or less takes the first branch, and anything larger takes
    /// the second, which also adds the stack and table text. In both, the first target pin found
    /// gets only its _Conn declaration, and each later target pin adds more lines.
    /// </summary>
    private String generateCode(bool isAsm, String endOfStr)
    {
      StringBuilder actStr = new StringBuilder();


      // Tracks whether the current target pin is the first one, which is declared without the
      // extra lines the others get.
      bool firstTime = true;
      // This is the top index of a stack that counts from zero, for example RepCount 5 gives 4. It
      // is formatted with the invariant culture, so the decimal text it produces does not depend on the
      // machine's settings.
      double topOfStack = this.RepCount - 1;
      if (this.RepCount <= 3)
      {
        // Unlike the mux variants, this scan visits every pin one at a time; non-target pins
        // produce no text.
        for (Int32 i = 0; i < _pinDefinitions.Count; i++)
        {
          if (_pinDefinitions[i].IsTarget)
          { 
            if (firstTime)
            {
              actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i].Name + "_Conn;");
              firstTime = false;
            }
            else
            {
              // Every target after the first writes its _Conn line followed by the same six fixed
              // lines.
              actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i].Name + "_Conn;");
              actStr.AppendLine(".VAR/PM/R   _Cnt;");
              actStr.AppendLine(".VAR/PM/CIRC;");
              actStr.AppendLine(".VAR/PM    ;");
              actStr.AppendLine(".VAR/PM/R   _Conn;");
              actStr.AppendLine("nop;;");
              actStr.AppendLine("nop;;");
            }
          }
        }
      }
      else
      {
        // Numbers the counters of the non-first target pins from 0: with three target pins, the
        // second gets Cnt_0 and the third Cnt_1.
        Int32 j = 0;
        for (Int32 i = 0; i < _pinDefinitions.Count; i++)
        {
          if (_pinDefinitions[i].IsTarget)
          {
            if (firstTime)
            {
              actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i].Name + "_Conn;");
              firstTime = false;
            }
            else
            {
              actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i].Name + "_Conn;");
              actStr.AppendLine(".VAR/PM/R   Cnt_" + (j++).ToString(System.Globalization.CultureInfo.CurrentCulture) + ";");
            }
          }
        }

        // Written once after the scan, not per pin.
        actStr.AppendLine("push_tab0();");
        actStr.AppendLine("nop;;");
        actStr.AppendLine("nop;;");
        // Stores the top-of-stack value at the word after push_tab0, for example 4 when RepCount
        // is 5.
        actStr.AppendLine("DM(%uid%_LFBase + push_tab0 + 1) = " + topOfStack.ToString(System.Globalization.CultureInfo.InvariantCulture) + "; .VAR " + this.Uid + "Which_Chan;");
        actStr.AppendLine(".ENDIF;");

        actStr.AppendLine("Which_Chan = 0;");
        actStr.AppendLine(".VAR Jump_Ptr = Read_In_Cnt, Set_Cnt, Increment_Cnt;");
        actStr.AppendLine("nop;;");

        // Uses base.Uid directly, while the next lines leave %uid% as literal text.
        actStr.AppendLine(base.Uid + "_LFName[S4];");
        actStr.AppendLine("%uid%_LFBase: pm(%uid%_LFName + 0) = %uid%_LFName_1_mod; pm(%uid%_LFName + 1) = %uid%_LFName_2_mod; pm(%uid%_LFName + 2) = push_tab0_mod; pm(%uid%_LFName + 3) = %uid%_LFName_3_mod;");
                         
        actStr.AppendLine("jump %uid%_LFBase + drop_tab0;; rts;; nop;; dm(%uid%_LFBase + drop_tab0 + 1) = 0;;");
        actStr.AppendLine("jump %uid%_LFBase + push_tab0;; rts;; nop;; nop;;");
        actStr.AppendLine("nop;;");
        actStr.AppendLine("nop;;");

        // The size written here is RepCount, for example RepCount 5 gives "5".
        actStr.AppendLine(".VAR/TABLE StateSel[" + this.RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + "]" + (String.IsNullOrEmpty(endOfStr) ? String.Empty : " = " + endOfStr) + ";");
      }

      // For RepCount 3 or less with a single target pin, the result is just that pin's _Conn line;
      // with no target pins at all, that branch returns an empty string.
      return actStr.ToString();
    }
    #endregion
  }
}
