/*
 * Builds the source text for a min/max block on the Sigma300 each time Code is read, and keeps no
 * state between reads. Every target pin in _pinDefinitions becomes a variable named with the Uid
 * prefix. The first target pin is moved into DummyMinMax before any group is written. The other
 * target pins are handled in groups of up to six. Each group gets moves, a compare-and-branch
 * chain whose destination register depends on Statevalue, and a closing loop section. Uid,
 * PluginProperties, _pinDefinitions, BlockSize and Statevalue all come from MinMaxAlgorithm or its
 * bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    /// <summary>
    /// Minimum / Maximum block
    /// </summary>
    public sealed class Sigma300MinOrMax : MinMaxAlgorithm, ISigma300Algorithm
    {
        #region ISigma300Algorithm Members

        /// <summary>
        /// Fixed to Block, which fits the text Code emits: a BLK_ define, and a counter compared
        /// against BlockSize for each pin.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// The end marker written by Code repeats this literal instead of reading Name, so the two
        /// strings must be kept equal by hand.
        /// </summary>
        public override string Name
        {
            get { return "TI_MINMAX300A"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an ISigma300Algorithm reference.
        /// Each read builds the whole text again from the current property values, so results
        /// follow any change to the pins, BlockSize or Statevalue.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("#define BLK_" + Uid);
                // Single throws InvalidOperationException unless exactly one property is named
                // Inputs. Its value's text is used verbatim as a symbol, and also after the CT_
                // prefix further down.
                String inputPin = PluginProperties.Single(t => t.Name == "Inputs").Value.ToString();
                String dummyPin = "";
                List<String> pins = new List<string>();
                // Only target pins are collected, in definition order, and that order decides
                // which pin is pins[0] and how the rest fall into groups. dummyPin ends up holding
                // just the last name added.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        dummyPin = Uid + _pinDefinitions[i].Name;
                        pins.Add(dummyPin);
                        sb.AppendLine(".VAR " + dummyPin + ";");
                    }
                }
                // The output variable always comes from the first definition, whether or not that
                // pin is a target.
                String outPin = Uid + _pinDefinitions[0].Name;
                sb.AppendLine(".VAR " + outPin + ";");

                sb.AppendLine(String.Format(" @MACRO$BLOCK {0} ;", Uid));
                // The array length shrinks as the block grows. For BlockSize 4, Math.Log(2, 2) is
                // 1, giving 24 - 1 = 23. The int cast truncates, so a half size that is not a
                // power of two rounds its logarithm down.
                sb.AppendLine(String.Format(" .VAR DummyMinMax[{0}] = 0x000000; ", 24 - (int)Math.Log(BlockSize / 2, 2)));
                // Needs at least one target pin; with none, pins[0] throws
                // ArgumentOutOfRangeException. pins[0] is handled here, which is why the group
                // loop starts at index 1.
                sb.AppendLine(" MOVE " + pins[0] + ", DummyMinMax ; ");
                sb.AppendLine(" MOVE D1, " + outPin + "	; ");

                // Walks the remaining target pins six at a time. With 8 targets, the first pass
                // has i = 1 and msx = 6 (pins 1 to 6), and the second has i = 7 and msx = 1. With
                // exactly one target, the loop emits nothing.
                for (int i = 1; i < pins.Count; i += 6)
                {
                    // msx is at least 1 because i < pins.Count, and each ladder of if statements
                    // below writes exactly msx entries.
                    int msx = Math.Min(pins.Count - i, 6);
                    if (msx >= 1) sb.AppendLine(" MOVE " + pins[i] + ", DummyMinMax ; ");
                    if (msx >= 2) sb.AppendLine(" MOVE " + pins[i + 1] + ", DummyMinMax ; ");
                    if (msx >= 3) sb.AppendLine(" MOVE " + pins[i + 2] + ", DummyMinMax ; ");
                    if (msx >= 4) sb.AppendLine(" MOVE " + pins[i + 3] + ", DummyMinMax ; ");
                    if (msx >= 5) sb.AppendLine(" MOVE " + pins[i + 4] + ", DummyMinMax ; ");
                    if (msx >= 6) sb.AppendLine(" MOVE " + pins[i + 5] + ", DummyMinMax ; ");
                    sb.AppendLine(" DFWVHOLD$ ;");
                    sb.AppendLine(" MOVE " + inputPin + ", DummyMinMax ; ");
                    // The operand written here is the literal text DummyPin, not a pin name. One
                    // such line is emitted for each pin in the group.
                    if (msx >= 1) sb.AppendLine(" MOVE " + inputPin + ", DummyPin ; ");
                    if (msx >= 2) sb.AppendLine(" MOVE " + inputPin + ", DummyPin ; ");
                    if (msx >= 3) sb.AppendLine(" MOVE " + inputPin + ", DummyPin ; ");
                    if (msx >= 4) sb.AppendLine(" MOVE " + inputPin + ", DummyPin ; ");
                    if (msx >= 5) sb.AppendLine(" MOVE " + inputPin + ", DummyPin ; ");
                    if (msx >= 6) sb.AppendLine(" MOVE " + inputPin + ", DummyPin ; ");

                    // Statevalue 0 makes each step write D1 into S2, and 1 makes it write into S1.
                    // Any other value emits no compare chain, but the moves before it and the loop
                    // section after it are still written for the group.
                    switch (Statevalue)
                    {
                        case 0:
                            if (msx >= 1)
                            {
                                // Each step's JLT targets the label of the next step, or DONE when the
                                // group has no next step. Label names end with the group's start
                                // index, so each group emits its own labels.
                                sb.AppendLine("CMPC D1, n:FF_TM");
                                sb.AppendLine("JLT   #" + (msx >= 2 ? "N48G" + i : "DONE"));
                                sb.AppendLine("  MOVE D1, S2");
                            }
                            if (msx >= 2)
                            {
                                // N48G LINE
                                sb.AppendLine(" N48G" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT #" + (msx >= 3 ? "N52U" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S2");
                            }
                            if (msx >= 3)
                            {
                                // N52U LINE
                                sb.AppendLine(" N52U" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT   #" + (msx >= 4 ? "N56Y" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S2");
                            }
                            if (msx >= 4)
                            {
                                // N56Y LINE
                                sb.AppendLine(" N56Y" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT  #" + (msx >= 5 ? "N60C" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S2");
                            }

                            // N60C LINE
                            if (msx >= 5)
                            {
                                sb.AppendLine(" N60C" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT  #" + (msx >= 6 ? "N64G" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S2");
                            }
                            // N64G LINE
                            if (msx >= 6)
                            {
                                sb.AppendLine(" N64G" + i + " CMPC D1, n:FF_TM ");
                                // The sixth step always branches to DONE.
                                sb.AppendLine(" JLT  #DONE ");
                                sb.AppendLine(" MOVE D1, S2");
                            }
                            break;
                        // Line for line the same as case 0, including the label names with the
                        // group index appended; only the destination register changes to S1.
                        case 1:
                            if (msx >= 1)
                            {
                                sb.AppendLine("CMPC D1, n:FF_TM");
                                sb.AppendLine("JLT   #" + (msx >= 2 ? "N48G" + i : "DONE"));
                                sb.AppendLine("  MOVE D1, S1");
                            }
                            if (msx >= 2)
                            {
                                // N48G LINE
                                sb.AppendLine(" N48G" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT #" + (msx >= 3 ? "N52U" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S1");
                            }
                            if (msx >= 3)
                            {
                                // N52U LINE
                                sb.AppendLine(" N52U" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT   #" + (msx >= 4 ? "N56Y" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S1");
                            }
                            if (msx >= 4)
                            {
                                // N56Y LINE
                                sb.AppendLine(" N56Y" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT  #" + (msx >= 5 ? "N60C" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S1");
                            }

                            // N60C LINE
                            if (msx >= 5)
                            {
                                sb.AppendLine(" N60C" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT  #" + (msx >= 6 ? "N64G" + i : "DONE") + " ");
                                sb.AppendLine(" MOVE D1, S1");
                            }
                            // N64G LINE
                            if (msx >= 6)
                            {
                                sb.AppendLine(" N64G" + i + " CMPC D1, n:FF_TM ");
                                sb.AppendLine(" JLT  #DONE ");
                                sb.AppendLine(" MOVE D1, S1");
                            }
                            break;
                    }

                    // The input symbol is used here as the prefix of the line rather than as an
                    // operand.
                    sb.AppendLine(inputPin + " DFWVHOLD$ ;");
                    // Only one compare is written before the loop section, however many pins the
                    // group holds.
                    sb.AppendLine("CMPC D1, n:FF_TM");
                    if (msx >= 1)
                    {
                        sb.AppendLine(" MOVE " + pins[i] + ", DummyMinMax ; ");
                        // Each pin in the group gets its own three lines: a move into DummyMinMax,
                        // a counter move against BlockSize, and a LOOP$ line. For BlockSize 4 the
                        // counter line reads MOVE CT_ followed by the input symbol and >:4.
                        sb.AppendLine(" MOVE CT_" + inputPin + ", >:" + BlockSize.ToString() + " ");
                        sb.AppendLine(" \" LOOP$");
                    }
                    if (msx >= 2)
                    {
                        sb.AppendLine(" MOVE " + pins[i + 1] + ", DummyMinMax ; ");
                        sb.AppendLine(" MOVE CT_" + inputPin + ", >:" + BlockSize.ToString() + " ");
                        sb.AppendLine(" \" LOOP$");
                    }
                    if (msx >= 3)
                    {
                        sb.AppendLine(" MOVE " + pins[i + 2] + ", DummyMinMax ; ");
                        sb.AppendLine(" MOVE CT_" + inputPin + ", >:" + BlockSize.ToString() + " ");
                        sb.AppendLine(" \" LOOP$");
                    }
                    if (msx >= 4)
                    {
                        sb.AppendLine(" MOVE " + pins[i + 3] + ", DummyMinMax ; ");
                        sb.AppendLine(" MOVE CT_" + inputPin + ", >:" + BlockSize.ToString() + " ");
                        sb.AppendLine(" \" LOOP$");
                    }
                    if (msx >= 5)
                    {
                        sb.AppendLine(" MOVE " + pins[i + 4] + ", DummyMinMax ; ");
                        sb.AppendLine(" MOVE CT_" + inputPin + ", >:" + BlockSize.ToString() + " ");
                        sb.AppendLine(" \" LOOP$");
                    }
                    if (msx >= 6)
                    {
                        sb.AppendLine(" MOVE " + pins[i + 5] + ", DummyMinMax ; ");
                        sb.AppendLine(" MOVE CT_" + inputPin + ", >:" + BlockSize.ToString() + " ");
                        sb.AppendLine(" \" LOOP$");
                    }
                }

                sb.AppendLine(";END TI_MINMAX300A Block Declarations");
                // Nothing is cached; the text returned holds every group in pin order.
                return sb.ToString();
            }
        }

        /// <summary>
        /// Always true, whatever the pin set or Statevalue.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get { return true; }
        }

        #endregion
    }
}
