/*
 * Builds the Sigma300 assembly text for a single-blend general EQ algorithm by appending text
 * lines to one list in a fixed order and joining them at the end. The pin definitions supply the
 * control names: target pins get numbered delay and control declarations, and source pins get
 * register reads. RepCount sets the delay sizes and the number of biquad stages, which are split
 * by even and odd index between the two synchro ticks, and it also sets the loop counts in the
 * per-pair code. Target pins are then processed two at a time and matched by index with the source
 * pins.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region ISigma300Algorithm Members

        /// <summary>
        /// The Sigma300 specific instruction code to assemble when generating code.
        /// </summary>
        private string GetAssemblyForAlgorithm()
        {
            // Holds the output as strings, and the order of the Add calls is the order of the
            // generated lines, so moving any block reorders the program text.
            System.Collections.ArrayList assemblyLanguage = new System.Collections.ArrayList();

            // add the write or modify of variables to frame program
            assemblyLanguage.Add(string.Format("  .section " + base.Uid));

            // Holds Uid-prefixed names of the form "{Uid}_target_{n}", which are loaded into r0
            // and r1 at the end of each pair.
            List<string> target_controls = new List<string>();
            // Holds Uid plus pin name for each source pin, in pin order, and is indexed in
            // parallel with the targets when the per-pair code is emitted.
            List<string> source_controls = new List<string>();

            // Visits the pins in list order, and targets are numbered only among themselves; for
            // pins [T, S, T] the targets become Uid_target_0 and Uid_target_1 and the single
            // source is the first entry in source_controls.
            for(int i=0;i<_pinDefinitions.Count;i++)
            {
                if (((PinDefinition)_pinDefinitions[i]).IsTarget)
                {
                    string control = this.Uid + _pinDefinitions[i].Name;
                    assemblyLanguage.Add(";");
                    // The label and the r4 load both use target_controls.Count, which is the index
                    // this target is about to receive.
                    assemblyLanguage.Add(string.Format("ble_{0}_target_{1}:", base.Uid, target_controls.Count));
                    assemblyLanguage.Add(string.Format("r4 = {0}_target_{1};", base.Uid, target_controls.Count));
                    assemblyLanguage.Add("DM(" + control + "_targetControls[0]) = r4;");
                    // The Add must stay after the two lines above, because adding the name first
                    // would shift every emitted index up by one.
                    target_controls.Add(string.Format("{0}_target_{1}", base.Uid, target_controls.Count));
                }
                else
                {
                    string control = this.Uid + _pinDefinitions[i].Name;
                    source_controls.Add(control);
                    // Source pins are read here through the "_Mod" variable, while the per-pair
                    // code near the end reads the bare name.
                    assemblyLanguage.Add("r9 = DM(" + control + "_Mod);");
                }
            }


            assemblyLanguage.Add(string.Format(".endseg;", base.Uid));

            // Holds the short "target_{i}" names, which differ from the Uid-prefixed
            // target_controls entries and are the ones used by local_delay and push_state.
            List<string> target_controls_array = new List<string>();
            int repCount = this.RepCount;

            for (int i = 0; i < target_controls.Count; i++)
            {
                // Every target index gets the same three lines: a separator, a local_delay sized 4
                // × repCount (repCount 3 gives 12), and a .VAR control declaration.
                string Pointer = string.Format("target_{0}", i);
                target_controls_array.Add(Pointer); 

                if (i % 2 == 0)
                {
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(string.Format("local_delay {0},{1};", Pointer, 4 * repCount));
                    assemblyLanguage.Add(string.Format(".VAR _{0}_targetControls[] = m27, m5;", i));
                }
                else
                {
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(string.Format("local_delay {0},{1};", Pointer, 4 * repCount));
                    assemblyLanguage.Add(string.Format(".VAR _{0}_targetControls[] = m27, m5;", i));

                }
            }

            // The biquad variables are declared in two passes, with even stages under the first
            // tick and odd stages under the second; for repCount 3 this first pass puts stages 0
            // and 2 under _Gain_One_Sample_Tick and stage 1 under Tick2.
            assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick;");

            for (int rep = 0; rep < repCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    assemblyLanguage.Add(string.Format(".VAR biquad_{0}_vol[2];", rep));
                    assemblyLanguage.Add(string.Format(".VAR biquad_{0}_Bypass=0;", rep));
                    assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_da1[4];", rep));
                    assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dm1[2];", rep));
                    // string.Format turns the doubled braces into single ones, so the emitted
                    // initializer reads {gain, 0,0,0}.
                    assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dmone[4]={{gain, 0,0,0}};", rep));
                }
            }

            assemblyLanguage.Add(";");
            // The odd-stage block exists only with two or more stages; with repCount 1 only stage
            // 0 is declared, and only under one tick.
            if (repCount > 1)
            {
                assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick2;");

                for (int rep = 0; rep < repCount; rep++)
                {
                    if (rep % 2 != 0)
                    {
                        assemblyLanguage.Add(string.Format(".VAR biquad_{0}_vol[2];", rep));
                        assemblyLanguage.Add(string.Format(".VAR biquad_{0}_Bypass=0;", rep));
                        assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_da1[4];", rep));
                        assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dm1[2];", rep));
                        assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dmone[4]={{gain, 0,0,0}};", rep));
                    }
                }
                assemblyLanguage.Add(";");
            }

            // The second pass swaps the ticks, so for repCount 3 stages 0 and 2 are declared again
            // under Tick2 and stage 1 is declared under Tick.
            assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick2;");
            for (int rep = 0; rep < repCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    assemblyLanguage.Add(string.Format(".VAR biquad_{0}_vol[2];", rep));
                    assemblyLanguage.Add(string.Format(".VAR biquad_{0}_Bypass=0;", rep));
                    assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_da1[4];", rep));
                    assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dm1[2];", rep));
                    assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dmone[4]={{gain, 0,0,0}};", rep));
                }
            }
            assemblyLanguage.Add(";");
            if (repCount > 1)
            {
                assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick;");
                for (int rep = 0; rep < repCount; rep++)
                {
                    if (rep % 2 != 0)
                    {
                        assemblyLanguage.Add(string.Format(".VAR biquad_{0}_vol[2];", rep));
                        assemblyLanguage.Add(string.Format(".VAR biquad_{0}_Bypass=0;", rep));
                        assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_da1[4];", rep));
                        assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dm1[2];", rep));
                        assemblyLanguage.Add(string.Format(".VAR/DM/RAM/CIRC biquad_{0}_dmone[4]={{gain, 0,0,0}};", rep));
                    }
                }
                assemblyLanguage.Add(";");
            }

            assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick;");
            for (int rep = 0; rep < repCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    // Each stage's state is bound to the external with index rep + 1, so stage 0
                    // maps to _External1 and stage 3 to _External4.
                    assemblyLanguage.Add(string.Format("assign_state biquad_{0}_Bypass = _External{1};", rep, rep + 1));
                    assemblyLanguage.Add(string.Format("assign_state biquad_{0}_vol = _External{1};", rep, rep + 1));
                    assemblyLanguage.Add(string.Format("assign_state biquad_{0}_dmone = _External{1};", rep, rep + 1));
                    assemblyLanguage.Add(string.Format("assign_state biquad_{0}_dm1 = _External{1};", rep, rep + 1));
                    assemblyLanguage.Add(string.Format("assign_state biquad_{0}_da1 = _External{1};", rep, rep + 1));
                }
            }

            assemblyLanguage.Add(";");
            // Odd stages get their state bindings under the second tick, in the same way as their
            // declarations.
            if (repCount > 1)
            {
                assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick2;");
                for (int rep = 0; rep < repCount; rep++)
                {
                    if (rep % 2 != 0)
                    {
                        assemblyLanguage.Add(string.Format("assign_state biquad_{0}_Bypass = _External{1};", rep, rep + 1));
                        assemblyLanguage.Add(string.Format("assign_state biquad_{0}_vol = _External{1};", rep, rep + 1));
                        assemblyLanguage.Add(string.Format("assign_state biquad_{0}_dmone = _External{1};", rep, rep + 1));
                        assemblyLanguage.Add(string.Format("assign_state biquad_{0}_dm1 = _External{1};", rep, rep + 1));
                        assemblyLanguage.Add(string.Format("assign_state biquad_{0}_da1 = _External{1};", rep, rep + 1));
                    }
                }

                assemblyLanguage.Add(";");
            }

            assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick;");
            // The loop breaks after one pass and firstRep never changes, so this emits
            // "biquad_0();" once when repCount is at least 1 and nothing when it is 0.
            int firstRep = 0;
            while (firstRep < repCount)
            {
                assemblyLanguage.Add(string.Format("biquad_{0}();", firstRep));
                break;
            }
            assemblyLanguage.Add(";");
            // Same single-call pattern as above, placed under the second tick and bounded by
            // RepCount read again from the property.
            assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick2;");
            int secondRep = 0;
            while (secondRep < this.RepCount)
            {
                assemblyLanguage.Add(string.Format("biquad_{0}();", secondRep));
                break;
            }
            assemblyLanguage.Add(";");
            // A third biquad_0 call, back under the first tick, which emits nothing when RepCount
            // is 0.
            assemblyLanguage.Add("assign_input _synchro = _Gain_One_Sample_Tick;");
            int thirdRep = 0;
            while (thirdRep < this.RepCount)
            {
                assemblyLanguage.Add(string.Format("biquad_{0}();", thirdRep));
                break;
            }
            assemblyLanguage.Add(";");
            assemblyLanguage.Add("; ge N-band filter routine");
            assemblyLanguage.Add("; filter calculation section begins");
            // Fixed filter prologue, emitted unchanged whatever the pin or stage counts are.
            assemblyLanguage.Add(" r0=dm(m12,i7);");
            assemblyLanguage.Add(" r1=dm(_internalData,i7);");
            assemblyLanguage.Add(" r2=dm(m11, i10);");
            assemblyLanguage.Add(" r8=dm(i15,m14);");
            assemblyLanguage.Add(" I5=r8;");
            assemblyLanguage.Add(" r2=1:22;");
            assemblyLanguage.Add(";");

            bool repcheck = false;

            // repcheck is true only for more than four stages and gates the extra lcntr line and
            // the trailing separator in the prog block below.
            if (repCount > 4)
            {
                repcheck = true;
            }
            long calc;
            long remainder;
            // calc is half of repCount rounded up and remainder is half rounded down, so the two
            // always add up to repCount; 5 gives 3 and 2, and 4 gives 2 and 2.
            if (repCount % 2 == 0)
            {
                calc = repCount / 2;
                remainder = repCount / 2;
            }
            else
            {
                calc = (repCount / 2) + 1;
                remainder = (repCount / 2);
            }

            // Targets are taken in pairs, i and i + 1; an odd number of targets makes the i + 1
            // lookup throw ArgumentOutOfRangeException on the last pass, and source_controls must
            // also hold more than i + 1 entries for each pair.
            for (int i = 0; i < target_controls_array.Count; i += 2)
            {
                // push_state uses the short target_i names declared with local_delay, not the
                // Uid-prefixed labels.
                assemblyLanguage.Add("push_state " + target_controls_array[i] + ";");
                assemblyLanguage.Add("push_state " + target_controls_array[i + 1] + ";");

                assemblyLanguage.Add(";");
                assemblyLanguage.Add("loopcount(1);");
                // The second loop count and the m23 reset are emitted only when a second stage
                // group exists, matching the remainder block below.
                if (repCount > 1)
                {
                    assemblyLanguage.Add("loopcount(2);");
                    assemblyLanguage.Add(";");
                }
                else
                {
                    assemblyLanguage.Add(";");
                }
                assemblyLanguage.Add("m15 = 0;");
                if (repCount > 1)
                {
                    assemblyLanguage.Add("m23 = 0;");
                }
                assemblyLanguage.Add(";");
                assemblyLanguage.Add("do local_delay;");

                assemblyLanguage.Add(";");
                assemblyLanguage.Add("r5 = m15;");
                // The first counter block, driven by m15, runs for calc iterations, the rounded-up
                // half of the stages.
                assemblyLanguage.Add(string.Format("lcntr = ^{0};", calc));
                assemblyLanguage.Add("r3 = r3 + r5;");
                assemblyLanguage.Add("m13 = r5;");
                assemblyLanguage.Add("r3 = r3+r2;");
                assemblyLanguage.Add(";");
                assemblyLanguage.Add(";");
                assemblyLanguage.Add("dm(_targetControls[m13]) = r3;");
                assemblyLanguage.Add("    modify( m15 = 1 );");
                assemblyLanguage.Add(";");
                assemblyLanguage.Add(";");
                assemblyLanguage.Add(";");

                // The second counter block, driven by m23, covers the remaining floor half and is
                // left out entirely for a single stage.
                if (repCount > 1)
                {
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add("r5 = m23;");
                    assemblyLanguage.Add(string.Format("lcntr = ^{0};", remainder));
                    assemblyLanguage.Add("r3 = r3 + r5;");
                    assemblyLanguage.Add("m13 = r5;");
                    assemblyLanguage.Add("r3 = r3+r2;");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add("dm(_targetControls[m13]) = r3;");
                    assemblyLanguage.Add("    modify( m23 = 1 );");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(";");
                }

                // r0 and r1 get the Uid-prefixed target labels with the same pair indices that
                // were pushed above.
                assemblyLanguage.Add("r0 = " + target_controls[i] + ";");
                assemblyLanguage.Add("r1 = " + target_controls[i + 1] + ";");
                assemblyLanguage.Add("m27 = m11;");
                assemblyLanguage.Add("m5 = 0;");
                assemblyLanguage.Add("m12 = 1;");
                assemblyLanguage.Add("m28 = m7;");
                assemblyLanguage.Add("m6 = 0;");
                assemblyLanguage.Add(".endseg;");

                // The prog section is emitted only for more than two stages, and for more than
                // four it is preceded by lcntr = (repCount - 1) / 2, which gives 2 for 5 stages
                // and 3 for 8.
                if (repCount > 2)
                {
                    if (repcheck)
                    {
                        assemblyLanguage.Add(string.Format("lcntr = ^{0};", (repCount - 1) / 2));
                    }
                    assemblyLanguage.Add("  .section prog;");
                    assemblyLanguage.Add("   if FLAG3_SAVE volatile_pop;	" + " if flag_out MODE1; pop_state 2;" + "  r0=pop;" + "  dm(daop_1+1)=r0;" + "  r0=pop;");
                    assemblyLanguage.Add("    ifc b0=2; read_input_port(r0, DAI1);	" + "  ifc  b0=2; push r0;" + "  ifc  b0=2; SGEQ0;" + "  ifc  b0=2; dm(daop_1)=r3;");
                    assemblyLanguage.Add("   if flag_in push r0; if flag_in SGEQ0;");
                    assemblyLanguage.Add("    if flag_in dm(daip_1)=r3;" + "  ifc b0=2; write_output_port(r0, DAI1); MODE1;");
                    assemblyLanguage.Add("   ifc  b0=2; jump local_delay (da);");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(".endseg;");
                    if (repcheck)
                    {
                        assemblyLanguage.Add(";");
                    }
                }

                // An even stage count adds two more pop and read lines before the source reads;
                // both branches end by loading source pins i and i + 1 by their bare names.
                if (repCount % 2 == 0)
                {
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add("   if FLAG3_SAVE volatile_pop;	" + " if flag_out MODE1; pop_state 2;" + "  r0=pop;" + "  dm(daop_1+1)=r0;" + "  r0=pop;");
                    assemblyLanguage.Add("    ifc b0=2; read_input_port(r0, DAI1);	" + "  ifc  b0=2; push r0;" + "  ifc  b0=2; SGEQ0;" + "  ifc  b0=2; dm(daop_1)=r3;");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add("r9 = DM(" + source_controls[i] + ");");
                    assemblyLanguage.Add("r9 = DM(" + source_controls[i + 1] + ");");
                }
                else
                {
                    assemblyLanguage.Add(";");
                    assemblyLanguage.Add("r9 = DM(" + source_controls[i] + ");");
                    assemblyLanguage.Add("r9 = DM(" + source_controls[i + 1] + ");");
                }
            }

            assemblyLanguage.Add(";");
            // The lines are handed to BaseAlgorithm.ArrayListToString in the order they were
            // added.
            return BaseAlgorithm.ArrayListToString(assemblyLanguage);
        }
        #endregion
    }
}
