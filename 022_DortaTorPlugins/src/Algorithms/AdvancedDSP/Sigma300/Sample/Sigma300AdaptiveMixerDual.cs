/*
 * Builds, on each read of Code, a text program for the Sigma300 target that describes a two-input
 * adaptive mixer. It walks the pin definitions once, emitting one declaration per pin and sorting
 * the Uid-prefixed pin names into target and source lists. The first three targets become input 1,
 * input 2 and the target, and the first source becomes the output. Constants, an interpolating
 * update stage, an adaptive stage whose table step depends on TableSize, and LED assignments
 * follow in that order. Every internal node name is prefixed with Uid, so instances with different
 * Uids produce distinct names.
 */
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
  using System;
  using System.Text;
  using System.Collections.Generic;
  using DortaTor.TypeDefinitions;
  using DortaTor.TypeDefinitions.Plugins;

  public sealed class Sigma300AdaptiveMixerDual : AdaptiveMixerDual, ISigma300Algorithm, IModuleTransferFunction
  {
    public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
    public override String Name { get { return "Sigma300 Adaptive Dual Mixer"; } }
    public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

    String ISigma300Algorithm.Code
    {
      get
      {
        StringBuilder code = new StringBuilder();
        code.AppendLine("/* Static Header for Adaptive Mixer " + Uid);
        List<String> targetPins = new List<String>();
        List<String> sourcePins = new List<String>();
        foreach (PinDefinition pinDef in PinDefinitions)
        {

          code.AppendLine("Input " + Uid + pinDef.Name.ToString() + "\";");
          if (pinDef.IsTarget)
            targetPins.Add(Uid + pinDef.Name.ToString());
          else
            sourcePins.Add(Uid + pinDef.Name.ToString());
        }

        // Needs at least three target pins and one source pin, or the indexing throws
        // ArgumentOutOfRangeException; the roles follow the order of the pins in PinDefinitions.
        String strInput1Src = targetPins[0];
        String strInput2Src = targetPins[1];
        String strTarget = targetPins[2];
        String strOutput = sourcePins[0];

        // -------------------- define internal nodes

        code.AppendLine("");

        code.AppendLine("input_const " + Uid + "_UPDATE_COEFF_s ;");
        code.AppendLine("input_const " + Uid + "_ADAPT_COEFF_s ;");
        code.AppendLine("");

        // SLEW COEFF NODE
        code.AppendLine("static reg_const " + Uid + "_SLEW_COEFF_m_1 = 1;");

        // MODULO REG
        code.AppendLine("static reg_const " + Uid + "_modReg_r = " + TableSize + ";");
        code.AppendLine("");

        // UPDATE NODE
        code.AppendLine("");

        code.AppendLine("interp " + Uid + "_SA " + Uid + "_INPUT_1_m " + Uid + "_INPUT_2_m " + Uid + "_TARGET_m " + Uid + "_UPDATE_COEFF_s \";");
        // DebugVisible is fixed to true in this class, so the third operand is always Uid_SA and
        // never "~".
        code.AppendLine("mulWOS " + Uid + "_SA " + Uid + "_UPDATE_COEFF_s " + (DebugVisible ? Uid + "_SA" : "~") + "\";");
        // The result node combines the output pin, the scaled _SA value, the target and the slew
        // constant declared above with value 1.
        code.AppendLine("interp " + Uid + "_RESULT " + strOutput + " " + Uid + "_SA " + Uid + "_TARGET_m " + Uid + "_SLEW_COEFF_m_1\";");

        code.AppendLine("");
        code.AppendLine("");

        // ---------------------------------------- Adaptive Part ------------------------------------------------------- //

        code.AppendLine(", " + Uid + "_DIFF* ,");
        code.AppendLine("mulAWOS " + strInput1Src + " " + strInput1Src + " " + Uid + "_DIFF " + ";");
        code.AppendLine("mulAWOS " + strInput2Src + " " + strInput2Src + " " + Uid + "_DIFF " + ";");
        code.AppendLine("log2A " + Uid + "_DIFF " + Uid + "_SIGN" + ";");
        code.AppendLine("roundNZR1 " + Uid + "_SIGN " + Uid + "_SIGN_R\";");

        code.AppendLine("");

        // Only TableSize values of 27, 53 and 105 emit a modTableSize line; any other value adds
        // nothing here, and generation continues with the HauP1SignRNoNorm statement.
        switch (TableSize)
        {
          case 27: code.AppendLine("modTableSize_27 " + Uid + "_SIGN_R " + Uid + "_NEW_IND;"); break;
          case 53: code.AppendLine("modTableSize_53 " + Uid + "_SIGN_R " + Uid + "_NEW_IND;"); break;
          case 105: code.AppendLine("modTableSize_105 " + Uid + "_SIGN_R " + Uid + "_NEW_IND;"); break;
        }

        // One statement is split over two AppendLine calls: this part has no closing ";" and the
        // next line supplies it, so the two calls must stay together and in this order.
        code.AppendLine("HauP1SignRNoNorm " + strInput1Src + " " + strInput2Src + " " + Uid + "_SIGN_R " + Uid + "_NEW_IND " + Uid + "_modReg_r ");
        code.AppendLine(Uid + "_RESULT_2 " + Uid + "_LIMITER " + Uid + "_LOG2_NORM_MOD_OUT " + Uid + "_TABLE_SIZE_MOD2_OUT" + ";");

        code.AppendLine(", " + Uid + "_GATE_C_out ,");
        code.AppendLine("and " + Uid + "_GATE_C_out " + Uid + "_LOG2_NORM_MOD_OUT " + Uid + "_LIMITER" + ";");

        code.AppendLine(", " + Uid + "_CORRECTED_OUT *, ");
        code.AppendLine("neg " + Uid + "_RESULT_2 " + Uid + "_TEMP;");
        code.AppendLine("mulWOS " + Uid + "_TEMP " + Uid + "_CORRECTED_OUT;");


        code.AppendLine("");
        code.AppendLine("");

        // ---------------------------------------- / Adaptive Part ------------------------------------------------------- //

        code.AppendLine("");

        // The three LED slots show the output, input 1 and input 2, in that order.
        code.AppendLine("dmLed_0 = " + strOutput + ";");
        code.AppendLine("dmLed_1 = " + strInput1Src + ";");
        code.AppendLine("dmLed_2 = " + strInput2Src + ";");
        code.AppendLine("");

        code.AppendLine("/* Static Footer for Adaptive Mixer " + Uid);
        return code.ToString();
      }
    }
    /// <summary>
    /// Read by the mulWOS line above to decide whether _SA is written out or replaced by "~".
    /// </summary>
    public Boolean DebugVisible { get { return true; } }

    public Sigma300AdaptiveMixerDual()
    {
    }
  }
}
