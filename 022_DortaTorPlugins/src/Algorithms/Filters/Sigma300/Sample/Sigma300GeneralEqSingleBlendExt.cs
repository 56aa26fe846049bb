/*
 * Generates the source text for the Sigma300 build of a general EQ single-blend filter. The text
 * format depends on a precision property and on RepCount and RepCount2. The constructor registers
 * a user-selectable precision property whose value comes from a two-entry list. The explicit
 * ISigma300Algorithm.Code getter reads that property back through PrecisionType and picks one of
 * five variants. The 28-bit variants return data text and the others return program text. Only the
 * first 28-bit variant is built here; it appends directive and instruction lines to an ArrayList
 * and joins them into one string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The two precision names offered to the user; order matters because the first entry
        /// becomes the default value.
        /// </summary>
        readonly Collection<string> _precision = new Collection<string>
        {
            "SIGMA300_28BIT_FORMAT",
            "SIGMA300_32BIT_FORMAT"
        };

        /// <summary>
        /// Single throws unless exactly one property carries the name E1, so the Code getter
        /// depends on that property being present.
        /// </summary>
        string PrecisionType => Convert.ToString(PluginProperties.Single(p => p.Name == E1).Value, CultureInfo.CurrentCulture);

        public Sigma300GeneralEqSingleBlendExt()
        {
            // Replaces, rather than extends, the inherited precision list so only these two
            // formats are offered.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precision);
            // The precision property is handed to Configure inside a change event, with the 28-bit
            // name as its starting value and both names as its choices.
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new PluginProperty()
            {
                Name = E1,
                Value = _precision.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "Sigma300 Precision",
                ItemSource = _precision.ToList<object>()
            });

            Configure(this, e);
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        public override string Name
        {
            get { return "GeneralEqSingleBlendExt"; }
        }

        public override Version VersionNumber
        {
            get { return new Version("1.0.0.0"); }
        }

        /// <summary>
        /// Stage and channel limits both come from NoOfBiquads.
        /// </summary>
        public override int MaxStages
        {
            get { return NoOfBiquads; }
        }

        public override int MaxChannels
        {
            get { return NoOfBiquads; }
        }

        /// <summary>
        /// Variant choice, checked in order: RepCount2 of 1 gives variant 1 and 2 gives variant 2.
        /// Otherwise RepCount of 1 splits on RepCount2 parity, so RepCount 1 with RepCount2 3 gives
        /// variant 3. Everything else, such as RepCount 2 with RepCount2 3, gives variant 5.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string program = "";
                string data = "";
                // The comparison is lower-cased, so the stored upper-case name matches; any other
                // value, including the 32-bit name, takes the program branch.
                if (PrecisionType.ToLower(CultureInfo.CurrentCulture) == "sigma300_28bit_format")
                {
                    if (RepCount2 == 1)
                    {
                        data = SingleRateData1_28_Format();
                    }
                    else if (RepCount2 == 2)
                    {
                        data = SingleRateData2_28_Format();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        data = SingleRateData3_28_Format();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        data = SingleRateData4_28_Format();
                    }
                    else
                    {
                        data = SingleRateData5_28_Format();
                    }
                    return data;
                }
                else
                {
                    if (RepCount2 == 1)
                    {
                        program = SingleRateCode1();
                    }
                    else if (RepCount2 == 2)
                    {
                        program = SingleRateCode2();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        program = SingleRateCode3();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        program = SingleRateCode4();
                    }
                    else
                    {
                        program = SingleRateCode5();
                    }
                    return program;
                }
            }
        }

        /// <summary>
        /// Always reports true; nothing else shown reads it.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        #region 28bit precision
        /// <summary>
        /// Builds the RepCount2 == 1 variant for 28-bit precision by appending one text line per
        /// list entry, then joins them with ArrayListToString.
        /// </summary>
        private string SingleRateData1_28_Format()
        {
            bool isOddRepCount = false;
            // The flag is set only when RepCount exceeds 4; it later controls whether an r7 load
            // and a trailing nop are emitted.
            if (RepCount > 4)
            {
                //The code below is only possible if #nrOfBiquads is larger than 2, which yields #((nrOfBiquads - 1) / 2) to be larger than 1.
                isOddRepCount = true;
            }

            ArrayList code = new ArrayList();
            code.Add(string.Format(".MODULE/DM/ram/abs=0x401 m" + Uid));
            List<string> loopCounter = new List<string>();
            string bpLoopCounter = "";
            string slewCounter = "";

            // Counter names are Uid plus a pin name, so _pinDefinitions must hold at least three
            // entries (indices 0 to 2).
            string loopCounterIn = Uid + _pinDefinitions[0].Name;
            code.Add($".VAR/DM/RAM/CIRCULAR {loopCounterIn}[1] = 0;");
            //Loop counter array for biquads
            loopCounter.Add(loopCounterIn);

            bpLoopCounter = Uid + _pinDefinitions[1].Name;
            slewCounter = Uid + _pinDefinitions[2].Name;

            code.Add($"");
            // The 24480-word buffer size is reused in the address expression emitted further down,
            // so both must change together.
            code.Add($".VAR/PM/CRAM b" + Uid + "[24480]; ");
            code.Add($".VAR/DM/RAM/CIRCULAR c" + Uid + "				 [5] = 1.0, 0x4A93ED, 0x4A93ED, 1.0, 1.0;");
            code.Add($".VAR/DM/RAM/CIRCULAR " + bpLoopCounter + "[1] = 0;");

            code.Add($"				.entry init_m" + slewCounter + ";");
            code.Add(string.Format("				.var/dm/ram/CIRCULAR addr_m{0}		[3] = ^c{0}, ^d{0}, ^b{0};", Uid));
            code.Add($"");
            // The d buffer gets four words per repetition; for example, RepCount 3 declares d[12].
            code.Add(string.Format(".VAR/DM/RAM/CIRCULAR d[{0}] = 0;", 4 * RepCount));

            code.Add($"				.section/pm seg_main;");
            code.Add($"				.code/pm/abs=0x900;");

            int i;

            // One block of per-biquad storage declarations per repetition, labelled from 0.
            for (i = 0; i < RepCount; i++)
            {
                code.Add(string.Format("				m_Biquad{0}: .var/pm b_BiquadData{0}[15] = 0.0f;", i));
                code.Add(string.Format("				m_Biquad{0}_Target: .var/pm b_BiquadTarget{0}[20] = 0.0f;", i));
                code.Add(string.Format("				m_Biquad{0}_dZ1: .var/dm/ram d_dZ1{0}[4] = 0;", i));
                code.Add(string.Format("				m_Biquad{0}_dZ2: .var/dm/ram d_dZ2{0}[4] = 0;", i));
                code.Add(string.Format("				m_Biquad{0}_mux1: .var/dm/ram d_mux1{0} =0;", i));
            }
            code.Add($"");
            code.Add($"				.code/pm;");

            // One cold-load block per repetition, with labels numbered from 0 like the
            // declarations.
            for (i = 0; i < RepCount; i++)
            {
                code.Add(string.Format("				_DWColdLoadB_Biquad{0}: b0 = ^m_Biquad{0};", i));
                code.Add(string.Format("				_DWColdLoadLB_{0}: b1 = 0;", i));
                code.Add(string.Format("				_DWColdLoadLpB_{0}: pm(i0, m0) = dm(i4, m6);", i));
                code.Add(string.Format("				if gt jump _DWColdLoadLB_{0} (db);", i));
                code.Add(string.Format("				pm(i0, m5) = dm(i5, m7);", i));
            }
            code.Add($"");
            code.Add($"				.code/pm;");

            // Blend blocks are labelled from 1 (i + 1), unlike the two loops above.
            for (i = 0; i < RepCount; i++)
            {
                code.Add(string.Format("				biquad_blend_{0}:", i + 1));
                code.Add(string.Format("				r4 = ^d_mux1{0};", i + 1));
                code.Add(string.Format("				r2 = ^m_Biquad{0};", i + 1));
                code.Add(string.Format("				i0 = ^m_Biquad{0}_Target;", i + 1));
                code.Add(string.Format("				r4 = ^d_dZ1{0};", i + 1));
            }
            code.Add($"");
            code.Add($"				.code/pm/abs=0x900;");

            // With RepCount 0 these guarded lines are skipped, leaving only the section directives
            // and blank lines.
            if (RepCount > 0)
            {
                code.Add(string.Format("				r1 = {0};", 0));
            }
            code.Add($"");
            code.Add($"				.code/pm/abs=0x900;");

            if (RepCount > 0)
            {
                code.Add(string.Format("				m{0}InitFiltersLoop:", 0));
            }
            code.Add($"");
            code.Add($"				.code/pm;");

            if (RepCount > 0)
            {
                code.Add(string.Format("				do LoopColdLoadPage{0} until lce;", 0));
            }
            code.Add($"");
            code.Add($"			nop;");

            if (RepCount > 0)
            {
                // Branches to the first loop counter, the one declared from pin 0.
                code.Add($"					if NE jump " + loopCounter[0] + " (PC,m13);");
                code.Add($"				nop;");
            }
            code.Add($"				jump TestDefaultPath;");
            code.Add($"			nop;");
            code.Add($"				TestDefaultPath:");
            code.Add($"				nop;");
            code.Add($"				// Start filter processing");
            code.Add($"				l0 = 0;");
            code.Add($"				m0 = 1;");
            code.Add($"				m1 = 1;");
            code.Add($"				l4 = 0;");
            code.Add($"				r0 = r0 and 0x000C;");
            code.Add($"				i0 = ^b" + Uid + "[24480]; ");
            code.Add($"				r0 = dm(i0, m0);");
            code.Add($"				dm(I1,m2) = r0;");
            code.Add($"				r5 = 0;");
            code.Add($"				dm(i0, m0) = r5;");
            code.Add($"				// INIT SECTION");
            code.Add($"				nop;");
            // r7 carries the repetition count into the clear loop that follows, so that loop runs
            // RepCount times.
            code.Add(string.Format("				r7 = {0};", RepCount));
            code.Add($"				// Clear parameter values");
            code.Add($"				i0 = ^p;");
            code.Add($"				lcntr = r7;");
            code.Add($"				do clearLoop until lce;");
            code.Add($"								dm(i0, m0) = 0;");
            code.Add($"				clearLoop: nop;");
            code.Add($"				// Deactivate the filters");
            code.Add($"				dm(I4,M6) = 0;");
            code.Add($"				nop;");
            code.Add($"				m1 = -30;");
            code.Add($"				r2 = LSHIFT r4 BY 0x0002 (LO);");
            code.Add($"				r2 = r2 + r4;");
            code.Add($"				dm(i4,m5) = r2;");
            code.Add($"				dm(i4,m6) = r2;");

            // Extra shift-and-store lines appear only for more than two repetitions. Within them,
            // the r7 reload appears only when the flag is set.
            if (RepCount > 2)
            {
                if (isOddRepCount)
                {
                    // Integer division halves the remainder; for example, RepCount 7 gives 3 and
                    // RepCount 5 gives 2.
                    code.Add(string.Format("				r7 = {0};", (RepCount - 1) / 2));
                }
                code.Add($"				r2 = LSHIFT r2 by 0x0002 (LO);");
                code.Add($"				r2 = r2 + r0;");
                code.Add($"				dm(i4,m5) = r2;				// Write intermediate values to dm");
                code.Add($"				dm(i4,m6) = r2;				// Write intermediate values to dm");
                if (isOddRepCount)
                {
                    code.Add($"				nop;");
                }
            }

            // Parity picks the tail: even counts shift r0 right by 4, store it and add the
            // Bipass_Section label, while odd counts shift left by 2 with no label.
            if (RepCount % 2 == 0)
            {
                code.Add($"				r0 = lshift r0 by -4 (hi);");
                code.Add($"				dm(i3,m0) = r0;");
                code.Add($"				Bipass_Section:");
                code.Add($"				i2 = ^" + slewCounter + ";");
            }
            else
            {
                code.Add($"				r0 = lshift r0 by 2 (lo);");
                code.Add($"				i2 = ^" + slewCounter + ";					// Slew Counter");
            }
            code.Add($"");

            // Lines are joined in the order they were added, so the order of the Add calls above
            // is the order of the output text.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(code);
        }
        #endregion
    }
}
