/*
 * Builds a text description of a crossover cell for single precision from the coefficient lists in
 * bandCoeffList, where each biquad carries A2 and B2 values. The getter first writes
 * target-address lines for the four pins and a XoverAllpass cell section. A control-address line
 * is left out whenever the biquad it is keyed on has A2 and B2 both zero. It then walks the band
 * lists in order, writing per-biquad coefficient lines and one parameter block per band, chosen by
 * the biquad count and by which biquads are all-zero. Bands at positions 1 and 2 share one block:
 * position 1 only records its flags, and position 2 matches on both lists joined.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300CrossOver3Way : CrossOver3Way, ISigma300Algorithm
    {
        /// <summary>
        /// Computed on every read with no caching, so each access rebuilds the whole text from the
        /// current bandCoeffList and _pinDefinitions. It needs at least four band lists and four
        /// pin definitions. Lists 0, 2 and 3 must be non-empty, because their first or last biquad
        /// is read without a count check; list 1 may be empty.
        /// </summary>
        private string SinglePrecision
        {
            // The getter runs in a fixed order that shares one StringBuilder and the four flags
            // computed first: address declarations, then the allpass cell, then the per-band loop.
            // A single closing brace is appended last.
            get
            {
                // One buffer collects the whole output. AppendLine adds a newline after each
                // piece, so every call below produces exactly one output line, or one empty line
                // when it is given an empty string.
                var sb = new StringBuilder();
                // Header line naming the instance. With a Uid of 7 it reads '#
                // Sigma300CrossOver3way - Single Precision - UID: 7'; Uid is joined to each
                // address name below in the same way.
                sb.AppendLine("# Sigma300CrossOver3way - Single Precision - UID: " + base.Uid);

                #region Variables

                // Biquad A
                bool isAllZeroA = this.bandCoeffList[0][0].A2 == 0 && this.bandCoeffList[0][0].B2 == 0 ? true : false;
                // Biquad B
                bool isAllZeroB = this.bandCoeffList[1].Count == 0 || (this.bandCoeffList[1][0].A2 == 0 && this.bandCoeffList[1][0].B2 == 0) ? true : false;
                // Biquad C
                bool isAllZeroC = this.bandCoeffList[2][this.bandCoeffList[2].Count - 1].A2 == 0 && this.bandCoeffList[2][this.bandCoeffList[2].Count - 1].B2 == 0 ? true : false;
                // Biquad D
                bool isAllZeroD = this.bandCoeffList[3][0].A2 == 0 && this.bandCoeffList[3][0].B2 == 0 ? true : false;

                // CrossOver 
                // Alpha
                string Alpha = base.Uid + this._pinDefinitions[0].Name;
                // Separator before the Alpha lines. The flags above work as follows. isAllZeroA is
                // true when the first biquad of list 0 has A2 and B2 both zero. isAllZeroB is true
                // for an empty list 1 or an all-zero first biquad there. isAllZeroC tests the last
                // biquad of list 2. isAllZeroD tests the first biquad of list 3. Alpha joins Uid
                // and pin 0's name with no separator.
                sb.AppendLine("#");
                // Do not create a control port if the values of A2 and B2 are zeros in order to meet minimum processing requirements.  
                if (!isAllZeroA)
                {
                    // With isAllZeroA false and Uid 7, this writes
                    // 'alg0_xover7_xover0_a2_Ctrl_targetAddress = ' with nothing after the equals
                    // sign. The variable part is passed as the format argument, so only '{0}' in
                    // the fixed prefix is replaced.
                    sb.AppendLine(string.Format("alg0_xover{0}",
                                                                        base.Uid + "_xover0_a2_Ctrl_targetAddress = "));
                }
                // The LSB address line is written whatever the flag says. A band whose first
                // biquad is all-zero therefore keeps its LSB target and loses only the Ctrl line
                // above.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover0_a2_LSB_targetAddress = "));
                // Declares the Alpha pin target as 'alg0_xover' plus Uid, pin 0's name and
                // '.targetAddress'. Because the name comes from index 0 of _pinDefinitions,
                // reordering the pins changes which declaration each one receives.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    Alpha + ".targetAddress"));
                // Beta
                string Beta = base.Uid + this._pinDefinitions[1].Name;
                // Separator before the Beta lines. Beta joins Uid with pin 1's name and is used
                // later as the binding name for the low band's block.
                sb.AppendLine("#");
                // Do not create a control port if the values of A2 and B2 are zeros in order to meet minimum processing requirements.  
                if (!isAllZeroA)
                {
                    // Keyed on isAllZeroA rather than on a flag of its own, so the xover0 b2
                    // control line appears or disappears together with the xover0 a2 control line
                    // above.
                    sb.AppendLine(string.Format("alg0_xover{0}",
                                                                        base.Uid + "_xover0_b2_Ctrl_targetAddress = "));
                }
                // Written in every case, like the a2 LSB line, so both xover0 LSB targets always
                // exist in the output.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover0_b2_LSB_targetAddress = "));
                // Declares the Beta pin target from pin 1's name in the same 'alg0_xover' + name +
                // '.targetAddress' form as Alpha.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    Beta + ".targetAddress"));

                // Biquad 1
                string BiquadX = base.Uid + this._pinDefinitions[2].Name;
                // The X block's control line is keyed on isAllZeroC, which looks at the last
                // biquad of list 2 (index Count - 1), not the first. When list 2 holds one biquad,
                // the two are the same.
                sb.AppendLine("#");
                // Do not create a control port if the values of A2 and B2 are zeros in order to meet minimum processing requirements.  
                if (!isAllZeroC)
                {
                    sb.AppendLine(string.Format("alg0_xover{0}",
                                                                        base.Uid + "_xover1_a2_Ctrl_targetAddress = "));
                }
                // The xover1 a2 LSB target is written in every case. The combined block for bands
                // 1 and 2 later points its m_targetAddress_LSB at it.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover1_a2_LSB_targetAddress = "));
                // Declares the pin-2 target. BiquadX is the name that the block for bands 1 and 2
                // is bound to further down.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    BiquadX + ".targetAddress"));

                // Biquad 2
                string BiquadY = base.Uid + this._pinDefinitions[3].Name;
                // The Y block uses pin 3 and isAllZeroD, which is taken from the first biquad of
                // list 3, the same flag that later governs the xover2 b2 control line.
                sb.AppendLine("#");
                // Do not create a control port if the values of A2 and B2 are zeros in order to meet minimum processing requirements.  
                if (!isAllZeroD)
                {
                    sb.AppendLine(string.Format("alg0_xover{0}",
                                                                        base.Uid + "_xover2_a2_Ctrl_targetAddress = "));
                }
                // The xover2 a2 LSB target is written whatever the flag says. The block for band 3
                // points its m_targetAddress_LSB here.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover2_a2_LSB_targetAddress = "));
                // Declares the pin-3 target. BiquadY is the binding name for the block written for
                // band 3.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    BiquadY + ".targetAddress"));

                #endregion

                #region Cells

                #region Allpass_Xover

                // Starts the allpass cell. With Uid 7 this line reads 'XoverAllpass7', and the
                // next line carries its m_cell binding on a line of its own.
                sb.AppendLine(string.Format("XoverAllpass{0}",
                                                    this.Uid));
                sb.AppendLine(" {m_cell={SAMMPORT:SAMMPORT},s_cell}");
                // Opens the cell body. Nothing in this section closes it; the next closing brace
                // in the output is the one written after the low band's coefficient lines.
                sb.AppendLine("{");
                // The c2 lines that follow are keyed on isAllZeroB, the only place that flag is
                // used.
                sb.AppendLine("# Alpha");

                // Do not create a control port if the values of A2 and B2 are zeros in order to meet minimum processing requirements.  
                if (!isAllZeroB)
                {
                    // isAllZeroB is also true when list 1 is empty. With no biquads in that list,
                    // the xover0 c2 control line is therefore left out.
                    sb.AppendLine(string.Format("alg0_xover{0}",
                                                                        base.Uid + "_xover0_c2_Ctrl_targetAddress = "));
                }
                // The LSB and plain c2 target lines are written in every case. Only the control
                // line depends on the flag.
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover0_c2_LSB_targetAddress = "));
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover0_c2_targetAddress = "));
                // Writes 'alg0_alpha' joined directly to the Alpha string (Uid plus pin 0's name)
                // and '.targetAddressIntern', with no separator between the parts.
                sb.AppendLine("alg0_alpha" + Alpha + ".targetAddressIntern");
                // Binds an alpha cell named from Uid to XoverAllpass. With Uid 7 the line reads
                // 'alg0_alpha_cell7 = { m_cell = XoverAllpass }'.
                sb.AppendLine("alg0_alpha_cell" + base.Uid + " = { m_cell = XoverAllpass }");
                // Separator before the xover2 b2 lines, which use the xover2 names also seen in
                // the Biquad Y block.
                sb.AppendLine("#");

                // Do not create a control port if the values of A2 and B2 are zeros in order to meet minimum processing requirements.  
                if (!isAllZeroD)
                {
                    // This control line shares isAllZeroD with the xover2 a2 control line written
                    // earlier, so both follow the first biquad of list 3.
                    sb.AppendLine(string.Format("alg0_xover{0}",
                                                                        base.Uid + "_xover2_b2_Ctrl_targetAddress = "));
                }
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover2_b2_LSB_targetAddress = "));
                sb.AppendLine(string.Format("alg0_xover{0}",
                                                                    base.Uid + "_xover2_b2_targetAddress = "));
                sb.AppendLine("alg0_beta" + Alpha + ".targetAddressIntern");
                // Binds a cell named 'alg0_' + Uid + '_xover' to XoverAllpass. With Uid 7 the line
                // reads 'alg0_7_xover = { m_cell = XoverAllpass }'.
                sb.AppendLine("alg0_" + base.Uid + "_xover = { m_cell = XoverAllpass }");
                #endregion
                #endregion

                #region Biquads

                #region Create address pointers for displaying

                // Index of the biquad being written within the current band. It is reset to 0 for
                // every band, so names restart (LowPass_0, LowPass_1, then Allpass_0). After a
                // band's write loop it equals that band's biquad count.
                int filterNumber = 0;
                #endregion

                // Position counter starting at 1. It is compared with 1 and 4 to pick the port
                // line written after the first and the fourth band. Since it rises in step with k,
                // it is always k + 1 inside the loop.
                int j = 1;
                // Zero-based band position that drives every branch below: 0 is the low band, 1
                // and 2 share one block, and 3 is the last band. It is incremented once at the end
                // of each iteration.
                int k = 0;
                // Suffix written into block labels such as 'alg0_Allpass_0{'. It is only ever
                // assigned filterNumber while filterNumber is 0, so its value is 0 for every band.
                int alphaBiquadDiff = 0;
                // Carries all-zero flags across bands. Band 1 adds one flag per biquad; band 2
                // then appends its own flags and matches on this list. The pattern tested for band
                // 2 therefore runs over band 1's biquads first, then band 2's.
                var frontAllPass = new List<bool>();

                // Bands are visited in list order, and positions 0 to 3 are the ones the branches
                // below recognise by k.
                foreach (var biquads in this.bandCoeffList)
                {
                    // Restarting the index per band keeps names such as HighPass0_0 independent of
                    // how many biquads earlier bands had.
                    filterNumber = 0;
                    // Starts as this band's own count. For band 2 it is later raised by band 1's
                    // count so that one block covers both. For example, 2 + 1 = 3 selects case 3.
                    int numBiquads = biquads.Count;
                    // The position found here picks the band's name prefix, and for band 2 it also
                    // locates the previous list (indexFilter - 1) whose count is added to
                    // numBiquads.
                    int indexFilter = this.bandCoeffList.IndexOf(biquads);
                    // Filled by the switch below and used as the prefix of every coefficient line,
                    // and of block labels for positions 0 and 3.
                    string indFilter = "";
                    // Fixed label prefix for the shared block of bands 1 and 2. Their block is
                    // therefore labelled 'alg0_Allpass_...' even though band 2's own lines use
                    // HighPass0.
                    string marker = "Allpass";
                    // Maps position to name prefix: 0 LowPass, 1 Allpass, 2 HighPass0, 3
                    // HighPass1. Any other position leaves the prefix empty.
                    switch (indexFilter)
                    {
                        case 0:
                            indFilter = "LowPass";
                            break;
                        case 1:
                            indFilter = "Allpass";
                            break;
                        case 2:
                            indFilter = "HighPass0";
                            break;
                        case 3:
                            indFilter = "HighPass1";
                            break;
                    }
                    // Bands 0 and 3 write a marker comment before their coefficient lines, while
                    // bands 1 and 2 write an empty line instead. Apart from that and the label
                    // handling, the two write loops produce the same lines.
                    if ((k == 0) || (k == 3))
                    {
                        // The emitted comment says labels are looked up by first occurrence, so
                        // the per-biquad lines keep a fixed order. Each biquad yields five lines,
                        // or three when A2 and B2 are both zero, because CTRL and B2_LSB are then
                        // left out.
                        sb.AppendLine(" # The four lines below must not be re-arranged AddrLable = alg0_Biquad.targetAddressIntern+{number} - Microcode finds the first occurrence");
                        foreach (var coeff in biquads)
                        {
                            // True only when A2 and B2 are both exactly zero; either one being
                            // non-zero keeps the biquad's CTRL and B2_LSB lines.
                            bool isAllZero = coeff.A2 == 0 && coeff.B2 == 0 ? true : false;
                            #region Create address pointers for displaying
                            // Acts only on the first biquad of band 3 and assigns 0, leaving
                            // alphaBiquadDiff at the 0 it already holds.
                            if ((k == 3) && filterNumber == 0)
                            {
                                alphaBiquadDiff = filterNumber;
                            }
                            #endregion

                            // Writes the real liners of current biquad
                            if (!isAllZero) {
                                // For a non-zero first low-pass biquad the five lines are
                                // 'LowPass_0_CTRL = 1;', 'LowPass_0_LSB = 0;', 'LowPass_0 = 0;',
                                // 'LowPass_0_B2_LSB = 0;' and 'LowPass_0_B2 = 0;'.
                                sb.AppendLine(string.Format(@"{0}_{1}_CTRL = 1;", indFilter, filterNumber.ToString()));
                            }
                                // The LSB and plain lines are written for every biquad, zero or
                                // not, so each index in the band appears in the output at least
                                // once.
                                sb.AppendLine(string.Format(@"{0}_{1}_LSB = 0;", indFilter, filterNumber.ToString()));
                                sb.AppendLine(string.Format(@"{0}_{1} = 0;", indFilter, filterNumber.ToString()));
                            // Keyed on the same flag as CTRL, so an all-zero biquad loses both its
                            // CTRL and its B2_LSB line.
                            if (!isAllZero) {
                                sb.AppendLine(string.Format(@"{0}_{1}_B2_LSB = 0;", indFilter, filterNumber.ToString()));
                            }
                            sb.AppendLine(string.Format(@"{0}_{1}_B2 = 0;", indFilter, filterNumber.ToString()));

                            // After the loop filterNumber equals biquads.Count, which the
                            // flag-collecting loop further down uses as its bound.
                            filterNumber++;
                        }
                        // Ends the coefficient lines of band 0 or band 3. For band 0 this is the
                        // first closing brace after the allpass cell's opening brace.
                        sb.AppendLine("}");
                    }
                        if ((k == 1) || (k == 2))
                        {
                            // Bands 1 and 2 begin with an empty line rather than the marker
                            // comment used for bands 0 and 3.
                            sb.AppendLine("");
                            foreach (var coeff in biquads)
                            {
                                bool isAllZero = coeff.A2 == 0 && coeff.B2 == 0 ? true : false;

                                // Writes the real liners of current biquad
                            if (filterNumber == 0)
                            {
                                // Sets alphaBiquadDiff to 0 on each band's first biquad, the value
                                // it already holds.
                                alphaBiquadDiff = filterNumber;
                            }
                            // Same gating as the band 0/3 loop. For example, Allpass_0 with A2 =
                            // B2 = 0 gets only 'Allpass_0_LSB = 0;', 'Allpass_0 = 0;' and
                            // 'Allpass_0_B2 = 0;'.
                            if (!isAllZero)
                            {
                                sb.AppendLine(string.Format(@"{0}_{1}_CTRL = 1;", indFilter, filterNumber.ToString()));
                            }
                            sb.AppendLine(string.Format(@"{0}_{1}_LSB = 0;", indFilter, filterNumber.ToString()));
                            sb.AppendLine(string.Format(@"{0}_{1} = 0;", indFilter, filterNumber.ToString()));
                            if (!isAllZero)
                            {
                                sb.AppendLine(string.Format(@"{0}_{1}_B2_LSB = 0;", indFilter, filterNumber.ToString()));
                            }
                            sb.AppendLine(string.Format(@"{0}_{1}_B2 = 0;", indFilter, filterNumber.ToString()));
                                // Advancing here makes filterNumber equal the band's count once
                                // the loop ends, just as for bands 0 and 3.
                                filterNumber++;
                            }
                            // Ends the coefficient lines of band 1 or band 2, in the same way as
                            // the brace after the band 0/3 loop.
                            sb.AppendLine("}");
                        }

                        #region Strings_and_address_creation_based_on_filter_order

                        // j is 1 only on the first band, so the MIPORT_INTERVOL port line follows
                        // the low band's coefficient lines.
                        if (j == 1)
                        {
                            sb.AppendLine(@"{m_cell=MIPORT_INTERVOL:MIPORT_INTERVOL,s_cell}");
                        }
                        else if (j == 4)
                        {
                            // j reaches 4 on the fourth band (position 3), which gets the
                            // MIPORT_HIGHPASS port line. Bands 1 and 2 get no port line.
                            sb.AppendLine(@"{m_cell=MIPORT_HIGHPASS:MIPORT_HIGHPASS,s_cell}");
                        }
                        // Kept in step with k, which is incremented at the end of the iteration.
                        j++;
                        // Holds one flag per biquad of this band, true when A2 and B2 are both
                        // zero. The templates below are chosen by matching this pattern position
                        // by position.
                        var frontSeg = new List<bool>();
                        // Bounded by filterNumber rather than biquads.Count. For positions 0 to 3
                        // the two are equal, because one of the write loops ran. For any later
                        // position filterNumber stays 0 and no flags are collected.
                        for (int i = 0; i < filterNumber; i++)
                        {
                            // Recomputes the same all-zero test used in the write loops, so a flag
                            // matches whether that biquad's CTRL line was left out.
                            bool isAllZero = biquads[i].A2 == 0 && biquads[i].B2 == 0 ? true : false;
                            frontSeg.Add(isAllZero);
                            // Band 1's flags also go into frontAllPass so that band 2 can match on
                            // the joined pattern.
                            if (k == 1)
                            {
                                frontAllPass.Add(isAllZero);
                            }
                        }

                        // Band 1 writes no block of its own; its biquads are covered by the block
                        // band 2 emits.
                        if (k != 1)
                        {
                            if (k == 2)
                            {
                                // Adds band 1's count. For example, band 1 with 2 biquads and band
                                // 2 with 1 gives numBiquads = 3, and the joined pattern has
                                // exactly 3 entries.
                                numBiquads = numBiquads + this.bandCoeffList[indexFilter-1].Count;
                                // Appends band 2's flags after band 1's, so index 0 of the joined
                                // pattern is band 1's first biquad.
                                frontAllPass.AddRange(frontSeg);
                                // Clears only band 2's own list; frontAllPass keeps the joined
                                // flags, and frontSeg is pointed at it next.
                                frontSeg.Clear();
                                // From here frontSeg and frontAllPass are the same list. For every
                                // position that reaches the switch, frontSeg then has numBiquads
                                // entries, so the indexes each case reads stay in range.
                                frontSeg = frontAllPass;
                            }

                            // Picks a template by total biquad count; cases exist for 1 to 6 and
                            // for 8. A count of 0, 7 or above 8 matches no case and writes no
                            // block. Inside a case, a flag pattern that no branch lists also
                            // writes nothing.
                            switch (numBiquads)
                            {
                                // One biquad: the block is written without looking at its flag,
                                // for whichever position reached here.
                                case 1:
                                    if (k == 0)
                                    {
                                        // Low band: writes 'alg0_LowPass_0{' with the xover0 a2
                                        // LSB and Ctrl targets, a value range of 0 to 1 and
                                        // m_xover=0.
                                        sb.AppendLine("alg0_" + indFilter + "_0{");
                                        sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover0_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start=0;");
                                        sb.AppendLine("m_value_end=1;");
                                        sb.AppendLine("m_ctrl_addr = " + base.Uid + "_xover0_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_xover=0;");
                                        sb.AppendLine("m_ctrl_value=1;");
                                        sb.AppendLine(@"}");
                                        // Binds the Beta name to alg0_Biquad. Case 1 bindings
                                        // carry no s_cell; every binding in cases 2, 4, 6 and 8
                                        // adds it.
                                        sb.AppendLine("alg0_" + Beta + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((k == 1) || (k == 2))
                                    {
                                        // Band 2 reaches this branch only when band 1 is empty and
                                        // band 2 has one biquad (0 + 1). The label uses marker,
                                        // giving 'alg0_Allpass_0{', with the xover1 a2 targets.
                                        sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start= 0;");
                                        sb.AppendLine("m_value_end= 1;");
                                        sb.AppendLine("m_ctrl_addr = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_value=1;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if (k == 3)
                                    {
                                        // Band 3: the label comes from indFilter
                                        // ('alg0_HighPass1_0{') and the block uses the xover2
                                        // targets with m_xover=2.
                                        sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover2_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start=0;");
                                        sb.AppendLine("m_value_end=1;");
                                        sb.AppendLine("m_ctrl_addr = " + base.Uid + "_xover2_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_xover=2;");
                                        sb.AppendLine("m_ctrl_value=1;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadY + " = { m_cell = alg0_Biquad }");
                                    }
                                    // Leaving the case here stops the later cases from being
                                    // tested for the same band.
                                    break;
                                // Two biquads: the branches below test the first two flags
                                // separately for positions 0, 1 or 2, and 3.
                                case 2:
                                    if (k == 0)
                                    {
                                        // Both biquads are all-zero, so the label gets a 'b2_'
                                        // prefix ('alg0_b2_LowPass_0{'). m_ctrl_addr points at the
                                        // xover0 b2 LSB target, and the _b fields are set.
                                        if (frontSeg[0] && frontSeg[1])
                                        {
                                            sb.AppendLine("# xover band " + k.ToString() + " - 2 biquads");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine("alg0_b2_" + indFilter + "_0{");
                                            sb.AppendLine("m_ctrl_addr = " + base.Uid + "_xover0_b2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_b=0;");
                                            sb.AppendLine("m_value_end_b=1;");
                                            sb.AppendLine("m_ctrl_b=1;");
                                            sb.AppendLine("m_xover=0;");
                                            sb.AppendLine("m_ctrl_addr_b = " + base.Uid + "_xover0_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_b=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_b=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + Beta + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if (frontSeg[0] == false && frontSeg[1] == false)
                                        {
                                            // Both biquads are active: the plain low-pass label
                                            // with m_value_end=1 and m_zero=0, pointing at the
                                            // xover0 a2 targets.
                                            sb.AppendLine("# filter band " + k.ToString() + " - 2 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine("alg0_" + indFilter + "_0{");
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover0_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start=0;");
                                            sb.AppendLine("m_value_end=1; ");
                                            sb.AppendLine("m_zero=0;");
                                            sb.AppendLine("m_xover=0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover0_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB=0;");
                                            sb.AppendLine("m_ctrl_addrMSB=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + Beta + " = { m_cell = alg0_Biquad, s_cell }");
                                            sb.AppendLine("");
                                        }
                                        else if (frontSeg[0] == false && frontSeg[1] == true)
                                        {
                                            // First biquad active, second all-zero: m_value_end=0
                                            // and m_zero=1, with control through the _b1 fields.
                                            // The pattern (true, false) has no branch for position
                                            // 0 and writes nothing.
                                            sb.AppendLine("# filter band " + k.ToString() + " - 2 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine("alg0_" + indFilter + "_0{");
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover0_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start=0;");
                                            sb.AppendLine("m_value_end=0;");
                                            sb.AppendLine("m_zero=1;");
                                            sb.AppendLine("m_xover=0;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover0_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_b1=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_b1=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + Beta + " = { m_cell = alg0_Biquad, s_cell }");
                                            sb.AppendLine("");
                                        }
                                    }
                                    else if ((k == 1) || (k == 2))
                                    {
                                        // Bands 1 and 2 with two biquads in total, for example 1 +
                                        // 1 or 0 + 2. Both all-zero gives the label
                                        // 'alg0_Allpass_0_b{', aimed at the xover1 b2 targets.
                                        if (frontSeg[0] && frontSeg[1])
                                        {
                                            sb.AppendLine("# band " + k.ToString() + " - 2 biquads");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_b= 0;");
                                            sb.AppendLine("m_value_end_b= 1;");
                                            sb.AppendLine("m_ctrl_b= 1;");
                                            sb.AppendLine("m_ctrl_addr_b = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_b= 0;");
                                            sb.AppendLine("m_ctrl_addrMSB_b= 0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                            sb.AppendLine("");
                                            sb.AppendLine("");
                                        }
                                        else if (frontSeg[0] == false && frontSeg[1] == false)
                                        {
                                            // Both combined biquads active: the plain Allpass
                                            // label with the xover1 a2 targets and m_zero 0.
                                            sb.AppendLine("# allpass band " + k.ToString() + " - 2 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start= 0;");
                                            sb.AppendLine("m_value_end= 1; ");
                                            sb.AppendLine("m_zero= 0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB= 0;");
                                            sb.AppendLine("m_ctrl_addrMSB= 0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                            sb.AppendLine("");
                                        }
                                        else if (frontSeg[0] == false && frontSeg[1] == true)
                                        {
                                            // Combined pattern (false, true): m_value_end 0 and
                                            // m_zero 1, with control through the _b1 fields to the
                                            // xover1 b2 Ctrl target.
                                            sb.AppendLine("# allpass band " + k.ToString() + " - 2 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start= 0;");
                                            sb.AppendLine("m_value_end= 0;");
                                            sb.AppendLine("m_zero= 1;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_b1= 0;");
                                            sb.AppendLine("m_ctrl_addrMSB_b1= 0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                    }
                                    else if (k == 3)
                                    {
                                        // Band 3 with both biquads all-zero:
                                        // 'alg0_HighPass1_0_b{', aimed at the xover2 b2 targets
                                        // with m_xover=2.
                                        if (frontSeg[0] && frontSeg[1])
                                        {
                                            sb.AppendLine("# xover band " + k.ToString() + " - 2 biquads");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", indFilter, alphaBiquadDiff.ToString()));
                                            sb.AppendLine("m_ctrl_addr = " + base.Uid + "_xover2_b2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_b=0;");
                                            sb.AppendLine("m_value_end_b=1;");
                                            sb.AppendLine("m_ctrl_b=1;");
                                            sb.AppendLine("m_xover=2;");
                                            sb.AppendLine("m_ctrl_addr_b = " + base.Uid + "_xover2_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_b=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_b=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadY + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if (frontSeg[0] == false && frontSeg[1] == false)
                                        {
                                            // Band 3 with both biquads active: the plain HighPass1
                                            // label with the xover2 a2 targets.
                                            sb.AppendLine("# filter band " + k.ToString() + " - 2 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover2_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start=0;");
                                            sb.AppendLine("m_value_end=1; ");
                                            sb.AppendLine("m_zero=0;");
                                            sb.AppendLine("m_xover=2;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover2_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB=0;");
                                            sb.AppendLine("m_ctrl_addrMSB=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadY + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if (frontSeg[0] == false && frontSeg[1] == true)
                                        {
                                            // Band 3 with pattern (false, true): m_zero 1, with
                                            // control through the _b1 fields to the xover2 b2 Ctrl
                                            // target.
                                            sb.AppendLine("# filter band " + k.ToString() + " - 2 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover2_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start=0;");
                                            sb.AppendLine("m_value_end=0;");
                                            sb.AppendLine("m_zero=1;");
                                            sb.AppendLine("m_xover=2;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover2_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_b1=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_b1=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadY + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                    }
                                    // Ends case 2. A (true, false) pattern at any position reaches
                                    // here without having written a block.
                                    break;
                                // Three biquads: six of the eight flag patterns have a branch; the
                                // two that start (true, false) do not. Positions 1 and 2 label
                                // with marker, others with indFilter. A first flag of true selects
                                // the '_b' label and the B2 LSB target.
                                case 3:
                                    if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == true))
                                    {
                                        // Pattern (true, true, true): every biquad in the count is
                                        // all-zero, so the block is labelled with '_b'.
                                        sb.AppendLine("# band " + k.ToString() + " - 3 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_b= 0;");
                                        sb.AppendLine("m_value_end_c=1;");
                                        sb.AppendLine("m_zero_c=0;");
                                        sb.AppendLine("m_zero_c1=0;");
                                        sb.AppendLine("m_zero_c2=0;");
                                        sb.AppendLine("m_ctrl_addr_c = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_c=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_c=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == false))
                                    {
                                        // Pattern (true, true, false): same '_b' label as
                                        // all-zero, but the zero fields are set to 1 and control
                                        // goes to the xover1 a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 3 biquads, active");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_b= 0;");
                                        sb.AppendLine("m_value_end_c=1;");
                                        sb.AppendLine("m_zero_c=1;");
                                        sb.AppendLine("m_zero_c1=1;");
                                        sb.AppendLine("m_zero_c2=1;");
                                        sb.AppendLine("m_ctrl_addrMSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_c1=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_c1=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == true))
                                    {
                                        // Pattern (false, true, true): the plain label with the a2
                                        // LSB target and the _d fields.
                                        sb.AppendLine("# band " + k.ToString() + " - 3 biquads, active");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start= 0;");
                                        sb.AppendLine("m_value_end_d=1;");
                                        sb.AppendLine("m_zero_d=0;");
                                        sb.AppendLine("m_zero_d1=0;");
                                        sb.AppendLine("m_zero_d2=0;");
                                        sb.AppendLine("m_ctrl_addr_c = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_d=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_d=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false))
                                    {
                                        // Pattern (false, true, false): the plain label with the
                                        // _e fields and the xover1 a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 4 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start= 0;");
                                        sb.AppendLine("m_value_end_e=1;");
                                        sb.AppendLine("m_zero_e=0;");
                                        sb.AppendLine("m_zero_c1=1;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_ctrl_addr_e = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_e=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_c1=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == true))
                                    {
                                        // Pattern (false, false, true): the plain label with the
                                        // _f fields and the xover1 b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 3 biquads, active");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start= 0;");
                                        sb.AppendLine("m_value_end_d=1;");
                                        sb.AppendLine("m_zero_f=0;");
                                        sb.AppendLine("m_zero_f1=0;");
                                        sb.AppendLine("m_zero_f2=0;");
                                        sb.AppendLine("m_ctrl_addr_f = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_f=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_f=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false))
                                    {
                                        // All three active: the plain label with the xover1 a2
                                        // Ctrl target. As in every branch of this case, the
                                        // binding has no s_cell.
                                        sb.AppendLine("# band " + k.ToString() + " - 3 biquads, active");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start= 0;");
                                        sb.AppendLine("m_value_end_d=1;");
                                        sb.AppendLine("m_zero_f=0;");
                                        sb.AppendLine("m_zero_g=0;");
                                        sb.AppendLine("m_zero_g1=0;");
                                        sb.AppendLine("m_ctrl_addr_e = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_e=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_c1=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    // Ends case 3; a pattern starting (true, false) has written no
                                    // block.
                                    break;
                                // Four biquads: positions 0 and 3 test only the first two flags,
                                // while positions 1 and 2 test all four.
                                case 4:
                                    if ((k == 0))
                                    {
                                        // For positions 0 and 3, (false, true) selects the _h
                                        // template and any other pattern the _i template, so these
                                        // positions always write a block here.
                                        if ((frontSeg[0] == false) && (frontSeg[1] == true))
                                        {
                                            sb.AppendLine("# xover band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine("alg0_" + indFilter + "_0{");
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover0_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_h=0;");
                                            sb.AppendLine("m_value_end_h=1;");
                                            sb.AppendLine("m_zero_h=0;");
                                            sb.AppendLine("m_xover=0;");
                                            sb.AppendLine("m_zero_h1=0;");
                                            sb.AppendLine("m_zero_h2=0;");
                                            sb.AppendLine("m_zero_h3=0;");
                                            sb.AppendLine("m_zero_h4=0;");
                                            sb.AppendLine("m_zero_h5=0;");
                                            sb.AppendLine("m_ctrl_addr_h = " + base.Uid + "_xover0_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_h=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_h=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + Beta + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else
                                        {
                                            // Every pattern other than (false, true) for the low
                                            // band uses the _i fields with the xover0 a2 Ctrl
                                            // target.
                                            sb.AppendLine("# xover band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine("alg0_" + indFilter + "_0{");
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover0_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_h=0;");
                                            sb.AppendLine("m_value_end_i=1;");
                                            sb.AppendLine("m_zero_h=0;");
                                            sb.AppendLine("m_xover=0;");
                                            sb.AppendLine("m_zero_i=0;");
                                            sb.AppendLine("m_zero_i1=0;");
                                            sb.AppendLine("m_zero_i2=0;");
                                            sb.AppendLine("m_zero_i3=0;");
                                            sb.AppendLine("m_zero_i4=0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover0_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_i=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_i=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + Beta + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                    }
                                    else if ((k == 1) || (k == 2))
                                    {
                                        // Positions 1 and 2 have nine listed patterns. Those
                                        // starting (true, true) use the '_b' label with the B2 LSB
                                        // target; all others use the plain label with the a2 LSB
                                        // target. This branch covers (false, true, false, true).
                                        if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true))
                                        {
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_j=0;");
                                            sb.AppendLine("m_value_end_j=1;");
                                            sb.AppendLine("m_zero_j=0;");
                                            sb.AppendLine("m_zero_j1=0;");
                                            sb.AppendLine("m_zero_j2=0;");
                                            sb.AppendLine("m_zero_j3=0;");
                                            sb.AppendLine("m_zero_j4=0;");
                                            sb.AppendLine("m_ctrl_addr_h = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_j=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_j=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false))
                                        {
                                            // Pattern of four active biquads: the _k fields with
                                            // the xover1 a2 Ctrl target.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_j=0;");
                                            sb.AppendLine("m_value_end_k=1;");
                                            sb.AppendLine("m_zero_k=0;");
                                            sb.AppendLine("m_zero_k1=0;");
                                            sb.AppendLine("m_zero_k2=0;");
                                            sb.AppendLine("m_zero_k3=0;");
                                            sb.AppendLine("m_zero_k4=0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_k=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_k=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == false))
                                        {
                                            // Pattern (true, true, false, false): the '_b' label
                                            // with the _l fields.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_l=0;");
                                            sb.AppendLine("m_value_end_l=1;");
                                            sb.AppendLine("m_zero_l=0;");
                                            sb.AppendLine("m_zero_l1=0;");
                                            sb.AppendLine("m_zero_l2=0;");
                                            sb.AppendLine("m_zero_l3=0;");
                                            sb.AppendLine("m_zero_k4=0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_k=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_k=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == true) && (frontSeg[3] == true))
                                        {
                                            // Pattern (false, false, true, true): the plain label
                                            // with the _m fields and control through _b1.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_j=0;");
                                            sb.AppendLine("m_value_end_k=1;");
                                            sb.AppendLine("m_zero_k=0;");
                                            sb.AppendLine("m_zero_m=0;");
                                            sb.AppendLine("m_zero_m1=0;");
                                            sb.AppendLine("m_zero_m2=0;");
                                            sb.AppendLine("m_zero_m3=0;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_m=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_m=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true))
                                        {
                                            // Pattern (true, true, false, true): the '_b' label
                                            // with the _n fields and the b2 Ctrl target.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_l=0;");
                                            sb.AppendLine("m_value_end_l=1;");
                                            sb.AppendLine("m_zero_l=0;");
                                            sb.AppendLine("m_zero_l1=0;");
                                            sb.AppendLine("m_zero_l2=0;");
                                            sb.AppendLine("m_zero_n=0;");
                                            sb.AppendLine("m_zero_n1=0;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_n=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_n=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == true) && (frontSeg[3] == true))
                                        {
                                            // Pattern (false, true, true, true): the plain label
                                            // with the _o fields.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_j=0;");
                                            sb.AppendLine("m_value_end_j=1;");
                                            sb.AppendLine("m_zero_j=0;");
                                            sb.AppendLine("m_zero_o=0;");
                                            sb.AppendLine("m_zero_o1=0;");
                                            sb.AppendLine("m_zero_o2=0;");
                                            sb.AppendLine("m_zero_o3=0;");
                                            sb.AppendLine("m_ctrl_addr_h = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_j=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_j=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == true))
                                        {
                                            // Pattern (false, false, false, true): the plain label
                                            // with the _p fields and the b2 Ctrl target.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_j=0;");
                                            sb.AppendLine("m_value_end_k=1;");
                                            sb.AppendLine("m_zero_k=0;");
                                            sb.AppendLine("m_zero_k1=0;");
                                            sb.AppendLine("m_zero_k2=0;");
                                            sb.AppendLine("m_zero_p=0;");
                                            sb.AppendLine("m_zero_n1=0;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_p=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_m=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == false))
                                        {
                                            // Pattern (false, true, false, false): the plain label
                                            // with the _q fields and the a2 Ctrl target.
                                            sb.AppendLine("# band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_j=0;");
                                            sb.AppendLine("m_value_end_j=1;");
                                            sb.AppendLine("m_zero_q=0;");
                                            sb.AppendLine("m_zero_j1=0;");
                                            sb.AppendLine("m_zero_q1=0;");
                                            sb.AppendLine("m_zero_q2=0;");
                                            sb.AppendLine("m_zero_q3=0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_q=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_q=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == true) && (frontSeg[3] == true))
                                        {
                                            // Pattern of four all-zero biquads: the '_b' label
                                            // with the _r fields.
                                            sb.AppendLine("# band " + k.ToString() + " - 3 biquads, active");
                                            sb.AppendLine("# cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                            sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_l=0;");
                                            sb.AppendLine("m_value_end_l=1;");
                                            sb.AppendLine("m_zero_r=0;");
                                            sb.AppendLine("m_zero_r1=0;");
                                            sb.AppendLine("m_zero_r2=0;");
                                            sb.AppendLine("m_zero_r3=0;");
                                            sb.AppendLine("m_zero_r4=0;");
                                            sb.AppendLine("m_ctrl_addr_b1 = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_n=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_n=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                    }
                                    else if (k == 3)
                                    {
                                        // Band 3 mirrors band 0 for four biquads: (false, true)
                                        // selects the _h template, now with the xover2 targets and
                                        // m_xover=2.
                                        if ((frontSeg[0] == false) && (frontSeg[1] == true))
                                        {
                                            sb.AppendLine("# xover band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover2_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_h=0;");
                                            sb.AppendLine("m_value_end_h=1;");
                                            sb.AppendLine("m_zero_h=0;");
                                            sb.AppendLine("m_xover=2;");
                                            sb.AppendLine("m_zero_h1=0;");
                                            sb.AppendLine("m_zero_h2=0;");
                                            sb.AppendLine("m_zero_h3=0;");
                                            sb.AppendLine("m_zero_h4=0;");
                                            sb.AppendLine("m_zero_h5=0;");
                                            sb.AppendLine("m_ctrl_addr_h = " + base.Uid + "_xover2_b2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_h=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_h=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadY + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                        else
                                        {
                                            // Every other band 3 pattern uses the _i template,
                                            // with the xover2 a2 Ctrl target.
                                            sb.AppendLine("# xover band " + k.ToString() + " - 4 biquads, active");
                                            sb.AppendLine("# xover cells " + k.ToString() + " :");
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                            sb.AppendLine(@"m_targetAddress_LSB = " + base.Uid + "_xover2_a2_LSB_targetAddress;");
                                            sb.AppendLine("m_value_start_h=0;");
                                            sb.AppendLine("m_value_end_i=1;");
                                            sb.AppendLine("m_zero_h=0;");
                                            sb.AppendLine("m_xover=2;");
                                            sb.AppendLine("m_zero_i=0;");
                                            sb.AppendLine("m_zero_i1=0;");
                                            sb.AppendLine("m_zero_i2=0;");
                                            sb.AppendLine("m_zero_i3=0;");
                                            sb.AppendLine("m_zero_i4=0;");
                                            sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover2_a2_Ctrl_targetAddress;");
                                            sb.AppendLine("m_ctrl_addrLSB_i=0;");
                                            sb.AppendLine("m_ctrl_addrMSB_i=0;");
                                            sb.AppendLine(@"}");
                                            sb.AppendLine("alg0_" + BiquadY + " = { m_cell = alg0_Biquad, s_cell }");
                                        }
                                    }
                                    // Ends case 4; positions 1 and 2 with an unlisted pattern have
                                    // written no block.
                                    break;
                                // Five biquads, reachable for example as 2 + 3 for bands 1 and 2.
                                // Three patterns are listed, all starting with false, so all use
                                // the plain label, and like case 3 the bindings carry no s_cell.
                                case 5:
                                    if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false))
                                    {
                                        // Pattern (false, true, false, true, false): the _s fields
                                        // with the xover1 a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 5 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_j=1;");
                                        sb.AppendLine("m_zero_q=0;");
                                        sb.AppendLine("m_zero_j1=0;");
                                        sb.AppendLine("m_zero_j2=0;");
                                        sb.AppendLine("m_zero_s=0;");
                                        sb.AppendLine("m_zero_j4=0;");
                                        sb.AppendLine("m_zero_s1=0;");
                                        sb.AppendLine("m_zero_s2=0;");
                                        sb.AppendLine("m_ctrl_addrMSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_s=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_s=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == true) && (frontSeg[3] == false) && (frontSeg[4] == true))
                                    {
                                        // Pattern (false, false, true, false, true): the _t fields
                                        // with the xover1 b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 5 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_t=0;");
                                        sb.AppendLine("m_zero_t1=0;");
                                        sb.AppendLine("m_zero_t2=0;");
                                        sb.AppendLine("m_zero_t3=0;");
                                        sb.AppendLine("m_zero_t4=0;");
                                        sb.AppendLine("m_zero_t5=0;");
                                        sb.AppendLine("m_zero_f2=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_t=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_t=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false))
                                    {
                                        // All five active: the _k and _u fields with the xover1 a2
                                        // Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 5 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_u=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_ctrl_addr_u = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_u=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_u=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad }");
                                    }
                                    // Ends case 5; any other five-flag pattern writes nothing.
                                    break;
                                // Six biquads, for example 3 + 3 for bands 1 and 2. Ten patterns
                                // are listed. The two starting with true use the '_b' label and B2
                                // LSB target, the rest the plain label, and every binding adds
                                // s_cell.
                                case 6:
                                    if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false) && (frontSeg[5] == true))
                                    {
                                        // Pattern (true, true, false, true, false, true): the '_b'
                                        // label with the _v fields.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_l=0;");
                                        sb.AppendLine("m_value_end_v=1;");
                                        sb.AppendLine("m_zero_v=0;");
                                        sb.AppendLine("m_zero_v1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v2=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_zero_v3=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v4=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == true) && (frontSeg[5] == true))
                                    {
                                        // Pattern (false, true, false, true, true, true): the
                                        // plain label with the _w fields and the b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_w=1;");
                                        sb.AppendLine("m_zero_w=0;");
                                        sb.AppendLine("m_zero_v1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v2=0;");
                                        sb.AppendLine("m_zero_w1=0;");
                                        sb.AppendLine("m_zero_w2=0;");
                                        sb.AppendLine("m_zero_r2=0;");
                                        sb.AppendLine("m_zero_w3=0;");
                                        sb.AppendLine("m_zero_w4=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_w=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_w=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == true) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false) && (frontSeg[5] == false))
                                    {
                                        // Pattern (true, true, false, false, false, false): the
                                        // '_b' label with the _x fields and the a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}_b{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine("m_targetAddress_B2_LSB = " + base.Uid + "_xover1_b2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_l=0;");
                                        sb.AppendLine("m_value_end_x=1;");
                                        sb.AppendLine("m_zero_x=0;");
                                        sb.AppendLine("m_zero_x1=0;");
                                        sb.AppendLine("m_zero_l2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_x2=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_x3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_ctrl_addr_x = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_x=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_x=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == true) && (frontSeg[5] == true))
                                    {
                                        // Pattern (false, false, false, false, true, true): the _k
                                        // and _y fields with the b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_y=0;");
                                        sb.AppendLine("m_zero_y1=0;");
                                        sb.AppendLine("m_zero_y2=0;");
                                        sb.AppendLine("m_zero_y3=0;");
                                        sb.AppendLine("m_zero_y4=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false) && (frontSeg[5] == true))
                                    {
                                        // Pattern (false, false, false, true, false, true): the _z
                                        // fields with the b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_z=0;");
                                        sb.AppendLine("m_zero_z1=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_zero_z2=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_z3=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false) && (frontSeg[5] == false))
                                    {
                                        // Pattern (false, true, false, true, false, false): the _w
                                        // fields with the a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_w=1;");
                                        sb.AppendLine("m_zero_w=0;");
                                        sb.AppendLine("m_zero_v1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v2=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_zero_v3=0;");
                                        sb.AppendLine("m_zero_l2=0;");
                                        sb.AppendLine("m_zero_z4=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_ctrl_addr_x = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_x=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_x=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false) && (frontSeg[5] == false))
                                    {
                                        // All six active: the _k and _z fields with the a2 Ctrl
                                        // target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_z5=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_z6=0;");
                                        sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_z=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_z=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false) && (frontSeg[5] == true))
                                    {
                                        // Pattern (false, true, false, true, false, true): the _w
                                        // and _v fields with the b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_w=1;");
                                        sb.AppendLine("m_zero_w=0;");
                                        sb.AppendLine("m_zero_v1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v2=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_zero_v3=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v4=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false) && (frontSeg[5] == false))
                                    {
                                        // Pattern (false, true, false, false, false, false): the
                                        // _aa field with the a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_w=1;");
                                        sb.AppendLine("m_zero_aa=0;");
                                        sb.AppendLine("m_zero_v1=0;");
                                        sb.AppendLine("m_zero_l2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_x2=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_x3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_ctrl_addr_x = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_x=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_x=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false) && (frontSeg[5] == true))
                                    {
                                        // Pattern (false, false, false, false, false, true): the
                                        // _k and _z fields with the b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 6 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_x2=0;");
                                        sb.AppendLine("m_zero_z=0;");
                                        sb.AppendLine("m_zero_z3=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    // Ends case 6; any unlisted six-flag pattern writes nothing.
                                    break;
                                // Eight biquads, for example 4 + 4 for bands 1 and 2. Four
                                // patterns are listed, all starting with false, so every block
                                // uses the plain label and the a2 LSB target.
                                case 8:
                                    if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false) && (frontSeg[5] == false) && (frontSeg[6] == false) && (frontSeg[7] == false))
                                    {
                                        // Pattern (false, true, false, true, false, false, false,
                                        // false): the _ab fields with the a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 8 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_w=1;");
                                        sb.AppendLine("m_zero_w=0;");
                                        sb.AppendLine("m_zero_v1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_v2=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_zero_v3=0;");
                                        sb.AppendLine("m_zero_l2=0;");
                                        sb.AppendLine("m_zero_ab=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_ab1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_z4=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_ctrl_addr_x = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_x=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_x=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false) && (frontSeg[5] == true) && (frontSeg[6] == false) && (frontSeg[7] == true))
                                    {
                                        // Pattern (false, false, false, false, false, true, false,
                                        // true): the _ac fields with the b2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 8 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_x2=0;");
                                        sb.AppendLine("m_zero_z=0;");
                                        sb.AppendLine("m_zero_ac=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_zero_ac1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_ac2=0;");
                                        sb.AppendLine("m_zero_n1=0;");
                                        sb.AppendLine("m_ctrl_addr_t = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == true) && (frontSeg[2] == false) && (frontSeg[3] == true) && (frontSeg[4] == false) && (frontSeg[5] == true) && (frontSeg[6] == false) && (frontSeg[7] == true))
                                    {
                                        // Alternating pattern ending in true: the _ad fields, with
                                        // control through m_ctrl_addr_ad.
                                        sb.AppendLine("# band " + k.ToString() + " - 8 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_w=1;");
                                        sb.AppendLine("m_zero_w=0;");
                                        sb.AppendLine("m_zero_ad=0;");
                                        sb.AppendLine("m_zero_ad1=0;");
                                        sb.AppendLine("m_zero_e1=0;");
                                        sb.AppendLine("m_zero_ad2=0;");
                                        sb.AppendLine("m_zero_ad3=0;");
                                        sb.AppendLine("m_zero_z6=0;");
                                        sb.AppendLine("m_ctrl_addr_ad = " + base.Uid + "_xover1_b2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_v=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_v=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    else if ((frontSeg[0] == false) && (frontSeg[1] == false) && (frontSeg[2] == false) && (frontSeg[3] == false) && (frontSeg[4] == false) && (frontSeg[5] == false) && (frontSeg[6] == false) && (frontSeg[7] == false))
                                    {
                                        // All eight active: the _k fields with the a2 Ctrl target.
                                        sb.AppendLine("# band " + k.ToString() + " - 8 biquads");
                                        sb.AppendLine("# cells " + k.ToString() + " :");
                                        if ((k == 1) || (k == 2))
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", marker, alphaBiquadDiff.ToString()));
                                        }
                                        else
                                        {
                                            sb.AppendLine(string.Format("alg0_{0}_{1}{{", indFilter, alphaBiquadDiff.ToString()));
                                        }
                                        sb.AppendLine(@"m_targetAddress_LSB =" + base.Uid + "_xover1_a2_LSB_targetAddress;");
                                        sb.AppendLine("m_value_start_j=0;");
                                        sb.AppendLine("m_value_end_k=1;");
                                        sb.AppendLine("m_zero_k=0;");
                                        sb.AppendLine("m_zero_ad=0;");
                                        sb.AppendLine("m_zero_k1=0;");
                                        sb.AppendLine("m_zero_k2=0;");
                                        sb.AppendLine("m_zero_k3=0;");
                                        sb.AppendLine("m_zero_k4=0;");
                                        sb.AppendLine("m_zero_z6=0;");
                                        sb.AppendLine("m_ctrl_addrLSB = " + base.Uid + "_xover1_a2_Ctrl_targetAddress;");
                                        sb.AppendLine("m_ctrl_addrLSB_z=0;");
                                        sb.AppendLine("m_ctrl_addrMSB_z=0;");
                                        sb.AppendLine(@"}");
                                        sb.AppendLine("alg0_" + BiquadX + " = { m_cell = alg0_Biquad, s_cell }");
                                    }
                                    // Ends case 8; any other eight-flag pattern writes nothing.
                                    break;
                            }
                        }
                        #endregion

                        // Advances the band position once per list, keeping k equal to j - 1 for
                        // the next iteration.
                        k++;
                    }
                #endregion

                // A single closing brace written once, after all bands.
                sb.AppendLine("}");
                // Returns the accumulated text. Nothing is stored, so the next read of the
                // property builds it again from the current coefficients.
                return sb.ToString();
            }
        }
    }
}
