/*
 * Configures an external SPI RAM delay algorithm and generates the Sigma300 source text that
 * drives it. The constructor registers the instance-count and Replicate parameters, then applies
 * the instance-count property through Configure. The Code getter reads speed, address-byte,
 * instruction and slave-select settings once and emits, in order: extern declarations, a
 * buffer-read routine, an access routine named after the replica count, the ext_spidelay routine
 * that programs one SPI read slot and one write slot, and CSelectSub. Subroutines supplies four
 * helper routines built by separate generator classes. The recursion queries report no recursion
 * and a single call.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.Plugins.Algorithms.SubRoutine;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// Implements ISigma300Algorithm for source generation and ISigma300RecursiveAlgorithm, whose
    /// four methods all return constants that ignore the subroutine index.
    /// </summary>
    public sealed class Sigma300ExtSPIDelay : ExtSPIDelay, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        // the instance-count property the ExtSPIDelay base reads
        private const string INSTANCE_COUNT = "InstanceCount";

        public Sigma300ExtSPIDelay()
        {
            // Uses the same INSTANCE_COUNT name as the plugin property added below.
            AddNumericParam(INSTANCE_COUNT, true, 1, 0x400000, 1);
            // Replicate defaults to 4, the largest replica count for which Code emits an access
            // routine name, and is stored as a 32-bit integer with MemWrite mode.
            _moduleParameters.Add(new NumericParameter { Name = "Replicate", Value = 4, ModuleId = Uid, Mode = EPackageMode.MemWrite, Group ="General",
                                      DataFormat = EDataFormat.Integer32 });
            // The new property is handed to Configure inside change arguments, so the base
            // processes the initial instance count as a property change.
            PluginPropertyChangedEventArgs changeArgs = new PluginPropertyChangedEventArgs();
            changeArgs.NewProperties.Add(AddPluginProperty(INSTANCE_COUNT, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, changeArgs);
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets API compute reference metadata. 
        /// This can be used to give the algorithms a different name upon compute.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "SPIDelayPlugin";
            }
        }

        /// <summary>
        /// Short description of the algorithm.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Caption/ExtSPIDelayPlugin";
            }
        }

        /// <summary>
        /// Reference name in the UI and API.
        /// </summary>
        public override string UiReference
        {
            get { return "SPIDelayPlugin"; }
        }

        /// <summary>
        /// Gets the name to be shown and displayed.
        /// </summary>
        public override string Name
        {
            get { return "Name/ExtSPIDelayPlugin"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Settings are read once into locals, so every emitted line uses the same values.
                int spikhz = SpeedKhz;
                int spinumaddbytes = SPIAddressBytes;
                int ramnumaddbytes = AddressBytes;
                int readinstruct = ReadInstruction;
                int csnum = SlaveSelect;
                int writeinstruct = WriteInstruction;

                // only one external device is assumed
                int numdev = 0;

                // With numdev fixed at 0, the read below uses slot spi_instr0 and the write uses
                // slot spi_instr1.
                StringBuilder code = new StringBuilder();

                code.AppendLine("//======================Begin ext_spidelay for: " + Uid);

                code.AppendLine("");
                // Define all external inputs and output variables for communication with the parent algorithm
                for (int i = 0; i < (2 * RepCount); i += 2)
                {
                    // Pin definitions come in pairs per replica. Even indices are filled by the
                    // buffer-read routine and odd indices by the access routine; RepCount 2, for
                    // example, declares pins 0 to 3. _pinDefinitions must hold at least 2 *
                    // RepCount entries.
                    string ixPinDefinitionRegAddr = Uid + _pinDefinitions[i].Name;
                    string ixPinDefinitionRegData = Uid + _pinDefinitions[i+1].Name;

                    code.AppendLine("extern uint32_t " + ixPinDefinitionRegAddr +  "; " );
                    code.AppendLine("extern uint32_t " + ixPinDefinitionRegData +  "; " );
                }
                // Sizes the input array at 4 words per replica per delay step. For example,
                // RepCount 2 and MaxDelay 100 give 800, while the buffer holds 4 * RepCount = 8
                // words.
                int ramlen = 4 * RepCount * MaxDelay;
                // Define all external-delay specific variables which are defined in the parent algorithm
                code.AppendLine(string.Format("extern uint32_t ext_spidelay_counter_{0};", Uid));
                code.AppendLine(@"extern uint32_t ext_spidelay_state;
extern uint32_t ext_spidelay_state_sub;");
                code.AppendLine(@"extern uint32_t ext_spidelay_status;
extern uint32_t ext_spidelay_out;");
                code.AppendLine("extern uint32_t ext_spidelay_in  [" + ramlen.ToString() + " ];");
                code.AppendLine("extern uint32_t ext_spidelay_buf [ " + (4 * RepCount).ToString() + " ];");

                // Define all read access subroutines for the SPI RAM interface
                code.AppendLine("subroutine ext_spidelay_bufread();");
                // The forward declaration must match the definition emitted further down. The name
                // has no suffix for one replica and carries the count as a suffix for 2 to 4.
                if (RepCount == 1)
                {
                    // Define all access subroutines for the SPI RAM interface in replica mode 1
                    code.AppendLine("subroutine ext_spidelay_access();");
                }
                else if (RepCount == 2)
                {
                    // Define all access subroutines for the SPI RAM interface in replica mode 2
                    code.AppendLine("subroutine ext_spidelay_access2();");
                }
                else if (RepCount == 3)
                {
                    // Define all access subroutines for the SPI RAM interface in replica mode 3
                    code.AppendLine("subroutine ext_spidelay_access3();");
                }
                else if (RepCount == 4)
                {
                    // Define all access subroutines for the SPI RAM interface in replica mode 4
                    code.AppendLine("subroutine ext_spidelay_access4();");
                }
                code.AppendLine("");

                // Define the buffer read subroutine for the SPI RAM interface
                code.AppendLine("subroutine ext_spidelay_bufread()                     //read buf to ext_spidelay_in");
                code.AppendLine("{");
                for (int ix = 0; ix < RepCount; ix++)
                {
                    // Copies buffer word ix into the even pin of replica ix; for example, ix 1
                    // reads ext_spidelay_buf + 1 into the pin at index 2.
                    code.AppendLine(string.Format("  dm({1}) = dm(ext_spidelay_buf + {0});", ix, (Uid + _pinDefinitions[ix * 2].Name)));
                }
                code.AppendLine("rts;");
                code.AppendLine("}");

                // Define the access subroutine matching the replica count
                if (RepCount == 1)
                {
                    code.AppendLine("subroutine ext_spidelay_access()                       //state = 0");
                }
                else if (RepCount == 2)
                {
                    code.AppendLine("subroutine ext_spidelay_access2()                       //state = 0");
                }
                else if (RepCount == 3)
                {
                    code.AppendLine("subroutine ext_spidelay_access3()                       //state = 0");
                }
                else if (RepCount == 4)
                {
                    code.AppendLine("subroutine ext_spidelay_access4()                       //state = 0");
                }
                code.AppendLine("{");
                code.AppendLine("");

                // Copy the buffered values to the data pins
                for (int ix = 0; ix < RepCount; ix++)
                {
                    // Uses the same buffer offsets as ext_spidelay_bufread but writes to the odd
                    // pin of each pair.
                    code.AppendLine(string.Format("  dm({0}) = dm(ext_spidelay_buf +{1});", (Uid + _pinDefinitions[ix * 2 + 1].Name), ix));
                }
                code.AppendLine("");

                // Sets state to 1 and sub-state to 0, raises status, and mirrors state into
                // ext_spidelay_out. It then runs ext_spidelay, which reads at the sub-state
                // address and writes at the state address.
                code.AppendLine("   dm(ext_spidelay_state) = 1;                        // next state");
                code.AppendLine("   dm(ext_spidelay_state_sub) = 0;");
                code.AppendLine("   dm(ext_spidelay_status) = 1;                       // let host pull array out");
                code.AppendLine("   r0 = dm(ext_spidelay_state);");
                code.AppendLine("   dm(ext_spidelay_out) = r0;");
                code.AppendLine("   call ext_spidelay;");
                code.AppendLine("rts;");
                code.AppendLine("}");
                code.AppendLine("//--------------------------------------------------------------------");
                // state_count is a variable local to the generated routine and is incremented on
                // every pass.
                code.AppendLine("subroutine ext_spidelay(); .var state_count = 0;");
                code.AppendLine("{");
                code.AppendLine("   // SPI instruction for reading from the external RAM");

                byte[] countbyte = new byte[4];
                // Adding 0.5 before truncation rounds to nearest. For example, SpeedKhz 1000 gives
                // 294896700 / 2000000 = 147.45; adding 0.5 gives 147.95, which is stored as 147.
                int countbytenum = (int)((294896700 / (2.0 * spikhz * 1000.0)) + 0.5);

                // High speeds yield small values: 25000 kHz gives 5.90 + 0.5, truncated to 6,
                // which is then raised to 7. The emitted value is therefore never below 7.
                if (countbytenum < 7)		// Clamped to a minimum of 7.
                {
                    countbytenum = 7;
                }
                // GetBytes and the ToInt32 calls below use the same byte order, so the value
                // written to spifreq equals countbytenum.
                countbyte = BitConverter.GetBytes(countbytenum);

                // Read instruction
                code.AppendLine("   r0 = " + (spinumaddbytes + ramnumaddbytes).ToString() + "; ");
                // The transfer length is the sum of the SPI and RAM address byte counts.
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_len@) = r0;                   // address + data byte count");
                // Shifts the instruction into the top byte so the runtime address can be added in
                // the low bytes; for example, ReadInstruction 3 emits 50331648.
                code.AppendLine(string.Format("   r0 = {0};                                  // instruction in the upper byte", readinstruct << 24));
                code.AppendLine("   r0 = r0 + dm(ext_spidelay_state_sub);              // read address");
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_cmd@) = r0;");
                // Turns the slave-select number into a one-hot mask; for example, SlaveSelect 2
                // emits 4.
                code.AppendLine("   r1 = " + (1 << csnum).ToString() + "; ");
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_cs@) = r1;                    // slave select");
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_mode@) = 0;");
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_wait@) = 0;");
                code.AppendLine("   // read data goes to ext_spidelay_buf");
                // The read result lands in ext_spidelay_buf, which ext_spidelay_bufread then
                // copies to the pins.
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_dst@) = ext_spidelay_buf;");
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_dst_len@) = 1;");
                code.AppendLine(string.Format("   dm(spifreq@) = {0};                          // sets bit clock speed (see DEV in register summary)", BitConverter.ToInt32(countbyte, 0)));
                code.AppendLine("   dm(spi_instr" + (2 * numdev).ToString() + "_enable@) = 1;");

                // Write instruction
                code.AppendLine("   r0 = " + (spinumaddbytes + ramnumaddbytes).ToString() + "; ");
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_len@) = r0;                   // address + data byte count");
                code.AppendLine(string.Format("   r0 = {0};                                  // instruction in the upper byte", writeinstruct << 24));
                // The write address comes from ext_spidelay_state, whereas the read used
                // ext_spidelay_state_sub.
                code.AppendLine("   r0 = r0 + dm(ext_spidelay_state);                  // write address");
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_cmd@) = r0;");
                code.AppendLine("   r1 = " + (1 << csnum).ToString() + "; ");
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_cs@) = r1;                    // slave select");
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_mode@) = 0;");
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_wait@) = 0;");
                code.AppendLine("   // write data comes from ext_spidelay_in");
                // Write data is taken from ext_spidelay_in, which the parent algorithm defines
                // with ramlen words.
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_src@) = ext_spidelay_in;");
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_src_len@) = 1;");
                code.AppendLine(string.Format("   dm(spifreq@) = {0};                          // sets bit clock speed (see DEV in register summary)", BitConverter.ToInt32(countbyte, 0)));
                code.AppendLine("   dm(spi_instr" + (2 * numdev + 1).ToString() + "_enable@) = 1;");

                code.AppendLine("   state_count = state_count + 1;");
                code.AppendLine("   dm(ext_spidelay_status) = 0;");
                // Status is cleared before the buffered read data is distributed to the pins.
                code.AppendLine("   call ext_spidelay_bufread;");
                code.AppendLine("rts;");
                code.AppendLine("}");
                code.AppendLine("//--------------------------------------------------------------------");
                // CSelectSub clears status and runs ext_spidelay again without touching state or
                // sub-state.
                code.AppendLine("subroutine CSelectSub();");
                code.AppendLine("{");
                code.AppendLine("ext_spidelay_status = 0; ");
                code.AppendLine("call ext_spidelay;");
                code.AppendLine("rts;");
                code.AppendLine("}");
                code.AppendLine("//====================================================================");

                return code.ToString();
            }
        }

        public bool DebugVisible
        {
            get { return false; }
        }

        public List<Subroutine> Subroutines
        {
            get
            {
                // The init routine generator receives one less than the instance count.
                int MCPInstructionCount = NumberOfInstance - 1;
                List<Subroutine> ret = new List<Subroutine>();
                Subroutine s = null;

                // Create the subroutine for reading from the SPI RAM.
                ExtSPIRAMReadISRSub subr207 = new ExtSPIRAMReadISRSub();
                // Each generator's code list is joined into one string per Subroutine, and the
                // list is returned in the order read, write, init, start.
                s = new Subroutine(subr207.Name, BaseAlgorithm.ArrayListToString(subr207.Code));
                ret.Add(s);

                // Create the subroutine for writing to the SPI RAM.
                ExtSPIRAMWriteISRSub subr210 = new ExtSPIRAMWriteISRSub();
                s = new Subroutine(subr210.Name, BaseAlgorithm.ArrayListToString(subr210.Code));
                ret.Add(s);

                // Create the subroutine that initializes the device.
                MCPInitSubroutine subr209 = new MCPInitSubroutine(this.SpeedKhz, (this.SPIMode == "Hack" ? 1 : 0), this.WriteInstructEnable, this.WriteInstruction, MCPInstructionCount, this.Uid);
                // The init generator above receives SPIMode "Hack" as 1 and any other mode as 0.
                s = new Subroutine(subr209.Name, BaseAlgorithm.ArrayListToString(subr209.Code));
                ret.Add(s);

                // Create the subroutine that starts the operation, reading and writing per duplicated delay.
                MCPStartOperationExtSPIDelay subr208 = new MCPStartOperationExtSPIDelay(this.InstanceCount * 2);
                // For example, InstanceCount 3 passes 6 to the start generator.
                s = new Subroutine(subr208.Name, BaseAlgorithm.ArrayListToString(subr208.Code));
                ret.Add(s);

                return ret;
            }
        }

        /// <summary>
        /// Reports no recursion for any subroutine index; only GetNumberOfSubroutineCalls returns a
        /// nonzero value, 1.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;
        }
    }
}
