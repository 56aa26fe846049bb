/*
 * Generates Sigma300 listing text and supporting subroutines for a block-processed
 * voltage-controlled SPI delay. Code declares ports for a start pin and RepCount input/output pin
 * pairs, and writes defines derived from MaxDelay and RepCount. It then picks CRAM and header
 * tables by RepCount and emits two MCPINIT instruction sequences carrying the read or write
 * instruction, a slave-select mask and an SPI timing count computed from SpeedKhz. Subroutines
 * separately assembles the external SPI RAM read and write ISRs, an MCP init built from the same
 * SPI settings, and a start-operation routine sized from InstanceCount. The recursion queries
 * report no recursion and one call per subroutine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.SubRoutine;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>
    /// Sigma300VoltageControlledSPIDelay class.
    /// </summary>
    public sealed class Sigma300VoltageControlledSPIDelay : VoltageControlledSPIDelay, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// No compute reference is supplied; an empty string is returned.
        /// </summary>
        public override string ComputeReference => string.Empty;

        /// <summary>Simulink name.</summary>
        public override string Name => "Sigma300VoltageControlledSPIDelay";

        /// <summary>Simulink version number.</summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string Caption => "Sigma300VoltageControlledSPIDelay";

        public override string UiReference =>
            "UI Script Resources/Sigma300/VoltageControlledSPIDelay/VoltageControlledSPIDelayUi.lua";

        #region ISigma300Algorithm Members
        string ISigma300Algorithm.Code
        {
            get
            {
                // Stays 0, so the sub-instruction index below is 0 throughout the read sequence
                // and 1 throughout the write sequence.
                var instanceCount = 0;
                // Property values are read once into locals and reused by both instruction
                // sequences.
                var speedKhz = SpeedKhz;
                var spiAddressBytes = SPIAddressBytes;
                var addressBytes = AddressBytes;
                var readInstruct = ReadInstruction;
                var spislave = SlaveSelect;
                var writeInstruct = WriteInstruction;
                int threshold;
                var code = new StringBuilder();
                code.AppendLine(".Include " + Uid);
                code.AppendLine("");

                // Pin names
                var startPinName = Uid + _pinDefinitions[0].Name;
                code.AppendLine(".Port " + startPinName + ";");
                // Pins are laid out as start at index 0, then input at 2k+1 and output at 2k+2 for
                // each repetition k. RepCount 2 uses indices 1 through 4, so at least 2*RepCount+1
                // definitions must exist.
                for (var count = 0; count < 2 * RepCount; count += 2)
                {
                    var inName = Uid + _pinDefinitions[count + 1].Name;
                    var outName = Uid + _pinDefinitions[count + 2].Name;
                    code.AppendLine(".Port " + inName + ";");
                    code.AppendLine(".Port " + outName + ";");
                }

                // The threshold is four times MaxDelay, e.g. MaxDelay 100 gives 400.
                threshold = 4 * MaxDelay;
                code.AppendLine($"#define {Uid}_MARKID 1987090");
                code.AppendLine("#define _CHECK 0");
                code.AppendLine("");
                code.AppendLine("#define _THRESHOLD " + threshold + "\t\t\t// 500uSec");
                // Four DM entries are reserved per repetition, so RepCount 3 gives 12.
                code.AppendLine("#define _DM_BUFFER_SIZE " + (RepCount * 4) + "\t\t// # of external SPI DM");

                // Initialize CRAMs
                code.AppendLine("\nAdd_CreateCRAMSection( _CRAM700001, 2,");
                // Only RepCount 1 to 4 write a value row, whose seventh field is 2*RepCount-1 (1,
                // 3, 5, 7). Any other count leaves the section opener without values.
                if (RepCount == 1)
                {
                    code.AppendLine(
                        "    0, 0, 0, 0, 0, 0, 1, 1, 0, ._end__module, ._start__module, 1);");
                }
                else if (RepCount == 2)
                {
                    code.AppendLine(
                        "    0, 0, 0, 0, 0, 0, 3, 1, 0, ._end__module, ._start__module, 1);");
                }
                else if (RepCount == 3)
                {
                    code.AppendLine(
                        "    0, 0, 0, 0, 0, 0, 5, 1, 0, ._end__module, ._start__module, 1);");
                }
                else if (RepCount == 4)
                {
                    code.AppendLine(
                        "    0, 0, 0, 0, 0, 0, 7, 1, 0, ._end__module, ._start__module, 1);");
                }

                code.AppendLine("");
                code.AppendLine("Add_Header _MasterHdr, _MASTER700001, 0;");

                // Each repetition gets a level header bound to its input pin, the odd pin indices.
                for (var wait = 0; wait < RepCount; wait++)
                {
                    code.AppendLine(string.Format("Add_Header _Level{0}_Hdr, _CHANGE{0}, 1, {1};", wait,
                        Uid + _pinDefinitions[wait * 2 + 1].Name));
                }

                // The mark header lists 2*RepCount entries followed by even offsets 0 up to
                // 2*(RepCount-1), e.g. RepCount 3 gives 6, 0,2,4.
                if (RepCount == 1)
                {
                    code.AppendLine("Add_Header _DELAYMarkHdr, _DELAYMARK700001, 2, 0;");
                }
                else if (RepCount == 2)
                {
                    code.AppendLine("Add_Header _DELAYMarkHdr, _DELAYMARK700001, 4, 0,2;");
                }
                else if (RepCount == 3)
                {
                    code.AppendLine("Add_Header _DELAYMarkHdr, _DELAYMARK700001, 6, 0,2,4;");
                }
                else if (RepCount == 4)
                {
                    code.AppendLine("Add_Header _DELAYMarkHdr, _DELAYMARK700001, 8, 0,2,4,6;");
                }

                code.AppendLine("");
                // Mute headers take the repetition's output pin, the even pin indices, plus the
                // repetition number.
                for (var wait = 0; wait < RepCount; wait++)
                {
                    code.AppendLine(string.Format("Add_Header _Mute{1}_Hdr, _MUTE{1}, 1, {0}, {1};",
                        Uid + _pinDefinitions[wait * 2 + 2].Name, wait));
                }

                // start operation
                {
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    // The start-operation header is bound to pin 0, the start pin declared first.
                    code.AppendLine("Add_Header _STARTOPERATION_Hdr, _STARTOPERATION, 1, " + startPinName + ";\n");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("");
                    code.AppendLine("Add_EndDM;");
                    code.AppendLine("");
                    code.AppendLine("");

                    // Setting up DM section
                    code.AppendLine("Add_CreateDMSection( _DM700001, 2,");
                    code.AppendLine("    0,0,0,0,0,0,0,0,0,1,");
                    code.AppendLine("    ._END_DM700001,\n    ._START_DM700001,\n    0);");

                    // Allocate buffer for encoded DM
                    var encodedDM = new byte[4];

                    // Encode timing count * 2
                    var timingCount = (int) ((294896700d / (2 * speedKhz * 1000d)) + 0.5);
                    // The count is raised to at least 7; SpeedKhz 30000 yields 5, which becomes 7.
                    timingCount = System.Math.Max(7, timingCount);
                    // This replaces the array allocated above, and ToInt32 later turns these bytes
                    // back into the same timingCount value.
                    encodedDM = System.BitConverter.GetBytes(timingCount);

                    // MCP INIT SUBROUTINE
                    code.AppendLine("Add_InitSubroutines MCPINIT, " + (spiAddressBytes+ addressBytes) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");
                    // The read instruction is shifted into the top byte of the word, so 3 is
                    // written as 50331648.
                    code.AppendLine($"I2C_Write_Module_Init {readInstruct << 24};");
                    code.AppendLine("I2C_Write_Module_Init 0;");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + "; ");
                    // The chip-select mask sets only the bit at SlaveSelect, so slave 2 gives 4.
                    code.AppendLine("I2C_Module_CS " + (1 << spislave) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");
                    code.AppendLine("I2C_Write_Module_Init 0;");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");
                    code.AppendLine($"I2C_Write_Module_Init {System.BitConverter.ToInt32(encodedDM,0)};");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount) + ";");

                    // write instruction
                    code.AppendLine("Add_InitSubroutines MCPINIT, " + (spiAddressBytes+ addressBytes)  + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    code.AppendLine($"I2C_Write_Module_Init {writeInstruct << 24};");
                    code.AppendLine("I2C_Write_Module_Init 0;");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + "; ");
                    code.AppendLine("I2C_Module_CS " + (1 << spislave) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    code.AppendLine("I2C_Write_Module_Init 0;");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    code.AppendLine($"I2C_Write_Module_Init {System.BitConverter.ToInt32(encodedDM,0)};");
                    code.AppendLine("Add_SubInstructionOther " + (2*instanceCount + 1) + ";");
                    // A mask of 0 deselects every slave at the end of the write sequence.
                    code.AppendLine("I2C_Module_CS 0;");
                    code.AppendLine("");
                    code.AppendLine("");
                }
                code.AppendLine("Add_EndDM;");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("    0,0,0,0,0,0,0,0,0,1,");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("Add_EndDM;");
                code.AppendLine("#endif");
                return code.ToString();
            }
        }
        #endregion

        #region Optional functions

        public bool DebugVisible => true;

        #endregion

        #region ISigma300Subroutine Members

        public List<Subroutine> Subroutines
        {
            get
            {
                //Sigma300VoltageControlledSPIDelay Subroutines
                var mcpnum = NumberOfInstance - 1; // MCP#
                var subroutines = new List<Subroutine>();

                //Generate the ExtSPIRAM subroutines
                Subroutine subRoutine;
                // Each generator's Name and Code, the latter flattened by ArrayListToString,
                // become one Subroutine. They are added in the order read ISR, write ISR, MCP
                // init, then start operation.
                var codeStringr = new ExtSPIRAMReadISRSub();
                subRoutine = new Subroutine((codeStringr).Name,
                    BaseAlgorithm.ArrayListToString((codeStringr).Code));
                subroutines.Add(subRoutine);
                var codeStringw = new ExtSPIRAMWriteISRSub();
                subRoutine = new Subroutine((codeStringw).Name,
                    BaseAlgorithm.ArrayListToString((codeStringw).Code));
                subroutines.Add(subRoutine);

                // Generate the MCPINIT subroutines
                var codeStringinit =
                    new MCPInitSubroutine(SpeedKhz, SPIMode==("Mode 3")?1:0, WriteInstructEnable,
                        WriteInstruction, mcpnum, Uid);
                subRoutine = new Subroutine((codeStringinit).Name,
                    BaseAlgorithm.ArrayListToString((codeStringinit).Code));
                subroutines.Add(subRoutine);

                // Generate the MPC start operation subroutines
                var coderun = new MCPStartOperationExtSPIDelay(InstanceCount*2);
                subRoutine = new Subroutine((coderun).Name,
                    BaseAlgorithm.ArrayListToString((coderun).Code));
                subroutines.Add(subRoutine);

                return subroutines;
            }
        }

        /// <summary>
        /// No subroutine index is treated as recursive: calls, overhead and recursive instruction
        /// counts are all 0.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine) => 0;

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine) => 0;

        public long GetAmountOfRecursiveInstructions(int ixSubroutine) => 0;

        /// <summary>
        /// Every subroutine index reports exactly one call, whatever index is asked.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine) => 1;

        #endregion
    }
}
