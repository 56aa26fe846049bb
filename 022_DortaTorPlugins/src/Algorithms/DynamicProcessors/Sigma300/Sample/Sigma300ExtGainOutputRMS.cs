/*
 * Sets up a block-processing plugin algorithm with four analog control pins, a boolean parameter
 * and default property values, then builds a text program for it through ISigma300Algorithm.Code.
 * The constructor replaces the inherited pins and pushes limit values, the table size and a table
 * of ones through Configure and NotifyPropertyChanged. The Code getter reads Uid, _pinDefinitions,
 * RepCount and TableSize to emit flag declarations and block lines, then joins them with
 * BaseAlgorithm.ArrayListToString. The getter indexes pins by position, so it depends on the pin
 * order created in the constructor.
 */
using DortaTor.Plugins;
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;


using System.Linq;
using System.Resources;


namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300ExtGainOutputRMS : RMSExtInputAlgorithm, ISigma300Algorithm
    {
        #region Basic Information
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string ComputeReference => Strings.RmsExtInputWriterComputeRef;
        public override string Name => Strings.RmsExtInputWriterName;
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion Basic Information
        public Sigma300ExtGainOutputRMS()
        {
            // The table size is set before any property is built, because the table-size property
            // (52) and the generated table of ones (53 entries) are both derived from it below,
            // and Code later picks REGLOG43 from this value.
            TableSize = 53;
            AddBooleanParam(DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample.Strings.RmsExtInputWriterParam, value: true, modifiable: true);

            // The inherited pin list is cleared so that only the four pins below exist, in this
            // order: the boolean-true pins at x 0 become indices 0 and 1 and the boolean-false
            // pins at x 1 become indices 2 and 3, which is the order Code relies on.
            _pinDefinitions.Clear();
            PinChangedEventArgs args = new PinChangedEventArgs();
            args.NewPins.Add(InsertPin(Strings.RmsExtInputWriterPin6, true, new Position(0, 0.33), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin(Strings.RmsExtInputWriterPin4, true, new Position(0, 0.66), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin(Strings.RmsExtInputWriterPin7, false, new Position(1, 0.33), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin(Strings.RmsExtInputWriterPin5, false, new Position(1, 0.66), EPinType.Analog, EDataType.Control));
            Configure(this, args);

            PluginPropertyChangedEventArgs pluginArgs = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty pluginProperty in _pluginProperties)
            {
                // The limit names are matched with Contains, so any property whose name includes
                // one of these strings gets that fixed value, and the first matching branch wins;
                // the table names further down need an exact match.
                if (pluginProperty.Name.Contains(Strings.RmsExtInputWriterIn6LimitLowParam))
                    pluginArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = Uid,
                        Value = -140
                    });
                else if (pluginProperty.Name.Contains(Strings.RmsExtInputWriterIn6LimitHighParam))
                    pluginArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = Uid,
                        Value = 40
                    });
                else if (pluginProperty.Name.Contains(Strings.RmsExtInputWriterIn4LimitLowParam))
                    pluginArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = Uid,
                        Value = 40
                    });
                else if (pluginProperty.Name.Contains(Strings.RmsExtInputWriterIn4LimitHighParam))
                    pluginArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = Uid,
                        Value = -140
                    });
                else if (pluginProperty.Name == Strings.RmsExtInputWriterTableSizeParam)
                    pluginArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = Uid,
                        Value = TableSize - 1
                    });
                else if (pluginProperty.Name == Strings.RmsExtInputWriterTableValuesParam)
                {
                    // An existing table is kept when it already has at least TableSize entries; a
                    // shorter one, such as an empty list, is replaced with TableSize ones, so with
                    // 53 it becomes 53 values of 1.
                    if (tableValues.Count < TableSize)
                    {
                        tableValues = new List<double>();
                        for (int i = 0; i < TableSize; i++)
                        {
                            tableValues.Add(1);
                        }
                    }
                    pluginArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = Uid,
                        Value = tableValues
                    });
                }
            }
            // Configure and the change notification run only when at least one property matched,
            // so a plugin without these properties is left unchanged.
            if (pluginArgs.UpdatedProperties.Any())
            {
                Configure(this, pluginArgs);
                NotifyPropertyChanged(pluginArgs);
            }
        }
        public override string Caption => Strings.RmsExtInputWriterCaption;
        public override string TreeHierarchy => Strings.RmsExtInputWriterGroup;

        #region Subclasses for compiling
        string ISigma300Algorithm.Code
        {
            get
            {
                // Each entry added here becomes one line of the generated text, and the empty
                // strings keep fixed blank lines at their positions.
                ArrayList sl = new ArrayList();
                sl.Add(string.Format("#define UID_{0}", Uid));
                List<string> inputNames = new List<string>();
                List<string> outputNames = new List<string>();
                // The instance flag is built from pin 0 and the enabled flag from pin 2, while
                // pins 1 and 3 form the first input/output pair.
                string instanceName = Uid + _pinDefinitions[0].Name;
                sl.Add($"bool C_{instanceName} = false;");
                string enabledName = Uid + _pinDefinitions[2].Name;
                sl.Add($"bool C_{enabledName} = false;");
                string inName = Uid + _pinDefinitions[1].Name;
                string outName = Uid + _pinDefinitions[3].Name;
                inputNames.Add(inName);
                outputNames.Add(outName);
                sl.Add($"bool C_{inName} = false;");
                sl.Add($"bool C_{outName} = false;");
                // Each further pair comes from pins i and i+1 starting at 4, so with RepCount 3
                // the loop reads pins 4 to 7 and both name lists reach 3 entries; with RepCount 1
                // it does not run and only the first pair exists.
                for (int i = 4; i <= 2 * RepCount; i += 2)
                {
                    inName = Uid + _pinDefinitions[i].Name;
                    outName = Uid + _pinDefinitions[i + 1].Name;
                    inputNames.Add(inName);
                    outputNames.Add(outName);
                    sl.Add($"bool C_{inName} = false;");
                    sl.Add($"bool C_{outName} = false;");
                }
                sl.Add($"#include <{Uid}.dspinc>");
                // The start address sits one past the table, so with TableSize 53 the line reads
                // 54.
                sl.Add("MOD_ALG_START_ADDR = " + (TableSize + 1) + ";");
                sl.Add("PARAM_RAM (DM0)");
                sl.Add("START RMS_MAG");
                sl.Add("scalegain");
                sl.Add("gain");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("C1 " + instanceName);
                sl.Add("C2 1.0");
                sl.Add("C3 1.0");
                sl.Add("C4 0x20000000");
                sl.Add("C5 0x0");
                sl.Add("INPUT_RAM (DM0)");
                sl.Add("");
                sl.Add("");
                sl.Add($"REG_DELAY_RAM (DM1)");
                sl.Add($"delaymemB");
                sl.Add($"OUTPUT_RAM (DM0)");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                // Only sizes 27, 53 and 105 emit a log line; any other table size leaves that line
                // out.
                switch (TableSize)
                {
                    case 27:
                        sl.Add("REGLOG");
                        break;
                    case 53:
                        sl.Add("REGLOG43");
                        break;
                    case 105:
                        sl.Add("REGLOG86");
                        break;
                }
                sl.Add("REG_INTERP_RAM (DM1)");
                sl.Add("REG_INTERP_DEF");
                sl.Add("0x047FFFFD");
                sl.Add("CELLDEFS_END");
                sl.Add("c_interp");
                sl.Add("REG_INTERP_END");
                sl.Add("LOUDNESS_NOM (DM1)");
                sl.Add("0x800000");
                sl.Add("LOUDNESS_MAX (DM1)");
                sl.Add("0x7CAE00");
                sl.Add("");
                sl.Add("PARAM_RAM_END");
                sl.Add("RUNTIME_PARAM_RAM (DM0)");
                sl.Add("RUNTIME_PARAM_RAM_END");
                sl.Add("CELLDEFS");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                sl.Add("");
                // The first input is written before the loop, and each loop pass adds a block, the
                // next input and the doubler for the previous output, so outputs lag inputs by
                // one.
                sl.Add($"ASP dm0 0 @{inputNames[0]}");

                // For RepCount 2 this yields ASP for input 0, ALG_BLOCK1, ASP for input 1, DOUBLER
                // for output 0, and then the closing lines add ALG_BLOCK1, ALG_BLOCK3 and DOUBLER
                // for output 1.
                for (int i = 1; i < RepCount; i++)
                {
                    sl.Add("ALG_BLOCK1 @bypassInputwg @inmix");
                    sl.Add($"ASP dm0 0 @{inputNames[i]}");
                    sl.Add($"DOUBLER_ALG_BLOCK {outputNames[i - 1]} $inputOut");
                }
                sl.Add("ALG_BLOCK1 @bypassInputwg @inmix");
                sl.Add("ALG_BLOCK3 @bypassInputwg @inmix");
                sl.Add("");
                // The last output is written after the closing blocks, and it uses index RepCount
                // - 1, which must match the number of names collected above.
                sl.Add($"DOUBLER_ALG_BLOCK {outputNames[RepCount - 1]} $inputOut");
                // The enabled flag name is emitted on its own line just before CELLDEFS_END, which
                // closes the CELLDEFS section opened earlier.
                sl.Add($"{enabledName}");
                sl.Add("CELLDEFS_END");
                return BaseAlgorithm.ArrayListToString(sl);
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
        #endregion Subclasses for compiling
    }
}
