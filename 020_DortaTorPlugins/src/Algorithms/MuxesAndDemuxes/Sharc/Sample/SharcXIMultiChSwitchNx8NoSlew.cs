/*
 * Declares the eight-channel variant of the multichannel switch mux for the two SHARC algorithm
 * interfaces, with the same structure as the six-channel one. Both explicit Code properties call
 * generateCode: the ISharcXIAlgorithm one passes isAsm true and the ISharc46xAlgorithm one passes
 * false. generateCode scans the inherited _pinDefinitions and writes declarations for each target
 * pin group. The sizes report a single parameter word and zero elsewhere. The value 8 appears both
 * in ChannelConfiguration and in the emitted maxChannels line.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
  public sealed class SharcXIMultiChSwitchNx8NoSlew : MultiChSwitchMuxNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
  {

    #region protected
    /// <summary>
    /// Must match the DM(maxChannels) = 8 line emitted by generateCode and the eight-pin grouping
    /// that method relies on.
    /// </summary>
    protected override int ChannelConfiguration
    {
      get
      {
        return 8;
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
        return "SharcXIMuxNx8NoSlew";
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
        return "Multichannel Mux;N x 8 Version;v.1.0.0.0 - Apr 12th, 2012";
      }
    }
    #endregion
    #region ISharcXIAlgorithm
    /// <summary>
    /// Calls generateCode with isAsm true, so each target group's text ends with the
    /// TOPPrgOrderList line.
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
    /// The single parameter word is the only memory this variant asks for; the remaining Size
    /// properties return 0.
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
    #region ISharcXIAlgorithm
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
    /// Returns a fresh empty collection on each read, so there are no properties to configure and
    /// caller edits are not kept.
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
    /// <summary>
    /// isAsm false leaves out the TOPPrgOrderList line; every other emitted line is the same as the
    /// ISharcXIAlgorithm output.
    /// </summary>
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
    /// Writes the data section header and channel count, then scans _pinDefinitions. Each target
    /// pin and the seven pins after it form one group of eight, and each group yields one block of
    /// declarations and table setup lines.
    /// </summary>
    private String generateCode(bool isAsm, String endOfStr)
    {
      StringBuilder actStr = new StringBuilder();
      actStr.AppendLine(".SECTION/DATA data1;");
      actStr.AppendLine("DM(maxChannels) = 8;");
      //
      // Declare variables for the Input and Output Sources
      // Also check to see if the blocks are connected or not
      //
      for (Int32 i = 0; i < _pinDefinitions.Count; i++)
      {
        // Only a target pin starts a group; i is advanced inside the block, so the scan skips the
        // pins that block consumes.
        if (_pinDefinitions[i].IsTarget)
        {
          // Seven post-increments across these lines walk the group: a target at index 8 gives
          // pins 8 to 14 here.
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + "_Conn;");
          actStr.AppendLine(".VAR/PM/CIRC " + this.Uid + _pinDefinitions[i++].Name + ";");
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + ";");
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + "_Conn;");
          actStr.AppendLine(".VAR/PM/CIRC " + this.Uid + _pinDefinitions[i++].Name + ";");
          actStr.AppendLine(".VAR/PM    " + this.Uid + _pinDefinitions[i++].Name + ";");
          actStr.AppendLine(".VAR/PM/R   " + this.Uid + _pinDefinitions[i++].Name + "_Conn;");
          // The last pin of the group, 15 in that example, is read without ++, so the loop's i++
          // continues at 16.
          actStr.AppendLine(".VAR/PM    " + this.Uid + _pinDefinitions[i].Name + ";");
          actStr.AppendLine(".VAR/PM    control_word;");

          actStr.AppendLine(".VAR/PM/R PREV_DEMUX;");
          actStr.AppendLine(".VAR/PM/R PREV_SWITCH;");
          actStr.AppendLine("push_tab1_r();  push_tab2_r();  push_tab3_l();  pop_tab1();  pop_tab2();  pop_tab3();");
          // Each table line writes a 1 at the table's offset from %uid%_LFBase and a distinct hex
          // value at the next word. This variant adds pop_tab1 and pop_tab2 entries beyond the
          // six-channel set.
          actStr.AppendLine("DM(%uid%_LFBase + push_tab1_r) = 1;; DM(%uid%_LFBase + push_tab1_r + 1) = 0x0001;;");
          actStr.AppendLine("DM(%uid%_LFBase + push_tab2_r) = 1;; DM(%uid%_LFBase + push_tab2_r + 1) = 0x0002;;");
          actStr.AppendLine("DM(%uid%_LFBase + push_tab3_l) = 1;; DM(%uid%_LFBase + push_tab3_l + 1) = 0x0003;;");
          actStr.AppendLine("DM(%uid%_LFBase + pop_tab1) = 1;; DM(%uid%_LFBase + pop_tab1 + 1) = 0x0004;;");
          actStr.AppendLine("DM(%uid%_LFBase + pop_tab2) = 1;; DM(%uid%_LFBase + pop_tab2 + 1) = 0x0005;;");

          // Appended per group only when called through ISharcXIAlgorithm.Code.
          if (isAsm)
          {
            actStr.AppendLine("TOPPrgOrderList _PrgBf.sAsm _EndPrgBf.sAsm .SECTION/DATA emb_data;");
          }
        }
      }

      // If no pin is a target, only the two header lines are returned.
      return actStr.ToString();
    }
    #endregion
  }
}
