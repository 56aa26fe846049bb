/*
 * Generates the instruction text for a Sigma300 gain block, choosing one of three generators by
 * the selected slew type. Each generator writes a header naming the algorithm by Uid. It then
 * writes one pin configuration line per pin, named by the Uid joined with the pin's name, an
 * XChangeinAlgo marker, a body and a closing endALgo line. Bodies walk the pins in pairs: the
 * first pair opens the block, each later pair is opened while the moves for the pair before it are
 * written, and a trailing odd pin or final pair is finished after the walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    public sealed class Sigma300Gain : GainAlgo, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        public override string Name
        {
            get { return "Sigma300 Gain"; }
        }
        public override Version VersionNumber
        {
            // A new Version instance is built on each read, always 1.0.0.0.
            get { return new Version(1, 0, 0, 0); }
        }
        /// <summary>
        /// SelectedSlewType is matched with ordinal, case-sensitive string equality, so any other
        /// value, including null or a differently cased name, yields the default generator.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                if (this.SelectedSlewType == "Fine")
                {
                    return this.GetFineSlewSigmaStudioCode();
                }
                else if (this.SelectedSlewType == "Fast to Target")
                {
                    return GetFastToTargetSigmaStudioCode();
                }
                else
                {
                    return GetSigmaStudioCode();
                }
            }
        }
        public bool DebugVisible { get { return true; } }

        public Sigma300Gain() : base() { }

        /// <summary>
        /// Sorts pins by their IsTarget flag rather than by position, so each list keeps the order
        /// in which PinDefinitions yields them. Unlike the other two generators, the movma lines
        /// here take names from the source list, while the Core comment lines name targets.
        /// </summary>
        private string GetFineSlewSigmaStudioCode()
        {
            StringBuilder code = new StringBuilder();

            code.AppendLine("XCfgAlgo" + " " + this.Uid);
            List<string> source = new List<string>();
            List<string> target = new List<string>();
            foreach (PinDefinition pin in PinDefinitions)
            {
                code.AppendLine("XCfgPinAlgo" + " " + this.Uid + pin.Name.ToString() + " " + "B" + "1");

                if (pin.IsTarget)
                {
                    target.Add(this.Uid + pin.Name.ToString());
                }
                else
                {
                    source.Add(this.Uid + pin.Name.ToString());
                }
            }
            code.AppendLine(String.Format("XChangeinAlgo {0}", this.Uid));

            code.AppendLine("movc regid3i,reg32;");
            code.AppendLine("movc regid4i,reg32;");

            // A single target gets one complete block; the other branch reads target[0] and
            // target[1], so it needs at least two targets.
            if (target.Count == 1)
            {
                code.AppendLine("// Core " + target[0] + ";");
                code.AppendLine("param32Rw 0,regid1l,reg32;");
                code.AppendLine("endc;");
                code.AppendLine("movma regid1l," + source[0] + ";");
            }
            else
            {
                code.AppendLine("// Core " + target[0] + ";");
                code.AppendLine("// Core " + target[1] + ";");
                code.AppendLine("param32Rw 4,regid2l,reg32;");

                int i = 0;
                // Starts at the third pin; each pass opens pins i and i+1 and writes the moves for
                // the pair two behind, and stopping before Count - 1 keeps i+1 in range. Example:
                // with 4 targets one pass runs for i = 2 and leaves i = 4; with 2 or 3 targets no
                // pass runs and i stays 2.
                for (i = 2; i < target.Count - 1; i = i + 2)
                {
                    code.AppendLine("// Core " + target[i] + ";");
                    code.AppendLine("// Core " + target[i + 1] + ";");
                    code.AppendLine("movma regid1l," + source[i - 2] + ";");
                    code.AppendLine("movma regid2l," + source[i - 1] + ";");
                    code.AppendLine("param32Rw 4,regid2l,reg32;");
                }
                // After the loop i is the first unhandled index, so i < Count only when the count
                // is odd and one pin is left. With 3 targets, i = 2 finishes pins 0 and 1 here and
                // then moves pin 2 alone after endc.
                if (i < target.Count)
                {// last pairs
                    code.AppendLine("// Core " + target[i] + ";");
                    code.AppendLine("movma regid1l," + source[i - 2] + ";");
                    code.AppendLine("movma regid2l," + source[i - 1] + ";");
                    code.AppendLine("param32Rw 0,regid1l,reg32;");

                    code.AppendLine("endc;");

                    code.AppendLine("movma regid1l," + source[i] + ";");
                }
                else
                {
                    // Even count: every pin has been opened, so the block is closed and the last
                    // pair, at i - 2 and i - 1, is moved.
                    code.AppendLine("endc;");
                    code.AppendLine("movma regid1l," + source[i - 2] + ";");
                    code.AppendLine("movma regid2l," + source[i - 1] + ";");
                }
            }
            code.AppendLine("endALgo;");
            return code.ToString();
        }
        /// <summary>
        /// Reads pins by position from _pinDefinitions: for each of RepCount repetitions the even
        /// index is the source and the next odd index its target, so the field must hold at least 2
        /// * RepCount entries. Both names get a pin configuration line in that interleaved order.
        /// </summary>
        private string GetSigmaStudioCode()
        {
            StringBuilder code = new StringBuilder();

            code.AppendLine("XCfgAlgo" + " " + this.Uid);
            List<string> source = new List<string>();
            List<string> target = new List<string>();
            for (int pinName = 0; pinName < (2 * this.RepCount); pinName = pinName + 2)
            {
                string s = this.Uid + _pinDefinitions[pinName].Name;
                source.Add(s);
                code.AppendLine("XCfgPinAlgo" + " " + s + " " + "B" + "1");

                String t = this.Uid + _pinDefinitions[(pinName + 1)].Name;
                target.Add(t);
                code.AppendLine("XCfgPinAlgo" + " " + t + " " + "B" + "1");
            }
            code.AppendLine(String.Format("XChangeinAlgo {0}", this.Uid));

            code.AppendLine("movi 1,regid1i;");
            code.AppendLine("mov regid1l,Mod0ExtAdd1 #1;");
            code.AppendLine("mov regid1l,incAlgoCapidx1 #1,tv1;");
            code.AppendLine("movi 0,regid3i;");
            code.AppendLine("readWr 2,I3,reg22,NORPI,AUTORDOFF,GPIOOFF,GPIORDOFF;");
            code.AppendLine("readWr 2,I4,reg23,NORPI,AUTORDOFF,GPIOOFF,GPIORDOFF;");
            // One pair only: the single forALL block also carries the RPI read, which the
            // multi-pair path emits only when an odd pin is left over.
            if (target.Count == 1)
            {
                code.AppendLine("forALL " + "\"" + source[0] + "\"" + ";");
                code.AppendLine("movi 20000,regid4i;");
                code.AppendLine("readWr 2,I4,reg23,RPI,AUTORDOFF,GPIOOFF,GPIORDOFF;");
                code.AppendLine("endALL;");

                code.AppendLine("movma regid1l," + target[0] + ";");
            }
            else
            {
                code.AppendLine("forALL " + "\"" + source[0] + "\"" + ";");
                code.AppendLine("forALL " + "\"" + source[1] + "\"" + ";");
                code.AppendLine("movi 20000,regid4i;");
                code.AppendLine("endALL;");

                int i = 0;
                // Same pairing walk as the fine slew generator, here wrapping each step in forALL
                // blocks over source names and moving target names.
                for (i = 2; i < target.Count - 1; i = i + 2)
                {
                    code.AppendLine("forALL " + "\"" + source[i] + "\"" + ";");
                    code.AppendLine("forALL " + "\"" + source[i + 1] + "\"" + ";");
                    code.AppendLine("movma regid1l," + target[i - 2] + ";");
                    code.AppendLine("movma regid2l," + target[i - 1] + ";");
                    code.AppendLine("endALL;");
                }

                if (i < target.Count)
                {// last pair
                    code.AppendLine("forALL " + "\"" + source[i] + "\"" + ";");
                    code.AppendLine("movma regid1l," + target[i - 2] + ";");
                    code.AppendLine("movma regid2l," + target[i - 1] + ";");
                    code.AppendLine("readWr 2,I4,reg23,RPI,AUTORDOFF,GPIOOFF,GPIORDOFF;");
                    code.AppendLine("endALL;");
                    code.AppendLine("movma regid1l," + target[i] + ";");
                }
                else
                {
                    code.AppendLine("endALL;");
                    code.AppendLine("movma regid1l," + target[i - 2] + ";");
                    code.AppendLine("movma regid2l," + target[i - 1] + ";");
                }
            }
            code.AppendLine("endALgo;");
            return code.ToString();
        }
        /// <summary>
        /// Collects lines in an ArrayList and joins them through BaseAlgorithm.ArrayListToString,
        /// reading pins by position as the default generator does. Before the pair walk it polls
        /// the timer into reg8l and copies that into regid1l.
        /// </summary>
        private string GetFastToTargetSigmaStudioCode()
        {

            ArrayList lines = new ArrayList();
            lines.Add(String.Format("XCfgAlgo {0}", this.Uid));
            List<string> source = new List<string>();
            List<string> target = new List<string>();
            for (int pinName = 0; pinName < (2 * this.RepCount); pinName = pinName + 2)
            {
                string s = this.Uid + _pinDefinitions[pinName].Name;
                source.Add(s);
                lines.Add("XCfgPinAlgo" + " " + s + " " + "B" + "1");

                String t = this.Uid + _pinDefinitions[(pinName + 1)].Name;
                target.Add(t);
                lines.Add("XCfgPinAlgo" + " " + t + " " + "B" + "1");
            }
            lines.Add(String.Format("XChangeinAlgo {0}", this.Uid));

            lines.Add("poll2rgw 4,reg8l,TIMER_VALUE,HALTOFF;");

            lines.Add("movc regid1l,reg8l;");// start counter
            lines.Add("movi 1,regid1i;");
            lines.Add("bset 20,regid2l;");

            lines.Add("movi 0,regid3i;");
            lines.Add("readWr 2,I3,reg22,NORPI,AUTORDOFF,GPIOOFF,GPIORDOFF;");
            lines.Add("movc regid3i,reg32;");
            lines.Add("movc regid4i,reg32;");

            // Each movma here carries a suffix: the first move of a pair ends with "0 #1,m2" and
            // the second with "0,m2". A jmp 0 closes each intermediate step and a jmp 1 precedes
            // the final moves.
            if (target.Count == 1)
            {
                lines.Add("forALL " + "\"" + source[0] + "\"" + ";");
                lines.Add("param32Rw 0,regid1l,reg32 #1,m3;");
                lines.Add("jmp 1 #1,m2;");

                lines.Add("movma regid1l," + target[0] + " 0 #1,m2;");

            }
            else
            {
                lines.Add("forALL " + "\"" + source[0] + "\"" + ";");
                lines.Add("forALL " + "\"" + source[1] + "\"" + ";");
                lines.Add("param32Rw 4,regid2l,reg32;");
                lines.Add("jmp 0 #1,m0;");

                int i = 0;
                for (i = 2; i < target.Count - 1; i = i + 2)
                {
                    lines.Add("forALL " + "\"" + source[i] + "\"" + ";");
                    lines.Add("forALL " + "\"" + source[i + 1] + "\"" + ";");
                    lines.Add("movma regid1l," + target[i - 2] + " 0 #1,m2;");
                    lines.Add("movma regid2l," + target[i - 1] + " 0,m2;");
                    lines.Add("jmp 0 #1,m0;");
                }

                // Odd count: the leftover pin is opened, the previous pair is moved, then the
                // single-pin tail (param32Rw 0 and jmp 1) precedes the move of pin i. Example: 5
                // targets run passes at i = 2 only, leaving i = 4 here.
                if (i < target.Count)
                {
                    // finish last pair
                    lines.Add("forALL " + "\"" + source[i] + "\"" + ";");
                    lines.Add("movma regid1l," + target[i - 2] + " 0 #1,m2;");
                    lines.Add("movma regid2l," + target[i - 1] + " 0,m2;");
                    lines.Add("param32Rw 0,regid1l,reg32 #1,m3;");
                    lines.Add("jmp 1 #1,m2;");
                    lines.Add("movma regid1l," + target[i] + " 0 #1,m2;");

                }
                else
                {
                    // Even count: no pin is left to open, so jmp 1 leads straight into the moves
                    // of the last pair.
                    lines.Add("jmp 1 #1,m2;");

                    // finish last pair
                    lines.Add("movma regid1l," + target[i - 2] + " 0 #1,m2;");
                    lines.Add("movma regid2l," + target[i - 1] + " 0,m2;");
                }

            }
            lines.Add("endALgo;");
            return BaseAlgorithm.ArrayListToString(lines);
        }
    }
}
