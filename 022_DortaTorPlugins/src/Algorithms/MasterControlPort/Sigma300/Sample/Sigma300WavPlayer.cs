/*
 * Turns a set of named plugin properties into a block of text for a Sigma300 wav player, and
 * supplies the subroutine code blocks that go with it. Every property is looked up by name in
 * _pluginProperties each time it is read, so nothing is cached between calls. PluginRootPart
 * writes its text in this order: pin aliases, file command metadata, master-interface data
 * packets, simulator commands and the code sections. The packets are chosen by file format, sample
 * width, channel count and latch mode. Subroutines builds three Subroutine entries, and the init
 * entry receives a WavPlayerProperties snapshot made from the same properties. The recursion-count
 * methods return constants.
 */
namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DortaTor.Plugins.Algorithms;
    using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Wav-player plugin for the Sigma300 target, built on WavPlayer and
    /// ISigma300RecursiveAlgorithm; it reads Uid, _pluginProperties and _pinDefinitions from its
    /// base and adds no fields of its own.
    /// </summary>
    public sealed class Sigma300WavPlayer : WavPlayer, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Like every property accessor below, this one uses Single on the name, so it throws
        /// InvalidOperationException when no property or more than one property has that name; the
        /// value is converted again on every read.
        /// </summary>
        private bool LatchParallelDataOnFallingEdgeCSorSnDone =>
            Convert.ToBoolean(this._pluginProperties.Single(p => p.Name == "LatchParallelDataOnFallingEdgeCSorSnDone").Value);

        /// <summary>
        /// Only the value 2 is tested anywhere in this class; any other count takes the
        /// single-channel branches, and the raw value still feeds the byte-count arithmetic.
        /// </summary>
        private int NumChannels =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "NumChannels").Value);

        /// <summary>
        /// Sets how many file entries are written; zero or a negative value writes none, because
        /// the loop condition fails at once.
        /// </summary>
        private int NumFiles =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "NumFiles").Value);

        /// <summary>
        /// Chooses between a restart step and a stop step at the end of the loop section, and is
        /// passed on as LoopBackEnabled.
        /// </summary>
        private bool SampleLooping =>
            Convert.ToBoolean(this._pluginProperties.Single(p => p.Name == "SampleLooping").Value);

        /// <summary>
        /// The switch in PluginRootPart handles only 8, 16, 24 and 32; any other width writes no
        /// packets in that part of the master interface, although it is still used in the byte
        /// counts.
        /// </summary>
        private int BitsPerSample =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "BitsPerSample").Value);

        /// <summary>
        /// Used as a shift count to build the slave-select mask, for example 2 gives 1 &lt;&lt; 2 =
        /// 4; C# masks an int shift count to its low five bits, so 32 gives 1.
        /// </summary>
        private int ChipSelect =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "ChipSelect").Value);

        /// <summary>
        /// Counts both toward the command length and toward the shift applied to the read
        /// instruction, at eight bits per byte.
        /// </summary>
        private int SubAddressBytes =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "SubAddressBytes").Value);

        /// <summary>
        /// Added to SubAddressBytes to give the CommandLength value; it is not used on its own
        /// anywhere else.
        /// </summary>
        private int CommandBytes =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "CommandBytes").Value);

        /// <summary>
        /// Written shifted left past the sub-address bytes, but passed to WavPlayerProperties as
        /// the raw value.
        /// </summary>
        private int SSInstruction =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "SSInstruction").Value);

        /// <summary>
        /// Compared with "IIS" using ordinal, case-sensitive string equality, so any other spelling
        /// falls through to the bits-per-sample switch.
        /// </summary>
        private string FileFormat =>
            Convert.ToString(this._pluginProperties.Single(p => p.Name == "FileFormat").Value);

        /// <summary>
        /// Only forwarded as BitRate in the WavPlayerProperties snapshot; the generated text does
        /// not use it.
        /// </summary>
        private int BitRateForwardedAsRegisterValueAtRuntime =>
            Convert.ToInt32(this._pluginProperties.Single(p => p.Name == "BitRateForwardedAsRegisterValueAtRuntime").Value);

        /// <summary>
        /// Reduced to a two-way SPIMode in WavPlayerProperties by exact text comparison; it is not
        /// written into the text.
        /// </summary>
        private string WireFormat =>
            Convert.ToString(this._pluginProperties.Single(p => p.Name == "WireFormat").Value);

        /// <summary>
        /// Fixed at 0, so every Register line in the code section gets index 0, and the init
        /// subroutine receives 0 as well.
        /// </summary>
        private int CommandTimeBase => 0;

        /// <summary>
        /// Fixed at 1 and passed to the MCPStartOperation subroutine constructor.
        /// </summary>
        private int NumStartOperations => 1;

        public override string Name => "Sigma300WavPlayer";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Marks the plugin as block-processed for the host.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Rebuilds the whole text and re-reads every property on each access; the result depends
        /// on the current property values and on how many pin definitions exist.
        /// </summary>
        private string PluginRootPart
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Each generated identifier is prefixed with Uid, which keeps names from different
                // plugin instances apart in the combined output.
                sb.AppendLine(" <Plugin algName=\"" + this.Uid);

                // These three names stay empty unless the branch below assigns them; each one is
                // later used only under the same latch and channel conditions that assign it, so
                // an empty name is never written into a packet.
                string enable_pin = "";
                string fs_pin = "";
                string fsc_pin = "";
                // Pins are taken by position: entries 0 and 1 are the two serial data pins, and
                // each name is Uid followed by the definition's name; an index beyond the
                // collection throws.
                string SDOUT_pin_name = this.Uid + this._pinDefinitions[0].Name;
                string SDIN_pin_name = this.Uid + this._pinDefinitions[1].Name;

                // Latch mode inserts an enable pin at position 2, which moves the frame-sync pin
                // from 2 to 3 and the second-channel frame-sync pin from 3 to 4; for example,
                // stereo with latching needs five definitions and mono without latching needs
                // three.
                if (!this.LatchParallelDataOnFallingEdgeCSorSnDone)
                {
                    fs_pin = this.Uid + this._pinDefinitions[2].Name;
                    if (this.NumChannels == 2)
                    {
                        fsc_pin = this.Uid + this._pinDefinitions[3].Name;
                    }
                }
                else
                {
                    enable_pin = this.Uid + this._pinDefinitions[2].Name;
                    fs_pin = this.Uid + this._pinDefinitions[3].Name;

                    if (this.NumChannels == 2)
                    {
                        fsc_pin = this.Uid + this._pinDefinitions[4].Name;
                    }
                }

                // Writes pin alias lines from the names computed above; the enable alias is added
                // only in latch mode and the second frame-sync alias only for two channels.
                sb.AppendLine("  <Pin name=\"SDOUT_pin_name\" alias=\"SDOUT\"/>");
                sb.AppendLine("  <Pin name=\"SDIN\" alias=\"SDIN\"><![CDATA[\"" + this.Uid + "_SDIN_pin\"/>]]></Pin>");
                sb.AppendLine("  <Pin name=\"SDIN_pin_name\" alias=\"" + SDOUT_pin_name + "\"/>");
                sb.AppendLine("  </MCPCommands>");
                sb.AppendLine("  <Pin name=\"SDOUT_pin_name\" alias=\"" + SDIN_pin_name + "\"/>");

                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                {
                    sb.AppendLine("  <Pin name=\"SDOUT_pin_name\" alias=\"" + enable_pin + "\"/>");
                }

                sb.AppendLine("  <Pin name=\"SDOUT_pin_name\" alias=\"" + fs_pin + "\"/>");

                if (this.NumChannels == 2) 
                {
                    sb.AppendLine("  <Pin name=\"SDOUT_pin_name\" alias=\"" + fsc_pin + "\"/>");
                }

                // References the ISR subroutine by name under this instance's Uid, so the code it
                // includes comes from the Subroutines list rather than from this text.
                sb.AppendLine(string.Format("  <IncludeSubroutineCode algorithm=\"{0}\" subroutine=\"WavPlayer42ISR\"/>", this.Uid));

                sb.AppendLine("  <MetaData>");
                sb.AppendLine("   <Type>Plugin</Type>");
                sb.AppendLine("   <Name>WavPlayer</Name>");
                // Records the file count in metadata so that it matches the per-file command
                // entries written below.
                sb.AppendLine(string.Format("   <WavPlayerProperties NumFiles=\"{0}\" />", this.NumFiles));
                sb.AppendLine("   <MCPCommandList>");
                sb.AppendLine("   <MCPCommands>");

                // Writes a start entry and a stop entry for each file index from 0; for example,
                // NumFiles 3 gives file0 to file2 and six lines.
                for (int i = 0; i < this.NumFiles; i++)
                {
                    sb.AppendLine("     <File name=\"file" + i + "\" startcommandname=\"Startfile\"/>");
                    sb.AppendLine("     <File name=\"file" + i + "\" stopcommandname=\"Stopfile\"/>");
                }

                sb.AppendLine("  </MCPCommands>");

                // Latch mode adds a command block that sets SPI mode 3, falling-edge latching and
                // parallel data packets.
                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                {
                    sb.AppendLine("   <MCPCommands>");
                    sb.AppendLine("  <MCP spi_mode=\"3\" spi_latch_edge=\"falling\"/>");
                    sb.AppendLine("  <MCPDataPacket latch=\"parallel\"/>");
                    sb.AppendLine("  </MCPCommands>");
                }

                sb.AppendLine("  <MCPMasterInterface>");
                // This initialization packet on the frame-sync pin is written for every file
                // format and every width, before any of the format-specific packets.
                sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"8\" master_read_bySubAddress=\"false\" data_period=\"1\" data_byte_4=\"0\" data_byte_4_name=\"COMMAND?(MSB):INITIALIZATION\"/>");

                // For the IIS format the bits-per-sample switch is skipped entirely: only
                // status-register packets are written, and the second one goes to the
                // second-channel pin only when there are two channels.
                if (this.FileFormat == "IIS")
                {
                    sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"INTSELFPGA\" origin=\"1\">");
                    sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"8\" master_read_bySubAddress=\"false\" data_period=\"1\" data_byte_4=\"0x03\" data_byte_4_name=\"INT_STATUS_REG\"/>");
                    if (this.NumChannels == 2)
                    {
                        sb.AppendLine("     <DataPacket ss=\"" + fsc_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"8\" master_read_bySubAddress=\"false\" data_period=\"1\" data_byte_4=\"0\" data_byte_4_name=\"INT_STATUS_REG\"/>");
                    }
                }
                else
                {
                    // Every width has two layouts. Stereo or latch mode uses a dual layout with a
                    // second-channel block; mono without latching uses a single block. Because the
                    // test is an OR, mono with latching also gets the second-channel block, but
                    // latch mode replaces every packet addressed to the second-channel pin with a
                    // named latch packet, so the empty fsc_pin is never written.
                    switch (this.BitsPerSample)
                    {
                        case 8:
                            // Dual layout for 8-bit samples: a start-operation command for the
                            // first channel, then a clock-configuration subcommand for the second
                            // channel.
                            if (this.NumChannels == 2 || this.LatchParallelDataOnFallingEdgeCSorSnDone) 
                            {
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE8BITSSUBADDRESSTOTALSLOTS3\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0xC0\" data_byte_4_name=\"PLL ENABLE\"/>");
                                sb.AppendLine("     <DataPacket formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\"  enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x00\" data_byte_4_name=\"WAIT10MS\"/>");
                                sb.AppendLine("     <DataPacket formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\"  enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x08\" data_byte_4_name=\"CLKDIVIDERFSPCLK16\"/>");
                                // In latch mode a named latch packet replaces the initialization
                                // packet on the frame-sync pin; the same swap happens at the end
                                // of every dual-layout block below.
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FS_8\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"8\" master_read_bySubAddress=\"false\" data_period=\"1\" data_byte_4=\"0\" data_byte_4_name=\"COMMAND?(MSB):INITIALIZATION\"/>");
                                }
                                sb.AppendLine("    </SubCommand>");
                                sb.AppendLine("   </MCPCommand>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 2\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 2\"/>");
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FSC\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fsc_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x05\" data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                                }
                            }
                            else 
                            {
                                // Mono 8-bit without latching: the same three setup packets as the
                                // dual layout, followed directly by the initialization packet on
                                // the frame-sync pin, with no second-channel block.
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE8BITSSUBADDRESSTOTALSLOTS3\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0xC0\" data_byte_4_name=\"PLL ENABLE\"/>");
                                sb.AppendLine("     <DataPacket formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\"  enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x00\" data_byte_4_name=\"WAIT10MS\"/>");
                                sb.AppendLine("     <DataPacket formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\"  enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x08\" data_byte_4_name=\"CLKDIVIDERFSPCLK16\"/>");
                                sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"8\" master_read_bySubAddress=\"false\" data_period=\"1\" data_byte_4=\"0\" data_byte_4_name=\"COMMAND?(MSB):INITIALIZATION\"/>");
                            }

                            break;
                        case 16:
                            // Dual layout for 16-bit samples: the same subcommand pair is written
                            // twice, separated by a next-channel packet; the first copy ends on
                            // the frame-sync pin and the second on the second-channel pin.
                            if (this.NumChannels == 2 || this.LatchParallelDataOnFallingEdgeCSorSnDone)
                            {
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE16BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESSBYTES\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 2\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 2\"/>");
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FS_16\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x05\" data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                                }

                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NEXTCHANNEL16\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE16BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESSBYTES\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 2\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 2\"/>");
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FSC\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fsc_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x05\" data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                                }
                            }
                            else
                            {
                                // Mono 16-bit without latching: a single copy of the 16-bit
                                // sequence, ending with the divider packet on the frame-sync pin.
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE16BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESSBYTES\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 2\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 2\"/>");
                                sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x05\" data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                            }

                            break;
                        case 24:
                            // Dual layout for 24-bit samples: the first block mixes 16-bit and
                            // 24-bit named packets; the second-channel block is opened under the
                            // 32-bit subcommand name and ends on the second-channel pin or with a
                            // latch packet.
                            if (this.NumChannels == 2 || this.LatchParallelDataOnFallingEdgeCSorSnDone)
                            {
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE24BITSSUBADDRESSTOTALSLOTS488\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESSBYTES\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS488\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE8\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"CLKDIVIDERFSPCLK64\"/>");
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FS_24\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\"  enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x09\" data_byte_4_name=\"CLKDIVIDERFSPCLK64\"/>");
                                }

                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE32BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SECONDCHANNEL24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SECONDSLOT24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SECONDCHANNEL\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTOFFSET\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS8\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE8\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS488\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE24 2\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"CLKDIVIDERFSPCLK64\"/>");
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FSC_24\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fsc_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\"  enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x09\" data_byte_4_name=\"CLKDIVIDERFSPCLK64\"/>");
                                }
                            }
                            else
                            {
                                // Mono 24-bit without latching swaps the tail for MONO-named
                                // packets and ends with a delay packet on the frame-sync pin
                                // instead of a divider packet.
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE24BITSSUBADDRESSTOTALSLOTS488\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESSBYTES\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE16\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS488\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"MONOSLOTSIZE24\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"MONOPLL ENABLE\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"MONOWAIT10MS\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"MONOCLKDIVIDER\"/>");
                                sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x0A\" data_byte_4_name=\"SSIMOSISPONDELAYI2S\"/>");
                            }

                            break;
                        case 32:
                            // Dual layout for 32-bit samples: the full 32-bit sequence, including
                            // the frame-config packet, is written once per channel, separated by a
                            // second-channel packet.
                            if (this.NumChannels == 2 || this.LatchParallelDataOnFallingEdgeCSorSnDone)
                            {
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE32BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESS\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32 HIGH\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32 LOW\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SSIMOSISPONDELAY\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"FRAMECONFIG\"/>");

                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FS_32\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x0A\" data_byte_4_name=\"SSIMOSISPONDELAYI2S\"/>");
                                }

                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SECONDCHANNEL\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE32BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESS\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32 HIGH\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32 LOW\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SSIMOSISPONDELAY\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"FRAMECONFIG\"/>");
                                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                                {
                                    sb.AppendLine("     <DataPacket data_byte_4_name=\"LATCH_FSC_32\"/>");
                                }
                                else
                                {
                                    sb.AppendLine("     <DataPacket ss=\"" + fsc_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x0A\" data_byte_4_name=\"SSIMOSISPONDELAYI2S\"/>");
                                }
                            }
                            else
                            {
                                // Mono 32-bit without latching: one copy of the 32-bit sequence,
                                // ending with the delay packet on the frame-sync pin.
                                sb.AppendLine("   <MCPCommand name=\"MCPSTARTOPERATION\" type=\"start_operation\">");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"NUMBITSPERSAMPLE32BITSSUBADDRESSTOTALSLOTS4\" origin=\"0\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"NUMBITSPERSAMPLE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESS\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"TOTALSLOTS4 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32 HIGH\"/>");
                                sb.AppendLine("    <SubCommand timebase=\"immediate\" name=\"CLOCKCONFIGURATION\" origin=\"1\">");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SLOTSIZE32 LOW\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"PLL ENABLE 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"WAIT10MS 32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"CLKDIVIDERFSPCLK32\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"SSIMOSISPONDELAY\"/>");
                                sb.AppendLine("     <DataPacket data_byte_4_name=\"FRAMECONFIG\"/>");
                                sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" formatstring=\"cccd\" nbytes_slot_4=\"0\" master_read_bySubAddress=\"false\" enable_ss=\"true\" data_period=\"1\" data_byte_4=\"0x0A\" data_byte_4_name=\"SSIMOSISPONDELAYI2S\"/>");
                            }

                            break;
                    }
                }

                sb.AppendLine("  </MCPMasterInterface>");

                // Simulator commands read results from the SDOUT pin name with a 0.5-second
                // timeout on timer1, and write data to the SDIN pin name.
                sb.AppendLine("  <SIMCommands ss=\"" + SDOUT_pin_name + "\">");
                sb.AppendLine("   <SIM command=\"read_result\" timeout=\"timer1\" timeout_sec=\"0.5\"><data ss=\"" + SDOUT_pin_name + "\"/></SIM>");
                sb.AppendLine("   <SIM command=\"timer_start\" reflocation=\"2\" reference=\"simu_start\" delaytime=\"0\" timer=\"timer_0\"/>");
                sb.AppendLine("   <SIM command=\"timer_stop\" timer=\"timer_0\"/>");
                sb.AppendLine("   <SIM command=\"timer_start\" timer=\"timer1\"/>");
                sb.AppendLine("   <SIM command=\"timer_stop\" timer=\"timer1\"/>");
                sb.AppendLine("   <SIM command=\"wait\"/>");
                sb.AppendLine("   <SIM command=\"write_data\"><data ss=\"" + SDIN_pin_name + "\"/></SIM>");
                sb.AppendLine("  </SIMCommands>");
                sb.AppendLine(" </MetaData>");
                // The Init section lists fixed reset steps; the loop section that follows is named
                // with Uid so that it stays distinct per instance.
                sb.AppendLine(" <Code>");
                sb.AppendLine("  <Section name=\"Init\">");
                sb.AppendLine("   <Step name=\"ResetPointers\"/>");
                sb.AppendLine("   <Step name=\"ClearStatus\"/>");
                sb.AppendLine("   <Step name=\"ClearFileIndex\"/>");
                sb.AppendLine("   <Step name=\"ClearSampleCount\"/>");
                sb.AppendLine("   <Step name=\"ClearPlayState\"/>");
                sb.AppendLine("   <Step name=\"ClearLoopState\"/>");
                sb.AppendLine("   <Step name=\"ClearBuffer\"/>");
                sb.AppendLine("   <Step name=\"ClearOutputLeft\"/>");
                sb.AppendLine("   <Step name=\"ClearOutputRight\"/>");
                sb.AppendLine("   <Step name=\"ClearCommand\"/>");
                sb.AppendLine("  </Section>");
                sb.AppendLine("  <Section name=\"" + this.Uid + "_Loop\">");
                sb.AppendLine("   <Separator/>");
                sb.AppendLine("   <Step name=\"CheckCommand\"/>");
                sb.AppendLine("   <Step name=\"CheckPlayState\"/>");
                sb.AppendLine("   <Separator/>");

                // With looping enabled the file restarts; otherwise the stop step targets a label
                // built from Uid plus "_Stop".
                if (this.SampleLooping)
                {
                    sb.AppendLine("   <Step name=\"RestartFile\"/>");
                }
                else
                {
                    sb.AppendLine("   <Step name=\"StopFile\" target=\"" + this.Uid + "_Stop\"/>");
                }

                sb.AppendLine("   <Separator/>");

                // Latch mode adds the enable-pin, SPI setup, latch and frame steps, with
                // FrameBytes equal to BitsPerSample × NumChannels / 8 using integer division; for
                // example, 24 × 2 / 8 = 6 and 16 × 1 / 8 = 2.
                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                {
                    sb.AppendLine("   <Step name=\"EnablePin\" pin=\"" + enable_pin + "\" />");
                    sb.AppendLine("   <Step name=\"SetLatchEdge\"/>");
                    sb.AppendLine("   <Step name=\"SetSpiMode\"/>");
                    sb.AppendLine("   <Step name=\"SetParallelMode\"/>");
                    sb.AppendLine("   <Step name=\"SetWordLength\"/>");
                    sb.AppendLine("   <Step name=\"SetSlotCount\"/>");
                    sb.AppendLine("   <FrameBytes value=\"" + (this.BitsPerSample * this.NumChannels / 8) + "\"/>");
                    sb.AppendLine("   <Step name=\"LatchData\"/>");
                    sb.AppendLine("   <Step name=\"ReadLeft\"/>");
                    sb.AppendLine("   <Step name=\"ReadRight\"/>");
                    sb.AppendLine("   <Step name=\"WriteLeft\"/>");
                    sb.AppendLine("   <Step name=\"WriteRight\"/>");
                    sb.AppendLine("   <Step name=\"ToggleFrame\"/>");
                    sb.AppendLine("   <Step name=\"WaitFrame\"/>");
                    sb.AppendLine("   <Step name=\"ClearFrame\"/>");
                    sb.AppendLine("   <Step name=\"ReleaseLatch\"/>");
                    // This frame-sync packet is addressed to fs_pin, which latch mode always
                    // assigns from definition 3.
                    sb.AppendLine("     <DataPacket ss=\"" + fs_pin + "\" data_byte_4_name=\"FRAMESYNC\"/>");
                }
                else
                {
                    // Without latching the same product is written as SampleBytes instead; for
                    // example, 8-bit stereo gives 8 × 2 / 8 = 2.
                    sb.AppendLine("   <SampleBytes value=\"" + (this.BitsPerSample * this.NumChannels / 8) + "\"/>");
                }

                sb.AppendLine("   <Step name=\"SendCommand\"/>");
                sb.AppendLine("   <Step name=\"SelectDevice\"/>");
                sb.AppendLine("   <Step name=\"SendSubAddress\"/>");
                sb.AppendLine("     <DataPacket data_byte_4_name=\"SUBADDRESSBYTES\"/>");
                sb.AppendLine("   <Step name=\"SendReadInstruction\"/>");
                // Command length is the sum of command and sub-address bytes; for example, 1 + 2
                // gives 3 bytes.
                sb.AppendLine("   <CommandLength value=\"" + (this.CommandBytes + this.SubAddressBytes) + "\" unit=\"bytes\"/>");
                sb.AppendLine("   <Register index=\"" + this.CommandTimeBase + "\" name=\"COMMAND\"/>");
                // The read instruction is shifted left 8 bits per sub-address byte; for example,
                // instruction 5 with 2 sub-address bytes gives 5 << 16 = 327680.
                sb.AppendLine(string.Format("   <ReadInstruction value=\"{0}\"/>", this.SSInstruction << (8 * this.SubAddressBytes)));
                sb.AppendLine("   <Step name=\"ShiftInstruction\"/>");
                sb.AppendLine("   <Register index=\"" + this.CommandTimeBase + "\" name=\"INSTRUCTION\"/>");
                // Single-bit mask for the chip-select line; ChipSelect 3 gives 8.
                sb.AppendLine("   <SlaveSelectMask value=\"" + (1 << this.ChipSelect) + "\"/>");
                sb.AppendLine("   <Register index=\"" + this.CommandTimeBase + "\" name=\"SLAVESELECT\"/>");

                // Latch mode also writes SampleBytes, computed for two channels whatever
                // NumChannels is; for example, 24-bit gives 24 × 2 / 8 = 6, so latch output
                // carries both FrameBytes and SampleBytes.
                if (this.LatchParallelDataOnFallingEdgeCSorSnDone)
                {
                    sb.AppendLine("   <SampleBytes value=\"" + (this.BitsPerSample * 2 / 8) + "\"/>");
                }

                sb.AppendLine("   <Register index=\"" + this.CommandTimeBase + "\" name=\"SAMPLEBYTES\"/>");
                sb.AppendLine("   <Register index=\"" + this.CommandTimeBase + "\" name=\"STATUS\"/>");
                sb.AppendLine("   <Step name=\"ReturnFromInterrupt\"/>");
                sb.AppendLine("   <Register index=\"" + this.CommandTimeBase + "\" name=\"RETURN\"/>");
                sb.AppendLine(" </Code>");
                // End marker built from Uid, which pairs with the Uid-named loop section above.
                sb.AppendLine(this.Uid + "_End");
                sb.AppendLine("  </MCPCommands>");
                return sb.ToString();
            }
        }

        /// <summary>
        /// Always true; the interface member takes no parameters and the value depends on no state.
        /// </summary>
        public bool DebugVisible => true;

        /// <summary>
        /// Builds a new list on each access with three entries in fixed order: the ISR, the init
        /// routine and the start operation. Each entry pairs the routine's Name with its Code,
        /// which BaseAlgorithm.ArrayListToString turns into a single string.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> retSubroutines = new List<Subroutine>();

                Subroutine subroutine = null;

                // The ISR subroutine is built with no constructor arguments, so nothing from this
                // plugin's properties is passed to it here.
                var WavPlayerISRSub = new WavPlayISRSub();

                subroutine = new Subroutine(
                    WavPlayerISRSub.Name,
                    BaseAlgorithm.ArrayListToString(WavPlayerISRSub.Code));
                retSubroutines.Add(subroutine);

                // The init subroutine receives a fresh property snapshot, the base Uid and
                // CommandTimeBase, so it reflects the property values at the time this list is
                // built.
                var WavPlayer42InitSub = new WavPlayer42InitSub(this.WavPlayerProperties, base.Uid, this.CommandTimeBase);

                subroutine = new Subroutine(
                    WavPlayer42InitSub.Name,
                    BaseAlgorithm.ArrayListToString(WavPlayer42InitSub.Code));
                retSubroutines.Add(subroutine);

                // Built with NumStartOperations, which is fixed at 1.
                var MCPStartOperation = new MCPStartOperation(this.NumStartOperations);

                subroutine = new Subroutine(
                    MCPStartOperation.Name,
                    BaseAlgorithm.ArrayListToString(MCPStartOperation.Code));
                retSubroutines.Add(subroutine);

                return retSubroutines;
            }
        }

        /// <summary>
        /// Snapshot of the current property values in the shape the init subroutine takes; it is
        /// rebuilt on every access. SampleLooping maps to LoopBackEnabled, ChipSelect to
        /// SlaveSelect, and the raw SSInstruction to ReadInstruction. SPIMode is 1 only when
        /// WireFormat equals "3-Wire (frame pin)" exactly, and 0 for any other text, including a
        /// different letter case.
        /// </summary>
        private WavPlayerProperties WavPlayerProperties =>
            new WavPlayerProperties
            {
                NumChannels = this.NumChannels,
                NumFiles = this.NumFiles,
                LoopBackEnabled = this.SampleLooping,
                BitsPerSample = this.BitsPerSample,
                SlaveSelect = this.ChipSelect,
                SubAddressBytes = this.SubAddressBytes,
                CommandBytes = this.CommandBytes,
                ReadInstruction = this.SSInstruction,
                WavPlayerFileFormat = this.FileFormat,
                BitRate = this.BitRateForwardedAsRegisterValueAtRuntime,
                SPIMode = this.WireFormat == "3-Wire (frame pin)" ? 1 : 0
            };

        /// <summary>
        /// Returns 0 for every subroutine index; the argument is not read.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for every subroutine index, so no overhead instructions are reported for
        /// recursive code.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for every subroutine index, so no recursive instruction count is reported.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Returns 1 for every index, reporting a single call for each of the subroutines listed
        /// above.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;
        }
    }
}
