/*
 * Builds the code text for one instance of a sub-harmonic synth on the Sigma300 processing type,
 * by stringing fixed resource lines together in a set order. Only two places carry per-instance
 * data: the instance Uid, and two variable names made from the Uid and the first two pin
 * definitions. The cutoff variable appears near the start and again in the output block. The
 * drive-frequency variable appears in its declaration and again in the last call line.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
  /// <summary>
  /// Sealed and built on SubHarmonicSynth, so pins, Uid and the shared behaviour come from the base
  /// class, and the interface adds the generated code.
  /// </summary>
  public sealed class Sigma300SubHarmonicSynth : SubHarmonicSynth, ISigma300Algorithm
  {
    /// <summary>
    /// Processing type SIGMA300
    /// </summary>
    public override EProcessingType ProcessingType => EProcessingType.Sigma300;

    /// <summary>
    /// Name
    /// </summary>
    public override String Name
    {
      get
      {
        // The display name comes from a resource entry rather than a literal, so changing the
        // resource renames the algorithm.
        return SubHarmonicSynthResources.name_500;
      }
    }

    /// <summary>
    /// VersionNumber
    /// </summary>
    public override Version VersionNumber => new Version(1, 0, 0, 0);

    /// <summary>
    /// Code property
    /// </summary>
    string ISigma300Algorithm.Code
    {
      // Explicit interface member: it can only be read through an ISigma300Algorithm reference.
      // Each read builds the text again, since nothing is cached.
      get
      {
        StringBuilder s = new StringBuilder();

        s.AppendLine(SubHarmonicSynthResources.SubHarmonicSynth_UIDComment + Uid);

        // The pin indexes need at least two pin definitions, or the getter throws. Each name is
        // the Uid followed directly by the pin name: a Uid shown as U1 and a pin named Cutoff give
        // U1Cutoff.
        String LPF_Cutoff_Var = Uid + _pinDefinitions[0].Name;
        String driveFreq_Var = Uid + _pinDefinitions[1].Name;

        // Both variables are wrapped in the same prefix and suffix, cutoff first, so the
        // declaration order follows the pin order.
        s.AppendLine(SubHarmonicSynthResources.String_MOD + LPF_Cutoff_Var + SubHarmonicSynthResources.ALGO_PIN);
        s.AppendLine(SubHarmonicSynthResources.String_MOD + driveFreq_Var + SubHarmonicSynthResources.ALGO_PIN);

        // String.Format puts the Uid into the format resource's first placeholder. A placeholder
        // numbered above zero would throw FormatException.
        s.AppendLine(String.Format(SubHarmonicSynthResources.SubHarmonicSynth_InputsComment1, Uid));
        // From here to the output section every line is a fixed resource, so the order of these
        // calls is the order of the generated text.
        s.AppendLine(SubHarmonicSynthResources.ADAU1761_ALGO_COMMENT);
        s.AppendLine(SubHarmonicSynthResources.String_MIX);
        s.AppendLine(SubHarmonicSynthResources.Sets_Def);
        s.AppendLine(SubHarmonicSynthResources.ADAU1761_INPUT_COMMENT3);
        s.AppendLine(SubHarmonicSynthResources.Sets_Di);
        s.AppendLine(SubHarmonicSynthResources.Sets_Uddf);
        s.AppendLine(SubHarmonicSynthResources.String_MIX);
        s.AppendLine(SubHarmonicSynthResources.ADAU1761_INPUT_COMMENT4);
        s.AppendLine(SubHarmonicSynthResources.Sets_Ldf);
        s.AppendLine(SubHarmonicSynthResources.Sets_Di);
        s.AppendLine(SubHarmonicSynthResources.ADAU1761_ALGO_COMMENT);
        s.AppendLine(SubHarmonicSynthResources.String_MIX);
        s.AppendLine(SubHarmonicSynthResources.String_DAG);
        s.AppendLine(SubHarmonicSynthResources.Sets_Ruf);
        s.AppendLine(SubHarmonicSynthResources.Sets_Rdf);
        s.AppendLine(SubHarmonicSynthResources.String_RAMP);
        s.AppendLine(SubHarmonicSynthResources.String_Def);
        s.AppendLine(SubHarmonicSynthResources.Sets_Di);
        s.AppendLine(SubHarmonicSynthResources.Sets_Iudf);
        s.AppendLine(SubHarmonicSynthResources.Sets_Irdf);

        s.AppendLine(SubHarmonicSynthResources.ADAU1761_OUTPUT_COMMENT);
        s.AppendLine(SubHarmonicSynthResources.String_ASRC);
        s.AppendLine(SubHarmonicSynthResources.Sets_Osdf);
        s.AppendLine(SubHarmonicSynthResources.Sets_Otdf);
        s.AppendLine(SubHarmonicSynthResources.Def_UidComment);
        s.AppendLine(SubHarmonicSynthResources.Def_UidComment2);
        s.AppendLine(SubHarmonicSynthResources.Sets_Rf);
        s.AppendLine(SubHarmonicSynthResources.ADAU1761_OUTPUT_COMMENT2);
        // The cutoff variable is reused here, so it must match the name declared above.
        s.AppendLine(SubHarmonicSynthResources.String_Ldf + LPF_Cutoff_Var + SubHarmonicSynthResources.Adau1761_Outputs1);
        s.AppendLine(SubHarmonicSynthResources.Def_IN);
        s.AppendLine(SubHarmonicSynthResources.Def_OUT);
        s.AppendLine(SubHarmonicSynthResources.Sets_Rf);
        s.AppendLine(SubHarmonicSynthResources.ERN);
        s.AppendLine(SubHarmonicSynthResources.Sets_Ef);
        s.AppendLine(SubHarmonicSynthResources.NOTE_ON);
        s.AppendLine(SubHarmonicSynthResources.NOTE1);
        s.AppendLine(SubHarmonicSynthResources.String_RST);
        s.AppendLine(SubHarmonicSynthResources.NOTE2);
        s.AppendLine(SubHarmonicSynthResources.RSTn);
        s.AppendLine(SubHarmonicSynthResources.NOTE3);
        s.AppendLine(SubHarmonicSynthResources.NOTE4);
        s.AppendLine(SubHarmonicSynthResources.Sets_Def1);
        s.AppendLine(SubHarmonicSynthResources.NOTE5);
        s.AppendLine(SubHarmonicSynthResources.Def_ON2);
        s.AppendLine(SubHarmonicSynthResources.Def_Semicolon1);
        s.AppendLine(SubHarmonicSynthResources.ERN_Rst);
        s.AppendLine(SubHarmonicSynthResources.NOTE6);
        s.AppendLine(SubHarmonicSynthResources.String_PARAM);
        s.AppendLine(SubHarmonicSynthResources.Def_Declare);
        s.AppendLine(SubHarmonicSynthResources.Def_Declare2);
        s.AppendLine(SubHarmonicSynthResources.String_FRAC);
        s.AppendLine(SubHarmonicSynthResources.Def_Bif);
        s.AppendLine(SubHarmonicSynthResources.Sets_Rf);
        // The drive-frequency variable is used again in the final call, between two fixed
        // resources.
        s.AppendLine(SubHarmonicSynthResources.String_CALL + driveFreq_Var + SubHarmonicSynthResources.Sets_Def2);
        s.AppendLine(SubHarmonicSynthResources.Sets_Di);

        // AppendLine ends every line with Environment.NewLine, so the result ends with a newline.
        return s.ToString();
      }
    }

    /// <summary>
    /// Debug Visible
    /// </summary>
    public Boolean DebugVisible => true;
  }
}
