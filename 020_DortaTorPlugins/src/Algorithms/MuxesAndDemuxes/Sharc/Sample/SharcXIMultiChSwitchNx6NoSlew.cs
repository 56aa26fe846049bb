/*
 * Declares a six-channel variant of the multichannel switch mux for the two SHARC algorithm
 * interfaces, and emits its code as text. Both explicit Code properties call generateCode and
 * differ only in the isAsm flag. generateCode walks the inherited _pinDefinitions list and writes
 * variable declarations and table setup lines. The memory size properties report one parameter
 * word and zero for every other region. The value 6 appears both in ChannelConfiguration and in
 * the emitted maxChannels line.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
  public sealed class SharcXIMultiChSwitchNx6NoSlew : MultiChSwitchMuxNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
  {

    #region protected
    /// <summary>
    /// Kept equal to the maxChannels value written by generateCode; changing one without the other
    /// would make the reported channel count disagree with the emitted code.
    /// </summary>
    protected override int ChannelConfiguration
    {
      get
      {
        return 6;
      }
    }
    #endregion
    #region protected
    protected override uint MaxGrowth
    {
      get
      {
        return 10;
      }
    }

    #endregion
    #region public
    public override EProcessingType ProcessingType
    {
      get
      {
        return EProcessingType.Block;
      }
    }
    #endregion
    #region public
    public override String Name
    {
      get
      {
        return "SharcXIMuxNx6NoSlew";
      }
    }
    #endregion
    #region public 
    public override System.Version VersionNumber
    {
     get
      {
        return new System.Version(1, 0, 0, 0);
      }
    }
    #endregion
    #region public
    public override String Caption
    {
      get
      {
        return "Multichannel Mux;N x 6 Version;v.1.0.0.0 - Apr 12th, 2012";
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    /// <summary>
    /// Passes isAsm true, so each target pin group's emitted text ends with the TOPPrgOrderList
    /// line; the ISharc46xAlgorithm version passes false and leaves that line out.
    /// </summary>
    String ISharcXIAlgorithm.Code
    {
      get
      {
        return generateCode(true, "MOD %uid%_LFBase; ");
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
    /// One word of parameter memory is the only nonzero size this algorithm requests; every other
    /// Size property below returns 0.
    /// </summary>
    public Int64 SizeParamMem
    {
      get
      {       
        return 1;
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
    public Int64 SizeScratchMem
    {
      get
      {       
        return 0;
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
    /// A new empty collection is built on each read, so anything a caller adds to it is not seen by
    /// later reads.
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
        return generateCode(false, String.Empty);        
      }
    }
    #endregion

    #region private
    /// <summary>
    /// Builds the text line by line: two fixed header lines, then one block for each target pin
    /// found while scanning _pinDefinitions. A block reads the target pin and the five pins after
    /// it, so the pin list must be laid out in groups of six starting at each target.
    /// </summary>
    private String generateCode(bool isAsm, String endOfStr)
    {
      StringBuilder actStr = new StringBuilder();
      actStr.AppendLine(".SECTION/DATA data1;");
      actStr.AppendLine("DM(maxChannels) = 6;");
      //
      // Declare variables for the Input and Output Sources
      // Also check to see if the blocks are connected or not
      //
      for (Int32 i = 0; i < _pinDefinitions.Count; i++)
      {
        // A target pin opens a group; the loop index is advanced inside the block as well as by
        // the loop.
        if (_pinDefinitions[i].IsTarget)
        {
          // Each i++ here reads the current pin and then moves on, so for a target at index 0
          // these five lines use pins 0 to 4.
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + "_Conn;");
          actStr.AppendLine(".VAR/PM/CIRC " + this.Uid + _pinDefinitions[i++].Name + ";");
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + ";");
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + "_Conn;");
          actStr.AppendLine(".VAR/PM/CIRC " + this.Uid + _pinDefinitions[i++].Name + ";");
          // Pin i is read without incrementing, so with a target at 0 this is pin 5, and the
          // loop's own i++ resumes the scan at index 6.
          actStr.AppendLine(".VAR/PM    " + this.Uid + _pinDefinitions[i].Name + ";");
          actStr.AppendLine(".VAR/PM    control_word;");

          actStr.AppendLine(".VAR/PM/R PREV_DEMUX;");
          actStr.AppendLine(".VAR/PM/R PREV_SWITCH;");
          // These lines carry %uid% as literal text, unlike the variable names above, which embed
          // this.Uid directly.
          actStr.AppendLine("push_tab1_r();  push_tab2_r();  push_tab3_l();  pop_tab1();  pop_tab2();  pop_tab3();");
          actStr.AppendLine("DM(%uid%_LFBase + push_tab1_r) = 1;; DM(%uid%_LFBase + push_tab1_r + 1) = 0x0001;;");
          actStr.AppendLine("DM(%uid%_LFBase + push_tab2_r) = 1;; DM(%uid%_LFBase + push_tab2_r + 1) = 0x0002;;");
          actStr.AppendLine("DM(%uid%_LFBase + push_tab3_l) = 1;; DM(%uid%_LFBase + push_tab3_l + 1) = 0x0003;;");

          // Only the ISharcXIAlgorithm.Code path sets isAsm, which adds this line once per target
          // group.
          if (isAsm)
          {
            actStr.AppendLine("TOPPrgOrderList _PrgBf.sAsm _EndPrgBf.sAsm .SECTION/DATA emb_data;");
          }
        }
      }

      // With no target pins the result is just the section and maxChannels lines.
      return actStr.ToString();
    }
    #endregion
  }
}
