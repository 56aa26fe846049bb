/*
 * Generates text listings for the Sigma300 form of this partial class by collecting lines in an
 * ArrayList and joining them with BaseAlgorithm.ArrayListToString. Both source builders emit the
 * same prefix in the same order: a header carrying Uid, numbered define lines and a signal line
 * for each pin in _pinDefinitions, a C_ define, and the fixed setup block from addSourceSetup.
 * They then differ in how many stage blocks follow. The frame listing repeats addStagePair while
 * the loop bound on RepCount2 allows, then closes with a wider final block, while the control-port
 * listing emits one pair for every two target pins. Line text comes from templates looked up by
 * key through srm.GetString, and Uid and stage indexes are filled in by string.Format.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Builds the frame listing; its stage count depends on RepCount2, not on the number of
        /// pins.
        /// </summary>
        private string sigma300AlgorithmSource_Frame()
        {
            ArrayList list = new ArrayList();

                        // The header text with Uid appended is passed through string.Format with
                        // an empty argument array, so it goes out without any values filled in.
                        list.Add(string.Format(srm.GetString("Sigma300.Extend.Header") + Uid, new object[] { }));

                        List<string> inpin = new List<string>();
                        List<string> outpin = new List<string>();
                        List<string> xpin = new List<string>();
                        // Target pins and other pins have separate counters, so each kind is
                        // numbered in its own order: for pins [A target, B, C target] this gives
                        // X0 for A, Y0 for B and X1 for C.
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                string temp_uid = Uid + _pinDefinitions[i].Name;
                                list.Add("");
                                // The count is printed twice, in decimal as part of the name and
                                // as two lowercase hex digits; with Uid "U1" and a count of 10
                                // this gives "# define U1X10 0x0a".
                                list.Add(string.Format("# define {0}X{1} 0x{1:x2}", Uid, inpin.Count));
                                list.Add(string.Format("# define {0}_X{1} 0x{1:x2}", Uid, inpin.Count));
                                // The signal line carries the pin's full id, which is Uid followed
                                // by the pin name, between the offset and parameter template
                                // texts.
                                list.Add(srm.GetString("Signal.T.Offset") + temp_uid + srm.GetString("Signal.T.Param"));
                                inpin.Add(temp_uid);
                            }
                            else
                            {
                                string temp_uid = Uid + _pinDefinitions[i].Name;
                                list.Add("");
                                // Y numbering comes from outpin.Count and so starts again at zero,
                                // separately from the X numbering.
                                list.Add(string.Format("# define {0}Y{1} 0x{1:x2}", Uid, outpin.Count));
                                list.Add(string.Format("# define {0}_Y{1} 0x{1:x2}", Uid, outpin.Count));
                                list.Add(srm.GetString("Signal.T.Offset") + temp_uid + srm.GetString("Signal.T.Param"));
                                outpin.Add(temp_uid);
                            }
                        }
                        // With Uid "U1" this gives "# define C_U1((Z<<10)|Z)".
                        list.Add(string.Format("# define C_{0}((Z<<10)|Z)", Uid));
                        list.Add("");

                        // The setup block always comes after every define line and before the
                        // first stage line.
                        addSourceSetup(list);

                        // stage is declared outside the loop because the final block below uses
                        // the value it has when the loop ends.
                        int stage = 0;
                        // Pairs are added for even stages while stage < RepCount2 - 4. With
                        // RepCount2 = 8 this gives pairs 0 and 2 and leaves stage at 4. With
                        // RepCount2 = 9 it gives pairs 0, 2 and 4 and leaves stage at 6. With
                        // RepCount2 at 4 or below no pair is added and stage stays 0.
                        for (; stage < RepCount2 - 4; stage += 2)
                        {
                            addStagePair(list, stage);
                        }

                        // The final block covers three indexes: stage, stage + 1 and stage + 2.
                        // With RepCount2 = 8 these are 4, 5 and 6.
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.1"), Uid, stage));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.2"), Uid, stage + 1));
                        // Unlike addStagePair, this block adds template 11 for the third index
                        // here and later template 3 again for stage + 2.
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.11"), Uid, stage + 2));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.3"), Uid, stage));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.4"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.5"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.6"));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.7"), Uid, stage + 1));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.3"), Uid, stage + 2));
                        // Templates 12 to 16 close the block, in the place where addStagePair ends
                        // with templates 8 to 10.
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.12"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.13"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.14"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.15"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.16"));
                        list.Add("");

            return BaseAlgorithm.ArrayListToString(list);
        }



        /// <summary>
        /// Builds the control-port listing with the same header, define lines and setup as the
        /// frame listing; its stage blocks depend on target pins instead of RepCount2.
        /// </summary>
        private string sigma300AlgorithmSource_ControlPorts()
        {
            ArrayList list = new ArrayList();

                        list.Add(string.Format(srm.GetString("Sigma300.Extend.Header") + Uid, new object[] { }));

                        List<string> SC_ctrlpin = new List<string>();
                        List<string> XTC_ctrlpin = new List<string>();
                        List<string> EC_ctrlpin = new List<string>();
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                string temp_uid = Uid + _pinDefinitions[i].Name;
                                list.Add("");
                                // Target pins are numbered from SC_ctrlpin.Count and other pins
                                // from XTC_ctrlpin.Count, which follows the same scheme as the
                                // frame listing.
                                list.Add(string.Format("# define {0}X{1} 0x{1:x2}", Uid, SC_ctrlpin.Count));
                                list.Add(string.Format("# define {0}_X{1} 0x{1:x2}", Uid, SC_ctrlpin.Count));
                                list.Add(srm.GetString("Signal.T.Offset") + temp_uid + srm.GetString("Signal.T.Param"));
                                SC_ctrlpin.Add(temp_uid);
                            }
                            else
                            {
                                string temp_uid = Uid + _pinDefinitions[i].Name;
                                list.Add("");
                                list.Add(string.Format("# define {0}Y{1} 0x{1:x2}", Uid, XTC_ctrlpin.Count));
                                list.Add(string.Format("# define {0}_Y{1} 0x{1:x2}", Uid, XTC_ctrlpin.Count));
                                list.Add(srm.GetString("Signal.T.Offset") + temp_uid + srm.GetString("Signal.T.Param"));
                                XTC_ctrlpin.Add(temp_uid);
                            }
                        }
                        list.Add(string.Format("# define C_{0}((Z<<10)|Z)", Uid));
                        list.Add("");

                        addSourceSetup(list);

                        // Adds one pair for every two target pins, rounding up: 3 target pins give
                        // stages 0 and 2, and no target pins give no stage lines, with no closing
                        // block.
                        for (int stage = 0; stage < SC_ctrlpin.Count; stage += 2)
                        {
                            addStagePair(list, stage);
                        }
                        list.Add("");

            return BaseAlgorithm.ArrayListToString(list);
        }

        /// <summary>
        /// Adds the fixed setup lines to the caller's list in a set order, with blank lines
        /// separating three groups.
        /// </summary>
        private void addSourceSetup(ArrayList list)
        {
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.1"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.2"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.3"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.4"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.5"));
                        list.Add("");
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.6"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.7"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.8"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.9"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.10"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.11"));
                        list.Add("");
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.12"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.13"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.14"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.15"));
                        // Template 16 is the only setup line that takes a value, and it uses
                        // RepCount where the frame stage loop uses RepCount2.
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Setup.16"), RepCount));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.17"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.18"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.19"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.20"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.21"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.22"));
                        // Template 19 is used a second time here, after template 22.
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.19"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.23"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.24"));
                        // Template 13 is used a second time to end the setup block.
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Setup.13"));
        }

        /// <summary>
        /// Adds the lines for two adjacent stages, stage and stage + 1. Callers pass even values,
        /// so pairs do not overlap.
        /// </summary>
        private void addStagePair(ArrayList list, int stage)
        {
                        // Each formatted template gets Uid as {0} and a stage index as {1}.
                        // Templates 1 and 3 use stage, and templates 2 and 7 use stage + 1.
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.1"), Uid, stage));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.2"), Uid, stage + 1));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.3"), Uid, stage));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.4"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.5"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.6"));
                        list.Add(string.Format(srm.GetString("Sigma300.GenEqSlew.Stage.7"), Uid, stage + 1));
                        // Templates 8 to 10 end each pair; the frame listing's final block
                        // replaces them with templates 12 to 16.
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.8"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.9"));
                        list.Add(srm.GetString("Sigma300.GenEqSlew.Stage.10"));
        }
    }
}
