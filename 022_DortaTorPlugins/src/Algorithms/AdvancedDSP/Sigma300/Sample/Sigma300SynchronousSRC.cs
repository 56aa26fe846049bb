/*
 * Builds a text control script for a synchronous sample-rate converter block, using the plugin
 * properties, the pin list and the rate FS compared with the master case rate read from
 * frame_clk_kHz. The Code getter first calls SetCoeffBit to set the two shared fields. It then
 * writes input and output routing for every pin and picks one of four endings: a plain
 * pass-through when the rates match, a short stub for rates other than 48000 and 44100, or a full
 * setup for FS above the master rate and another for FS below it. The two full setups share
 * AppendExecutionSetup, AppendConverterSetup and AppendOutputChannels, which read the same fields
 * and mode properties, so SetCoeffBit must run before them.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
    public sealed class Sigma300SynchronousSRC : SynchronousSRC, ISigma300Algorithm
    {
        /// <summary>
        /// Set only by SetCoeffBit, to 0 or 32, and kept between calls, so a rate pair that
        /// SetCoeffBit does not list reuses the previous value (0 on a fresh instance). It feeds
        /// the SF logarithm, the (_rateDivider + 3) multipliers and SAMPRATE_FIXPOINT1.
        /// </summary>
        private int _rateDivider;
        /// <summary>
        /// Also set only by SetCoeffBit, to 0, 66 or 68, and kept between calls. Code splits it
        /// into quotient and remainder pairs for the autoselect and sampSN lines, and writes
        /// _coeffBits - 1 as a per-channel rate value.
        /// </summary>
        private int _coeffBits;

        /// <summary>
        /// The processing type is 301 algorithm code.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        /// <summary>
        /// Number of channels (from properties).
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Without an options property there are no channels, so every loop in Code that is
                // driven by RepCount emits nothing.
                if (!_pluginProperties.Any(t => t.Name == "options"))
                    return 0;
                // Parsed with the invariant culture and re-read on every access. The loops in Code
                // index INs and OUTs by this count, so it must not exceed the number of target
                // pins or of non-target pins, or the List indexer throws
                // ArgumentOutOfRangeException.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "options").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The name of the algorithm.
        /// </summary>
        public override string Name
        {
            get
            {
                return "SynchronousSRC";
            }
        }
        /// <summary>
        /// The version number of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        /// <summary>
        /// Gets the string containing the 301 code for the control.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Must run first, because the fields it sets are read by the arithmetic below and
                // by AppendConverterSetup. When FS equals MasterCaseFS it leaves them unchanged,
                // and that case returns before they are used.
                SetCoeffBit((int)FS, MasterCaseFS);
                var code= new StringBuilder();

                // Every script opens with a header comment carrying the block Uid, which also
                // prefixes every pin address written below.
                code.AppendLine("# "+ Uid);

                // INs collects target pins and OUTs collects the other pins, each in pin order.
                // Later loops pair INs[j] with OUTs[j] by position, so channel j is the j-th input
                // routed to the j-th output.
                var INs = new List<string>();
                var OUTs = new List<string>();

                // Below the master rate, each output pin gets its own select, routing and
                // channel-index lines followed by an # END marker. At or above the master rate,
                // each output gets one combined SEL1/SEL2 line.
                if (FS < MasterCaseFS)
                {
                    for (var i = 0; i < _pinDefinitions.Count; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            var IN = Uid + _pinDefinitions[i].Name;
                            code.AppendLine($"MOD_RINGMOD1_ALG0_ININ1_ADDR = {IN};");
                            INs.Add(IN);
                        }
                        else
                        {
                            code.AppendLine($"MOD_INPUTSW5N_ALG0_SELECT1_ADDR = {MasterCaseFS};");
                            var OUT = Uid + _pinDefinitions[i].Name;
                            code.AppendLine($"MOD_OUTPUTSW4_ALG0_SEL2_ADDR = {OUT};");
                            // The channel index is the position of this output in OUTs, not the
                            // overall pin index i.
                            code.AppendLine($"MOD_OUTPUTSW4_ALG0_SEL2_ADDR = {Uid}_INPUTSW5N_ALG0_MULTICHANNEL_ADDR={OUTs.Count.ToString()};");
                            // Adding the output only after the multichannel line is what makes the
                            // written index count earlier outputs only, so the first output gets
                            // 0, the second 1, and so on.
                            OUTs.Add(OUT);
                            code.AppendLine("# END");

                        }
                    }

                }
                else
                {
                    for (var i = 0; i < _pinDefinitions.Count; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            var IN = Uid + _pinDefinitions[i].Name;
                            code.AppendLine($"MOD_RINGMOD1_ALG0_ININ1_ADDR = {IN};");
                            INs.Add(IN);
                        }
                        else
                        {
                            var OUT = Uid + _pinDefinitions[i].Name;
                            code.AppendLine($"MOD_OUTPUTSW4_ALG0_SEL1_ADDR = {MasterCaseFS}; MOD_OUTPUTSW4_ALG0_SEL2_ADDR = {OUT};");
                            OUTs.Add(OUT);
                        }
                    }
                }


                // Equal rates need no conversion. After the safeload line formatted with Uid, each
                // channel simply ties its input to its output, and the script ends here.
                if (FS == MasterCaseFS)
                {
                    code.AppendLine(string.Format(CodeNode._safeload, Uid));

                    for (int j = 0; j < RepCount; j++)
                    {

                        code.AppendLine("MOD_SGN_ALG0_TARGET1_ADDR = " + INs[j] + ";");
                        code.AppendLine("MOD_SGN_ALG1_OUT1_ADDR = " + OUTs[j] + ";");
                    }
                    code.AppendLine("# END");
                    return code.ToString();
                }
                else if (FS != 48000 && FS != 44100)
                {
                    // Rates other than 48000 and 44100 that differ from the master rate get only
                    // the safeload line and a zeroed NCO register, with no converter setup.
                    code.AppendLine(string.Format(CodeNode._safeload, Uid));
                    code.AppendLine("MOD_RINGMOD1_ALG0_NCO1FREQ0_ALG_REG_ADDR = 0;");
                    code.AppendLine("# END");
                    return code.ToString();
                }

                // From here on, FS is 48000 or 44100 and differs from MasterCaseFS.
                code.AppendLine(string.Format(CodeNode._safeload, Uid));


                // Base-2 logarithm of _rateDivider, truncated toward zero by the cast. For 32 the
                // quotient is log2 32 = 5, which is written later as the SF value.
                var SamratesDivider = (int)(Math.Log10(_rateDivider) / Math.Log10(2));
                // autoselectResult and autoselectLastResult are the quotient and remainder of
                // (_coeffBits - 2) divided by 3. For 66 they are 21 and 1 (21 * 3 + 2 = 65), and
                // for 68 they are 22 and 0. For 0, the cast truncates -0.67 to 0, leaving a
                // remainder of -2.
                var autoselectResult = (int)((_coeffBits - 2) / 3.0);
                var autoselectLastResult = _coeffBits - (autoselectResult * 3 + 2);

                // Same split with divisor 4 and offset 4: 66 gives 15 and 2, and 68 gives 16 and
                // 0. For 0 the quotient is -1 and the remainder 0.
                var sampSNResult = (int)((_coeffBits - 4) / 4.0);
                var sampSNLastResult = _coeffBits - (sampSNResult * 4 + 4);

                // Example above the master rate: FS 48000 with MasterCaseFS 44100 leaves the
                // fields at 32 and 66. The FS register line then gets (32 + 3) * 66 = 2310, and
                // each channel's output rate line gets 65.
                if (FS > MasterCaseFS)
                {
                    //INITIALISATION
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_MUTEN_ADDR=0;");
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_RESTARTN_ADDR=1;");
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_RESTARTN_ADDR=0;");
                    code.AppendLine("$wordsize =32;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{UpDownMode}_FS={(_rateDivider + 3) * _coeffBits};");
                    code.AppendLine("$N_CHANNELS=1;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{AlternateMode}_MSLSIZE={_coeffBits};");
                    code.AppendLine("$msll=FS >> $mslsize;");

                    // One LSB register line per channel, numbered from 0, each holding _coeffBits.
                    for (int i = 0; i < RepCount; i++)
                    {
                        code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{UpDownMode}_FS_REG_{i}_LSB_ADDR={_coeffBits};");
                    }
                    code.AppendLine("$lsll=FS & ((1 << $mslsize) - $wordsize);");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{UpDownMode}_FS_REG_MSB_ADDR=$lsll+$msll*$N_CHANNELS;");
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_VALIDATOUTPUT_ADDR=1;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{AlternateMode}_FS[31:16]=32;");
                    code.AppendLine("FS[31:0]=0;");

                    // For each channel, selects the input INs[i] and points the multichannel
                    // switch at i, using the N switch when UpDownMode is "0" and the D switch
                    // otherwise.
                    for (int i = 0; i < RepCount; i++)
                    {
                        code.AppendLine("COUNTER=COUNTER+1;");
                        code.AppendLine("MOD_SGN_ALG0_TARGET1_ADDR = " + INs[i] + ";");
                        if (UpDownMode == "0")
                        {
                            code.AppendLine("MOD_INPUTSW1N_MULTICHANNEL_ADDR=" + i + ";");
                        }
                        else
                        {
                            code.AppendLine("MOD_INPUTSW1D_MULTICHANNEL_ADDR=" + i + ";");
                        }

                        code.AppendLine(UpDownMode + "_OUTPUTSAMPLERATE_HZ_ADDR=" + (_coeffBits - 1) + ";");

                    }

                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_MASTER_CLOCK_HZ_ADDR=" + MasterCaseFS.ToString() + ";");
                    code.AppendLine("MOD_RINGMOD1_ALG0_NCO1FREQ0_ALG_REG_ADDR = 0;");

                    code.AppendLine("#" + Uid + "SRC_NVUpdate;"); //SRC nvupdate

                    // The two helpers bracket the FS output-rate line, which therefore sits
                    // between the SRC_ExecCountSet and SRC_RestartOK markers.
                    AppendExecutionSetup(code);
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSAMPLERATEHZ1_HZ_ADDR=" + FS + ";");
                    AppendConverterSetup(code, SamratesDivider, autoselectResult, autoselectLastResult);

                    // The output channels are labelled SRC_OutputChannel here and
                    // SRC_DownOutputChannel in the branch below; that label is the only difference
                    // in how the helper is called.
                    AppendOutputChannels(code, OUTs, sampSNResult, sampSNLastResult, "# SRC_OutputChannel;");
                    code.AppendLine(Uid + "SafeLoad;");
                }
                else
                {
                    // Example below the master rate: FS 44100 with MasterCaseFS 48000 leaves the
                    // fields at 32 and 68. The FS register line gets 35 * 68 = 2380, and each
                    // channel's input rate line gets 67. Unlike the branch above, the LSB register
                    // names embed FS, and the master rate is also written as FSMAX.
                    code.AppendLine("# MasterCaseFSMax;");//MasterCaseFSMax
                    code.AppendLine("# SRC_INIT;");
                    code.AppendLine("# SRC_Restart;");
                    code.AppendLine("# SRC_MuteOn;");
                    code.AppendLine("# SRC_Bypass;");
                    code.AppendLine("# SRC_Decimate;");
                    code.AppendLine("# SRC_Restart2;");
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_RESTARTN_ADDR=1;");
                    code.AppendLine("$wordsize =32;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{UpDownMode}_FS={(_rateDivider + 3) * _coeffBits};");
                    code.AppendLine("$N_CHANNELS=1;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{AlternateMode}_MSLSIZE={_coeffBits};");
                    code.AppendLine("$msll=FS >> $mslsize;");

                    for (int i = 0; i < RepCount; i++)
                    {
                        code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{UpDownMode}_FS{FS}_REG_{i}_LSB_ADDR={_coeffBits};");
                    }
                    code.AppendLine("$lsll=FS & ((1 << $mslsize) - $wordsize);");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{UpDownMode}_FS_REG_MSB_ADDR=$lsll+$msll*$N_CHANNELS;");
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_VALIDATOUTPUT_ADDR=1;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_{AlternateMode}_FS[31:16]=32;");
                    code.AppendLine("FS[31:0]=0;");
                    code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_FSMAX_Hz_ADDR={MasterCaseFS};");//Max Sample rate 
                    code.AppendLine("# SRC_CheckFS;");
                    code.AppendLine("# SRC_InputSet;");

                    for (int i = 0; i < RepCount; i++)
                    {
                        code.AppendLine("COUNTER=COUNTER+1;");
                        code.AppendLine("MOD_SGN_ALG0_TARGET1_ADDR = " + INs[i] + ";");
                        if (UpDownMode == "0")
                        {
                            code.AppendLine("MOD_INPUTSW1N_MULTICHANNEL_ADDR=" + i + ";");
                        }
                        else
                        {
                            code.AppendLine("MOD_INPUTSW1D_MULTICHANNEL_ADDR=" + i + ";");
                        }

                        code.AppendLine(UpDownMode + "_INPUTSAMPLERATE_HZ_ADDR=" + (_coeffBits - 1) + ";");
                    }

                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_INPUTSAMPLERATEHZ1_HZ_ADDR=" + FS + ";");
                    code.AppendLine("# SRC_ClockSet;");
                    code.AppendLine("#");

                    AppendExecutionSetup(code);
                    code.AppendLine("# SRC_ExecCountReset;");
                    // Here the converter block follows SRC_ExecCountReset, because this branch has
                    // already written FS earlier as INPUTSAMPLERATEHZ1.
                    AppendConverterSetup(code, SamratesDivider, autoselectResult, autoselectLastResult);

                    code.AppendLine("# SRC_DownSample;");
                    code.AppendLine("MOD_RINGMOD1_ALG0_NCO1FREQ0_ALG_REG_ADDR = 0;");
                    code.AppendLine("#endloop;");

                    AppendOutputChannels(code, OUTs, sampSNResult, sampSNLastResult, "# SRC_DownOutputChannel;");

                    code.AppendLine("# SRC_ShortWatchOutputSet;");
                    code.AppendLine("# loop;");
                    code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_FS" + MasterCaseFS + "_OR=CONST(INT32,0x0);");
                }

                // Both conversion branches share this final END marker, while the earlier returns
                // write their own.
                code.AppendLine("# END");

                return code.ToString();

            }
        }

        /// <summary>
        /// Always true, whatever the properties hold.
        /// </summary>
        public bool DebugVisible { get => true; }

        private string UpDownMode
        {
            get
            {
                // Single throws InvalidOperationException when no property, or more than one,
                // matches Up_Dn_Mode (compared ignoring case), so Code cannot run unless exactly
                // one is present. Callers compare the result with the string "0".
                return Convert.ToString(PluginProperties.ToList().Single(t => t.Name.Equals("Up_Dn_Mode", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        private string AlternateMode
        {
            get
            {
                // "0" maps to "1" and any other mode string maps to "0", so the two mode strings
                // always differ in the register names built from them.
                if (!(UpDownMode == "0"))
                {
                    return "0";
                }
                return "1";
            }
        }

        private int MasterCaseFS
        {
            get
            {
                // The kHz value is parsed as a double using the current culture's number format,
                // unlike RepCount's invariant culture, and then scaled to Hz. Convert.ToInt32
                // rounds to the nearest integer, so 44.1 gives 44100 even if the product is off by
                // a tiny fraction. Like UpDownMode, it needs exactly one matching property and
                // rescans the list on every read.
                return Convert.ToInt32(Convert.ToDouble(PluginProperties.ToList().Single(t => t.Name.Equals("frame_clk_kHz", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) * 1000.0);
            }
        }

        /// <summary>
        /// Writes fixed lines only, with no dependence on fields or properties. Both conversion
        /// branches call it before AppendConverterSetup.
        /// </summary>
        private void AppendExecutionSetup(StringBuilder code)
        {
            code.AppendLine("#nvupdate;");
            code.AppendLine("#restart;");
            code.AppendLine("#exececute counter=4000;");
            code.AppendLine("");
            code.AppendLine("# SRC_UpdateGroup;");
            code.AppendLine("# SRC_ExecCountSet;");
        }

        /// <summary>
        /// Writes the shared converter block: SF from samratesDivider, script variables reset to
        /// zero, coefficient registers named by AlternateMode and UpDownMode, and then the
        /// autoselect lines chosen by the remainder. It reads _rateDivider directly, so it relies
        /// on SetCoeffBit having run earlier in Code.
        /// </summary>
        private void AppendConverterSetup(StringBuilder code, int samratesDivider, int autoselectResult, int autoselectLastResult)
        {
            code.AppendLine("# SRC_RestartOK;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_SF=" + samratesDivider + ";");
            code.AppendLine("# SRC_RESTART1;");
            code.AppendLine("# RUN_MUTERAMP;");
            code.AppendLine("$muteramp_countlimit=4800;");
            code.AppendLine("# RUN_CHECKSR;");
            code.AppendLine("# SRC_CheckSROK;");
            code.AppendLine("# SRC_Error;");
            code.AppendLine("# Exec;");
            code.AppendLine("# SRC_WatchExec;");
            code.AppendLine("# SRC_OutputSet;");
            code.AppendLine("# SRC_OutputSet2;");
            code.AppendLine("# SRC_Mute;");
            code.AppendLine("# SRC_WatchExecEnd;");
            code.AppendLine("#endloop;");
            code.AppendLine("");
            code.AppendLine("# SRC_SafeLoad;");
            code.AppendLine("$sampSN=0;");
            code.AppendLine("COUNTER=0;");
            code.AppendLine("$msll=0;");
            code.AppendLine("$lsll=0;");
            code.AppendLine("$autoselect=0;");
            code.AppendLine("$autoselect_lastones=0;");
            code.AppendLine("$sampSN_lastones=0;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSNFSGENERATOR_" + AlternateMode + "[31:0]=0;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSNFSGENERATOR_LO_" + AlternateMode + "[15:0]=0;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSNFSGENERATOR_HI_" + AlternateMode + "[15:0]=0;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_COEFF_" + AlternateMode + "_" + UpDownMode + "[15:0]=1;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_COEFFHI_" + AlternateMode + "_" + UpDownMode + "[31:16]=1;");

            code.AppendLine(UpDownMode + "SRCDisabled=0;");
            code.AppendLine(UpDownMode + "Error=0;");

            code.AppendLine("FS_NCO_SAMPLESPERSAMPLEL=0;");
            code.AppendLine("FS_NCO_SAMPLESPERSAMPLEH=0;");
            // With _rateDivider 32 this writes $wordsize-35.
            code.AppendLine($"SAMPRATE_FIXPOINT1=$wordsize-{(_rateDivider + 3)};");
            code.AppendLine("FSINT=0;");
            code.AppendLine("COUNTER=0;");
            code.AppendLine("# COEFF;");
            code.AppendLine("COEFF[31:0]=0;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSNFSGENERATOR_" + UpDownMode + "_COEFF[15:0]=1;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_COEFFLO_" + UpDownMode + "[24:16]=1;");
            code.AppendLine("COEFF[32:25]=0;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSAMPLERATE_" + UpDownMode + "_FS_OK_ADDR=1;");
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_SF_OK_" + UpDownMode + "_FS_OK_ADDR=1;");

            //AUTOSELECT= 18 REGISTERS OFFSETTED BY 3
            code.AppendLine("$count=" + autoselectResult + ";");
            code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_AUTOSELECT_{UpDownMode}_REG{AlternateMode}_ADDR=3-$autoselect_lastones;");
            code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSAMPLERATE_{UpDownMode}_REG{AlternateMode}_ADDR=5-$autoselect_lastones;");
            code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_SF_OK_{UpDownMode}_REG{AlternateMode}_ADDR=$mslsize+$lsll+$msll*$N_CHANNELS;");
            code.AppendLine("#autoselect;");

            // A remainder of 0, 1 or 2 from (_coeffBits - 2) / 3 selects the tail; any other
            // value, such as -2 for _coeffBits 0, adds nothing here. With 66 the remainder is 1,
            // and with 68 it is 0.
            if (autoselectLastResult == 0)
            {
                code.AppendLine(AlternateMode + "Autoselect[31:0]=0;");
                code.AppendLine(AlternateMode + "Autoselect[15:0]=7;");
            }
            else if (autoselectLastResult == 1)
            {
                code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_AUTOSELECT_{UpDownMode}_REG{AlternateMode}_ADDR=3-$autoselect_lastones;");
                code.AppendLine(AlternateMode + "Autoselect[15:0]=7;");
                code.AppendLine(AlternateMode + "Autoselect[23:16]=7;");
            }
            else if (autoselectLastResult == 2)
            {
                code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_AUTOSELECT_{UpDownMode}_REG_{AlternateMode}_ADDR=3-$autoselect_lastones;");
                code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSAMPLERATE_{UpDownMode}_REG_{AlternateMode}_ADDR=5-$autoselect_lastones;");
                code.AppendLine(AlternateMode + "Autoselect[23:16]=7;");
                code.AppendLine(AlternateMode + "Autoselect[31:0]=0;");
            }
            // Closes the block with an OR constant whose register name embeds the master rate in
            // Hz, for example FS44100_OR.
            code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_FS" + MasterCaseFS + "_OR=CONST(INT32,0x0);");
        }

        /// <summary>
        /// Writes one block per channel for RepCount channels, pairing channel i with OUTs[i] and
        /// choosing the N or D multichannel switch by UpDownMode. channelLabel is written just
        /// before each output address line.
        /// </summary>
        private void AppendOutputChannels(StringBuilder code, List<string> OUTs, int sampSNResult, int sampSNLastResult, string channelLabel)
        {
            //SAMPLING RATE OUTPUTSAMPLERATE
            code.AppendLine("# SAMPLING RATE OUTPUTSAMPLERATE;");

            for (int i = 0; i < RepCount; i++)
            {
                code.AppendLine("# COEFF;");
                if (UpDownMode == "0")
                {
                    code.AppendLine("MOD_INPUTSW1N_MULTICHANNEL_ADDR=" + i + ";");
                }
                else
                {
                    code.AppendLine("MOD_INPUTSW1D_MULTICHANNEL_ADDR=" + i + ";");
                }
                code.AppendLine("# TERM;");
                code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_TERM_" + UpDownMode + "_OUT" + AlternateMode + "_ADDR=$sampSN;");
                code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUTSNFSGENERATOR_LO_" + UpDownMode + "_IN" + AlternateMode + "_ADDR=$sampSN;");
                code.AppendLine("$count=" + sampSNResult + ";");
                code.AppendLine($"MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_SF{AlternateMode}_OK_{UpDownMode}_REG_ADDR=$mslsize+$lsll+$msll*$N_CHANNELS;");
                code.AppendLine("#autoselect;");

                // sampSNLastResult is the remainder from (_coeffBits - 4) / 4. 66 gives 2 and
                // therefore the TERM1 line, while 68 gives 0 and none of these lines; TERM0 is
                // cleared in every case.
                if (sampSNLastResult == 1)
                {
                    code.AppendLine("TERM0[15:0]=2;");
                }
                else if (sampSNLastResult == 2)
                {
                    code.AppendLine("TERM1[15:0]=2;");
                }
                else if (sampSNLastResult == 3)
                {
                    code.AppendLine("TERM0[15:0]=3;");
                }
                code.AppendLine("TERM0[31:0]=0;");
                code.AppendLine(channelLabel);
                code.AppendLine("MOD_SAMPLING_RATE_CONVERTER_BUILTIN_ALG0_OUTPUT_ADDR = " + OUTs[i] + ";");
            }
        }

        /// <summary>
        /// Set coefficient bits regarding the studio sample rate.
        /// Updating _rateDivider and _coeffBits
        /// </summary>
        /// <param name="FSi">Studio sample rate (48K, 44.1K or others).</param>
        /// <param name="FSk">Master case sample rate. (32K, 44.1K or FSMax)</param>
        private void SetCoeffBit(int FSi, int FSk)
        {
            // The parameters choose the coefficients, but this guard reads FS and MasterCaseFS
            // again; Code passes exactly those values, so the two agree. With equal rates, or a
            // rate pair not listed below, both fields keep their earlier values.
            if (FS != MasterCaseFS)
            {
                if (FSi == 48000)
                {
                    switch (FSk)
                    {
                        // A 32000 Hz master rate zeroes both fields, whichever of the two studio
                        // rates is in use.
                        case 32000:
                            _rateDivider = 0;
                            _coeffBits = 0;
                            break;
                        case 44100:
                            // 48000 Hz against a 44100 Hz master gives divider 32 and _coeffBits
                            // 66; the reverse pair below gives 32 and 68.
                            _rateDivider = 32;
                            _coeffBits = 66;
                            break;
                    }
                }
                else if (FSi == 44100)
                {
                    switch (FSk)
                    {
                        case 32000:
                            _rateDivider = 0;
                            _coeffBits = 0;
                            break;
                        case 48000:
                            _rateDivider = 32;
                            _coeffBits = 68;
                            break;
                    }
                }

            }
        }
    }
}
