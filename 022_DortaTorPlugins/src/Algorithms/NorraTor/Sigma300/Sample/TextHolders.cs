// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300SubHarmonicSynth and the voice activity detectors.
namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>DSP code text and the name of Sigma300SubHarmonicSynth.</summary>
    internal static class SubHarmonicSynthResources
    {
        internal const string ADAU1761_ALGO_COMMENT = "[hidden ADAU1761_ALGO_COMMENT]";
        internal const string ADAU1761_INPUT_COMMENT3 = "[hidden ADAU1761_INPUT_COMMENT3]";
        internal const string ADAU1761_INPUT_COMMENT4 = "[hidden ADAU1761_INPUT_COMMENT4]";
        internal const string ADAU1761_OUTPUT_COMMENT = "[hidden ADAU1761_OUTPUT_COMMENT]";
        internal const string ADAU1761_OUTPUT_COMMENT2 = "[hidden ADAU1761_OUTPUT_COMMENT2]";
        internal const string Adau1761_Outputs1 = "[hidden Adau1761_Outputs1]";
        internal const string ALGO_PIN = "[hidden ALGO_PIN]";
        internal const string Def_Bif = "[hidden Def_Bif]";
        internal const string Def_Declare = "[hidden Def_Declare]";
        internal const string Def_Declare2 = "[hidden Def_Declare2]";
        internal const string Def_IN = "[hidden Def_IN]";
        internal const string Def_ON2 = "[hidden Def_ON2]";
        internal const string Def_OUT = "[hidden Def_OUT]";
        internal const string Def_Semicolon1 = "[hidden Def_Semicolon1]";
        internal const string Def_UidComment = "[hidden Def_UidComment]";
        internal const string Def_UidComment2 = "[hidden Def_UidComment2]";
        internal const string ERN = "[hidden ERN]";
        internal const string ERN_Rst = "[hidden ERN_Rst]";
        internal const string name_500 = "[hidden Sigma300SubHarmonicSynth.SubHarmonicSynthResources.name_500]";
        /// <summary>
        /// NOTE1 to NOTE6 run without a gap. NOTE_ON is a separate constant, not a seventh member
        /// of that series.
        /// </summary>
        internal const string NOTE1 = "[hidden NOTE1]";
        internal const string NOTE2 = "[hidden NOTE2]";
        internal const string NOTE3 = "[hidden NOTE3]";
        internal const string NOTE4 = "[hidden NOTE4]";
        internal const string NOTE5 = "[hidden NOTE5]";
        internal const string NOTE6 = "[hidden NOTE6]";
        internal const string NOTE_ON = "[hidden NOTE_ON]";
        internal const string RSTn = "[hidden RSTn]";
        /// <summary>
        /// Sets_Def, Sets_Def1 and Sets_Def2 are three independent constants. The name without a
        /// number is not an alias of either numbered one.
        /// </summary>
        internal const string Sets_Def = "[hidden Sets_Def]";
        internal const string Sets_Def1 = "[hidden Sets_Def1]";
        internal const string Sets_Def2 = "[hidden Sets_Def2]";
        internal const string Sets_Di = "[hidden Sets_Di]";
        internal const string Sets_Ef = "[hidden Sets_Ef]";
        internal const string Sets_Irdf = "[hidden Sets_Irdf]";
        internal const string Sets_Iudf = "[hidden Sets_Iudf]";
        internal const string Sets_Ldf = "[hidden Sets_Ldf]";
        internal const string Sets_Osdf = "[hidden Sets_Osdf]";
        internal const string Sets_Otdf = "[hidden Sets_Otdf]";
        internal const string Sets_Rdf = "[hidden Sets_Rdf]";
        internal const string Sets_Rf = "[hidden Sets_Rf]";
        internal const string Sets_Ruf = "[hidden Sets_Ruf]";
        internal const string Sets_Uddf = "[hidden Sets_Uddf]";
        internal const string String_ASRC = "[hidden String_ASRC]";
        internal const string String_CALL = "[hidden String_CALL]";
        internal const string String_DAG = "[hidden String_DAG]";
        /// <summary>
        /// String_Def and String_Ldf are separate from Sets_Def and Sets_Ldf. Names that share a
        /// stem still hold independent text.
        /// </summary>
        internal const string String_Def = "[hidden String_Def]";
        internal const string String_FRAC = "[hidden String_FRAC]";
        internal const string String_Ldf = "[hidden String_Ldf]";
        internal const string String_MIX = "[hidden String_MIX]";
        internal const string String_MOD = "[hidden String_MOD]";
        internal const string String_PARAM = "[hidden String_PARAM]";
        internal const string String_RAMP = "[hidden String_RAMP]";
        internal const string String_RST = "[hidden String_RST]";
        internal const string SubHarmonicSynth_InputsComment1 = "[hidden SubHarmonicSynth_InputsComment1]";
        internal const string SubHarmonicSynth_UIDComment = "[hidden SubHarmonicSynth_UIDComment]";
    }

    /// <summary>Comment lines the voice activity detectors write around their code.</summary>
    internal static class Strings
    {
        /// <summary>
        /// A second class named Strings, distinct from the one in the MixersAndSplitters sample
        /// namespace. A file importing both namespaces has to qualify which one it means.
        /// </summary>
        internal const string AUTO_COMMENT_FOOTER = "[hidden AUTO_COMMENT_FOOTER]";
        internal const string AUTO_COMMENT_HEADER = "[hidden AUTO_COMMENT_HEADER]";
    }
}
