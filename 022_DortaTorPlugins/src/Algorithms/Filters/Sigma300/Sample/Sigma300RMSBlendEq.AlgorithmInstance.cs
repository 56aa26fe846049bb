/*
 * Generates the DSP source text for one instance of the RMS blend EQ and returns it as a single
 * string. Lines are collected in order in an ArrayList and joined at the end. A first pass over
 * _pinDefinitions takes pin 0 as the gain path and sorts the remaining pins into target and
 * non-target lists. Those lists, together with RepCount, decide how many temp arrays, filter
 * blocks and init lines are written. A final loop consumes the target lists two entries at a time,
 * so the order of the pin definitions fixes which names end up paired in the output.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 RMS Blend EQ is a blend EQ with RMS normalization
    /// </summary>
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, Plugins.Algorithms.Sigma300.ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Add the custom DSP code to create the algorithm instance for the given input
        /// and output channel configuration
        /// </summary>
        /// <returns>DSP code as string</returns>
        private string Sigma300AlgorithmInstance()
        {
            // Output order is list order. Every Add appends one output line, so moving an Add
            // moves that line in the generated code.
            ArrayList content = new ArrayList();

            // No placeholders are present, so string.Format just returns the concatenated header.
            // The header tags the block with this instance's Uid.
            content.Add(string.Format("# Sigma300RMSBlendEq " + this.Uid));

            // Grows by one entry per target pin. Its Count before each Add serves as the
            // zero-based target index used in the emitted names.
            List<string> targetResetPorts = new List<string>();
            List<string> otherPorts = new List<string>();

            List<string> normalizePorts = new List<string>();

            // Pin 0 is always the gain input, whatever its IsTarget flag says, which is why the
            // loop below starts at 1. At least one pin definition is needed here.
            string gainPath = Uid + _pinDefinitions[0].Name;
            content.Add("m" + gainPath + ";");

            normalizePorts.Add(gainPath);
            for (int pin = 1; pin < _pinDefinitions.Count; pin++)
            {
                if (_pinDefinitions[pin].IsTarget)
                {
                    // Names are built as Uid followed by the pin name, matching the gain path
                    // format.
                    string target = Uid + _pinDefinitions[pin].Name;
                    content.Add("# 2x FIR");


                    // The index is read before the Add at the end of this branch. The reduce
                    // factor and its reducecount name therefore share a number: the first target
                    // gets $0 and the second gets $1.
                    content.Add(string.Format("reduceFactor{0}${1} = 1.0;", Uid, targetResetPorts.Count));
                    content.Add(string.Format("reduceFactor{0}${1} = 1.0;", Uid, targetResetPorts.Count));
                    content.Add("m" + target + ";");


                    // For example, with Uid "A", the second target pin adds "reducecount_A$1".
                    targetResetPorts.Add(string.Format("reducecount_{0}${1}", this.Uid, targetResetPorts.Count));
                }
                else
                {
                    // Non-target pins keep their pin order. The pair loop below indexes them with
                    // the same i it uses for reset ports.
                    string others = Uid + _pinDefinitions[pin].Name;
                    otherPorts.Add(others);
                    content.Add("m" + others + ";");
                }
            }

            content.Add(string.Format("reducecount_{0} = 0;", this.Uid));
            
            List<string> resetPorts = new List<string>();
            // RepCount drives the temp array sizes, the number and parity of the filter blocks,
            // and the segment split further down.
            int maxRepeat = RepCount;

            // Generate biquad temps
            for (int i = 0; i < targetResetPorts.Count; i++)
            {
                // Reset port names carry the Uid and the target index, like the other emitted
                // names.
                string resetPort = string.Format("reset_{0}${1}", this.Uid, i);
                // resetPorts gets one entry per target. It therefore lines up index for index with
                // targetResetPorts.
                resetPorts.Add(resetPort);
                // Biquad temps
                if (i % 2 == 0)
                {
                    content.Add("w{");
                    // Each temp array holds four slots per repeat, so RepCount 3 declares an array
                    // of 12.
                    content.Add(string.Format("$M.Sigma300.SigmaStudio.filter.sigma300.cellbiquadrts.core.TEMPS0 {0}[{1}];", resetPort, 4 * maxRepeat));
                    // In the format string "}}" escapes to a single brace, so i = 2 emits "0}w2;".
                    content.Add(string.Format("0}}w{0};", i));
                }
                else
                {
                    content.Add("w{");
                    content.Add(string.Format("$M.Sigma300.SigmaStudio.filter.sigma300.cellbiquadrts.core.TEMPS0 {0}[{1}];", resetPort, 4 * maxRepeat));
                    content.Add(string.Format("0}}w{0};", i));
                }
            }

            // Even repeat indices go into this block. With maxRepeat 3, j = 0 and j = 2 land here.
            content.Add("w{");
            for (int j = 0; j < maxRepeat; j++)
            {
                if (j % 2 == 0)
                {
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                }
            }
            content.Add("0}" + "w;");
            // The odd-index block is written only when an odd j exists. With a single repeat there
            // is none, so the block is omitted entirely.
            if (maxRepeat > 1)
            {
                content.Add("w{");
                for (int j = 0; j < maxRepeat; j++)
                {
                    if (j % 2 != 0)
                    {
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                    }
                }
                content.Add("0}" + "w;");
            }

            content.Add("w{");
            for (int j = 0; j < maxRepeat; j++)
            {
                if (j % 2 == 0)
                {
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                    content.Add(string.Format("", j));
                }
            }
            content.Add("0}" + "w;");
            if (maxRepeat > 1)
            {
                content.Add("w{");
                for (int j = 0; j < maxRepeat; j++)
                {
                    if (j % 2 != 0)
                    {
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                        content.Add(string.Format("", j));
                    }
                }
                content.Add("0}" + "w;");
            }

            content.Add("w{");
            for (int j = 0; j < maxRepeat; j++)
            {
                if (j % 2 == 0)
                {
                    content.Add(string.Format("", j + 1));
                    content.Add(string.Format("", j + 1));
                    content.Add(string.Format("", j + 1));
                    content.Add(string.Format("", j + 1));
                    content.Add(string.Format("", j + 1));
                }
            }
            content.Add("0}" + "w;");
            if (maxRepeat > 1)
            {
                content.Add("w{");
                for (int j = 0; j < maxRepeat; j++)
                {
                    if (j % 2 != 0)
                    {
                        content.Add(string.Format("", j + 1));
                        content.Add(string.Format("", j + 1));
                        content.Add(string.Format("", j + 1));
                        content.Add(string.Format("", j + 1));
                        content.Add(string.Format("", j + 1));
                    }
                }
                content.Add("0}" + "w;");
            }

            // Minimum
            content.Add("w{");
            // Each of the three blocks wraps the same single line in the w{ … 0}w; framing used
            // above.
            content.Add("$M.Sigma300.SigmaStudio.filter.nonlinear.minmax.core.MINUS0^2 2.168404e-19;");
            content.Add("0}" + "w;");

            content.Add("w{");
            content.Add("$M.Sigma300.SigmaStudio.filter.nonlinear.minmax.core.MINUS0^2 2.168404e-19;");
            content.Add("0}" + "w;");

            content.Add("w{");
            content.Add("$M.Sigma300.SigmaStudio.filter.nonlinear.minmax.core.MINUS0^2 2.168404e-19;");
            content.Add("0}" + "w;");

            content.Add("");
            // Start of the sequencer section. The gain path and the Uid are written into it as
            // plain lines.
            content.Add("#Add sequencer code");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add(gainPath);
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("0}" + "w;");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            // Group marker carrying the instance Uid, written twice in this section.
            content.Add("#G{" + Uid + "}");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("#G{" + Uid + "}");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add(Uid);
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            content.Add("");
            long dependentAlgSegment = 0, excSegmentSecond = 0;
            bool remainder = false;
            // The remainder flag is set only for more than four repeats. It adds an extra init
            // line and an extra line in each pair.
            if (maxRepeat > 4)
            {
                remainder = true;
            }
            
            // For repeated 2nd order section
            if (maxRepeat % 2 == 0)
            {
                dependentAlgSegment = maxRepeat / 2;
                excSegmentSecond = maxRepeat / 2;
            }
            else
            {
                dependentAlgSegment = (maxRepeat / 2) + 1;
                excSegmentSecond = maxRepeat / 2;
            }


            // Steps by two and reads entries i and i + 1, so reset ports and target names are
            // consumed as pairs (0,1), (2,3) and so on.
            for (int i = 0; i < resetPorts.Count; i += 2)
            {
                content.Add("m" + resetPorts[i] + ";");
                content.Add("m" + resetPorts[i + 1] + ";");
                content.Add("#2x FIR");
                content.Add("#prepare_min_clip");
                // With more than one repeat, an extra bracket line comes before the shared one. A
                // single repeat writes only the shared line.
                if (maxRepeat > 1)
                {
                    content.Add("[mw*,w*]");
                    content.Add("[mw*,mw*,v6]");
                }
                else
                {
                    content.Add("[mw*,mw*,v6]");
                }
                content.Add("j0CoreCondLess(0,192,192,300)");
                if (maxRepeat > 1)
                {
                    // The closing "[0];" is paired with the extra bracket line above, so it uses
                    // the same condition.
                    content.Add("[0];");
                }
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                // The segment number fills both placeholders. With maxRepeat 5, this emits
                // "mSimd0_intilize3 = Simd0_intilize3;".
                content.Add(string.Format("mSimd0_intilize{0} = Simd0_intilize{0};", dependentAlgSegment));
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");

                if (maxRepeat > 1)
                {
                    content.Add("");
                    content.Add("");
                    // Init line for the second segment, present only when a second segment exists.
                    // With maxRepeat 5, the index is 2.
                    content.Add(string.Format("mSimd0_intilize{0} = Simd0_intilize{0};", excSegmentSecond));
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                }

                // The reducecount names for the same two targets follow the reset ports of this
                // pair.
                content.Add("m" + targetResetPorts[i] + ";");
                content.Add("m" + targetResetPorts[i + 1] + ";");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");
                content.Add("");

                // Applies only with three or more repeats. The init at (maxRepeat - 1) / 2
                // additionally needs the remainder flag, so for maxRepeat 5 it emits index 2.
                if (maxRepeat > 2)
                {
                    if (remainder)
                    {
                        content.Add(string.Format("mSimd0_intilize{0} = Simd0_intilize{0};", (maxRepeat - 1) / 2));
                    }
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    if (remainder)
                    {
                        content.Add("");
                    }
                }

                // Repeat parity decides how many lines come before the two non-target port lines.
                // An even count gets five lines, an odd count gets one.
                if (maxRepeat % 2 == 0)
                {
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    content.Add("");
                    // The non-target lists are indexed by pair position, so the first two
                    // non-target pins go with the first target pair.
                    content.Add("[" + otherPorts[i] + "*,v0,v8,w]");
                    content.Add("[" + otherPorts[i + 1] + "*,v0,v8,w]");
                }
                else
                {
                    content.Add("");
                    content.Add("[" + otherPorts[i] + "*,v0,v8,w]");
                    content.Add("[" + otherPorts[i + 1] + "*,v0,v8,w]");
                }
            }

            // Closing line written once, after every pair has been emitted.
            content.Add("0}" + "w;");

            // The collected lines are handed to BaseAlgorithm.ArrayListToString to form the
            // returned code string.
            return BaseAlgorithm.ArrayListToString(content);
        }
    }
}
