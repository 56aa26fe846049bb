/*
 * Builds the Sigma300 processor script as text from the algorithm's pin definitions, Uid and
 * RepCount. Lines are collected in order into one list. First comes a pin section that splits the
 * definitions into buffered target inputs and control pins. Next come a module block for each
 * input channel and a Main program that declares delay, biquad and meter modules for each
 * repetition. Last come processing blocks that handle the inputs two at a time, each pair with its
 * matching two controls. Lines come either from format strings or from StringTable entries fetched
 * by number, and BaseAlgorithm.ArrayListToString joins them into the returned string.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The getter builds and returns the whole processor script as one string, in pin,
        /// channel, program and per-pair order.
        /// </summary>
        public string Code
        {
            // The script is rebuilt on every read, from the values of _pinDefinitions, Uid and
            // RepCount at that moment; nothing is cached between reads.
            get
            {
                // The order of Add calls is the order of lines in the script, so sections must be
                // added in sequence: pins, channel modules, then the Main program.
                ArrayList ret = new ArrayList();

                // The single {0} placeholder is reused, so all five source names carry the same
                // Uid prefix.
                ret.Add(string.Format(@".PINSOURCE ""{0}EQS2.B1.0_P1"" ""{0}EQS2.B2.0_P1"" ""{0}EQS2.B3.0_P1"" ""{0}EQS2.B4.0_P1"" ""{0}EQS2.B5.0_P1"";", Uid));
                // inputstrings holds one generated name per target pin, and controlstrings holds
                // one name per non-target pin, each in definition order; the later pair loop
                // indexes both lists by the same position.
                List<string> inputstrings = new List<string>();
                List<string> controlstrings = new List<string>();

                // Targets and controls are numbered independently. For example, definitions
                // [target, control, target, control] give inputs UidP0 and UidP1 and the two
                // control names in that order.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pin = Uid + _pinDefinitions[i].Name;
                        ret.Add(".PINTARGET");
                        // The index is inputstrings.Count read before the Add below, so these PIN
                        // lines and the stored name share one number: the third target pin gets P2
                        // throughout.
                        ret.Add(string.Format(".PIN \"_EQS2_B1_0_P{1}\" {0}P{1};", Uid, inputstrings.Count));
                        ret.Add(string.Format(".PIN \"_EQS2_B2_0_P{1}\" {0}P{1};", Uid, inputstrings.Count));
                        ret.Add(".PINBUFFER   " + pin + "P 1 1;");
                        inputstrings.Add(string.Format("{0}P{1}", Uid, inputstrings.Count));
                        // Skips the control branch so a target pin never appears in
                        // controlstrings.
                        continue;
                    }
                    string control = Uid + _pinDefinitions[i].Name;
                    controlstrings.Add(control);
                    ret.Add(".PINCONTROL   " + control + " -1 1;");
                }
                ret.Add(string.Format(".ENDPIN ", Uid));


                List<string> vectorChanLightnames = new List<string>();

                int repCount = RepCount;
                // One channel is declared for each target input. Even-indexed channels get an
                // INVECTOR line, odd-indexed ones a PROC line. Each frame is sized 4 * repCount,
                // so repCount 3 gives [12].
                for (int i = 0; i < inputstrings.Count; i = i + 1)
                {
                    string chan = string.Format("audiochan_{0}", i);
                    vectorChanLightnames.Add(chan);
                    if (i % 2 == 0)
                    {
                        ret.Add(".MOD /1/ INVECTOR   /1/ ;");
                        ret.Add(string.Format(".MOD /1/ FRAME      /1/ {0}[{1}];", chan, 4 * repCount));
                        ret.Add(string.Format(".MOD /1/ VECTORDAT  /1/ {0}P;", i));
                    }
                    else
                    {
                        ret.Add(".MOD /1/ PROC/1/              procVec2chanA;");
                        ret.Add(string.Format(".MOD /1/ FRAME      /1/ {0}[{1}];", chan, 4 * repCount));
                        ret.Add(string.Format(".MOD /1/ VECTORDAT  /1/ {0}P;", i));
                    }
                }

                // Everything from here to ENDPROGRAM is the Main program body.
                ret.Add(".PROGRAM     Main;");

                // Only even repetition indices are declared here, outside any REPEAT block. The
                // odd ones follow in a REPEAT block below.
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        ret.Add(string.Format(".MOD /1/ DELAY      /DL1_4_{0}/;", i));
                        ret.Add(string.Format(".MOD /1/ DELAYDAT   /DL1_4_{0}/;", i));
                        ret.Add(string.Format(".MOD /1/ DELAY      /DL2_5_{0}/;", i));
                        ret.Add(string.Format(".MOD /1/ DELAYDAT   /DL2_5_{0}/ ;", i));
                        ret.Add(string.Format(".MOD /1/ DELAYLINA  /DL1_4_Debug_{0}/", i));
                    }
                }

                ret.Add(".FILTERMOD");
                // An odd index exists only when repCount is at least 2, so the REPEAT block is
                // left out entirely for a single repetition rather than emitted empty.
                if (repCount > 1)
                {
                    ret.Add(".REPEAT ");
                    for (int i = 0; i < repCount; i++)
                    {
                        if (i % 2 != 0)
                        {
                            ret.Add(string.Format(".MOD /1/ DELAY      /DL1_4_{0}/;", i));
                            ret.Add(string.Format(".MOD /1/ DELAYDAT   /DL1_4_{0}/;", i));
                            ret.Add(string.Format(".MOD /1/ DELAY      /DL2_5_{0}/;", i));
                            ret.Add(string.Format(".MOD /1/ DELAYDAT   /DL2_5_{0}/ ;", i));
                            ret.Add(string.Format(".MOD /1/ DELAYLINA  /DL1_4_Debug_{0}/", i));
                        }
                    }
                    ret.Add(".ENDREPEAT");
                };

                // The five input biquads are named by concatenating the filter number and the
                // repetition index, for example biquad_3 followed by 2 gives biquad_32. Even
                // repetitions go in this block and odd ones in the guarded block after it.
                ret.Add(".REPEAT ");
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 == 0) 
                    {
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_1{0};", i));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_2{0};", i));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_3{0};", i));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_4{0};", i));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_5{0};", i));
                    }
                }
                ret.Add(".ENDREPEAT");
                if (repCount>1)
                {
                    ret.Add(".REPEAT ");
                    for (int i = 0; i < repCount; i++)
                    {
                        if(i % 2 != 0)
                        {
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_1{0};", i));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_2{0};", i));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_3{0};", i));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_4{0};", i));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquad_5{0};", i));
                        }
                    }
                    ret.Add(".ENDREPEAT");
                };
                ret.Add(".REPEAT ");
                // Output filters use i + 1 instead of i, so repetition 0 declares biquadOut_11
                // through biquadOut_51 and repetition 2 declares biquadOut_13. The meter wiring
                // below relies on this offset.
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_1{0};", i + 1));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_2{0};", i + 1));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_3{0};", i + 1));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_4{0};", i + 1));
                        ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_5{0};", i + 1));
                    }
                }
                ret.Add(".ENDREPEAT");
                if (repCount>1)
                {
                    ret.Add(".REPEAT ");
                    for (int i = 0; i < repCount; i++)
                    {
                        if(i % 2 != 0)
                        {
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_1{0};", i + 1));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_2{0};", i + 1));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_3{0};", i + 1));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_4{0};", i + 1));
                            ret.Add(string.Format(".MOD /1/ BIQUAD_1i_4p_1pi_1po /1/ biquadOut_5{0};", i + 1));
                        }
                    }
                    ret.Add(".ENDREPEAT");
                };
                ret.Add(".REPEAT ");
                // Meters are declared for every repetition in one block, with no even/odd split,
                // and each is named by its repetition index.
                for (int i = 0; i < repCount; i++)
                {
                    ret.Add(string.Format(".MOD /{0}/ MOD_METERReference{0} biquadMeter{0};", i));
                }
                ret.Add(".ENDREPEAT");
                ret.Add(".REPEAT ");
                for (int j = 0; j < RepCount; j++)
                {
                    // The StringTable entry is used as a format string and receives the repetition
                    // index j as its only argument.
                    ret.Add(string.Format(StringTable.Get(731408), j));
                }
                ret.Add(".ENDREPEAT");
                ret.Add(".REPEAT ");
                for (int j = 0; j < RepCount; j++)
                {
                    // Each meter reads the first output filter of its own repetition; output
                    // filters are numbered i + 1, so meter j reads the filter numbered j + 1.
                    ret.Add(string.Format("biquadMeter{0}.dInput1 = biquadOut_1{1};", j, j + 1));
                }
                ret.Add(".ENDREPEAT");

                // These header lines set RepCountSigma300ExInNum to the full RepCount. The pair
                // blocks below emit the same parameter again with half or partial counts.
                ret.Add(".MOD /1/ ALG1_LEVEL_E2S2 levelSigma300;");
                ret.Add(StringTable.Get(731584));
                ret.Add(StringTable.Get(731656));
                ret.Add(string.Format(".PARAM /1/ RepCountSigma300ExInNum {0};", RepCount));
                ret.Add(".VARIABLE /1/ -1 RUNTIME biquadCountInput;");
                ret.Add(".MOD /1/ ALG0_SOFTSLEWREAL_1AUX1VOL algSlewSigma300;");
                ret.Add(".MOD /1/ VOLTAGE vol_Slew;");
                ret.Add(StringTable.Get(731910));
                ret.Add(StringTable.Get(731932));
                ret.Add(StringTable.Get(731954));
                ret.Add(StringTable.Get(6186));

                // multipleReps is true only for repCount above 4. It controls whether the repCount
                // > 2 section gets its own parameter line and closing entry.
                bool multipleReps = false;
                if (repCount > 4)
                {
                    multipleReps = true;
                }
                // The count is split into a ceiling half (oddRepCount) and a floor half
                // (evenRepCount). The ceiling equals the number of even indices in 0..repCount-1.
                // For example, 5 gives 3 and 2, 4 gives 2 and 2, and 1 gives 1 and 0.
                ulong oddRepCount;
                ulong evenRepCount;
                if (repCount % 2 == 0)
                {
                    oddRepCount = (ulong)(repCount / 2);
                    evenRepCount = (ulong)(repCount / 2);
                }
                else
                {
                    oddRepCount = (ulong)(repCount / 2 + 1);
                    evenRepCount = (ulong)(repCount / 2);
                }

                // Steps by two, so each pass uses inputs, channel names and controls at positions
                // i and i + 1. The number of targets must be even and there must be at least as
                // many controls as targets; otherwise the List indexer throws
                // ArgumentOutOfRangeException.
                for (int i = 0; i < inputstrings.Count; i = i + 2)
                {
                    ret.Add(StringTable.Get(720838) + vectorChanLightnames[i] + StringTable.Get(28056));
                    ret.Add(StringTable.Get(735356) + vectorChanLightnames[i + 1] + StringTable.Get(28056));
                    ret.Add(StringTable.Get(732098));
                    ret.Add(StringTable.Get(676338));
                    // A single repetition emits one entry here in place of the two used when there
                    // are several.
                    if (repCount > 1)
                    {
                        ret.Add(StringTable.Get(735402));
                        ret.Add(StringTable.Get(735484));
                    }
                    else
                    {
                        ret.Add(StringTable.Get(679820));
                    }
                    ret.Add(StringTable.Get(735540));
                    if (repCount > 1)
                    {
                        ret.Add(StringTable.Get(735622));
                    }
                    ret.Add(StringTable.Get(732262));
                    ret.Add(StringTable.Get(735704));
                    ret.Add(StringTable.Get(448688));
                    // The first per-pair block is parameterized with the ceiling half of the
                    // repetitions.
                    ret.Add(string.Format(".PARAM /1/ RepCountSigma300ExInNum {0};", oddRepCount));
                    ret.Add(StringTable.Get(735744));
                    ret.Add(StringTable.Get(735824));
                    ret.Add(StringTable.Get(735932));
                    ret.Add(StringTable.Get(736066));
                    ret.Add(StringTable.Get(732712));
                    ret.Add(StringTable.Get(732782));
                    ret.Add(StringTable.Get(732852));
                    ret.Add(StringTable.Get(732932));
                    ret.Add(StringTable.Get(733012));
                    ret.Add(StringTable.Get(6186));
                    ret.Add(StringTable.Get(677934));

                    // The second block uses the floor half. It is emitted only when repCount > 1,
                    // because with one repetition evenRepCount is 0.
                    if (repCount > 1)
                    {
                        ret.Add(StringTable.Get(448688));
                        ret.Add(string.Format(".PARAM /1/ RepCountSigma300ExInNum {0};", evenRepCount));
                        ret.Add(StringTable.Get(736216));
                        ret.Add(StringTable.Get(736284));
                        ret.Add(StringTable.Get(736392));
                        ret.Add(StringTable.Get(736526));
                        ret.Add(StringTable.Get(732712));
                        ret.Add(StringTable.Get(732782));
                        ret.Add(StringTable.Get(736678));
                        ret.Add(StringTable.Get(736758));
                        ret.Add(StringTable.Get(736838));
                        ret.Add(StringTable.Get(6186));
                        ret.Add(StringTable.Get(677990));
                    }

                    // The data source is the first input's generated name with an underscore in
                    // front, for example _UidP0 for the first pair.
                    ret.Add("DL1_4_Debug.data = _" + inputstrings[i] + ";");
                    ret.Add(StringTable.Get(736876) + inputstrings[i + 1] + StringTable.Get(28056));
                    ret.Add(StringTable.Get(11810));
                    ret.Add(StringTable.Get(12046));
                    ret.Add(StringTable.Get(12282));
                    ret.Add(StringTable.Get(12518));
                    ret.Add(StringTable.Get(12754));
                    ret.Add(StringTable.Get(12990));

                    // This section needs at least three repetitions. When repCount > 4 it is
                    // wrapped in its own parameter line and closing entry, with the count
                    // (repCount - 1) / 2, so 5 gives 2 and 7 gives 3. For 3 or 4 the same lines
                    // are emitted without that wrapper.
                    if (repCount > 2)
                    {
                        if (multipleReps)
                        {
                            ret.Add(string.Format(".PARAM /1/ RepCountSigma300ExInNum {0};", (repCount - 1) / 2));
                        }
                        ret.Add(StringTable.Get(13226));
                        ret.Add(StringTable.Get(13462));
                        ret.Add(StringTable.Get(13698));
                        ret.Add(StringTable.Get(13934));
                        ret.Add(StringTable.Get(14170));
                        ret.Add(StringTable.Get(736922));
                        ret.Add(StringTable.Get(14642));
                        ret.Add(StringTable.Get(12990));
                        if (multipleReps)
                        {
                            ret.Add(StringTable.Get(6186));
                        }
                    }

                    // The parity of repCount picks the tail of each pair block. Both tails end by
                    // placing the pair's two control names between StringTable entries, but each
                    // branch uses different surrounding entries.
                    if (repCount % 2 == 0)
                    {
                        ret.Add(StringTable.Get(14878));
                        ret.Add(StringTable.Get(13462));
                        ret.Add(StringTable.Get(13698));
                        ret.Add(StringTable.Get(15114));
                        ret.Add(StringTable.Get(15350));
                        ret.Add(StringTable.Get(454994) + controlstrings[i] + StringTable.Get(64102));
                        ret.Add(StringTable.Get(454994) + controlstrings[i + 1] + StringTable.Get(489032));
                    }
                    else
                    {
                        ret.Add(StringTable.Get(15492));
                        ret.Add(StringTable.Get(454994) + controlstrings[i] + StringTable.Get(486142));
                        ret.Add(StringTable.Get(454994) + controlstrings[i + 1] + StringTable.Get(488374));
                    }
                }

                // Closes Main only after every input pair has been emitted, so all pair blocks sit
                // inside the program.
                ret.Add(".ENDPROGRAM ");

                return BaseAlgorithm.ArrayListToString(ret);
            }
        }
    }
}
