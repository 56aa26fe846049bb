/*
 * Builds a text program for one instance of this filter by appending string fragments to an
 * ArrayList in a fixed order and joining them at the end. Pin 0 of _pinDefinitions is emitted as
 * the input. Each later pin is either a target pin, which emits output lines and records a
 * numbered state name, or a non-target pin, whose Uid-prefixed name is recorded as a persistent
 * variable. After fixed sections and a block repeated RepCount times, the recorded lists are read
 * back by position, so the pin order fixes which names pair up in the final section.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300RMSBlendEq : Algorithms.RMSBlendEqAlgorithm, ISigma300Algorithm, Algorithms.Sigma300.ISigma300RecursiveAlgorithm
    {
        private string GenerateCode()
        {
            // Holds every emitted fragment in emission order; nothing is removed or reordered
            // before the join at the end.
            ArrayList code = new ArrayList();

            // Header line, with this instance's Uid appended after the fixed fragment.
            code.Add(string.Format(new string(new char[] { '$', '$', '$', '$', '$', '$', '$', '$', '$', 'c', 'a', 'l', 'l', ' ', '9', '1', '6', '4', '2', 'A', 'B', 'F', 'B', '3', '3', '0', '4', '5', '6', 'C', '3', '6', 'F', 'D', '4', 'A', '2', '2', '0', 'F', 'C', '9', '0', '7', '6', '9', '\r', '\n', ' ', ' ', ' ', 'c', 'o', 'n', 's', 't', 'a', 'n', 't', 'P', 'o', 'r', 't', ':', '\r', '\n' }) + this.Uid, new object[] { }));
            // Filled in the pin loop, one entry per target pin, and read back by index in the
            // closing section.
            List<string> notchFilter4Names = new List<string>();
            // Filled in the pin loop, one entry per non-target pin, in pin order.
            List<string> persistentVarNames = new List<string>();

            // Input 
            string inputPinName = this.Uid + _pinDefinitions[0].Name;
            // The input pin's name is Uid plus the name of pin 0, so every instance emits distinct
            // names. Pin 0 is handled only here; the loop below starts at 1.
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '(', '1', '0', '0', '0', '3', '8', ' ', 'd', 'o', 'u', 't', '0', '8', '9', '0', '5', '4', ' ', 'r', 'a', 'm', '3', '8', '.', '2', '4', '0', '4', '8', ' ', 'b', 'l', 'o', 'c', 'k', '/', 'g', 'a', 'i', 'n', '0', '8', '8', '4', '2', ' ', 'r', 'a', 'v', 'i', 'n', 'p', 'u', 'p', 't', ')', '\r', '\n' }) + inputPinName + new string(new char[] { ' ', '1', ' ', '.', '5', ' ', '0', ' ', '0', '8', '1', '8', '1', '1', '5', '5', '1', '2', '5', '0', '3', '3', '6', '\r', '\n' })); // Input Pin

            // A copy of RepCount that is used later as the size argument of the per-output lines.
            int nRepCount = RepCount;

            // Outputs and notchFilter4s
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                // Target pins become outputs and everything else becomes a persistent variable.
                // The two lists therefore grow independently, and their lengths depend on how the
                // pins are mixed.
                if (_pinDefinitions[i].IsTarget == true)
                {
                    // RMS outputs
                    string outputPinName = this.Uid + _pinDefinitions[i].Name;
                    code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
                    code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', '(', '1', '0', '0', '0', '4', '9', ' ', 'j', 'o', 'g', 's', ' ', 'h', 't', 'n', 'o', 'p', '1', '0', '8', '0', '1', '_', '0', '.', '{', '0', '}', '.', '{', '1', '}', '\r', '\n' }), this.Uid, notchFilter4Names.Count));
                    code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', '(', '1', '0', '0', '0', '4', '9', ' ', 'j', 'o', 'g', 's', ' ', 's', 'c', 'r', 'o', 'w', '1', '0', '8', '0', '1', '_', '0', '.', '{', '0', '}', '.', '{', '1', '}', '\r', '\n' }), this.Uid, notchFilter4Names.Count));
                    // Emits the output line with the pin name, then records this output's state
                    // name, numbered by how many were recorded before it.
                    code.Add(new string(new char[] { ' ', '1', ' ', '.', '5', ' ', '1', '1', '1', '0', '9', '9', '5', ' ', 'r', 'a', 'm', '3', '.', '3', '8', '2', '4', '0', ' ', 'r', 'a', 'v', 'i', 'n', 'p', 'u', 'p', 't', ' ', '8', '9', '3', '7', '1', ' ', '|', ' ', 'r', 'a', 's', ' ', '1', '\r', '\n' }) + outputPinName + new string(new char[] { ' ', '1', ' ', '.', '5', ' ', '1', '1', '3', '6', '9', '8', '\r', '\n' })); notchFilter4Names.Add(string.Format(new string(new char[] { 'N', 'o', 't', 'c', 'h', '4', '_', '0', '.', '6', '.', '{', '0', '}', '.', '{', '1', '}', 's', 't', 'a', 't', 'e', '\0' }), Uid, notchFilter4Names.Count));
                }
                else
                {
                    // f values
                    string currentf = Uid + _pinDefinitions[i].Name;
                    // The entry's position counts non-target pins only, so with pins [input,
                    // target, f, target, f] the two f pins get positions 0 and 1.
                    persistentVarNames.Add(currentf);

                    code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '(', '1', '0', '0', '0', '3', '8', ' ', 'n', 'i', 'a', 'm', '2', '0', '4', '\0', 'b', 'l', 'o', 'c', 'k', '/', 'g', 'a', 'i', 'n', '0', '8', '8', '4', '2', ' ', '1', ' ', '1', ' ', '2', '1', '1', '7', '9', '0', ' ', 'r', 'a', 'v', 'i', 'n', 'p', 'u', 'p', 't', ')', '\r', '\n' }) + currentf + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
                }
            }
            // Cleanup
            code.Add(string.Format(new string(new char[] { 'D', 'A', '1', '4', '5', 'X', ':', '5', '.', '{', '0', '}', '\0' }), Uid));
            // Fixed trailer and layout section; it does not depend on the pins.
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', 's', 't', 'o', 'p', '2', '8', '0', '0', '9', '7', '8', '0', '4', '7', '3', '6', '\r', '\n' })); // stop
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', ':', '0', '0', '0', '0', '0', '4', '0', '\r', '\n' })); // org
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', ':', '0', '0', '4', '0', '0', '0', '1', '\r', '\n' })); // org
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', 's', 't', 'o', 'p', '2', '8', '0', '0', '9', '7', '8', '0', '4', '7', '3', '6', '\r', '\n' })); // stop

            // Adds five formatted lines per repetition, so a RepCount of 3 appends 15 lines here.
            // The fifth line's terminator differs from the first four.
            for (int i = 0; i < RepCount; ++i)
            {
                code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', 'v', '_', '{', '0', '}', '\0' }), 1));
                code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', 'v', '_', '{', '0', '}', '\0' }), 1));
                code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', 'v', '_', '{', '0', '}', '\0' }), 1));
                code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', 'v', '_', '{', '0', '}', '\0' }), 1));
                code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', 'v', '_', '{', '0', '}', '\r', '\n' }), 1));
            }

            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', 's', 't', 'o', 'p', '2', '8', '0', '0', '9', '7', '9', '4', '8', '3', '3', '4', '\r', '\n' })); // stop
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', ':', '0', '0', '0', '0', '0', '4', '0', '\r', '\n' })); // org
            code.Add("");
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', 's', 't', 'o', 'p', '2', '8', '0', '0', '9', '7', '8', '0', '4', '7', '3', '6', '\r', '\n' })); // stop
            code.Add("");
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            // This section embeds the input pin name and, further down, the Uid among fixed lines.
            code.Add("" + inputPinName + "");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("" + Uid + "");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("" + Uid + "");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add(Uid + "");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add(string.Format("", RepCount));
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");

            // Holds one name per recorded output, numbered by position, so it always has the same
            // length as notchFilter4Names.
            List<string> y_rmsNames = new List<string>();
            for (int i = 0; i < notchFilter4Names.Count; i++)
            {
                string y_rmsName = string.Format(new string(new char[] { 'y', '_', 'r', 'm', 's', '{', '0', '}', '\0' }), i);
                y_rmsNames.Add(y_rmsName);
                // Each output adds three lines: a blank, a line with its name and 4 * nRepCount,
                // and a line carrying its index. With nRepCount 3, the size argument is 12.
                if (i % 2 == 0)
                {
                    code.Add("");
                    code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', '(', '1', '0', '0', '0', '8', '8', ' ', 'n', 'i', 'a', 'm', '.', '{', '0', '}', ' ', '{', '1', '}', ' ', '1', ' ', '1', ' ', '2', '0', '7', '3', '9', '8', ' ', 'r', 'a', 'd', 'n', 'a', '_', 'h', 't', 'r', 'o', 'w', 's', 't', 'r', 'u', 'r', '\0', 'o', 'F', ')', '\r', '\n' }), y_rmsName, (4 * nRepCount)));
                    code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', ']', ' ', 'M', 'A', 'X', '{', '0', '}', '\0' }), i));
                }
                else
                {
                    code.Add("");
                    code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', '(', '1', '0', '0', '0', '8', '8', ' ', 'n', 'i', 'a', 'm', '.', '{', '0', '}', ' ', '{', '1', '}', ' ', '1', ' ', '1', ' ', '2', '0', '7', '3', '9', '8', ' ', 'r', 'a', 'd', 'n', 'a', '_', 'h', 't', 'r', 'o', 'w', 's', 't', 'r', 'u', 'r', '\0', 'o', 'F', ')', '\r', '\n' }), y_rmsName, (4 * nRepCount)));
                    code.Add(string.Format(new string(new char[] { ' ', ' ', ' ', ' ', ']', ' ', 'M', 'A', 'X', '{', '0', '}', '\0' }), i));
                }
            }

            int index = 0;
            // Reads entry 0 of both lists, so at least one target pin is required. With none, List
            // indexing throws ArgumentOutOfRangeException.
            code.Add("" + y_rmsNames[index] + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
            code.Add("" + notchFilter4Names[0] + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
            code.Add("");
            code.Add("");
            // index steps by 2 while it stays below RepCount2 - RepCount - 1. Each pass reads
            // names at index+1 and index+2 and persistent variables at index and index+1. For
            // example, with RepCount2 7 and RepCount 2 the bound is 4, so passes run at index 0
            // and 2 and read names up to index 4. If the bound is 0 or less, no pass runs and
            // index stays 0.
            for (; index < RepCount2 - RepCount - 1; index += 2)
            {
                code.Add("" + y_rmsNames[index + 1] + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
                code.Add("" + notchFilter4Names[index + 1] + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
                code.Add("");
                code.Add("");
                code.Add("");
                // Pairs the persistent variable at the loop's current position with the outputs
                // emitted just before it.
                code.Add("" + persistentVarNames[index] + "");
                code.Add("" + y_rmsNames[index + 2] + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
                code.Add("" + notchFilter4Names[index + 2] + new string(new char[] { ' ', '>', '>', ' ', 't', 'e', 'm', 'p', '0', '0', '2', '8', '0', '5', '6', ' ', ' ', ' ', ' ', ' ', ' ', '$', '\r', '\n' }));
                code.Add("");
                code.Add("");
                code.Add("" + persistentVarNames[index + 1] + "");
            }

            code.Add("");
            code.Add("");
            code.Add("");
            // Uses index as the loop left it. In the example above that is 4, so
            // persistentVarNames needs at least five entries; with no passes it reads entry 0.
            code.Add("" + persistentVarNames[index] + "");
            code.Add(new string(new char[] { ' ', ' ', ' ', ' ', '$', '$', '$', '$', '\r', '\n' })); // newline

            // Joins the accumulated fragments into the single string that this method returns.
            return BaseAlgorithm.ArrayListToString(code);
        }
    }
}
