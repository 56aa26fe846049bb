/*
 * Builds the odd-variant declarations for the stereo spatial filter as assembly text, with a
 * shared static StringBuilder and identifier like the even variant: every construction clears and
 * rewrites the one buffer, and Code returns a string copy. Its label is SSPE_DP_Stereo_Finals_odd,
 * and it reports an overhead count of 17 instead of 21.
 */
using System;
using System.Text;


using DortaTor.Plugins.Schematics;
using Newtonsoft.Json;
using DortaTor.Plugins.Algorithms.SubRoutine;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
  public class Sigma300DPStereoFilterOddSub
  {
    #region Constructor

    public Sigma300DPStereoFilterOddSub(
      )
    {
      _code.Clear();

      _code.AppendLine( ".global SSFL_hold_L;" );
      _code.AppendLine( ".var/dm/circ SSFL_hold_L;" );
      _code.AppendLine( ".var/dm/circ SSFL_hold_R;" );
      _code.AppendLine( ".global SSFL_store_L;" );
      _code.AppendLine( ".var/dm/circ SSFL_store_L;" );
      _code.AppendLine( ".align 2;" );
      _code.AppendLine( " //Filter in Buffers " );
      _code.AppendLine( ".var/dm/circ SSFL_store_R;" );
      _code.AppendLine( ".var modify_state;" );
      _code.AppendLine( ".var fin_L;" );
      _code.AppendLine( ".var fin_R;" );
      _code.AppendLine( ".var ssfl_peak_der;" );
      _code.AppendLine( ".global filt_in_sgl_chn_p1;" );
      _code.AppendLine( ".var/circ filt_in_sgl_chn_p1;" );
      _code.AppendLine( ".align 2;" );
      _code.AppendLine( ".var sspeq_output;" );
      // The list goes from sspeq_output straight to t_L, leaving out the two variables that only
      // the even variant declares.
      _code.AppendLine( ".var t_L ;" );
      _code.AppendLine( "SSPE_DP_Stereo_Finals_odd: rts;" );
    }

    #endregion

    #region Accessories
    public int RecursiveInstructionCount
    {
      get { return 8; }
    }

    public int OverheadInstructionCount
    {
      get { return 17; }
    }

    public string Name
    {
      get { return "SSFStereoDP_Odd"; }
    }

    public string Code
    {
      get { return _code.ToString(); }
    }

    public Guid UniqueID
    {
      get { return _uniqueID; }
    }

    #endregion

    #region private varabiles
    private static StringBuilder _code = new StringBuilder();
    /// <summary>
    /// Static and readonly, so every instance of this class reports the same identifier.
    /// </summary>
    private static readonly Guid _uniqueID = Guid.NewGuid();
    #endregion
  }
}
