/*
 * Builds the text program for a two-channel slew algorithm as a list of lines, then joins them
 * into one returned string. The lines follow a fixed order: module header, left and right inline
 * control blocks built from the first two pin definitions, per-repetition connection loops,
 * slew-mute values and controls, and finally the summer wiring. RepCount sets both the loop counts
 * and which summer wiring branch is emitted, so the shape of the output changes with it.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// This class inherits from TextInEqAlgorithm
    /// </summary>
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Plugin Definitions
        #region DSP Code
        /// <summary>
        /// TextInEqSlew Algorithm
        /// </summary>
        /// <returns></returns>
        string DSPCode()
        {
            // Read once so every loop and branch below sees the same count; each loop emits
            // nothing when it is zero or negative.
            int repCount = RepCount;


            // The first collected line is the module header, formatted with Name and then Name
            // followed by Uid.
            ArrayList dspCode = new ArrayList
            {
                String.Format("MODULE, ALG0, {0}, {0}{1}", Name, Uid)
            };
            // Node names are Uid prefixed to a pin name; pins 0 and 1 feed the left and right
            // control blocks, so at least two pin definitions are needed.
            string node1 = Uid + _pinDefinitions[0].Name;

            dspCode.Add("MOD_INLINE_CONTROL");
            dspCode.Add("\tC, " + Uid + "M_fm_alg0_slwSwL");
            dspCode.Add("\tC, " + Uid + "M_alg0_targetNodeL");
            dspCode.Add("\tC, " + node1 + ", N");
            string node2 = Uid + _pinDefinitions[1].Name;

            dspCode.Add("MOD_INLINE_CONTROL");
            dspCode.Add("\tC, " + Uid + "M_fm_alg0_slwSwR");
            dspCode.Add("\tC, " + Uid + "M_alg0_targetNodeR");
            dspCode.Add("\tC, " + node2 + ", N");

            // Each connection loop below is closed by its own END_MODULE line.
            dspCode.Add(String.Format("MODULE, DAC0, DAC34, DAC34{0}", Uid));
            dspCode.Add("# Connections");

            // For each repetition i, five lines chain M_alg0 through STAGE0 and Mix4 to DAC34
            // using WC{i} suffixes; with repCount 2 this loop adds ten lines.
            for (int i = 0; i < repCount; i++)
            {
                dspCode.Add(String.Format("NE, M_alg0_WC{0}_S0, STAGE0_WC{0}_S0", i));
                dspCode.Add(String.Format("NE, M_alg0_WC{0}_S1, STAGE0_WC{0}_S1", i));
                dspCode.Add(String.Format("NE, STAGE0_WC{0}_S0, Mix4_WC{0}_S0", i));
                dspCode.Add(String.Format("NE, STAGE0_WC{0}_S1, Mix4_WC{0}_S1", i));
                dspCode.Add(String.Format("NE, Mix4_WC{0}_S0, DAC34_WC{0}_S0", i));
            }
            dspCode.Add("END_MODULE");
            dspCode.Add("# Mix Connections");

            // This pass completes each chain from the second Mix4 output through the DAC trim to
            // SlewMute{i}, creating the SlewMute nodes that the VALUE lines later name.
            for (int i = 0; i < repCount; i++)
            {
                dspCode.Add(String.Format("NE, Mix4_WC{0}_S1, DAC34_WC{0}_S1", i));
                dspCode.Add(String.Format("NE, DAC34_WC{0}_S0, DAC34_trim{0}", i));
                dspCode.Add(String.Format("NE, DAC34_WC{0}_S1, DAC34_trim{0}", i));
                dspCode.Add(String.Format("NE, DAC34_trim{0}, M_alg0_trim{0}", i));
                dspCode.Add(String.Format("NE, M_alg0_trim{0}, SlewMute{0}", i));
            }
            dspCode.Add("END_MODULE");
            dspCode.Add("# Connections");

            // Adds one summer gain input per repetition, Gain0 up to Gain{repCount-1}.
            for (int rep = 0; rep < repCount; rep++)
            {
                dspCode.Add(String.Format("NE, M_alg0_trim{0}, ALG0_SUMMER.Gain{0}", rep));
            }
            dspCode.Add("END_MODULE");

        // The echo size is 2*(repCount-1)+1, so repCount 3 gives 5; with one repetition or fewer,
        // no engine line is emitted and the old register address is wired straight to the right
        // slew switch instead.
        if (repCount > 1) {
            dspCode.Add(String.Format("ENGINE, SafeloadEcho {0}",2 * (repCount - 1) + 1));
            dspCode.Add("\tSafeloadEcho.NEW.ALG0_SlewMute_ADDR, SafeloadEcho.OLD.ADAU1452_DSP_Coreadr_Reg0_Address");
        } else {
            dspCode.Add("NE, SafeloadEcho.OLD.ADAU1452_DSP_Coreadr_Reg0_Address, " + Uid + "M_fm_alg0_slwSwR");
        }
            // These INIT lines set the slew Max, TC and Step divisors from PORT_SETUP values.
            dspCode.Add("INIT, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_Max_Divisor_Addr, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_Max_Divisor_Addr_Value");
            dspCode.Add("INIT, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_TC_Divisor_Addr, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_TC_Divisor_Addr_Value");
            dspCode.Add("INIT, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_Step_Divisor_Addr, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_Step_Divisor_Addr_Value");

            // The ON value uses index repCount-1, the last SlewMute node created by the
            // loops; the MUTED value always points at SlewMute0.
            dspCode.Add(String.Format("VALUE, SlewMuteEcho.ON , SlewMute{0}", repCount - 1));
            dspCode.Add("VALUE, SlewMuteEcho.MUTED , SlewMute0");

            // The summer module and the two control blocks are emitted for every repCount; only
            // the wiring after the Gain0 line varies.
            dspCode.Add("MODULE, ALG0_SUMMER, ALG0_SUMMER_LOG2, ALG0_SUMMER_LOG2");
            dspCode.Add("CONTROL, SlewMuteEcho, ALG0_SlewMute_ADDR");
            dspCode.Add("\tSlewMuteEcho.ON, ALG0_SlewMute_On");
            dspCode.Add("\tSlewMuteEcho.MUTED, ALG0_SlewMute_Muted");
            dspCode.Add("CONTROL, SlewMute, SlewMute0");
            dspCode.Add("\tSlewMute.Target, ALG0_SlewMute_Target");
            dspCode.Add("\tSlewMute.Step, ALG0_SlewMute_Step");
            dspCode.Add("\tSlewMute.TC, ALG0_SlewMute_TC");
            dspCode.Add("\tSlewMute.Max, ALG0_SlewMute_Max");
            dspCode.Add("END_CONTROL");
            dspCode.Add("INIT, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_Max_Divisor_Addr, PORT_SETUP.ADAU1452_DSP_Coreslw_Addr_Max_Divisor_Addr_Value");
            dspCode.Add("NE, ALG0_SUMMER.TargetNode1, " + Uid + "_In");
            dspCode.Add("NE, ALG0_SUMMER.Out, SlewMuteEcho.IN");
            dspCode.Add("# Summer Connections");
            dspCode.Add("NE, ALG0_SUMMER.Gain0, M_alg0_trim0");

            // repCount 1 wires the echo output straight to SlewMute0; 2 and 3 reach only the
            // odd/even choice; 4 and 5 also add Gain1 to Gain4; 6 or more add Gain5 and a second
            // ON value.
            if (repCount == 1)
            {
                dspCode.Add("NE, SlewMuteEcho.OUT, SlewMute0");
                dspCode.Add("NE, SlewMute0, ALG0_SlewMute_ADDR");
            }
            else
            {
                if (repCount > 3)
                {
                    bool hasExtraStage = false;
                    if (repCount > 5)
                    {
                        hasExtraStage = true;
                    }
                    if (hasExtraStage)
                    {
                        // Integer division picks a middle node: repCount 6 or 7 both give
                        // SlewMute2, and 8 gives SlewMute3.
                        dspCode.Add(String.Format("VALUE, SlewMuteEcho.ON , SlewMute{0}", repCount / 2 - 1));
                    }
                    dspCode.Add("NE, ALG0_SUMMER.Gain1, M_alg0_trim1");
                    dspCode.Add("NE, ALG0_SUMMER.Gain2, M_alg0_trim2");
                    dspCode.Add("NE, ALG0_SUMMER.Gain3, M_alg0_trim3");
                    dspCode.Add("NE, ALG0_SUMMER.Gain4, M_alg0_trim4");
                    if (hasExtraStage)
                    {
                        dspCode.Add("NE, ALG0_SUMMER.Gain5, M_alg0_trim5");
                    }
                }
                // repCount 3 or 5 takes the odd branch and 2, 4 or 6 the even one; a repCount of 0
                // also reaches the even branch here.
                if (repCount % 2 != 0)
                {
                    dspCode.Add("NE, ALG0_SUMMER.Odd, SlewMuteEcho.IN");
                    dspCode.Add("NE, ALG0_SUMMER.Gain2, M_alg0_trim2");
                    dspCode.Add("NE, ALG0_SUMMER.TargetNode2, " + Uid + "_Sum");
                    dspCode.Add("NE, ALG0_SUMMER.Last, SlewMute0");
                    dspCode.Add("NE, ALG0_SUMMER.Rest, SlewMute1");
                    dspCode.Add("NE, SlewMuteEcho.OUT, SlewMute0");
                    dspCode.Add("NE, " + node2 + ", OUT");
                }
                else
                {
                    dspCode.Add("NE, ALG0_SUMMER.TargetNode3, " + Uid + "_Sum");
                    dspCode.Add("NE, ALG0_SUMMER.Even0, SlewMute0");
                    dspCode.Add("NE, ALG0_SUMMER.Even1, SlewMute1");
                    dspCode.Add("NE, ALG0_SUMMER.EvenOut, SlewMuteEcho.IN");
                    dspCode.Add("NE, " + node2 + ", OUT_EVEN");
                }
            }
            dspCode.Add("END_MODULE");
            // Every step above only appends, so the returned text keeps the order of the Add
            // calls.
            return BaseAlgorithm.ArrayListToString(dspCode);
        }
        #endregion DSP Code
        #endregion Plugin Definitions
    }
}
