/*
 * A FIR filter plugin that runs in block mode, keeps one plugin setting named NumRep, and builds a
 * text program for the Sigma300 target through the explicit ISigma300Algorithm.Code getter. The
 * constructor registers NumRep through Configure, and the NumRep getter reads it back from
 * PluginProperties on every access. Code first walks _pinDefinitions, writing pin header lines and
 * sorting pin names into target and non-target lists. It then indexes those lists in pairs up to
 * RepCount to write data lines whose shape depends on NumRep. The collected lines are joined by
 * BaseAlgorithm.ArrayListToString.
 */
using System;
using System.Collections;
using System.Linq;
using System.Globalization;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed class Sigma300FIR : FIRFilterAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Looked up again on every read, so a changed property value shows up at once. Single
        /// throws unless exactly one property has this name, and Convert.ToInt32 parses with the
        /// current culture.
        /// </summary>
        private int NumRep
        {
            get
            {
                return System.Convert.ToInt32(PluginProperties.ToList().Single(p => p.Name == "NumRep").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Block means the host hands this algorithm whole blocks of samples, not one sample at a
        /// time.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Builds an event carrying the single NumRep property, with a default of 1 and a choice
        /// list from GenerateUIntCollection(1, 16). OwnerUid takes whatever Uid holds at
        /// construction time.
        /// </summary>
        public Sigma300FIR()
        {
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "NumRep",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Determines the number of repeated instances of this algorithm currently in this signal processing node.",
                ItemSource = GenerateUIntCollection(1, 16),
            });
            // The NumRep getter searches PluginProperties for the name "NumRep", so the name given
            // above must stay identical to that lookup string.
            Configure(this, args);
        }

        /// <summary>
        /// Fixed identifier string for this algorithm.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300FIR";
            }
        }
        /// <summary>
        /// Gets the version number associated with this algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            // A new Version object is created on each read.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Explicit interface member, so it can only be reached through an ISigma300Algorithm
        /// reference. It reads NumRep many times, and each read converts the property again.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Lines are collected in order and joined at the end, so the order of Add calls is
                // the order of the emitted program.
                ArrayList sl = new ArrayList();
                sl.Add(".MODULE/RAM/NOSHARE " + Uid);
                string name = "";
                System.Collections.Generic.List<string> step1 = new System.Collections.Generic.List<string>();
                System.Collections.Generic.List<string> step2 = new System.Collections.Generic.List<string>();
                // Target pins go to step1 and other pins to step2. For target pins, a five-line
                // header comes before every even-numbered one. For example, target pins A, B and C
                // give a header with Input0, MRMV A, then MRMV B alone, then a header with Input2
                // and MRMV C.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        name = Uid + _pinDefinitions[i].Name;
                        if (step1.Count % 2 == 0)
                        {
                            sl.Add("LCELL;");
                            sl.Add("HOLD;");
                            // The input index is step1.Count before this pin is added, so it runs
                            // 0, 2, 4. The WX suffix is NumRep minus one, so the default NumRep of
                            // 1 gives WX0.
                            sl.Add("<" + Uid + ".Input" + step1.Count.ToString() + "> + WX" + (NumRep - 1).ToString() + " = Output;");
                            sl.Add("MRMV " + name + ";");
                            sl.Add("MRS;");
                        }
                        else
                        {
                            sl.Add("MRMV " + name + ";");
                        }
                        step1.Add(name);
                    }
                    else
                    {
                        // Non-target pins get only an MRMV line. Their position in step2 is later
                        // matched to the target pin at the same index.
                        name = Uid + _pinDefinitions[i].Name;
                        sl.Add("MRMV " + name + ";");
                        step2.Add(name);
                    }

                // Invariant culture keeps the numbers in these directives the same whatever the
                // machine's locale.
                sl.Add(string.Format(CultureInfo.InvariantCulture, ".MODIFY({0}.Filter);", Uid));
                sl.Add(string.Format(CultureInfo.InvariantCulture, ".DELAY {0};", NumRep));

                // One RAM_BLOCK line per odd index below RepCount, so RepCount 5 gives lines for i
                // = 1 and 3. The format string uses NumRep as argument {1} before Uid as {0}.
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0) { sl.Add(string.Format(CultureInfo.InvariantCulture, ".RAM_BLOCK {1}({0}.Filter); ", Uid, NumRep)); }
                }

                // Steps by two so each pass writes instance i together with its partner i + 1.
                // step1 and step2 must hold entries for every index this loop reaches.
                for (int i = 0; i < RepCount; i = i + 2)
                {
                    sl.Add(".PUBLIC_CELLS;");
                    sl.Add("DATA " + step1[i] + ", LENGTH(" + (NumRep - 1).ToString() + ");");



                    // True when i has a partner. With RepCount 3, i = 0 writes the pair 0 and 1,
                    // while i = 2 is the last instance and stands alone.
                    if (i < RepCount - 1)
                    {
                        sl.Add("DATA " + (i + 1).ToString() + ";");
                        sl.Add("DATA " + step1[i + 1] + " INTERLEAVE;");
                        sl.Add("DATA " + (NumRep - 1).ToString() + ";");
                    }

                    // NumRep 2, 3 and 4 each write three fixed lines, with different values for a
                    // paired versus a lone instance. NumRep 1 matches none of these branches, so
                    // it goes straight to the step2 lines.
                    if (NumRep == 2)
                    {
                        if (i < RepCount - 1)
                        {
                            sl.Add("DATA HEX(800000);");
                            sl.Add("DATA $100001;");
                            sl.Add("DATA $100002;");
                        }
                        else
                        {
                            sl.Add("DATA HEX(800000);");
                            sl.Add("DATA $200001;");
                            sl.Add("DATA HEX(000000);");
                        }
                    }
                    else if (NumRep == 3)
                    {
                        if (i < RepCount - 1)
                        {
                            sl.Add("DATA HEX(800000);");
                            sl.Add("DATA $100001;");
                            sl.Add("DATA $200002;");
                        }
                        else
                        {
                            sl.Add("DATA HEX(800000);");
                            sl.Add("DATA $200001;");
                            sl.Add("DATA HEX(100000);");
                        }
                    }
                    else if (NumRep == 4)
                    {
                        if (i < RepCount - 1)
                        {
                            sl.Add("DATA HEX(800000);");
                            sl.Add("DATA $100001;");
                            sl.Add("DATA $300002;");
                        }
                        else
                        {
                            sl.Add("DATA HEX(800000);");
                            sl.Add("DATA $200001;");
                            sl.Add("DATA HEX(300000);");
                        }
                    }
                    else if (NumRep > 4)
                    {
                        // This line is written for NumRep above 4 in both the paired and the lone
                        // case.
                        sl.Add("DATA HEX(800000);");
                        if (i < RepCount - 1)
                        {
                            sl.Add("DATA $10000 + (");
                            sl.Add("*$100 + (");
                            if (NumRep == 5)
                            {
                                sl.Add("REP_INSTANCE");
                                sl.Add("* $001 + 2)),");
                            }
                            else if (NumRep == 6)
                            {
                                sl.Add("REP_INSTANCE");
                                sl.Add("* $001 + $202);");
                            }
                            else if (NumRep == 7)
                            {
                                sl.Add("REP_INSTANCE");
                                sl.Add("*$100 + $2)),");
                            }
                            else
                            {
                                // For NumRep 8 and up, the excess over 8 is split into groups of
                                // four (v) and a remainder (num). NumRep 16 gives num 8 and v 2,
                                // which writes LENGTH(2) and leaves remainder 0. NumRep 11 gives v
                                // 0 and remainder 3.
                                int num = NumRep - 8;
                                int v = num / 4;


                                if (v > 255)
                                {
                                    sl.Add("Error: Length is " + v.ToString() + ",");
                                }
                                sl.Add("$9");
                                sl.Add("* $010000 + (");

                                // When v is exactly 1, neither the LENGTH line nor the extra DATA
                                // line is written. NumRep 12 gives v 1 and remainder 0.
                                if (v > 0)
                                {
                                    if (v > 255)
                                    {
                                        sl.Add("$FF");
                                    }
                                    else if (v > 1)
                                    {
                                        sl.Add("LENGTH(" + v.ToString() + "),");
                                    }
                                    sl.Add("*$100 + (");
                                    sl.Add("*$001 + $2)) + HEX(1000000),");
                                    if (v > 1)
                                    {
                                        sl.Add("DATA");
                                    }
                                    num = num - v * 4;
                                }

                                // Remainder 0 writes nothing here. Remainders 1 to 3 each add a
                                // different REP_INSTANCE term.
                                if (num == 1)
                                {
                                    sl.Add("REP_INSTANCE");
                                    sl.Add("* $010000 + 2);");
                                }
                                else if (num == 2)
                                {
                                    sl.Add("REP_INSTANCE");
                                    sl.Add("* $010000 + $100 + $2);");
                                }
                                else if (num == 3)
                                {
                                    sl.Add("REP_INSTANCE");
                                    sl.Add("* $000100 + 2);");
                                }
                            }
                            // Closes the expression for a paired instance.
                            sl.Add(") + HEX(1000000);");
                        }
                        else
                        {
                            // Lone-instance form. NumRep 5 to 7 get fixed multipliers, and 8 and
                            // up reuse the group-and-remainder split with a different closing
                            // suffix.
                            sl.Add("DATA REP_INSTANCE");
                            if (NumRep == 5)
                            {
                                sl.Add("*$101);");
                            }
                            else if (NumRep == 6)
                            {
                                sl.Add("*$102);");
                            }
                            else if (NumRep == 7)
                            {
                                sl.Add("*$103);");
                            }
                            else
                            {
                                // Same split as in the paired branch: NumRep 16 gives v 2 with no
                                // remainder, and NumRep 9 gives v 0 with remainder 1.
                                int num = NumRep - 8;
                                int v = num / 4;

                                if (v > 255)
                                {
                                    sl.Add("Error: Length is " + v.ToString() + ",");
                                }
                                sl.Add("$9 * $010000 + (");

                                if (v > 0)
                                {
                                    if (v > 255)
                                    {
                                        sl.Add("$FF");
                                    }
                                    else if (v > 1)
                                    {
                                        sl.Add("LENGTH(" + v.ToString() + "),");
                                    }
                                    sl.Add("*$100 + (");
                                    if (v > 1)
                                    {
                                        sl.Add("DATA");
                                    }
                                    num = num - v * 4;
                                }

                                if (num == 1)
                                {
                                    sl.Add("* $010000 + 2);");
                                }
                                else if (num == 2)
                                {
                                    sl.Add("* $010000 + $100 + $2);");
                                }
                                else if (num == 3)
                                {
                                    sl.Add("* $000100 + 2);");
                                }
                            }
                            // The lone-instance suffix differs from the paired one written above.
                            sl.Add(") + HEX(2100000);");
                        }
                    }

                    // The non-target pin at index i follows the target data. When a partner
                    // exists, the pin at i + 1 is added with INTERLEAVE.
                    sl.Add("DATA(" + step2[i] + ");");
                    if (i < RepCount - 1)
                    {
                        if (i + 1 < RepCount)
                        {
                            sl.Add("DATA(" + step2[i + 1] + ") INTERLEAVE;");
                        }
                    }
                }
                // ENDMOD closes the module opened by the first line, and the list is joined into
                // one string.
                sl.Add(".ENDMOD;"); return BaseAlgorithm.ArrayListToString(sl);
            }}

        /// <summary>
        /// Fixed true for every instance.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
