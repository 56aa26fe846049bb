/*
 * Builds the text listing for this filter from its pin definitions, Uid and RepCount, all inside
 * the getter of one hidden string property. Pin 0 names the input, and IsTarget sorts each later
 * pin into a target list or a bypass list; those lists supply the cell names and memory addresses
 * in the emitted lines. A RepCount of exactly 1 takes a short path that declares per-pin cells and
 * a single loop, then returns early. Any other RepCount declares one sized cell per target,
 * interleaves zero entries by even and odd repetition index, and emits one block of loops per pair
 * of targets. The lines are gathered in an ArrayList and joined by
 * BaseAlgorithm.ArrayListToString.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;

using DortaTor.Plugins.Algorithms.Sigma300;


using System.Xml.Serialization;

using System.ComponentModel;


namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
	{

		/// <summary>
		/// Browsable(false) hides the property from property grids. The getter keeps no cache and
		/// rebuilds the whole listing on every read, so the text follows the current pins and
		/// RepCount.
		/// </summary>
		[Browsable(false)]
		string Sigma300BaseFileContent
        {
            get
            {
                // Collects one entry per output line. Nothing is joined until the return, so the
                // order of the Add calls is the order of the listing.
                ArrayList lines = new ArrayList();

				// This header, the pin aliases, the cells of the single-repetition path and the
				// loop labels all carry Uid. Fixed names such as InputZ0, cellToRead and the
				// register aliases do not.
				lines.Add("# Start of: " + Uid);

				// Both lists are filled in pin order and skip pin 0. Their counts serve as the
				// running index in per-pin cell names, and the pair loop in the general path reads
				// them by position.
				List<string> bqTargetNames = new List<string>();
				List<string> bqBypassNames = new List<string>();

				// Pin 0 is always treated as the input and never enters either list, so at least
				// one pin definition is required. The name is a plain concatenation with no
				// separator: Uid "F1" and pin "In" give "F1In".
				string inpNameSRC = Uid + _pinDefinitions[0].Name;

				lines.Add("alias " + inpNameSRC + "[1];");

				// Only a RepCount of exactly one takes this early-returning path. Zero, negative
				// and larger counts all fall through to the general path below.
				if (this.RepCount == 1)
				{
					// Starting at 1 skips the input pin. Each target gets a z1List/z2List cell
					// pair and every other pin gets two bypass cells, each indexed by how many of
					// its own kind came before. For example, pins In, A (target), B (bypass), C
					// (target) yield z1List_0 for A, BypassCell_0 for B and z1List_1 for C.
					for (int i = 1; i < _pinDefinitions.Count; i++)
					{
						if (_pinDefinitions[i].IsTarget == true)
						{
							string outNameTGT = Uid + _pinDefinitions[i].Name;

							lines.Add("");
							// bqTargetNames.Count is read before the Add at the end of this
							// branch, so the first target gets index 0. The doubled braces in the
							// format string produce a literal { 0.0 }.
							lines.Add(string.Format("    cell {0}_z1List_{1} = {{ 0.0 }} : 2", Uid, bqTargetNames.Count));
							lines.Add(string.Format("    cell {0}_z2List_{1} = {{ 0.0 }} : 2", Uid, bqTargetNames.Count));
							lines.Add("alias    " + outNameTGT + "[1];");

							bqTargetNames.Add(outNameTGT);
						}
						else
						{
							string outNameBYP = Uid + _pinDefinitions[i].Name;

							lines.Add("");
							// The bypass index comes from bqBypassNames.Count in the same way,
							// independent of how many targets came first.
							lines.Add(string.Format("    cell _{0}_BypassCell_{1} = {{ 0.0 }} : 2", Uid, bqBypassNames.Count));
							lines.Add(string.Format("    cell _{0}_BypassCell_8_24_{1} = {{ 0.0 }} : 2", Uid, bqBypassNames.Count));
							lines.Add("alias    " + outNameBYP + "[1];");

							bqBypassNames.Add(outNameBYP);
						}
					}

					// With RepCount fixed at 1, each of the three loops below runs once and adds
					// five comma-led zero entries. The first block also gets a leading 0.0 line.
					lines.Add(string.Format("{0}:  # Z1 List declaration", Uid));

					lines.Add("        0.0");
					for (int i = 0; i < this.RepCount; i++ )
					{
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
					}

					lines.Add("    }");
					lines.Add("    { # same cell but shifted");
					for (int i = 0; i < this.RepCount; i++ )
					{
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
					}

					lines.Add("    }");
					lines.Add("    { # same cell but shifted");
					for (int i = 0; i < this.RepCount; i++ )
					{
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
					}

					lines.Add("    }");
					// From here to the return the lines are fixed text, apart from the Uid and
					// inpNameSRC insertions and the loop count. The general path repeats nearly
					// the same sequence up to the register shifts.
					lines.Add("# Declare the various Z1 lists of cells");
					lines.Add("        .dataMemory  InputZ0 (_MEM_EXT3A) [1]={0};");
					lines.Add("        .addressMemory InputZ0A (_MEM_EXT3A) = InputZ0;");
					lines.Add("# Declarations");
					lines.Add("# r0: filter loop counter");
					lines.Add("alias     r0_loopCounter     r0;");
					lines.Add("# r1: accumulator of Zx_i in loop");
					lines.Add("alias     r1_accumulator     r1;");
					// Reads the input pin's word by its Uid-prefixed name, so this line must match
					// the alias written for pin 0 above.
					lines.Add("    r5_shift_casc      = m[(int24)&" + inpNameSRC + "];");
					lines.Add("# r4: buffer to get Zx+1_i");
					lines.Add("alias     r4_bufferGetNext   r4;");
					lines.Add("# r3: buffer to hold Zx_i");
					lines.Add("alias     r3_hold_Zx_i       r3;");
					lines.Add("# r2: buffer to get val of target signals");
					lines.Add("alias     r2_BqTgt           r2;");
					lines.Add("# r5: shift in cascade and resulting output");
					lines.Add("alias     r5_shift_casc      r5;");
					lines.Add("# r10: cst calc 1/2Z_1");
					lines.Add("alias     r10_Half_Z_1       r10;");
					// Maps eight tarBq names onto r2 through r9, sharing registers with the named
					// aliases above: tarBq_1 is r2 like r2_BqTgt, and tarBq_2 is r3 like
					// r3_hold_Zx_i.
					lines.Add("alias     tarBq_1                  r2; tarBq_2  r3; tarBq_3  r4; tarBq_4  r5; tarBq_5  r6; tarBq_6  r7;");
					lines.Add("alias     tarBq_7                  r8; tarBq_8  r9;");
					lines.Add("");
					lines.Add("# Init side effects of _ADI_CMD_CALL_C_VOID(_dspProcess_sideEffects_1); this is done first");
					lines.Add("cell __AVOID_X_MOD_AD;                   # used as dummy buffer for ea");
					lines.Add("alias _A_VOID_BUFF     __AVOID_X_MOD_AD .address;  # used as dummy buffer for ea");
					lines.Add("    }");
					lines.Add("# start of cascaded loop");
					lines.Add("r1_accumulator     = 0;       # result of Y0 + Y1 + ... Yn");
					lines.Add("r10_Half_Z_1       = 0.5;");
					lines.Add("call cacheFlush((int24)&cellToRead, sizeof(_Cell[8]));");
					lines.Add("{");
					lines.Add("    r4_bufferGetNext      = m[(int24)&cellToRead.shift_loop_i_1];");
					lines.Add("    r3_hold_Zx_i          = m[(int24)&cellToRead.shift_loop_i];");
					lines.Add("#   Keep Z1");
					lines.Add("    m[(int24)&cellToWrite.shift_loop_i] = r3_hold_Zx_i;");
					lines.Add("    m[(int24)&_" + Uid + "_in1_xBypass]  = r5_shift_casc;");
					lines.Add("");
					lines.Add("#   calc 1/2 Zx+1_i");
					lines.Add("    R4 = R4 ashift -1;");
					lines.Add("    m[(int24)&_" + Uid + "_in1_xBypass]  = r5_shift_casc;");
					lines.Add("");
					lines.Add("    r4_bufferGetNext      = m[(int24)&cellToRead.shift_loop_i_1];");
					lines.Add("    R3 = R3 ashift -1;");
					lines.Add("#   Accumlate 1/2 Zx+1_i + 1/2 Zx_i in Zx_i target");
					lines.Add("    R4 = R4 + R3;");
					// Uid makes this label distinct for each instance placed in one listing.
					lines.Add(Uid + "_startCpp:     # start of C++ code section");
					lines.Add("    # some risk of clip in integer if target is saturated in lower part of fractionnal coeff but OK in double and result of signal multp. is 1 ");
					lines.Add("    R4 = R4 * tarBq_1;");
					lines.Add("    r2_BqTgt = r2_BqTgt + R4;        # Accumulate into Bq1");
					lines.Add("    R4 = R4 * tarBq_2;");
					lines.Add("    R2 = R2 + R4;        # Accumulate into Bq2");
					lines.Add("    R4 = R4 * tarBq_3;");
					lines.Add("    r5_shift_casc = r5_shift_casc ashift 1;    # test shift");
					lines.Add("    R4 = R4 ashift r5;    # shift or (logical and shift)");
					lines.Add("    R4 = R4 r>> r5;");
					lines.Add("#   Save Zx+1_i into Zx_i");
					lines.Add("    R3 = m[(int24)&_" + Uid + "_in1_xBypass];");
					lines.Add("    m[(int24)&_" + Uid + "_in1_xBypass]  = R3;");
					lines.Add("    R3 = R3 + R4;        # Accumulate into Bq3");
					lines.Add("    R4 = R10 * tarBq_4;");
					lines.Add("    R2 = R2 + R3;        # Accumulate into Bq4");
					lines.Add("    R5 = R5 + 0x000001; # prepare next shift value");
					lines.Add("");
					lines.Add("# start of cascaded loop");
					// The loop count is RepCount itself, which is always 1 on this path.
					lines.Add(string.Format("r0_loopCounter     = c[{0}];    # Number of Biquads", this.RepCount));
					lines.Add("loop(r0_loopCounter, startCalc);");
					lines.Add("    R3 = R10 * tarBq_5;");
					lines.Add("    R3 = R3 + R4;        # Accumulate into Bq5");
					lines.Add("    R4 = R10 * tarBq_6;");
					lines.Add("    R2 = R2 + R3;        # Accumulate into Bq6");
					lines.Add("    R2 = R2 ashift 1;    # obtain Y0 + Y1 + ..+ Yn by dividing serial target 2 times");
					lines.Add("    R3 = R10 * tarBq_7;");
					lines.Add("    R3 = R3 + R4;        # Accumulate into Bq7");
					lines.Add("}");
					lines.Add("    # Calc a new input Xin for block");
					lines.Add("    R3 = m[(int24)&_" + Uid + "_in1_xBypass];");
					lines.Add("    R3 = R3 - R1;");
					lines.Add("    r1_accumulator = r1_accumulator + R2;");
					lines.Add("    # add input");
					lines.Add("    m[(int24)&InputZ0]  = r1_accumulator;");
					lines.Add("unalias     r0_loopCounter;");
					lines.Add("unalias     r1_accumulator;");
					lines.Add("unalias     tarBq_1;unalias     tarBq_2;unalias     tarBq_3;unalias     tarBq_4;unalias     tarBq_5;unalias     tarBq_6;");
					lines.Add("    }");

					// Returns early, so the general path below is never reached for a single
					// repetition.
					return BaseAlgorithm.ArrayListToString(lines);
				}

				// General path: each pin gets only an alias here and no per-pin cells. The names
				// still go into the same two lists in pin order.
				for (int i = 1; i < _pinDefinitions.Count; i++)
				{
					if (_pinDefinitions[i].IsTarget == true)
					{
						string outNameTGT = Uid + _pinDefinitions[i].Name;

						bqTargetNames.Add(outNameTGT);

						lines.Add("alias    " + outNameTGT + "[1];");

					}
					else
					{
						string outNameBYP = Uid + _pinDefinitions[i].Name;

						bqBypassNames.Add(outNameBYP);

						lines.Add("alias    " + outNameBYP + "[1];");

					}
				}

				// Unlike the single-repetition path, the cells are written after the label and
				// their names carry no Uid.
				lines.Add(string.Format("{0}:  # Z1 List declaration", Uid));

				// Holds one z1List name per target, index-aligned with bqTargetNames. The pair
				// loop relies on that alignment when it reads positions i and i + 1 from both
				// lists.
				List<string> lstOfCells = new List<string>();

				for (int i = 0; i < bqTargetNames.Count; i++)
				{
					string z1Name = string.Format("z1List_{0}", i);
					lstOfCells.Add(z1Name);

					// Both arms write the same three lines, so the parity of the target index does
					// not change this part of the output.
					if ((i % 2) == 0)
					{
						lines.Add("");
						// The cell length is 2 + 2*RepCount. RepCount 3 gives 8, RepCount 0 gives
						// 2, and RepCount -1 gives 0 in the emitted text.
						lines.Add(string.Format("    cell {0} = {{ 0.0 ... 0.0 }} : ({1})", z1Name, 2 + 2*RepCount));
						lines.Add(string.Format("    {{ # @{0}.", i));
					}
					else
					{
						lines.Add("");
						lines.Add(string.Format("    cell {0} = {{ 0.0 ... 0.0 }} : ({1})", z1Name, 2 + 2*RepCount));
						lines.Add(string.Format("    {{ # @{0}.", i));
					}
				}

				lines.Add("        0.0");
				// The zero entries are split by repetition index parity, with blocks alternating
				// between even and odd indices. For RepCount 3, even blocks get indices 0 and 2
				// (ten entries) and odd blocks get index 1 (five entries). For RepCount 0 or less
				// every one of these loops is skipped.
				for (int i = 0; i < this.RepCount; i++ )
				{
					if ((i % 2) == 0)
					{
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
					}
				}

				lines.Add("    }");
				lines.Add("    { # same cell but shifted");
				// Takes the odd repetition indices that the previous block skipped, behind the
				// shifted-cell heading.
				for (int i = 0; i < this.RepCount; i++ )
				{
					if ((i % 2) != 0)
					{
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
					}
				}

				lines.Add("    }");
				lines.Add("    { # same cell but shifted");
				for (int i = 0; i < this.RepCount; i++ )
				{
					if ((i % 2) == 0)
					{
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
					}
				}

				lines.Add("    }");
				// After this closing brace, the odd-index entries follow a bare 0.0 line with no
				// new opening brace. The last block repeats that pattern.
				lines.Add("        0.0");
				for (int i = 0; i < this.RepCount; i++ )
				{
					if ((i % 2) != 0)
					{
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
						lines.Add( string.Format("        ,  0.0", i) );
					}
				}

				lines.Add("    }");
				lines.Add("    { # same cell but shifted");
				// The last two blocks repeat the same even/odd split once more under a
				// shifted-cell heading.
				for (int i = 0; i < this.RepCount; i++ )
				{
					if ((i % 2) == 0)
					{
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
					}
				}

				lines.Add("    }");
				lines.Add("        0.0");
				for (int i = 0; i < this.RepCount; i++ )
				{
					if ((i % 2) != 0)
					{
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
						lines.Add( string.Format("        ,  0.0", i + 1) );
					}
				}

				lines.Add("    }");
				// From here to the register shifts, the text matches the single-repetition path,
				// except for a trailing comment on the tarBq_3 line and one blank line.
				lines.Add("# Declare the various Z1 lists of cells");
				lines.Add("        .dataMemory  InputZ0 (_MEM_EXT3A) [1]={0};");
				lines.Add("        .addressMemory InputZ0A (_MEM_EXT3A) = InputZ0;");
				lines.Add("# Declarations");
				lines.Add("# r0: filter loop counter");
				lines.Add("alias     r0_loopCounter     r0;");
				lines.Add("# r1: accumulator of Zx_i in loop");
				lines.Add("alias     r1_accumulator     r1;");

				// Set only when RepCount is above two. It adds an extra loop-counter line and a
				// closing brace to each pair block below: RepCount 2 leaves it false and RepCount
				// 3 sets it.
				bool manyReps = false;
				if (this.RepCount > 2)
				{
					manyReps = true;
				}

				lines.Add("    r5_shift_casc      = m[(int24)&" + inpNameSRC + "];");
				lines.Add("# r4: buffer to get Zx+1_i");
				lines.Add("alias     r4_bufferGetNext   r4;");
				lines.Add("# r3: buffer to hold Zx_i");
				lines.Add("alias     r3_hold_Zx_i       r3;");
				lines.Add("# r2: buffer to get val of target signals");
				lines.Add("alias     r2_BqTgt           r2;");
				lines.Add("# r5: shift in cascade and resulting output");
				lines.Add("alias     r5_shift_casc      r5;");
				lines.Add("# r10: cst calc 1/2Z_1");
				lines.Add("alias     r10_Half_Z_1       r10;");
				lines.Add("alias     tarBq_1                  r2; tarBq_2  r3; tarBq_3  r4; tarBq_4  r5; tarBq_5  r6; tarBq_6  r7;");
				lines.Add("alias     tarBq_7                  r8; tarBq_8  r9;");
				lines.Add("");
				lines.Add("# Init side effects of _ADI_CMD_CALL_C_VOID(_dspProcess_sideEffects_1); this is done first");
				lines.Add("cell __AVOID_X_MOD_AD;                   # used as dummy buffer for ea");
				lines.Add("alias _A_VOID_BUFF     __AVOID_X_MOD_AD .address;  # used as dummy buffer for ea");
				lines.Add("    }");
				lines.Add("# start of cascaded loop");
				lines.Add("r1_accumulator     = 0;       # result of Y0 + Y1 + ... Yn");
				lines.Add("r10_Half_Z_1       = 0.5;");
				lines.Add("call cacheFlush((int24)&cellToRead, sizeof(_Cell[8]));");
				lines.Add("{");
				lines.Add("    r4_bufferGetNext      = m[(int24)&cellToRead.shift_loop_i_1];");
				lines.Add("    r3_hold_Zx_i          = m[(int24)&cellToRead.shift_loop_i];");
				lines.Add("#   Keep Z1");
				lines.Add("    m[(int24)&cellToWrite.shift_loop_i] = r3_hold_Zx_i;");
				lines.Add("    m[(int24)&_" + Uid + "_in1_xBypass]  = r5_shift_casc;");
				lines.Add("");
				lines.Add("#   calc 1/2 Zx+1_i");
				lines.Add("    R4 = R4 ashift -1;");
				lines.Add("    m[(int24)&_" + Uid + "_in1_xBypass]  = r5_shift_casc;");
				lines.Add("");
				lines.Add("    r4_bufferGetNext      = m[(int24)&cellToRead.shift_loop_i_1];");
				lines.Add("    R3 = R3 ashift -1;");
				lines.Add("#   Accumlate 1/2 Zx+1_i + 1/2 Zx_i in Zx_i target");
				lines.Add("    R4 = R4 + R3;");
				lines.Add(Uid + "_startCpp:     # start of C++ code section");
				lines.Add("    # some risk of clip in integer if target is saturated in lower part of fractionnal coeff but OK in double and result of signal multp. is 1 ");
				lines.Add("    R4 = R4 * tarBq_1;");
				lines.Add("    r2_BqTgt = r2_BqTgt + R4;        # Accumulate into Bq1");
				lines.Add("    R4 = R4 * tarBq_2;");
				lines.Add("    R2 = R2 + R4;        # Accumulate into Bq2");
				lines.Add("    R4 = R4 * tarBq_3;      # cascaded");
				lines.Add("    r5_shift_casc = r5_shift_casc ashift 1;    # test shift");
				lines.Add("    R4 = R4 ashift r5;    # shift or (logical and shift)");
				lines.Add("");
				lines.Add("    R4 = R4 r>> r5;");
				lines.Add("#   Save Zx+1_i into Zx_i");

				// Both counts are assigned inside each pair iteration from RepCount alone, so
				// every pair gets the same values.
				long evenCount, oddCount;

				// Steps through the targets two at a time. The i + 1 < Count test stops before an
				// unpaired last target, so three targets give a block only for pair 0–1, and fewer
				// than two give none.
				for (int i = 0; i + 1 < lstOfCells.Count; i += 2)
				{
					// tgtZ1 and tgtZ2 are aliased again for every pair, each to one of that pair's
					// two cells.
					lines.Add("alias     tgtZ1    " + lstOfCells[i] + "[1];");
					lines.Add("alias     tgtZ2    " + lstOfCells[i + 1] + "[1];");
					lines.Add("    R4 = R10 * tarBq_8;");
					lines.Add("    R2 = R2 + R3;        # Accumulate into Bq8");
					lines.Add("    R4 = R10 * tarBq_9;");
					lines.Add("    R3 = R10 * tarBq_10;");
					lines.Add("    R3 = R3 + R4;        # Accumulate into Bq9");
					lines.Add("    R4 = R10 * tarBq_11;");
					lines.Add("    R2 = R10 * tarBq_12;");
					lines.Add("    R2 = R2 + R4;        # Accumulate into Bq10");

					// Splits RepCount into even and odd shares, with the even share taking the
					// extra one. RepCount 5 gives 3 and 2; RepCount 4 gives 2 and 2.
					if (this.RepCount % 2 == 0)
					{
						evenCount = this.RepCount / 2;
						oddCount = this.RepCount / 2;
					}
					else
					{
						evenCount = this.RepCount / 2 + 1;
						oddCount = this.RepCount / 2;
					}

					lines.Add("");
					lines.Add("# start of cascaded loop on even biquads");
					lines.Add(string.Format("r0_loopCounter     = c[{0}];    # Number of Biquads", evenCount));
					// The loop labels carry both Uid and the pair's start index i, so every pair
					// block gets its own even and odd label and the loop statement can target it.
					lines.Add(string.Format("loop(r0_loopCounter, {0}_startCalcEven_{1});", Uid, i));
					lines.Add("    R5 = R10 * tarBq_13;");
					lines.Add("    R3 = R3 + R5;    # Accumulate into Bq11");
					lines.Add("    R4 = R10 * tarBq_6;");
					lines.Add("    R2 = R2 + R3;        # Accumulate into Bq6");
					lines.Add("    R5 = R10 * tarBq_16;");
					lines.Add("    R4 = R4 + R5;    # Accumulate into Bq13");
					lines.Add("    R2 = R10 * R2;    # obtain Y0 + Y1 + ..+ Yn by dividing serial target 2 times");
					lines.Add("}");
					lines.Add(string.Format("{0}_startCalcEven_{1}:", Uid, i));
					lines.Add("");
					lines.Add("# start of cascaded loop on odd biquads");
					// The odd loop count is always RepCount / 2 with integer division, so for
					// RepCount 5 it runs 2 times against 3 for the even loop.
					lines.Add(string.Format("r0_loopCounter     = c[{0}];    # Number of Biquads", oddCount));
					lines.Add(string.Format("loop(r0_loopCounter, {0}_startCalcOdd_{1});", Uid, i));
					lines.Add("    R4 = R10 * R4;    # obtain Y0 + Y1 + ..+ Yn by dividing serial target 2 times");
					lines.Add("    r1_accumulator = r1_accumulator + R2;");
					lines.Add("    r1_accumulator = r1_accumulator + R4;");
					lines.Add("    R2 = R2 ashift -1;");
					lines.Add("    R3 = R3 - R1;");
					lines.Add("    m[(int24)&InputZ0]  = R1;");
					lines.Add("    m[(int24)&_A_VOID_BUFF]  = R3;");
					lines.Add("}");
					lines.Add(string.Format("{0}_startCalcOdd_{1}:", Uid, i));
					// Loads the pair's two target pins by position. bqTargetNames has the same
					// count as lstOfCells, so i + 1 is in range here.
					lines.Add("    tarBq_1 = m[(int24)&" + bqTargetNames[i] + "];");
					lines.Add("    tarBq_2 = m[(int24)&" + bqTargetNames[i + 1] + "];");
					lines.Add("# Assign back the new input value to block");
					lines.Add("    R1 = R1 ashift -1;");
					lines.Add("    R2 = R2 ashift -1;");
					// With manyReps, the two InputZ0 stores below sit between an extra loop count
					// of RepCount / 2 and a closing brace. With integer division, RepCount 5 gives
					// 2.
					if (manyReps)
					{
						lines.Add(string.Format("r0_loopCounter     = c[{0}];    # Number of Biquads", this.RepCount / 2));
					}
					lines.Add("    R3 = tarBq_1 - tarBq_2;");
					lines.Add("    R3 = R3 * R10;");
					lines.Add("    R1 = R1 + R3;");
					lines.Add("    R2 = R2 - R3;");
					lines.Add("    m[(int24)&InputZ0]  = R1;");
					lines.Add("    m[(int24)&InputZ0A]  = R2;");
					if (manyReps)
					{
						lines.Add("}");
					}

					// The final stores go to the bypass pins at the same positions as the pair's
					// targets. bqBypassNames must hold at least i + 2 entries, otherwise the List
					// indexer throws ArgumentOutOfRangeException.
					if (this.RepCount % 2 == 0)
					{
						lines.Add("# even number of biquads");
						lines.Add("    m[(int24)&" + bqBypassNames[i] + "]  = R1;");
						lines.Add("    m[(int24)&" + bqBypassNames[i + 1] + "]  = R2;");
					}
					else
					{
						lines.Add("# odd number of biquads");
						// With an odd RepCount, R4 is added into both results before they are
						// stored, and R4 is then scaled by R10.
						lines.Add("    R1 = R1 + R4;");
						lines.Add("    R2 = R2 + R4;");
						lines.Add("    R4 = R10 * R4;");
						lines.Add("    m[(int24)&" + bqBypassNames[i] + "]  = R1;    # odd");
						lines.Add("    m[(int24)&" + bqBypassNames[i + 1] + "]  = R2;    # odd");
					}
				}

				// A single closing brace follows all the pair blocks. It is written even when no
				// pair block was emitted.
				lines.Add("    }");

				// Uses the same join as the early return, over all the lines gathered on this
				// path.
				return BaseAlgorithm.ArrayListToString(lines);
			}

        }
	}

}
