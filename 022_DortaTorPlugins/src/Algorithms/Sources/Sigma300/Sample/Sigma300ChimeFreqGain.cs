/*
 * Produces the text for one instance of a block-processed chime source. The explicit
 * ISigma300Algorithm.Code getter lists a fixed sequence of declarations and M2S links in an
 * ArrayList, appending Uid to every block and parameter name, and then joins them with
 * BaseAlgorithm.ArrayListToString. NumberOfFreqPoints and NumberOfGainPoints set the Param sizes.
 * The names of pins 0 and 1 go into the two leading m lines and the final output call, so both
 * pins must be defined before Code is read.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample.ChimeCodeText;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300ChimeFreqGain : ChimeFreqGainContinuousPlay, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "New Sigma300ChimeFreqGain";

        /// <summary>
        /// Each read creates a new Version object, so compare versions by value, not by reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// This is an explicit interface implementation, so the text is reachable only through an
        /// ISigma300Algorithm reference. Every read rebuilds it from the current Uid, pin names and
        /// point counts.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // trigger and debug are plain concatenations of Uid with the names of pins 0 and
                // 1. For example, Uid "A7" and pin 1 "Dbg" give the m line "m sgf0gain_guA7Dbg
                // freq = x12, t = x20;".
                string trigger = this.Uid + _pinDefinitions[0].Name;
                string debug = this.Uid + _pinDefinitions[1].Name;

                // Entries are emitted in list order, and the empty strings become blank entries.
                // Param sizes are inserted as text: 8 frequency points gives "Param
                // sgf0_frequency_guA7[1][8];". The last real entry joins _outputOperation, Uid and
                // pin 0's name with no separator.
                ArrayList template = new ArrayList() {
                        string.Format("T0ModGen modgen_gu{0}, 4, 3, 2, 1, 0, 0, 2, 2, 0, 0, 0, 0;", Uid),
                        "       m sgf0gain_gu" + debug   + " freq = x12, t = x20;" ,
                        "       m sgf0gain_gu" + trigger + " freq = x12, t = x20;" ,
                        "",
                        string.Format("SigGenFreq sgf0_gu{0};", Uid),
                        "M2S(sgf0_gu" + Uid + ", modgen_gu" + Uid + ", 5, 6, 14, 15, 24, 25);",
                        "M2S(sgf0_gu" + Uid + ", modgen_gu" + Uid + ", 4, 5, 8, 12, 20, 24);",
                        "",
                        "Param sgf0_frequency_gu" + Uid + "[1][" + NumberOfFreqPoints.ToString() + "];",
                        "Param sgf0_gaindB_gu"    + Uid + "[1][" + NumberOfFreqPoints.ToString() + "];",
                        "",
                        "M2S(sgf0_frequency_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 4, 5);",
                        "M2S(sgf0_gaindB_gu" + Uid + ", sgf0_gu" + Uid + ", 5, 6, 7, 8, 9, 10);",
                        "M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);",
                        "M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 20, 25, 30, 35, 40, 45);",
                        "M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 19, 18, 17, 26, 21, 16);",
                        "       m sgf0gain_gu" + Uid   + " !t = x12;",
                        "",
                        "SigGenGain sgf0gain_gu" + Uid + ";",

                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 1, 6, 9, 10, 13, 14);",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 15, 18, 20, 25, 26, 27);",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 29, 32, 40, 45, 46, 47);",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 13, 18, 20, 25, 26, 27);",
                        "",
                        "Param sgf0gain_level_gu" + Uid + "[1][" + NumberOfGainPoints.ToString() + "];",
                        "Param sgf0gain_gaindB_gu" + Uid + "[1][" + NumberOfGainPoints.ToString() + "];",
                        "",
                        "M2S(sgf0gain_level_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 4, 5);",
                        "M2S(sgf0gain_gaindB_gu" + Uid + ", sgf0_gu" + Uid + ", 5, 6, 7, 8, 9, 10);",
                        "M2S(sgf0_gu" + Uid + ", sgf0gain_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 16, 27, 34, 41, 48, 55);",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 50, 59, 54, 51, 15, 50);",

                        "",
                        "SigGenFreq sgf0gain_mode_gu" + Uid + ";",
                        "M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 0, 1, 2, 3, 4, 5);",
                        "M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 5, 6, 7, 8, 9, 10);",
                        "M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);",
                        "M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 20, 25, 30, 35, 40, 45);",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 17, 20, 26, 31, 33, 36);",
                        "",
                        "M2S(sgf0_frequency_gu" + Uid + ", sgf0_gu" + Uid + ", 6, 7, 8, 9, 10, 11);",
                        "M2S(sgf0_gaindB_gu" + Uid + ", sgf0_gu" + Uid + ", 11, 12, 13, 14, 15, 16);",
                        "M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);",
                        "",
                        "SigGenFreq sgf0_mode_gu" + Uid + ";",
                        string.Format("M2S(sgf0_mode_gu{0}, sgf0_gu{0}, 20, 25, 30, 35, 40, 45);", Uid),
                        "M2S(sgf0gain_gu" + debug + ", sgf0_mode_gu" + Uid + ", 36, 33, 26, 35, 20, 0);",
                        "M2S(sgf0_gu" + Uid + ", sgf0_mode_gu" + Uid + ", 5, 6, 7, 8, 19, 59);",
                        "M2S(sgf0_mode_gu" + Uid + ", sgf0gain_gu" + Uid + ", 19, 24, 29, 34, 39, 44);",
                        "",
                        "SigGenFreqOut sgf0out_gu" + Uid + ";",
                        "M2S(sgf0gain_gu" + Uid + ", sgf0out_gu" + Uid + ", 27, 30, 40, 45, 46, 47);",
                        string.Format("{0}{1}{2}(sgf0out_gu{3});", _outputOperation, Uid, _pinDefinitions[0].Name, Uid),
                        ""
                    };

                // The list ends with an empty entry after the output call. How separators and that
                // trailing entry appear in the result is decided by
                // BaseAlgorithm.ArrayListToString.
                return BaseAlgorithm.ArrayListToString(template);
            }
        }

        /// <summary>
        /// This is a constant true that does not depend on the pin definitions.
        /// </summary>
        public bool DebugVisible => true;
    }
}
