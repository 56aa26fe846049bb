/*
 * Defines a block-processed peak limiter plugin for the Sigma300 target that has one input and a
 * peak output for each channel, plus a mute output. The constructor sets up the table size, the
 * bypass parameter and the three base pins, then pushes default values for the matching plugin
 * properties through Configure and NotifyPropertyChanged. The Code getter later reads those pins
 * by position, together with RepCount and TableSize, and emits a text program of defines and PARAM
 * macros line by line. The pins must therefore stay in the order the constructor inserts them,
 * with extra channel pins following as input/output pairs from index 3.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300NoExtDetNChanlPeakNoGain : PeakCompressorBaseAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Caption => "Peak Limiter-N Channels (no gain)";
        public override string TreeHierarchy => "Dynamic Processors/Peak Compressors";
        public override string Name => "P8_SlewLimitR_Sample";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300NoExtDetNChanlPeakNoGain()
        {
            // TableSize is set first because the property loop below derives both the TableSize
            // property value and the length of the default table from it, and Code sizes and names
            // the gain table from it.
            TableSize = 61u;

            // Code reads the pins by position, taking index 0 as the input and 1 and 2 as the mute
            // and peak outputs, so the order of these inserts matters.
            _pinDefinitions.Clear();
            AddBooleanParam("Bypass", true, true);
            var portChanges = new PinChangedEventArgs();
            portChanges.NewPins.Add(InsertPin("InL", true, new Position(0.0, 0.5), EPinType.Digital, EDataType.Audio));
            portChanges.NewPins.Add(InsertPin("OutMute", false, new Position(1.0, 0.33), EPinType.Digital, EDataType.Control));
            portChanges.NewPins.Add(InsertPin("OutPeak", false, new Position(1.0, 0.66), EPinType.Digital, EDataType.Audio));
            
            Configure(this, portChanges);

            var changedProperties = new PluginPropertyChangedEventArgs();
            // Four names are matched with Contains and the last two by exact equality, and the
            // first matching branch wins. A name containing both "BypassParam" and "Hysteresis"
            // gets -140, for example.
            foreach (var param in _pluginProperties)
            {
                if(param.Name.Contains("BypassParam"))
                {
                    changedProperties.UpdatedProperties.Add(new PluginProperty { Name = param.Name, OwnerUid = Uid, Value = -140 });
                }
                else if (param.Name.Contains("Hysteresis"))
                {
                    changedProperties.UpdatedProperties.Add(new PluginProperty { Name = param.Name, OwnerUid = Uid, Value = 40 });
                }
                else if (param.Name.Contains("AttackLevel"))
                {
                    changedProperties.UpdatedProperties.Add(new PluginProperty { Name = param.Name, OwnerUid = Uid, Value = 40 });
                }
                else if (param.Name.Contains("ReleaseLevel"))
                {
                    changedProperties.UpdatedProperties.Add(new PluginProperty { Name = param.Name, OwnerUid = Uid, Value = -140 });
                }
                else if (param.Name == "TableSize")
                {
                    // The property holds one less than the table length: with TableSize 61 it is
                    // set to 60.
                    changedProperties.UpdatedProperties.Add(new PluginProperty { Name = param.Name, OwnerUid = Uid, Value = TableSize - 1u });
                }
                else if(param.Name == "TableValues")
                {
                    // The table is rebuilt whenever it holds fewer than TableSize entries. A
                    // rebuilt table holds TableSize entries, all 1.0, for example 61 values.
                    if(tableValues.Count < TableSize)
                    {
                        tableValues = new List<double>();
                        for (var i = 0; i < TableSize; i++)
                        {
                            tableValues.Add(1.0);
                        }
                    }
                    // The list is passed as is, including any existing table of at least TableSize
                    // entries.
                    changedProperties.UpdatedProperties.Add(new PluginProperty { Name = param.Name, OwnerUid = Uid, Value = tableValues });
                }
            }
            // Configure and the change notification run only when at least one property matched a
            // branch above.
            if (changedProperties.UpdatedProperties.Any())
            {
                Configure(this, changedProperties);
                NotifyPropertyChanged(changedProperties);
            }
        }

        /// <summary>
        /// Explicit interface member, reachable only through an ISigma300Algorithm reference. It
        /// builds the program as a list of lines and joins them with
        /// BaseAlgorithm.ArrayListToString.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var sb = new ArrayList();
                sb.Add(string.Format("// Sigma300NoExtDetNChanlPeakNoGain - " + Uid));

                var inputNames = new List<string>();
                var outputNames = new List<string>();

                // Each emitted name is the plugin Uid followed by the pin name, which keeps names
                // from different plugin instances apart.
                var InL = Uid + _pinDefinitions[0].Name;
                var OutMute = Uid + _pinDefinitions[1].Name;
                var OutPeak = Uid + _pinDefinitions[2].Name;

                inputNames.Add(InL);
                outputNames.Add(OutPeak);

                sb.Add("#define  " + InL + "  REG");
                sb.Add("#define  " + OutMute + "  REG");
                sb.Add("#define  " + OutPeak + "  REG");

                // Extra channels take pin pairs (3,4), (5,6) and so on. With RepCount 3, i runs 3
                // and 5, so inputNames and outputNames each end with 3 entries. With RepCount 1
                // the loop does not run.
                for (var i = 3; i <= 2*RepCount; i += 2)
                {
                    var InN = Uid + _pinDefinitions[i].Name;
                    var OutPeakN = Uid + _pinDefinitions[i + 1].Name;

                    inputNames.Add(InN);
                    outputNames.Add(OutPeakN);

                    sb.Add("#define  " + InN + "  REG");
                    sb.Add("#define  " + OutPeakN + "  REG");
                }
                sb.Add(string.Format("/* {0} */", Uid));
                
                // The declared table has one slot more than TableSize, for example 62 for a
                // TableSize of 61. The contents come from the included CSV.
                sb.Add("DATA redGainTable[" + (TableSize + 1u) + "] = {");

                sb.Add("#include \"redGain.csv\"");

                sb.Add("};");

                sb.Add("PARAM_MOD(MODULE_ONOFF, INPUT_ONOFF)");
                sb.Add("PARAM(GainMux, 0x0000080)");
                sb.Add("PARAM_MOD(MODULE_GAIN, INPUT_GAIN)");
                sb.Add("PARAM_MOD(MODULE_MUTE, INPUT_MUTE)");
                sb.Add("PARAM_MOD(MODULE_PEAK, INPUT_PEAK)");
                sb.Add("");
                sb.Add("SIGMASTUDIOTYPE WdValue;");

                // RedGain is bound to the first input only. The other inputs are chained into
                // SumAN below, three lines per extra input.
                sb.Add("PARAM(RedGain, " + inputNames[0] + ")");

                sb.Add("PARAM(SumA0,  WdValue)");

                if (inputNames.Count > 1)
                {
                    for (var n = 1; n < inputNames.Count; n++)
                    {
                        sb.Add("PARAM_MOD(SumAN,  " + inputNames[n] + ")");
                        sb.Add("PARAM_WRI(WdValue, REG_NXTTYPE, SumAN)");
                        sb.Add("PARAM(SumAN,  WdValue)");
                    }
                }

                sb.Add("PARAM(RedGainTable, redGainTable)");
                sb.Add("/* Table Size */");

                // A define is emitted only for 31, 61 and 121, each giving the same number in hex.
                // Any other TableSize emits no RedGainTableSize define.
                switch (TableSize)
                {
                    case 31:
                        sb.Add("#define  RedGainTableSize  0x1f");
                        break;
                    case 61:
                        sb.Add("#define  RedGainTableSize  0x3d");
                        break;
                    case 121:
                        sb.Add("#define  RedGainTableSize  0x79");
                        break;
                }

                sb.Add("");
                sb.Add("PARAM(HPFBYPASS, 0x0)");
                sb.Add("PARAM(FilterGain, 0x0)");
                sb.Add("PARAM(FilterA112, 0x0)");
                sb.Add("PARAM(FilterA212, 0x0)");
                sb.Add("PARAM(FilterA122, 0x0)");
                sb.Add("PARAM(FilterA222, 0x0)");
                sb.Add("PARAM(FilterA1Former, 0x0)");
                sb.Add("");
                sb.Add("PARAM(FilterA2Former, 0x0)");
                sb.Add("PARAM(DETECTOR, 0x0)");
                sb.Add("PARAM(SlewARate, 0x0)");
                sb.Add("PARAM(LdRegion, 0x0)");
                sb.Add("PARAM(Hysteresis, 0x0)");
                sb.Add("");
                sb.Add("PARAM(AttackLevel, 0x0)");
                sb.Add("PARAM(ReleaseLevel, 0x0)");
                sb.Add("PARAM(AttackTime, 0x0)");
                sb.Add("PARAM(ReleaseTime, 0x0)");
                sb.Add("PARAM(HoldTime, 0x0)");
                sb.Add("PARAM(DecayTime, 0x0)");
                sb.Add("");
                sb.Add("ALG_STD0_0(MOD_PEAKDETECT0_COUNT)");
                sb.Add("PARAM_WRI(MOD_MADR_NXTOPER, SumA0)");
                sb.Add("");
                sb.Add("#undef  GainMux");
                sb.Add("#undef  FilterGain");
                sb.Add("#undef  FilterA112");
                sb.Add("#undef  FilterA212");
                sb.Add("#undef  FilterA122");
                sb.Add("#undef  FilterA222");
                sb.Add("#undef  FilterA1Former");
                sb.Add("#undef  FilterA2Former");
                sb.Add("");
                sb.Add("#undef  DETECTOR");
                sb.Add("#undef  SlewARate");
                sb.Add("#undef  LdRegion");
                sb.Add("");
                sb.Add("#undef  RedGain");
                sb.Add("#undef  HPFBYPASS");
                sb.Add("/* Max (Channel 1 + Channels 2..16) */");
                sb.Add("PARAM(SumA, WdValue)");

                // SumA0 and SumA1 are preloaded with the first two inputs before the pairwise loop
                // walks the rest.
                sb.Add("PARAM_MOD(SumA0,  " + inputNames[0] + ")");

                if (inputNames.Count > 1)
                {
                    sb.Add("PARAM_MOD(SumA1,  " + inputNames[1] + ")");
                }

                // Inputs are handled two at a time while a pair remains, loading the next two
                // inputs for the following pass. With 3 inputs, one pass writes outputs 0 and 1
                // and loads input 2 into SumA0. With 2 inputs, the pass finds no input 2 and takes
                // the else branch, emitting the wa copy.
                for (var i = 0; i + 1 < inputNames.Count; i = i + 2)
                {
                    sb.Add("PARAM_MOD(SIGMASTUDIOTYPE,  SumA)");
                    if (i + 2 < inputNames.Count)
                    {
                        sb.Add("PARAM_MOD(SumA0,  " + inputNames[i + 2] + ")");
                    }
                    else
                    {
                        sb.Add("PARAM(SIGMASTUDIOTYPE,  wa)");
                        sb.Add("COPY_TYPE()");
                    }
                    if (i+3 < inputNames.Count)
                    {
                        sb.Add("PARAM_MOD(SumA1,  " + inputNames[i + 3] + ")");
                    }

                    // The two writes go to the outputs at the same positions as the pair's inputs,
                    // and outputNames[0] is the OutPeak pin.
                    sb.Add(string.Format("PARAM_WRI({0}, REG_NXTTYPE, SumA1)", outputNames[i]));
                    sb.Add(string.Format("PARAM_WRI({0}, REG_NXTTYPE, wa)", outputNames[i + 1]));
                }

                // OutMute is written once, after all pairs, from WdValue.
                sb.Add(string.Format("PARAM_WRI({0}, REG_NXTTYPE, WdValue)", OutMute));

                // With an odd number of inputs the last one has no partner, so its output is
                // written here. With inputNames.Count equal to RepCount, RepCount - 1 is that last
                // index; for a single input this writes OutPeak.
                if ((inputNames.Count % 2) != 0)
                {
                    sb.Add("PARAM(SIGMASTUDIOTYPE,  SumA1)");
                    sb.Add("PARAM(SIGMASTUDIOTYPE,  wa)");
                    sb.Add("COPY_TYPE()");
                    sb.Add(string.Format("PARAM_WRI({0}, REG_NXTTYPE, SumA1)", outputNames[RepCount - 1]));
                }

                sb.Add("/* End */");
                return BaseAlgorithm.ArrayListToString(sb);
            }
        }

        /// <summary>
        /// Always reports the algorithm as visible for debugging.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
