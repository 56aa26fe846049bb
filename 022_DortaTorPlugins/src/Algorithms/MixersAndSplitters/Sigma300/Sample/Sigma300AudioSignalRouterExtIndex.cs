/*
 * Builds a Sigma300 assembler listing, as text, for a routing algorithm that connects source pins
 * to target pins, and reports fixed name, version and processing-type values. The Code getter
 * splits the inherited pin definitions into target and source memory names prefixed with Uid. It
 * then emits memory and control declarations for each table, followed by aliases and a loop that
 * walks route parameters in blocks of 16. Next come amplitude sections in groups of up to 14
 * sources and 4 targets, and the listing ends with RTS. Nothing is cached, so every read of Code
 * rebuilds the whole listing from the current pins and TableCount.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    /// <summary>
    /// Represents an <c>AudioSignalRouterExtIndex</c> algorithm in a Sigma300 based design.
    /// </summary>
    public sealed class Sigma300AudioSignalRouterExtIndex : AudioSignalRouterExtIndexWithTab, ISigma300Algorithm
    {
        #region ISigmaStudioAlgorithm interface implementation

        /// <summary>
        /// Gets a descriptor of the processing type of this algorithm.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the unique name of this <c>AudioSignalRouterExtIndex</c> algorithm.
        /// </summary>
        public override string Name => "Big Router"; //static part of SigmaGUID

        /// <summary>
        /// Gets the version number of this <c>AudioSignalRouterExtIndex</c> algorithm.
        /// </summary>
        public override Version VersionNumber => new Version("1.0.0.0");

        #endregion

        #region ISigma300Algorithm interface implementation

        /// <summary>
        /// The interface between the AlgorithmPlugIn and the core is in the Sigma300 target DSP's assembler language.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // Assembles the listing line by line in a single pass. The order of the appended lines
            // is the order of the emitted program, so any reordering here changes the assembler
            // output.
            get
            {
                // These are text prefixes only. They are concatenated with indices into control,
                // alias and label names, and later lines also spell the same prefixes out as
                // literals.
                string CODE_TARGET = "CODE_TARGET";
                string CODE_SOURCE = "CODE_SOURCE";
                string CODE_FULLROUTE = "CODE_FULLROUTE";
                string CODE_ACCUM = "CODE_ACCUM";
                // Signature text used twice: as the arReg alias body and, with a trailing 0, as
                // the initial I7 address.
                string code_sig = ".SIGNAL ROUTING[n] ABS_ADDR; //ROUTER_";

                StringBuilder codeBuilder = new StringBuilder();
                // The header line carries Uid, so listings from several router instances stay
                // distinguishable.
                codeBuilder.AppendLine(";;//--Router-- " + Uid);

                // Both lists keep pin order, and an entry's position is the index later appended
                // to alias and control names (target 0, target 1, …).
                List<string> TargetList = new List<string>();
                List<string> SourceList = new List<string>();

                // Each pin lands in exactly one list according to IsTarget, and each gets a
                // one-word DM memory named Uid plus the pin name.
                for (int i = 0; i < _pinDefinitions.Count; i++) //add Memorys for Targets and Sources
                {
                    if(_pinDefinitions[i].IsTarget)
                    {
                        string TgtName = Uid + _pinDefinitions[i].Name;
                        codeBuilder.AppendLine("Memory_DM(" + TgtName + ", 1);");
                        TargetList.Add(TgtName);
                    }
                    else
                    {
                        string SrcName = Uid + _pinDefinitions[i].Name;
                        codeBuilder.AppendLine("Memory_DM(" + SrcName + ", 1);");
                        SourceList.Add(SrcName);
                    }
                }

                // One-word memory for the route count, which is read back by the LD0 load further
                // down.
                codeBuilder.AppendLine(string.Format("Memory_DM({0}_n_Routes, 1);", Uid));  //add Memory for the routes

                codeBuilder.AppendLine("#define ROUTER_SIZE //global variable");

                // Per table this emits one control per target, one per source and one per
                // source-target pair; with 3 targets, 2 sources and 2 tables that is (3 + 2 + 6) ×
                // 2 = 22 control lines, each ending in _Ch_ and the table index.
                for (int n = 0; n < TableCount; n++) //for each Table
                {
                    for (int i = 0; i < TargetList.Count; i++)   //add Channel and Config Controls for targets
                    {
                        codeBuilder.AppendLine("Control_Status(" + CODE_TARGET + i.ToString() + "_Ch_" + n.ToString() + ", 0);");
                    }
                    for (int i = 0; i < SourceList.Count; i++)  //add Channel Controls for soures
                    {
                        codeBuilder.AppendLine("Control_Status(" + CODE_SOURCE + i.ToString() + "_Ch_" + n.ToString() + ", 0);");
                    }
                    for (int i = 0; i < SourceList.Count; i++)  //add Channel and Config Controls for full routes
                    {
                        for (int j = 0; j < TargetList.Count; j++)
                        {
                            // In the control name the target index j comes before the source index
                            // i, e.g. CODE_FULLROUTE2_1_Ch_0 for target 2, source 1, table 0.
                            codeBuilder.AppendLine("Control_Status(" + CODE_FULLROUTE + j.ToString() + "_" + i.ToString() + "_Ch_" + n.ToString() + ", 0);");
                        }
                    }
                }

                // Opens the function section and its entry label, which is built from the
                // CODE_ACCUM prefix.
                codeBuilder.AppendLine(";#pragma function_flash Router_");  //add start of function definition
                codeBuilder.AppendLine("CODE");                                 //and declare destroyed registers
                codeBuilder.AppendLine("Router_" + CODE_ACCUM + ":");

                codeBuilder.AppendLine(".ALIAS " + CODE_ACCUM + " D0;");
                codeBuilder.AppendLine(".ALIAS arReg " + code_sig + ";");


                // Base names for the aliases declared below. The per-pin index is appended to
                // each, and the bare names are also used as operands in the sections that follow.
                string TargetAdr = "TInstance" + CODE_TARGET;
                string SourceAdr = "SInstance" + CODE_SOURCE;
                string FullrouteAdr = "FullInstance" + CODE_FULLROUTE;
                //declare aliases

                codeBuilder.AppendLine(".MODIFY;");
                for (int i = 0; i < TargetList.Count; i++)
                {
                    codeBuilder.AppendLine(".ALIAS " + TargetAdr + i.ToString() + ";");
                }
                for (int i = 0; i < SourceList.Count; i++)
                {
                    codeBuilder.AppendLine(".ALIAS " + SourceAdr + i.ToString() + ";");
                }

                // Full-route aliases put the source index first, e.g.
                // FullInstanceCODE_FULLROUTE1_2 for source 1, target 2, unlike the control names
                // above.
                for (int i = 0; i < SourceList.Count; i++)
                {
                    for (int j = 0; j < TargetList.Count; j++)
                    {
                        codeBuilder.AppendLine(".ALIAS " + FullrouteAdr + i.ToString() + "_" + j.ToString() + ";");
                    }
                }
                codeBuilder.AppendLine(";#pragma function_flash Router_");


                // Loads the route count from the memory declared for _n_Routes.
                codeBuilder.AppendLine("LD0 = dm(" + Uid + "_n_Routes);");           //intial load of routes
                // Points I7 at signature address 0 with a step of 16, matching the 16-parameter
                // blocks emitted below.
                codeBuilder.AppendLine("I7 = ^" + code_sig + "0; M7 = 16;");   //Init address and incr register and group aliases on this address

                // Counts one parameter per source-target pair plus one per target and one per
                // source; with 3 targets and 2 sources that is 3 × 2 + 3 + 2 = 11.
                int totalRouteAndAccumulators = (TargetList.Count * SourceList.Count + TargetList.Count + SourceList.Count); //total of routers + accumulators

                codeBuilder.AppendLine("CR=pm(" + TargetAdr + ", M7);");

                // Loop header whose count is the ROUTER_SIZE name defined earlier; the body runs
                // to the NextEntry label.
                codeBuilder.AppendLine("LCNTR = ROUTER_SIZE, DO NextEntry UNTIL LCE;");  //Router program loop start
                codeBuilder.AppendLine("I6 = ^" + CODE_ACCUM + "0; M7 = 16;");
                codeBuilder.AppendLine("NOP;");

                // Walks the parameters in blocks of 16; with 20 parameters this makes two passes,
                // at k = 0 with 16 and at k = 16 with 4.
                for (int k = 0; k < totalRouteAndAccumulators; k+= 16) //calculate 16 parameters by loop (to minimize loop cost)
                {


                    // Size of the current block: 16 for every full block, and whatever is left for
                    // the last one.
                    int nbRouteRemaining = Math.Min(16, totalRouteAndAccumulators - k);

                    codeBuilder.AppendLine("CR = pm(I7,M7);");
                    for (int i = 0; i < nbRouteRemaining; i++)
                    {
                        // Entries alternate by position: even i names CODE_FULLROUTE(i/2) and odd
                        // i names CODE_ACCUM(i/2), so i = 0, 1, 2 give FULLROUTE0, ACCUM0,
                        // FULLROUTE1.
                        string alias = "CODE_FULLROUTE" + (i / 2).ToString();
                        if(i%2==1)
                        {
                            alias = "CODE_ACCUM" + (i / 2).ToString();                              
                        }

                        // Every entry except the last aliases CR. For a block of 11, entries 0 to
                        // 9 get CR and entry 10 gets CRU11; in a full block of 16, entry 15 gets
                        // CR15 plus a table line using CRx1.
                        if(i < nbRouteRemaining - 1)
                        {
                            codeBuilder.AppendLine(".ALIAS " + alias + " CR;");
                        }
                        else if(nbRouteRemaining < 16)
                        {
                            codeBuilder.AppendLine(".ALIAS " + alias + " CRU" + nbRouteRemaining.ToString() + ";");  //for the end of table
                            // This marker line is only added when the short block holds one or two
                            // entries.
                            if(nbRouteRemaining <= 2)   //Elements that we do not need to execute after the last data is sent
                            {
                                codeBuilder.AppendLine(";//ulnx");
                            }
                        }
                        else
                        {
                            codeBuilder.AppendLine(".ALIAS " + alias + " CR15;");
                            codeBuilder.AppendLine(".TABLE /SR/NOROUND/NOMODIFY CRx" + (nbRouteRemaining-15).ToString() + ";");

                        }
                    }

                    // Steps i by two over the block. An ACCUM store is emitted unless exactly one
                    // entry is left, so a block of 11 gives ACCUM0 to ACCUM4 and then a final
                    // FULLROUTE5 line that also advances I7.
                    for (int i = 0; i < nbRouteRemaining; i+=2)
                    {
                        if(i%2 == 0 && nbRouteRemaining - i == 1)
                        {
                            string sardest = "CODE_FULLROUTE" + (i / 2).ToString();
                            codeBuilder.AppendLine("dm ("+ sardest + ") = I7+M7, i7 = I7+M7;");    

                        }
                        else
                        {
                        string sardest = "CODE_ACCUM" + (i / 2).ToString();
                        codeBuilder.AppendLine("dm (" + sardest + ") = I7+M7;");

                        }
                    }
                }

                // Splits the sources into groups of up to 14; with 20 sources the groups hold 14
                // and then 6.
                for (int i = 0; i < SourceList.Count; i += 14)   //add Amplitude Controls for fullroutes
                {
                    // s0pre starts as null for each source group and carries a register name from
                    // one target group to the next within that source group.
                    string s0pre =null;
                    int nbSrcRemaining = Math.Min(14, SourceList.Count - i);

                    // Handles targets four at a time. nbTargetRemaining counts every target from j
                    // onward, so branches below treat any value of 4 or more alike.
                    for (int j = 0; j < TargetList.Count; j += 4) //for each 4 Targets
                    {

                        int nbTargetRemaining = TargetList.Count - j;

                        // The first target group always gets a route load; later groups get one
                        // only when there is more than one source.
                        if (j == 0 || SourceList.Count > 1)
                        {
                            // A group with a single source and at most four targets loads a CR
                            // list sized by the targets left; every other case loads AR from the
                            // full-route alias for source i, target j.
                            if (nbSrcRemaining == 1 && TargetList.Count <= 4)
                            {
                                if (nbTargetRemaining == 1)
                                {
                                    codeBuilder.AppendLine("CR0 = " + FullrouteAdr + ";");
                                }
                                else if (nbTargetRemaining == 2)
                                {
                                    codeBuilder.AppendLine("CR0, CR1 = " + FullrouteAdr + ";");
                                }
                                else if (nbTargetRemaining == 3)
                                {
                                    codeBuilder.AppendLine("CR0, CR1, CR2 = " + FullrouteAdr + ";");
                                }
                                else
                                {
                                    codeBuilder.AppendLine("CR0, CR1, CR2, CR3 = " + FullrouteAdr + ";");
                                }
                            }
                            else
                            {
                                codeBuilder.AppendLine("AR = dm(" + FullrouteAdr + i.ToString() + "_" + j.ToString() + ");"); //store 4 bytes of complete routes in register
                            }
                        }
                        // nbTarget holds operand text for later lines: the target count by
                        // default, an expression when there are more than 15 targets and more than
                        // one source, or min(left, 4) for a single source, e.g. "2" at j = 4 with
                        // 6 targets.
                        string nbTarget = TargetList.Count.ToString();
                        if(TargetList.Count > 15 && SourceList.Count!= 1)
                        {
                            codeBuilder.AppendLine(".MODIFY I7 = ^" + TargetList.Count.ToString() + ";"); // set I7 to correct address
                            nbTarget = "min(NSPARS, ROUTER_SIZE)";  //variable length
                        }
                        else if(SourceList.Count == 1)
                        {
                            nbTarget = Math.Min(TargetList.Count - j, 4).ToString();
                        }
                        int nbByte = 0;
                        // All four cases emit the same .MODIFY of the target alias with index j.
                        if (nbTargetRemaining == 1)
                        {
                            codeBuilder.AppendLine(string.Format(".MODIFY " + TargetAdr + "{0};", j));  //Modify Target to aim target address
                        } else if(nbTargetRemaining == 2)
                        {
                            codeBuilder.AppendLine(string.Format(".MODIFY " + TargetAdr + "{0};", j));  //Modify Target to aim target address
                        }
                        else if(nbTargetRemaining == 3)
                        {
                            codeBuilder.AppendLine(string.Format(".MODIFY " + TargetAdr + "{0};", j));  //Modify Target to aim target address  
                        }
                        else
                        {
                            codeBuilder.AppendLine(string.Format(".MODIFY " + TargetAdr + "{0};", j));  //Modify Target to aim target address
                        }

                        if (j < TargetList.Count)
                        {
                            codeBuilder.AppendLine(string.Format("CR0=dm({0}+i7,m7);", TargetList[j]));  //now load the Target
                        }

                        // nbByte ends at the smaller of nbTargetRemaining and 4. Each step loads
                        // CR{nbByte} from CODE_FULLROUTE{nbByte+4}, and while another target in
                        // the group exists it also loads that target and stores ar at offset
                        // nbByte − 1.
                        for (nbByte = 0 ; nbByte < nbTargetRemaining && nbByte < 4; )
                        {
                            codeBuilder.AppendLine(string.Format("CR{0} = dm(CODE_FULLROUTE{1}+i7,m7);", nbByte, nbByte + 4));
                            nbByte++;
                            if (j + nbByte < TargetList.Count && nbByte < 4)
                            {
                                codeBuilder.AppendLine(string.Format("CR{0}=dm({1}+i7,m7);", nbByte, TargetList[j + nbByte]));  //load the next Target
                                codeBuilder.AppendLine(string.Format("DM({0}+i7,m7) = ar;", (nbByte - 1)));  //store value
                            }
                        }
                        // pre and post depend on how many targets the group held: 1 gives RX0, 2
                        // gives RY0, 3 gives RZ0, and 4 or more leaves both as ";".
                        string post = ";";
                        string pre = ";";
                        if (nbByte == 1)
                        {
                            post = ";//";
                            pre = "RX0=ar;";
                        }
                        else if(nbByte == 2)
                        {
                            post = "xor cr0;";
                            pre = "RY0=ar;";
                        }
                        else if(nbByte == 3)
                        {
                            post = "xor cr1;";
                            pre = "RZ0=ar;";
                        }
                        // The I7 modify line is written when the source group has several sources,
                        // or on the first group of more than four targets. For a single source
                        // with more than four targets it is also written on later groups, and
                        // otherwise a lone ";" is written.
                        if (j % 4 == 0 && (nbSrcRemaining != 1 || TargetList.Count > 4 && j == 0))
                        {
                            codeBuilder.AppendLine(".MODIFY I7 = " + pre + " ^" + nbTarget + ";");
                        }
                        else if(nbSrcRemaining == 1 && TargetList.Count > 4)
                        {
                            codeBuilder.AppendLine(".MODIFY I7 = " + pre + " ^" + nbTarget + ";");
                        }
                        else
                        {
                            codeBuilder.AppendLine(";");
                        }
                        // In the first target group, one line is emitted per source k. Register
                        // numbers run k for k < 8 and k − 7 beyond, so k = 8 uses cr1 and k = 14
                        // uses cr7, and only the last line omits the multiply.
                        if (j == 0) //first dest address
                        {
                            for (int k = 1; k <= nbSrcRemaining; k++)
                            {
                                if (k == nbSrcRemaining)
                                {
                                    if (k < 8)
                                    {
                                        codeBuilder.AppendLine(string.Format("cr{0}=dm({1}+i7,m7);", k, post));
                                    }
                                    else
                                    {
                                        codeBuilder.AppendLine(string.Format("cr{0}=dm({1}+i7,m7);", k - 7, post));
                                    }
                                } else if (k < 8)
                                {
                                    codeBuilder.AppendLine(string.Format("cr{0}=dm({1}+i7,m7); mrf = cr{2}*cr{3}(rnd);", k, post, pre, nbTarget));
                                }
                                else
                                {
                                    codeBuilder.AppendLine(string.Format("cr{0}=dm({1}+i7,m7); mrf = cr{2}*cr{3}(rnd);", k - 7, post, pre, nbTarget));
                                }
                            }
                        } else
                        {
                            // Later target groups use the same register numbering. The first
                            // source line depends on whether an earlier group already set s0pre,
                            // and a last source of k = 8 writes no cr load.
                            for (int k = 1; k <= nbSrcRemaining; k++)
                            {
                                if (k == nbSrcRemaining)
                                {
                                    if (k == 1)
                                    {
                                        if (s0pre == null)
                                        {
                                            codeBuilder.AppendLine(string.Format("{0}=dm(NSPARS+i7,m7);", post));
                                        }
                                        else
                                        {
                                            codeBuilder.AppendLine(string.Format("{0}=dm({1}+i7,m7); CR3=DM(NSPARS+i7,m7); NR1 = XOR CR3; (mr);", s0pre, post));
                                        }
                                    }
                                    else if (k < 8)
                                    {
                                        codeBuilder.AppendLine(string.Format("cr{0}=dm({1}+i7,m7); mrf = cr{0}*rx0(rnd);", k - 1, post));
                                    }
                                    else if (k == 8)
                                    {
                                        codeBuilder.AppendLine(string.Format("mrf = cr7*rx0(rnd); {0} = dm(NSPARS+i7,m7);", post));
                                    }
                                    else
                                    {
                                        codeBuilder.AppendLine(string.Format("cr{0}=dm(NSPARS+i7,m7); mrf = cr{0}*rx0(rnd); BX0 = DM(NPSPARS+I7,m7); cr{0}=dm({1}+i7,m7); NF0 = AND BX0; (MRrnd);", k - 8, post));
                                    }

                                }
                                else if (k == 1)
                                {
                                    if (s0pre == null)
                                    {
                                        codeBuilder.AppendLine(string.Format("{0}=dm({1}+i7,m7); cr{2} = dm(NSPARS+i7,m7);", post, pre, nbTarget));
                                    }
                                    else
                                    {
                                        codeBuilder.AppendLine(string.Format("{0}=dm({1}+i7,m7); DM({2}+i7,m7); CR3=DM({3}+i7,m7); NR1 = XOR CR3; dm(NSPARS+i7,m7);", s0pre, post, pre, nbTarget));
                                    }

                                }
                                else if (k < 8)
                                {
                                    codeBuilder.AppendLine(string.Format("cr{0}=dm({1}+i7,m7); mrf = cr{2}*rx0(rnd); {3} = dm(NSPARS+i7,m7);", k - 1, post, pre, nbTarget));
                                }
                                else if (k == 8)
                                {
                                    codeBuilder.AppendLine(string.Format("mrf = cr7*rx0(rnd); {0} = dm(NSPARS+i7,m7); {1}", post, pre, nbTarget));
                                }
                                else
                                {
                                    codeBuilder.AppendLine(string.Format("BX0 = DM(NPSPARS+I7,m7); cr{0}=dm(NSPARS+i7,m7); mrf = cr{2}*rx0(rnd); cr{1}=dm({2}+i7,m7); NF0 = AND BX0; {3} = dm(NSPARS+i7,m7);", k - 8, post, pre, nbTarget));
                                }
                                // Records the name for the next line: CODE_FULLROUTE k below 8,
                                // otherwise CODE_ACCUM k − 7, so k = 9 gives CODE_ACCUM2.
                                if (k < 8)
                                {
                                    s0pre = "CODE_FULLROUTE" + k.ToString();
                                }
                                else
                                {
                                    s0pre = "CODE_ACCUM" + (k - 7).ToString();
                                }
                            }
                        }
                        // Only groups with j > 0 set s0pre, so this RX0 line appears only with
                        // more than four targets, after the last target group.
                        if (s0pre != null && j + 4 >= TargetList.Count)
                        {
                            codeBuilder.AppendLine(string.Format("RX0={0};", s0pre));
                        }
                    }
                    // One output load per source in the group. Every fourth source first declares
                    // a source alias list of up to four registers starting at index i + j.
                    for (int j = 0; j < nbSrcRemaining; j++)  //last outputs sample
                    {
                        if (j % 4 == 0)
                        {
                            int nbSrcAlias = nbSrcRemaining - j;
                            if (nbSrcAlias == 1)
                            {
                                codeBuilder.AppendLine(string.Format("CR0 = " + SourceAdr + "{0};", i + j));
                            } else if (nbSrcAlias == 2)
                            {
                                codeBuilder.AppendLine(string.Format("CR0, CR1 = " + SourceAdr + "{0};", i + j));
                            } else if (nbSrcAlias == 3)
                            {
                                codeBuilder.AppendLine(string.Format("CR0, CR1, CR2 = " + SourceAdr + "{0};", i + j));
                            } else
                            {
                                codeBuilder.AppendLine(string.Format("CR0, CR1, CR2, CR3 = " + SourceAdr + "{0};", i + j));
                            }
                        }
                        // Register numbering wraps after seven, so j = 7 uses cr1 while reading
                        // ROUTER_3 (7 % 4).
                        if (j < 7)
                        {
                            codeBuilder.AppendLine(string.Format("cr{0}=dm(ROUTER_{1}+i7,m7);", j + 1, j % 4));
                        } else
                        {
                            codeBuilder.AppendLine(string.Format("cr{0}=dm(ROUTER_{1}+i7,m7);", j - 6, j % 4));
                        }
                    }
                    // A single-source group gets an extra marker line between the loads and the
                    // multiplies.
                    if (nbSrcRemaining == 1)
                    {
                        codeBuilder.AppendLine(";//ulrx");
                    }
                    // The multiplies use the same register numbers as the loads above, pairing
                    // each source's memory with the value loaded for it.
                    for (int j = 0; j < nbSrcRemaining; j++)
                    {
                        if (j < 7)
                        {
                            codeBuilder.AppendLine("mrf = dm(" + SourceList[i + j] + ")*cr" + (j + 1).ToString() + ";");
                        } else
                        {
                                codeBuilder.AppendLine("mrf = dm(" + SourceList[i + j] + ")*CR" + (j - 6).ToString() + ";");
                        }
                    }
                }

                // Closes the function opened by the CODE section.
                codeBuilder.AppendLine("RTS;");

                // Returns the full listing. Later reads produce the same text only while the pins
                // and TableCount are unchanged.
                return codeBuilder.ToString();
            }

        }

        /// <summary>
        /// Gets a descriptor of the current value of the <c>Debug Visible</c> property.
        /// <b>Debug Visible</b> is a flag that indicates whether an algorithm should have
        /// its debug information displayed in a file. <b>Understanding the existing code in the
        /// SigmaStudio installation directory is a prerequisite for proper use.</b> <i>This flag
        /// is diagnostic in nature and intended for use during development only.</i>
        /// </summary>
        public bool DebugVisible => false;

        #endregion
    }
}
