/*
 * Builds the DSP program text for the RMS blend equalizer as a list of source lines, then joins it
 * into one string. The text starts with the instance Uid and switch declarations derived from
 * _pinDefinitions. It continues with RepCount-sized groups of multiplier pin lines, a fixed RMS
 * detector routine and a fixed main section. It ends with a chain of biquad reads and writes whose
 * length follows RepCount2. The method only reads Uid, _pinDefinitions, RepCount and RepCount2 and
 * changes none of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {


        #region BaseAlgorithm implementation

        /// <summary>
        /// Lines are appended in the exact order they appear in the generated program, so moving an
        /// Add call moves that line in the output.
        /// </summary>
        private String GenerateRmsBlendCode()
        {
            // Untyped ArrayList that collects the output lines; every entry added here is a
            // string.
            ArrayList lst = new ArrayList();
            // The first output line is the instance Uid on its own; the empty-string concatenation
            // turns Uid into its string form.
            lst.Add("" + "" + this.Uid);
            List<String> target = new List<String>();
            List<String> target2 = new List<String>();
            // Pin 0 is always treated as the RMS bypass pin, so _pinDefinitions must hold at least
            // one entry or this indexing throws. Its composed name is reused later in the _balpha
            // modifier line.
            String rmsBypassPin = this.Uid + _pinDefinitions[0].Name;
            lst.Add("      sw4p1 uid=" + rmsBypassPin + "    pinType=0;	// Bypass the RMS detector");
            // Starts at 1 because pin 0 was used above; if only the bypass pin exists, no switch
            // blocks are emitted.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                // Target and non-target pins are numbered separately: the current Count of target
                // or target2 supplies the index. Example with pins [bypass, A target, B
                // non-target, C target]: A gets M0, B gets R0 and C gets M1.
                if (_pinDefinitions[i].IsTarget)
                {
                    String switchName = this.Uid + _pinDefinitions[i].Name;
                    lst.Add("	// RMS Ch Bypass switch");
                    lst.Add(string.Format("      mult{0}M{1}sw5p0 pinType=1; // multiply the volume by the bypass switch", this.Uid, target.Count));
                    lst.Add(string.Format("      mult{0}M{1}sw5p1 pinType=2; // multiply the RMS by 1 - the bypass switch", this.Uid, target.Count));
                    lst.Add("      slewOnOffBypassRMSblend uid=" + switchName + " pinType=0; // actual switch state to ramp changes");
                    // The name is added only after the Format calls, so the first pin of each kind
                    // gets index 0.
                    target.Add(switchName);
                }
                else
                {
                    String switchName = this.Uid + _pinDefinitions[i].Name;
                    lst.Add("	// RMS Ch Bypass switch");
                    lst.Add(string.Format("      mult{0}R{1}sw5p0 pinType=1; // multiply the volume by the bypass switch", this.Uid, target2.Count));
                    lst.Add(string.Format("      mult{0}R{1}sw5p1 pinType=2; // multiply the RMS by 1 - the bypass switch", this.Uid, target2.Count));
                    lst.Add("      slewOnOffBypassRMSblend uid=" + switchName + " pinType=0; // actual switch state to ramp changes");
                    target2.Add(switchName);
                }
            }
            lst.Add(string.Format("      code277{0}pinType=1; // Opcode for RMS volume", this.Uid));
            lst.Add("modifier345dx0x1x2 pinType = 0;");
            // Each of the three RepCount loops emits five lines per repetition, Q0 through Q4, so
            // RepCount 3 gives 15 lines per group. With RepCount 0, only the surrounding header
            // and blank lines remain.
            for (int i = 0; i < this.RepCount; i++)
            {
                lst.Add(string.Format("      mult280d{0}Q0sw5p0 pinType=1;", i));
                lst.Add(string.Format("      mult280d{0}Q1sw5p0 pinType=1;", i));
                lst.Add(string.Format("      mult280d{0}Q2sw5p0 pinType=1;", i));
                lst.Add(string.Format("      mult280d{0}Q3sw5p0 pinType=1;", i));
                lst.Add(string.Format("      mult280d{0}Q4sw5p0 pinType=1;", i));
            }
            lst.Add("");
            lst.Add("      modifier345FloatX pinType=0;");
            // Same Q0 to Q4 pattern, with the 369v prefix and pin type 1; the next loop repeats it
            // with sw3p1 and pin type 2.
            for (int i = 0; i < this.RepCount; i++)
            {
                lst.Add(string.Format("      mult369v{0}Q0sw3p0 pinType=1;", i));
                lst.Add(string.Format("      mult369v{0}Q1sw3p0 pinType=1;", i));
                lst.Add(string.Format("      mult369v{0}Q2sw3p0 pinType=1;", i));
                lst.Add(string.Format("      mult369v{0}Q3sw3p0 pinType=1;", i));
                lst.Add(string.Format("      mult369v{0}Q4sw3p0 pinType=1;", i));
            }
            lst.Add("");
            lst.Add("      modifier345FloatX pinType=0;");
            for (int i = 0; i < this.RepCount; i++)
            {
                lst.Add(string.Format("      mult369v{0}Q0sw3p1 pinType=2;", i));
                lst.Add(string.Format("      mult369v{0}Q1sw3p1 pinType=2;", i));
                lst.Add(string.Format("      mult369v{0}Q2sw3p1 pinType=2;", i));
                lst.Add(string.Format("      mult369v{0}Q3sw3p1 pinType=2;", i));
                lst.Add(string.Format("      mult369v{0}Q4sw3p1 pinType=2;", i));
            }
            lst.Add("");
            // From here to the first rts the text is fixed, apart from the bypass pin name
            // inserted in the _balpha modifier line.
            lst.Add("      modifier564callRMSmodeX pinType=0;");
            lst.Add("      mod_dm_circbuffer_init rms, {0}bank8, 1;");
            lst.Add("      mod_rmsmode_decrement {0}modtestSR, 2, 2, 31;");
            lst.Add("      mod_dm_circbuffer_read_with_decrement_signed rms, rms, 1, {0}modtestSR, xin;");
            lst.Add("      // RMS variables");
            lst.Add("      ma0 = dm({0}modtestSR);");
            lst.Add("      {0}modtestSR = ma0 + 1, dm(i6, m6) = mr1, af = dm(i7, m7);");
            lst.Add("      mod_dm_circbuffer_read rms, 0x0, ar3;");
            // The suffix ties this modifier's uid to pin 0 of this instance.
            lst.Add("      modifier398balpha uid=" + rmsBypassPin + "_balpha pinType=0;");
            lst.Add("      af = ar3 + ar4, ar2 = pass ar0;");
            lst.Add("      mr1 = ar0 * mr0 (ssfr), ar3 = pass ar1;");
            lst.Add("      rnd af = mr1;");
            lst.Add("      ay0 = @alpha;");
            lst.Add("      modify( 0, src0( fractional, mr1, -mr2), 2,");
            lst.Add("	          src1( fractional, phi),");
            lst.Add("	          dst( fractional, phi), dm(i6,m6) = phi, ar = DataOut(mdl));");
            lst.Add("      af = pass mr1, ar0 = pass phi;");
            lst.Add("      rts;");
            lst.Add("///////////////////////////////////////////////////////////////////////////////////////");
            lst.Add("//			{0} equalizer and bypass control");
            lst.Add("///////////////////////////////////////////////////////////////////////////////////////");
            lst.Add("ma0 = 0;");
            lst.Add("//===================================================================================");
            lst.Add("// Code (main)");
            lst.Add("//===================================================================================");
            lst.Add("");
            lst.Add("// RMS variables");
            lst.Add("mod_dm_circbuffer_read rms, 0x0, ar3;");
            lst.Add("af = ar3 + ar4, ar2 = pass ar0;");
            lst.Add("mr1 = ar0 * mr0 (ssfr), ar3 = pass ar1;");
            lst.Add("rnd af = mr1;");
            lst.Add("af = rnd af + ar2;");
            lst.Add("mod_dm_circbuffer_write rms, 0x0, af;");
            lst.Add("dm(i6, m6) = mr1, af = dm(i7, m7);");
            lst.Add("af = pass af, ar0 = pass af;");
            // The main section refers to this instance's bank8 by prefixing base.Uid; the same
            // init line is added twice in the sequence below.
            lst.Add("mod_dm_circbuffer_init rms, " + base.Uid + "bank8, 1;");
            lst.Add("ma0 = 0;");
            lst.Add("modify( 0, src0( fractional, mr1, -mr2),");
            lst.Add("	src1( fractional, phi),");
            lst.Add("mod_dm_circbuffer_init rms, " + base.Uid + "bank8, 1;");
            lst.Add("ma0 = 0;");
            lst.Add("af = rnd af + ar2;");
            lst.Add("	dst( fractional, phi), dm(i6,m6) = phi ,");
            lst.Add("ay1 = @rms_alpha;");
            lst.Add("	ar =");
            lst.Add(base.Uid + "ModifierOutput;");
            lst.Add("af = pass phi, ar0 = pass phi + (pass ar0 + ay1) * pass ar2 (ssi),x0 = dm(i5,m5), dm(i6, m6) = af; // rms in x0");
            lst.Add("dm(i6, m6) = my0, af = dm(i7, m7);");
            lst.Add("ar0 = DataOut(opcode), dm(i6,m6) = 1;");
            lst.Add("af = pass dataIn0, ar = dm(PARAM0);");
            lst.Add("dmOverlayMath2OPp0 my0, dm(my1, m7);");
            lst.Add("af = DataIn1, dm(i6, m6) = af;");
            lst.Add("ma0 = dm(modtest);");
            lst.Add("rnd af = mr1;");
            lst.Add("af = ar1 + ar2 + ar3 + ar4;");
            lst.Add("modify(Add( Data1,Data2Neg),((fractional, fractional, SSFR),(fractional, fractional, SSFIR)), 0, my0, my0, p6, p2, af)");
            lst.Add("mult(dmOverlayMath2, arDataOut0 =(dataIn0*DataIn3 (fractional, SSFR)))");
            lst.Add("dmOverlayMath0 = dm(PARAM1)-dm(PARAM3);");
            lst.Add("dmOverlayMath2OP0 = DataOut(src0dm), my1 = dm(m7, i7);");
            lst.Add("dmOverlayOP0 = DataOut(dstdm), ma0 = dm(m7, i7);");
            lst.Add("rts;");
            lst.Add("af = pass phi;");
            // The header records the RepCount value as a comment in the generated text.
            lst.Add(string.Format("// {0} biquads", this.RepCount));
            // Four fixed banks of 64 entries and their circular buffers bq0 to bq3 are declared
            // without the Uid prefix, unlike the bq names generated in the loop below.
            lst.Add(".var bank0[64]; .var bank1[64];  // banks of temporary variables");
            lst.Add(".var bank2[64]; .var bank3[64];  // banks of temporary variables");
            lst.Add("mod_dm_circbuffer_init bq0, bank0, 2; mod_dm_circbuffer_init bq1, bank1, 2;");
            lst.Add("mod_dm_circbuffer_init bq2, bank2, 2; mod_dm_circbuffer_init bq3, bank3, 2;");
            lst.Add("mod_rmsmode_decrement modtest, 2, 1, 31;");
            lst.Add("mod_rms_sr modtestSR, 2, 2, 31;");
            lst.Add("mod_dm_circbuffer_read_with_decrement_signed bq0, bq0, 2, modtest, xin;");
            lst.Add("mod_dm_circbuffer_read_with_decrement_signed bq1, bq1, 2, modtest, xin;");
            lst.Add("mod_dm_circbuffer_read_with_decrement_signed bq2, bq2, 2, modtest, xin;");
            lst.Add("mod_dm_circbuffer_read_with_decrement_signed bq3, bq3, 2, modtest, xin;");

            // x is declared outside the loop because the tail after it uses the value where the
            // loop stopped.
            int x = 0;
            // Steps by two while x is below RepCount2 - 4, handling the pair bq x and bq x+1 on
            // each pass. Example: RepCount2 = 8 runs x = 0 and 2 and leaves x = 4. A RepCount2 of
            // 4 or less skips the loop and leaves x = 0.
            for (; x < this.RepCount2 - 4; x += 2)
            {
                // Each pass reads the first buffer of the pair into x0 and the second into y1,
                // runs the forward biquad on the first, then writes y0 to the second.
                lst.Add(string.Format("mod_dm_circbuffer_read {0}bq{1}, 0x0, x0;", base.Uid, x));
                lst.Add(string.Format("mod_dm_circbuffer_read {0}bq{1}, 0x7, y1;", base.Uid, x + 1));
                lst.Add(string.Format("MOD_BIQUAD_FORWARD({0}bq{1}, xin, 0, y0);", base.Uid, x));
                lst.Add("af = ar1 + ar2 + ar3 + ar4;");
                lst.Add("rnd af = mr1;");
                lst.Add("ma0 = 0;");
                lst.Add(string.Format("mod_dm_circbuffer_write {0}bq{1}, 0xc, y0;", base.Uid, x + 1));
                lst.Add("dm(i6, m6) = mr1, af = dm(i7, m7);");
                lst.Add("af = rnd af + ar2;");
                lst.Add("af = pass af, ar0 = pass af;");
            }

            // The tail always runs and covers three buffers, x, x+1 and x+2. With RepCount2 = 8 it
            // uses bq4, bq5 and bq6.
            lst.Add(string.Format("mod_dm_circbuffer_read {0}bq{1}, 0x0, x0;", base.Uid, x));
            lst.Add(string.Format("mod_dm_circbuffer_read {0}bq{1}, 0x7, y1;", base.Uid, x + 1));
            lst.Add(string.Format("mod_dm_circbuffer_read {0}bq{1}, 0x9, y2;", base.Uid, x + 2));
            lst.Add(string.Format("MOD_BIQUAD_FORWARD({0}bq{1}, xin, 0, y0);", base.Uid, x));
            lst.Add("af = ar1 + ar2 + ar3 + ar4;");
            lst.Add("rnd af = mr1;");
            lst.Add("ma0 = 0;");
            lst.Add(string.Format("mod_dm_circbuffer_write {0}bq{1}, 0xc, y0;", base.Uid, x + 1));
            // A second forward biquad runs on the third buffer of the tail before the closing
            // modify block.
            lst.Add(string.Format("MOD_BIQUAD_FORWARD({0}bq{1}, xin, 0, y0);", base.Uid, x + 2));
            lst.Add("modify( 0, src0( fractional, mr1, -mr2),");
            lst.Add("	src1( fractional, phi),");
            lst.Add("	dst( fractional, phi), dm(i6,m6) = phi);");
            lst.Add("af = pass phi;");
            lst.Add("rts;");
            lst.Add("");

            // BaseAlgorithm.ArrayListToString turns the collected lines into the returned string.
            String result = BaseAlgorithm.ArrayListToString(lst);
            return result;
        }
		#endregion
	}
}
