/*
 * Generates the same kind of instance text as the non-modulated chime source, but appends each
 * line to a StringBuilder, so every entry ends with the terminator AppendLine writes. It also adds
 * one extra M2S from sgf0gain_gu to the bare trigger name, which is Uid followed by pin 0's name,
 * placed after the gain Param links. Param sizes come from NumberOfFreqPoints and
 * NumberOfGainPoints. Pins 0 and 1 must both be defined before Code is read.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample.ChimeCodeText;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300ChimeFreqGainModulated : ModulatedChimeFreqGain, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "New Sigma300ChimeFreqGainModulated";

        /// <summary>
        /// Each read creates a new Version object, so compare versions by value, not by reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This is an explicit interface implementation, so callers need an ISigma300Algorithm
        /// reference. Every read rebuilds the whole text from scratch using the current Uid, pin
        /// names and point counts.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder template = new StringBuilder();

                // Reads pin entries 0 and 1, so both must exist. The two strings are Uid followed
                // directly by a pin name, e.g. "A7Trig" and "A7Dbg".
                string trigger = this.Uid + _pinDefinitions[0].Name;
                string debug = this.Uid + _pinDefinitions[1].Name;

                template.AppendLine("T0ModGen modgen_gu" + Uid + ", 4, 3, 2, 1, 0, 0, 2, 2, 0, 0, 0, 0;"); 
                // These m lines put the debug and trigger strings after the sgf0gain_gu prefix.
                // With Uid A7 and pin 0 Trig, the second line reads "m sgf0gain_guA7Trig freq =
                // x12, t = x20;".
                template.AppendLine("       m sgf0gain_gu" + debug + " freq = x12, t = x20;");
                template.AppendLine("       m sgf0gain_gu" + trigger + " freq = x12, t = x20;");
                template.AppendLine("");
                template.AppendLine(string.Format("SigGenFreq sgf0_gu{0};", Uid));
                template.AppendLine("M2S(sgf0_gu" + Uid + ", modgen_gu" + Uid + ", 5, 6, 14, 15, 24, 25);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", modgen_gu" + Uid + ", 4, 5, 8, 12, 20, 24);");
                template.AppendLine("");
                // Sizes are inserted as decimal text. With 8 frequency points this emits "Param
                // sgf0_frequency_guA7[1][8];", and the gain arrays further down use
                // NumberOfGainPoints in the same way.
                template.AppendLine("Param sgf0_frequency_gu" + Uid + "[1][" + NumberOfFreqPoints.ToString() + "];");
                template.AppendLine("Param sgf0_gaindB_gu" + Uid + "[1][" + NumberOfFreqPoints.ToString() + "];");
                template.AppendLine("");
                template.AppendLine("M2S(sgf0_frequency_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 4, 5);");
                template.AppendLine("M2S(sgf0_gaindB_gu" + Uid + ", sgf0_gu" + Uid + ", 5, 6, 7, 8, 9, 10);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 20, 25, 30, 35, 40, 45);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 19, 18, 17, 26, 21, 16);");
                // Unlike the m lines above, this one names sgf0gain_gu with Uid alone and no pin
                // suffix.
                template.AppendLine("       m sgf0gain_gu" + Uid + " !t = x12;");
                template.AppendLine("");
                template.AppendLine(string.Format("SigGenGain sgf0gain_gu{0};", Uid));

                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 1, 6, 9, 10, 13, 14);");
                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 15, 18, 20, 25, 26, 27);");
                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 29, 32, 40, 45, 46, 47);");
                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 13, 18, 20, 25, 26, 27);");
                template.AppendLine("");
                template.AppendLine("Param sgf0gain_level_gu" + Uid + "[1][" + NumberOfGainPoints.ToString() + "];");
                template.AppendLine("Param sgf0gain_gaindB_gu" + Uid + "[1][" + NumberOfGainPoints.ToString() + "];");
                template.AppendLine("");
                template.AppendLine("M2S(sgf0gain_level_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 4, 5);");
                template.AppendLine("M2S(sgf0gain_gaindB_gu" + Uid + ", sgf0_gu" + Uid + ", 5, 6, 7, 8, 9, 10);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0gain_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);");
                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 16, 27, 34, 41, 48, 55);");
                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_gu" + Uid + ", 50, 59, 54, 51, 15, 50);");

                template.AppendLine("");
                // Only this variant links to trigger directly. The target has no block prefix, so
                // Uid A7 and pin Trig emit "M2S(sgf0gain_guA7, A7Trig, 21, 24, 30, 35, 36, 37);".
                template.AppendLine(string.Format("M2S(sgf0gain_gu{0}, {1}, 21, 24, 30, 35, 36, 37);", Uid, trigger));


                template.AppendLine("");
                template.AppendLine("SigGenFreq sgf0gain_mode_gu" + Uid + ";");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 0, 1, 2, 3, 4, 5);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 5, 6, 7, 8, 9, 10);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 20, 25, 30, 35, 40, 45);");

                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0gain_mode_gu" + Uid + ", 17, 20, 26, 31, 33, 36);");
                template.AppendLine("");
                template.AppendLine("M2S(sgf0_frequency_gu" + Uid + ", sgf0_gu" + Uid + ", 6, 7, 8, 9, 10, 11);");
                template.AppendLine("M2S(sgf0_gaindB_gu" + Uid + ", sgf0_gu" + Uid + ", 11, 12, 13, 14, 15, 16);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0_gu" + Uid + ", 0, 1, 2, 3, 11, 16, 8);");
                template.AppendLine("");
                // References sgf0_mode_gu, which is declared here, separately from the
                // sgf0gain_mode_gu block declared above.
                template.AppendLine("SigGenFreq sgf0_mode_gu" + Uid + ";");
                template.AppendLine(string.Format("M2S(sgf0_mode_gu{0}, sgf0_gu{0}, 20, 25, 30, 35, 40, 45);", Uid));
                // The source here is sgf0gain_gu plus the debug string, the same name the first m
                // line uses, not the plain sgf0gain_gu block.
                template.AppendLine("M2S(sgf0gain_gu" + debug + ", sgf0_mode_gu" + Uid + ", 36, 33, 26, 35, 20, 0);");
                template.AppendLine("M2S(sgf0_gu" + Uid + ", sgf0_mode_gu" + Uid + ", 5, 6, 7, 8, 19, 59);");
                template.AppendLine("M2S(sgf0_mode_gu" + Uid + ", sgf0gain_gu" + Uid + ", 19, 24, 29, 34, 39, 44);");
                template.AppendLine("");
                template.AppendLine(string.Format("SigGenFreqOut sgf0out_gu{0};", Uid));
                // The output block is fed from sgf0gain_gu, not from sgf0_gu or either mode block.
                template.AppendLine("M2S(sgf0gain_gu" + Uid + ", sgf0out_gu" + Uid + ", 27, 30, 40, 45, 46, 47);");
                // Output call is _outputOperation, Uid and pin 0's name joined with no separator,
                // applied to the output block, e.g. op "Out", Uid "A7", pin "Trig" gives
                // "OutA7Trig(sgf0out_guA7)"; the argument uses Uid like the other lines.
                template.AppendLine(string.Format("{0}{1}{2}(sgf0out_gu{1});", _outputOperation, Uid, _pinDefinitions[0].Name, _pinDefinitions[0].Name));
                template.AppendLine("");
                // The result keeps a final blank line, because AppendLine("") writes only a line
                // terminator.
                return template.ToString();
            }
        }
        /// <summary>
        /// This is a constant true that does not depend on the pin definitions.
        /// </summary>
        public bool DebugVisible => true;
    }
}
