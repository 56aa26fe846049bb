/*
 * Builds the dynamic-lines text for the slewing generic equalizer as one string, collecting lines
 * in an ArrayList and handing it to BaseAlgorithm.ArrayListToString. The method only reads Name,
 * Uid, RepCount and the pin definitions, and writes no state. Every pin name it emits is prefixed
 * with Uid. RepCount chooses between two layouts. A count of exactly 1 gives per-pin register and
 * history-node lines. Any other count pairs target pins with address names and splits the section
 * lines into even-indexed and odd-indexed groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Class used to represent Sigma300 generic equalizer with slew algorithm. This is a generic equalizer that has been implemented
    /// using a cascade of second order sections.
    /// </summary>
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Sigma300GenEqSlew Dynamic lines
        /// </summary>
        /// <returns>Dynamic Lines</returns>        
        private string Sigma300GenEqSlewDynamicLines()
        {
            //Initialization
            if (RepCount == 1)
            {
                //New repeat copy of generic equalizer is being initialized

                ArrayList dynLines = new ArrayList
                {
                    string.Format("short {0}slewIndex = {1}any_slewEnable_Index;", Name, Uid)
                };

                // These lists are only used for their Count, which numbers the R registers
                // separately for targets and for inputs. For pins T, I, T the indices come out as
                // R0, R0, R1.
                List<string> initToLines = new List<string>();
                List<string> initFromLines = new List<string>();
                // The bound comes from PinDefinitions but the elements are read from
                // _pinDefinitions, so the two must hold the same number of pins.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string currHisFromTarget = Uid + _pinDefinitions[i].Name;
                        dynLines.Add("");
                        // The register index is read before the name is added to the list, so the
                        // first target gets R0. Both register lines for the same pin carry the
                        // same index.
                        dynLines.Add(string.Format("{0}= t.UID, R{1} = 0.0 (fractional);", Uid, initToLines.Count));
                        dynLines.Add(string.Format("{0}= t.UID, R{1} = 0.0 (fractional);", Uid, initToLines.Count));
                        dynLines.Add("%" + currHisFromTarget + "_HIS; // history node");
                        initToLines.Add(currHisFromTarget);
                    }
                    else
                    {
                        //Add non-target pin (input pin) to pinlist
                        string currHisToTarget = Uid + _pinDefinitions[i].Name;
                        dynLines.Add("");
                        // The input pins use their own counter, so the first input also starts at
                        // R0 whatever the number of targets seen so far.
                        dynLines.Add(string.Format("{0}= t.UID, R{1} = 0.0 (fractional);", Uid, initFromLines.Count));
                        dynLines.Add(string.Format("{0}= t.UID, R{1} = 0.0 (fractional);", Uid, initFromLines.Count));
                        dynLines.Add("%" + currHisToTarget + "_HIS; // history node");
                        initFromLines.Add(currHisToTarget);
                    }
                }

                //Get the start address - crosscheck with startAdd generator
                dynLines.Add(string.Format("{0}_Adr = %{0}_Adr;", Uid));
                dynLines.Add("");
                // The layout is a block of five lines per section, then a second block of five per
                // section, then one line per section, each block set off by separator lines.
                for (int section = 0; section < RepCount; section++)
                {
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                }
                dynLines.Add("");
                dynLines.Add("");
                for (int section = 0; section < RepCount; section++)
                {
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                    dynLines.Add(string.Format("", section));
                }
                dynLines.Add("");
                dynLines.Add("");
                for (int section = 0; section < RepCount; section++)
                {
                    dynLines.Add(string.Format("", section));
                }
                dynLines.Add("");
                dynLines.Add("" + Uid + "");
                dynLines.Add("" + Uid + "");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                // RepCount is passed as the format argument here. In this branch its value is
                // always 1.
                dynLines.Add(string.Format("", RepCount));
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("" + Uid + "");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("" + Uid + "");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                dynLines.Add("");
                return BaseAlgorithm.ArrayListToString(dynLines);
            }
            else // initialize subsequent repeat
            {
                // This is the layout for every RepCount other than 1. It starts with the same
                // slew-index declaration as the first branch.
                ArrayList dynLines = new ArrayList
                {
                    string.Format("short {0}slewIndex = {1}any_slewEnable_Index;", Name, Uid)
                };

                // The target names and input names are kept in pin order. The pairing loop further
                // down indexes them by the same i, so the nth target is matched with the nth
                // input.
                List<string> targetLines = new List<string>();
                List<string> inputLines = new List<string>();
                List<string> addressLines;
                bool oddRep;
                long numOfTargets;
                long numOfAddresses;

                // Unlike the first branch, each pin emits a single line and no register or
                // history-node lines.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string currTarget = Uid + _pinDefinitions[i].Name;
                        targetLines.Add(currTarget);
                        dynLines.Add("" + currTarget + "");
                    }
                    else
                    {
                        string currInput = Uid + _pinDefinitions[i].Name;
                        inputLines.Add(currInput);
                        dynLines.Add("" + currInput + "");
                    }
                }

                //Get the start address - crosscheck with startAdd generator
                dynLines.Add(string.Format("{0}_Adr = %{0}_Adr;", Uid));

                // One address name is made per target pin. The pair loop later reads addressLines
                // and targetLines in steps of two, so the target count must be even.
                addressLines = new List<string>();
                for (int i = 0; i < targetLines.Count; i++)
                {
                    string addressName = string.Format("", i);
                    addressLines.Add(addressName);
                    // Even and odd targets add lines of the same shape. Each passes 2 + 2 *
                    // RepCount as an argument, which gives 8 for RepCount 3.
                    if (i % 2 == 0)
                    {
                        dynLines.Add("");
                        dynLines.Add(string.Format("", addressName, 2 + 2 * RepCount));
                        dynLines.Add(string.Format("", i));
                    }
                    else
                    {
                        dynLines.Add("");
                        dynLines.Add(string.Format("", addressName, 2 + 2 * RepCount));
                        dynLines.Add(string.Format("", i));
                    }
                }

                dynLines.Add("");
                // Sections with even indices are emitted first, and a later loop emits the odd
                // ones. For RepCount 3 the order is sections 0 and 2, then section 1.
                for (int section = 0; section < RepCount; section++)
                {
                    if (section % 2 == 0)
                    {
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                    }
                }
                dynLines.Add("");
                dynLines.Add("");
                for (int section = 0; section < RepCount; section++)
                {
                    if (section % 2 != 0)
                    {
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                    }
                }
                dynLines.Add("");

                // The flag is set by RepCount > 2, not by parity. RepCount 2 leaves it false,
                // while RepCount 3 or 4 sets it true. It adds the two optional lines in each pair
                // block.
                oddRep = false;
                if (RepCount > 2)
                {
                    oddRep = true;
                }

                dynLines.Add("");
                // This repeats the even-then-odd split a second time, with a second five-line
                // group for each section.
                for (int section = 0; section < RepCount; section++)
                {
                    if (section % 2 == 0)
                    {
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                    }
                }
                dynLines.Add("");
                dynLines.Add("");
                for (int section = 0; section < RepCount; section++)
                {
                    if (section % 2 != 0)
                    {
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                        dynLines.Add(string.Format("", section));
                    }
                }
                dynLines.Add("");
                dynLines.Add("");
                // Every section gets one line here in natural order, with no split by parity.
                for (int section = 0; section < RepCount; section++)
                {
                    dynLines.Add(string.Format("", section));
                }
                dynLines.Add("");

                // Each pass handles the pair of targets i and i + 1. With an odd target count, the
                // final pass reads addressLines[i + 1] out of range and throws
                // ArgumentOutOfRangeException.
                for (int i = 0; i < addressLines.Count; i = i + 2)
                {
                    dynLines.Add("" + addressLines[i] + "");
                    dynLines.Add("" + addressLines[i + 1] + "");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");

                    // These counts depend only on RepCount, so every pair gets the same values.
                    // The odd half gets the extra count: RepCount 5 gives 3 and 2, and RepCount 4
                    // gives 2 and 2.
                    if (RepCount % 2 == 0)
                    {
                        numOfTargets = RepCount / 2;
                        numOfAddresses = RepCount / 2;
                    }
                    else
                    {
                        numOfTargets = RepCount / 2 + 1;
                        numOfAddresses = RepCount / 2;
                    }

                    dynLines.Add(string.Format("", numOfTargets));
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add(string.Format("", numOfAddresses));
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    // The pair's target names are emitted in the same order as their address names
                    // above.
                    dynLines.Add("" + targetLines[i] + "");
                    dynLines.Add("" + targetLines[i + 1] + "");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    if (oddRep)
                    {
                        // RepCount / 2 uses integer division. For RepCount 5 the argument is 2.
                        dynLines.Add(string.Format("", RepCount / 2));
                    }
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    dynLines.Add("");
                    if (oddRep)
                    {
                        dynLines.Add("");
                    }
                    // With an even RepCount the pair's inputs follow a single line. With an odd
                    // RepCount they follow four lines. Either way inputLines needs at least as
                    // many entries as targetLines, or the index i + 1 throws.
                    if (RepCount % 2 == 0)
                    {
                        dynLines.Add("");
                        dynLines.Add("" + inputLines[i] + "");
                        dynLines.Add("" + inputLines[i + 1] + "");
                    }
                    else
                    {
                        dynLines.Add("");
                        dynLines.Add("");
                        dynLines.Add("");
                        dynLines.Add("");
                        dynLines.Add("" + inputLines[i] + "");
                        dynLines.Add("" + inputLines[i + 1] + "");
                    }
                }
                dynLines.Add("");

                // With no target pins the pair loop is skipped, and the result ends after the
                // section blocks and this closing line.
                return BaseAlgorithm.ArrayListToString(dynLines);
            }
        }

    }
}
