/*
 * Builds the even-variant data declarations for a stereo spatial filter as assembly text: global
 * and circular buffers for left and right hold and store, state and temporary variables, and a
 * label that only returns. The text lives in a static StringBuilder shared by every instance; each
 * constructor clears and rewrites it, and Code returns a string copy of what it holds at that
 * moment.
 */
using System;
using System.Text;


using DortaTor.Plugins.Schematics;
using Newtonsoft.Json;
using DortaTor.Plugins.Algorithms.SubRoutine;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
  public class Sigma300DPStereoFilterEvenSub
  {
    #region Constructor

    public Sigma300DPStereoFilterEvenSub(
      )
    {
      _code.Clear();

      _code.AppendLine( "//Stereo Spatial Filter Library" );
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
      // Unlike the odd variant, this one also declares sspeq_smooth and iir_temp_result and opens
      // with a library comment line.
      _code.AppendLine( ".var sspeq_output;" );
      _code.AppendLine( ".var sspeq_smooth; " );
      _code.AppendLine( ".var iir_temp_result;" );
      _code.AppendLine( ".var t_L ;" );
      _code.AppendLine( "SSPE_DP_Stereo_Finals: rts;" );
    }

    #endregion

    #region Accessories
    public int RecursiveInstructionCount
    {
      // Fixed counts reported to callers; neither is computed from the appended lines.
      get { return 8; }
    }

    public int OverheadInstructionCount
    {
      get { return 21; }
    }

    public string Name
    {
      get { return "SSFStereoDP_Even"; }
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
    private static readonly Guid _uniqueID = Guid.NewGuid();
    #endregion
  }
}
