/*
 * Builds the Sigma300 program text for a gain stage driven by several control pins, and reports
 * the processing type, display name and version that identify this algorithm. Reading Code
 * declares one module line per pin and sorts the pins into target and normal lists by IsTarget.
 * SlewType then picks one of two layouts, each declaring RepCount slew_target_ variables and
 * walking the repetitions in groups of up to four. Each group pairs the target and normal pins
 * that share a position in their lists. The collected lines are joined into one string by
 * ArrayListToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    /// <summary>
    /// The Sigma300 algorithm class for the multiple control linear gain.
    /// </summary>
    public sealed class Sigma300MultipleControlLinearGain : BaseAlgorithms.Gain.MultipleControlLinearGainAlgorithm, ISigma300Algorithm
    {
        #region ISigma300Algorithm Properties

        /// <summary>
        /// Get the processor class type of this algorithm class.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        /// <summary>
        /// Get the dynamically loadable algorithm's name.
        /// </summary>
        public override String Name
        {
            get
            {
                return "in : Multiply";
            }
        }

        /// <summary>
        /// Get the Version number for this dynamically loadable algorithm
        /// </summary>
        public override System.Version VersionNumber
        {
            get
            {
                // Each read creates a new Version instance with the fixed value 1.0.0.0.
                return new System.Version(1, 0, 0, 0);
            }
        }

        #endregion  // ISigma300Algorithm Properties

        #region ISigma300Algorithm Methods

        /// <summary>
        /// Get the Sigma300 Code for this algorithm
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Collects the output lines in emission order; ArrayListToString joins them into
                // the returned text.
                ArrayList li = new ArrayList();

                // Prefix for the per-repetition variable names, so repetition 5 becomes
                // slew_target_5.
                String auc_temp = "slew_target_";

                // SLEW_SIZE is defined to Uid here, and both branches end with a matching #undef,
                // so the definition covers all text emitted in between.
                li.Add("#define SLEW_SIZE " + Uid);

                // The two lists are filled in pin order, so the n-th target pin and the n-th
                // normal pin are later handled together as repetition n.
                List<String> target_Control = new List<String>();
                List<String> normal_Control = new List<String>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Both paths emit the same MOD_ declaration line and differ only in which list
                    // receives the Uid-prefixed name.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        String text = Uid + _pinDefinitions[i].Name;
                        li.Add("MOD_" + text + " ;");
                        target_Control.Add(text);
                    }

                    else
                    {
                        String text = Uid + _pinDefinitions[i].Name;
                        li.Add("MOD_" + text + " ;");
                        normal_Control.Add(text);
                    }
                }


                // String == compares exactly and case-sensitively, so any other SlewType value,
                // including null, takes the else branch.
                if (SlewType == "ADI Approved (Exponential)" || SlewType == "ADI Experimental (Linear)")
                {
                    li.Add(string.Format("VAR_F slew_{0} = 0;", Uid));
                    li.Add("VAR_F L2 = 0;");
                    // One slew_target_ variable per repetition; RepCount zero or less emits none
                    // of these and no group blocks.
                    for (int i = 0; i < RepCount; ++i)
                    {
                        li.Add("VAR_F " + auc_temp + i.ToString() + " ;");
                    }

                    li.Add("MEM_SEG_DATA");

                    // Repetitions are handled four at a time, and the last group takes the
                    // remainder. For example, RepCount 6 gives group i=0 with count 4 and group
                    // i=4 with count 2. Indexes i+k must exist in both pin lists, so each list
                    // needs at least RepCount entries; otherwise the List indexer throws
                    // ArgumentOutOfRangeException.
                    for (int i = 0; i < RepCount; i += 4)
                    {
                        // count is between 1 and 4, because the loop runs only while i < RepCount.
                        int count = Math.Min((RepCount - i), 4);
                        for (int k = 0; k < count; ++k)
                        {
                            // Slot k of the group takes its length from the COUNT of target pin
                            // i+k.
                            li.Add("MOD_" + k.ToString() + "_MOD_LENGTH  = MOD_" + target_Control[i + k] + "_COUNT ;");
                        }
                        // In this layout every case writes CONTROLS with a 0 suffix. A group of 1
                        // gets a one-element _STORAGE. Groups of 2 and 4 get a two-element
                        // _STORAGE and a MEM_ADDR line. A group of 3 gets _STORAGE, a one-element
                        // _STORAGE2 and no MEM_ADDR line. The default case can only be reached by
                        // a count of 4.
                        switch (count)
                        {

                            case 1:
                                li.Add("MOD_" + auc_temp + i.ToString() + ".CONTROLS = ALL_ZERO_STABLE_MASK | 0 ;");
                                li.Add("VAR _STORAGE [1] ;");
                                li.Add("MEM_ADDR  = ^_STORAGE ;");
                                break;
                            case 2:
                                li.Add("MOD_" + auc_temp + i.ToString() + ".CONTROLS = ALL_ZERO_STABLE_MASK | 0 ;");
                                li.Add("VAR _STORAGE [2] = {0,0} ;");
                                li.Add("MEM_ADDR  = ^_STORAGE ;");
                                break;
                            case 3:
                                li.Add("MOD_" + auc_temp + i.ToString() + ".CONTROLS = ALL_ZERO_STABLE_MASK | 0 ;");
                                li.Add("VAR _STORAGE [2] = {0,0} ;");
                                li.Add("VAR _STORAGE2 [1] ;");
                                break;
                            default:
                                li.Add("MOD_" + auc_temp + i.ToString() + ".CONTROLS = ALL_ZERO_STABLE_MASK | 0 ;");
                                li.Add("VAR _STORAGE [2] = {0,0} ;");
                                li.Add("MEM_ADDR  = ^_STORAGE ;");
                                break;
                        }
                        for (int k = 0; k < count; ++k)
                        {
                            // Even slots bind to $MOD_ and odd slots bind to $TMOD_, indexed by
                            // k/2. Slots 0,1,2,3 therefore map to MOD_0, TMOD_0, MOD_1 and TMOD_1.
                            if (k % 2 == 0)
                            {
                                li.Add("@" + normal_Control[i + k] + "  = $MOD_" + (k / 2).ToString() + " ;");
                            }
                            else
                            {
                                li.Add("@" + normal_Control[i + k] + "  = $TMOD_" + (k / 2).ToString() + " ;");
                            }
                        }
                    }

                    li.Add("#undef SLEW_SIZE");
                }
                else
                {
                    // The other layout declares fixed = 1 in place of L2, and it inserts blank
                    // lines between its sections.
                    li.Add(string.Format("VAR_F slew_{0} = 0;", Uid));
                    li.Add("VAR_F fixed = 1;");
                    li.Add("");

                    for (int i = 0; i < RepCount; ++i)
                    {
                        li.Add("VAR_F " + auc_temp + i.ToString() + " ;");
                    }
                    li.Add("MEM_SEG_DATA");
                    li.Add("");
                    for (int i = 0; i < RepCount; ++i)
                    {
                        li.Add("VAR_F " + auc_temp + i.ToString() + " ;");
                    }
                    li.Add("MEM_SEG_DATA");
                    li.Add("");
                    for (int i = 0; i < RepCount; i += 4)
                    {
                        int count = Math.Min((RepCount - i), 4);
                        // The CONTROLS suffix here is the group size, so RepCount 6 writes "| 4"
                        // for slew_target_0 and "| 2" for slew_target_4.
                        li.Add("      MOD_" + auc_temp + i.ToString() + ".CONTROLS =  ALL_ZERO_STABLE_MASK | SCALE_2_PWR_MINUS_CNT | " + count.ToString() + " ;");
                        li.Add("      MOD_" + auc_temp + i.ToString() + ".CONTROLS =  ALL_ZERO_STABLE_MASK | SCALE_2_PWR_MINUS_CNT | " + count.ToString() + " ;");
                        for (int k = 0; k < count; ++k)
                        {
                            li.Add("MOD_" + k.ToString() + "_MOD_LENGTH  = MOD_" + target_Control[i + k] + "_COUNT ;");
                        }
                        // The MOD_.CONTROLS suffix is count-1, giving 0 to 3. The length storage
                        // is named after the group start and sized to match the group, so i=4 with
                        // count 2 emits slew_target_4_LEN_STORAGE [2]. Only the four-slot case
                        // adds a MEM_ADDR line.
                        switch (count)
                        {
                            case 1:
                                li.Add("MOD_.CONTROLS = ALL_ZERO_STABLE_MASK | 0 ;");
                                li.Add("VAR _STORAGE [1] ;");
                                li.Add("VAR " + auc_temp + i.ToString() + "_LEN_STORAGE [1] ;");

                                break;
                            case 2:
                                li.Add("MOD_.CONTROLS = ALL_ZERO_STABLE_MASK | 1 ;");
                                li.Add("VAR _STORAGE [2] = {0,0} ;");
                                li.Add("VAR " + auc_temp + i.ToString() + "_LEN_STORAGE [2] = {0,0} ;");
                                
                                break;
                            case 3:
                                li.Add("MOD_.CONTROLS = ALL_ZERO_STABLE_MASK | 2 ;");
                                li.Add("VAR _STORAGE [2] = {0,0} ;");
                                li.Add("VAR _STORAGE2 [1] ;");
                                li.Add("VAR " + auc_temp + i.ToString() + "_LEN_STORAGE2 [1] ;");

                                break;
                            default:
                                li.Add("MOD_.CONTROLS = ALL_ZERO_STABLE_MASK | 3 ;");
                                li.Add("VAR _STORAGE [2] = {0,0} ;");
                                li.Add("MEM_ADDR  = ^_STORAGE ;");
                                li.Add("VAR " + auc_temp + i.ToString() + "_LEN_STORAGE [4] = {0,0,0,0} ;");

                                break;
                        }
                        // Uses the same even/odd slot binding as the first layout.
                        for (int k = 0; k < count; ++k)
                        {
                            if (k % 2 == 0)
                            {
                                li.Add("@" + normal_Control[i + k] + "  = $MOD_" + (k / 2).ToString() + " ;");
                            }
                            else
                            {
                                li.Add("@" + normal_Control[i + k] + "  = $TMOD_" + (k / 2).ToString() + " ;");
                            }
                        }

                    }

                    li.Add("#undef SLEW_SIZE");
                }


                // The returned text keeps the exact order in which lines were added, so reordering
                // the steps above changes the generated program.
                return ArrayListToString(li);
            }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        #endregion  // ISigma300Algorithm Methods
    }
}
