using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// ADAU146x board plug-ins (023 evaluation boards, 018 EEPROM), loaded from the installed
    /// plug-in folder out/SGPR_Plugins by the real PluginManager.
    /// </summary>
    [Collection("SdkSession")]
    public class Sigma300PluginTests
    {
        /// <summary>
        /// The plug-in folder is loaded once, on first use, and shared by every test in the class.
        /// </summary>
        private static readonly Lazy<PluginManager> Plugins = new Lazy<PluginManager>(InstalledPlugins.Create);

        // Hands an image to the EEPROM as the write-state property and collects the packets it raises.
        private static List<DataResult> WriteImage(byte[] image, out string uid)
        {
            var eeprom = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IMemory), "EEPROM_ADI_1.0.0.0");
            eeprom.SetUniqueID(uid = "Memory_0");
            var packets = new List<DataResult>();
            eeprom.ReadWriteEvent += (s, e) => packets.AddRange(e.ReadWritePacks);
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "I2C_1_WriteStateProp", OwnerUid = "Board_0", Value = image });
            eeprom.Configure(eeprom, args);
            return packets;
        }

        [Fact]
        public void EepromImageIsWrittenInContiguousChunkPackets()
        {
            // The values 1..600 wrap as bytes, so 256 becomes 0. 600 bytes fill two 256-byte
            // chunks and leave 88 bytes for a third.
            var image = Enumerable.Range(1, 600).Select(i => (byte)i).ToArray();
            var packets = WriteImage(image, out var uid);

            // I2C (the default bus): each 256-byte chunk is a time packet, the data, then a send command.
            Assert.Equal(9, packets.Count);
            // With three packets per chunk, the data packets are at indexes 1, 4 and 7.
            var data = packets.Where((p, i) => i % 3 == 1).ToList();
            Assert.Equal(new uint[] { 0, 256, 512 }, data.Select(p => p.Address));
            Assert.All(data, p => Assert.Equal(256, p.Data.Count));
            // Take(600) drops the padding, so only the image bytes are compared.
            Assert.Equal(image, data.SelectMany(p => p.Data).Take(600));
            // The third chunk holds the last 88 image bytes. Its remaining 168 bytes must be zero
            // padding up to the full 256.
            Assert.All(data[2].Data.Skip(88), b => Assert.Equal(0, b));
            Assert.All(packets, p => Assert.Equal(EPartProtocol.I2C, p.Protocol));
            Assert.All(packets, p => Assert.Equal(uid, p.PacketSender));
        }

        [Fact]
        public void EepromImageShorterThanAChunkGoesOutUnpadded()
        {
            var packets = WriteImage(new byte[] { 7, 8, 9 }, out _);

            // A 3-byte image gives two packets, and the data packet carries only the 3 bytes.
            Assert.Equal(2, packets.Count);
            Assert.Equal(new byte[] { 7, 8, 9 }, packets[1].Data);
        }

        [Fact]
        public void BoardTurnsALinkMessageNamingTheProcessorIntoALinkEvent()
        {
            var board = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IPlatform), "Eval_ADAU1467Z_ADI_1.0.0.0");
            board.SetUniqueID("Platform_0");
            var events = new List<ApplicationEventArgs>();
            board.ApplicationOperationEvent += (s, e) => events.Add(e);
            // The name is built from the board's Uid, giving "LinkSigmaDSPPlatform_0".
            var message = new InterPlugInMessage { Name = "Link" + "SigmaDSP" + board.Uid };
            message.MessageInfo.Add("Address", 0x38);
            var args = new InterPlugInMessageEventArgs { SenderUid = "IC_0" };
            args.Messages.Add(message);

            board.ReceiveInterPlugInMessage(this, args);

            var linked = Assert.Single(events);
            Assert.Equal(EApplicationEventType.Link, linked.EventType);
            // Assert.Same requires the event to carry the message's own dictionary, not a copy.
            Assert.Same(message.MessageInfo, linked.ObjectDictionary);
        }

        [Fact]
        public void RamHolesBetweenAllocationsAreFilledWithZeroedBlocks()
        {
            // The ADAU146x schematic as the PluginManager creates it; the hole filler its compile runs after the build.
            var schematic = Plugins.Value.Create(typeof(ISchematic), "Sigma300Core_ADI_1.0.0.0");
            // FillHoles is private and static on the schematic's base type. If it is renamed, the
            // lookup returns null and the Invoke throws.
            var fillHoles = schematic.GetType().BaseType.GetMethod("FillHoles", BindingFlags.NonPublic | BindingFlags.Static);
            // The blocks cover 4..5, 9 and 10..12. The only gap is 6..8, which has length 3. Block
            // 9 ends where block 10 starts, so no block goes between them.
            var dm1 = new SortedDictionary<int, MemInfo> { [4] = new MemInfo { address = 4, length = 2 }, [9] = new MemInfo { address = 9, length = 1 }, [10] = new MemInfo { address = 10, length = 3 } };
            dm1[4].values[1] = 7;

            fillHoles.Invoke(null, new object[] { dm1, MEM.DM1 });

            Assert.Equal(new[] { 4, 6, 9, 10 }, dm1.Keys);
            Assert.Equal(3, dm1[6].length);
            Assert.Equal(MEM.DM1, dm1[6].memory);
            Assert.All(dm1[6].values, v => Assert.Equal(0u, v));
            // 2 + 3 + 1 + 3 = 9: the filler adds nothing before 4 or after 12.
            Assert.Equal(9, dm1.Values.Sum(m => m.length));
        }

        [Fact]
        public void SignalAddFromThePluginFolderWritesAHalvingAdderForEachExtraInput()
        {
            // An algorithm as the PluginManager creates it; its code text is markers, its pin wiring is its own.
            var add = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "SignalAdd_ADI_1.0.0.0");
            add.SetUniqueID("Add_0");
            // Empty lines are dropped, so lines[0] is the first text the code holds.
            var lines = ((ISigma300Algorithm)add).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            Assert.Equal("[hidden ALGO_INSTANTIATION]Add_0", lines[0]);
            // Each pin gets one OFFLINE line.
            Assert.Equal(add.PinDefinitions.Count, lines.Count(l => l.StartsWith("[hidden OFFLINE]Add_0")));
            int targets = add.PinDefinitions.Count(p => p.IsTarget);
            // Adding n inputs takes n - 1 halvings.
            Assert.Equal(targets - 1, lines.Count(l => l == "/=2"));
            // Each pin that is not a target gets one p2s line.
            Assert.Equal(add.PinDefinitions.Count - targets, lines.Count(l => l.StartsWith("p2s,Add_0")));
        }

        [Fact]
        public void EepromImageReadInSectionsCarriesEachSectionsOwnBytes()
        {
            var eeprom = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IMemory), "EEPROM_ADI_1.0.0.0");
            eeprom.SetUniqueID("Memory_0");
            var packets = new List<DataResult>();
            eeprom.ReadWriteEvent += (s, e) => packets.AddRange(e.ReadWritePacks);
            // The first 4096 bytes are 1 and the last 904 are 2. A second section that repeated
            // the first section's bytes would fail the comparison.
            var image = Enumerable.Range(0, 5000).Select(i => (byte)(i / 4096 + 1)).ToArray();
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "I2C_1_ReadStateProp", OwnerUid = "Board_0", Value = image });
            eeprom.Configure(eeprom, args);

            // Above 4 KB the image goes out in 4096-byte sections, the second from byte 4096 on.
            Assert.Equal(new uint[] { 0, 4096 }, packets.Select(p => p.Address));
            // The sections together give exactly the 5000 image bytes, with no padding.
            Assert.Equal(image, packets.SelectMany(p => p.Data));
        }

        [Fact]
        public void MultirateFrameworkBuildsAgainAfterClean()
        {
            // The ADAU145x multirate framework from the plug-in's assembly, one rate with one algorithm.
            var plugins = Plugins.Value.Create(typeof(ISchematic), "Sigma300Core_ADI_1.0.0.0").GetType().Assembly;
            var coreInfo = Activator.CreateInstance(plugins.GetType("DortaTor.Plugins.Cores.Sigma300.CoreInformation1452"));
            var framework = (BaseFrameWork)Activator.CreateInstance(plugins.GetType("DortaTor.Plugins.Cores.Sigma300.ADAU145XFrameWork_Multirate"), coreInfo, 5, 0);
            framework.AddAlgLinkedCode((LinkElement)Activator.CreateInstance(plugins.GetType("DortaTor.Plugins.Schematics.MultiRateLinkElement"), "Rate_0", 48000.0, 1));
            framework.AddAlgLinkedCode(new LinkElement("", "Alg_0", true, 0));
            var first = framework.Build(null).Count;

            // A rebuild cleans what the first build added, then adds it again.
            framework.Clean();
            // An equal count means Clean removed everything the first build added. Leftovers would
            // be added twice.
            Assert.Equal(first, framework.Build(null).Count);
        }

        [Fact]
        public void RealIfftSubroutineIsEmittedUnderTheNameCallersUse()
        {
            var plugins = Plugins.Value.Create(typeof(ISchematic), "Sigma300Core_ADI_1.0.0.0").GetType().Assembly;
            var type = plugins.GetType("DortaTor.Plugins.Algorithms.SubRoutine.ADAU145XRealIFFTSubDM0");
            var sub = Activator.CreateInstance(type, 256, false, "DM0");
            var code = (System.Collections.ArrayList)type.GetProperty("Code").GetValue(sub);

            Assert.StartsWith(".SUBROUTINE " + type.GetProperty("Name").GetValue(sub) + ";", (string)code[0]);
        }

        [Fact]
        public void IsrWithInitRoutinesAndOnlyADesignHandledLineIsGenerated()
        {
            // The ADAU145x IRQ work-around framework; the design handles line 16 itself and has an init routine.
            var plugins = Plugins.Value.Create(typeof(ISchematic), "Sigma300Core_ADI_1.0.0.0").GetType().Assembly;
            var coreInfo = Activator.CreateInstance(plugins.GetType("DortaTor.Plugins.Cores.Sigma300.CoreInformation1452"));
            var framework = (BaseFrameWork)Activator.CreateInstance(plugins.GetType("DortaTor.Plugins.Cores.Sigma300.ADAU145XFrameWork_IRQWORKAROUND_A"), coreInfo, 5);
            foreach (var name in new[] { "ANJ_GPIO2", "Boot_Init" })
                framework.AddAlgLinkedCodeSubroutine(new LinkElement("", name, true, 0) { SubroutineName = name });

            // The leading spaces are part of the expected text.
            Assert.Contains("            CALL Boot_Init;", framework.GetISRCode());
        }

        [Fact]
        public void SelfbootSpiPagesAreEachSentOnceBetweenPreambleAndPostbody()
        {
            var plugins = Plugins.Value.Create(typeof(ISchematic), "Sigma300Core_ADI_1.0.0.0").GetType().Assembly;
            // EEPROM memory properties: size, -, write, read, wren, erase, erase time, speed, page, mode, bit size (1 = SPI).
            var programmer = Activator.CreateInstance(plugins.GetType("DortaTor.Plugins.Cores.Sigma300.SelfbootProgrammer"), new List<int> { 0x100000, 0, 2, 3, 6, 0xC7, 5, 100, 4, 1, 1 });
            var slice = programmer.GetType().GetMethod("SliceInPages", new[] { typeof(byte[]), typeof(int), typeof(int) });

            // With a page size of 4 and a start address of 0, the 6 bytes split into a 4-byte page
            // and a 2-byte page.
            var pages = (IEnumerable<DataResult>)slice.Invoke(programmer, new object[] { new byte[] { 1, 2, 3, 4, 5, 6 }, 0, 4 });

            Assert.Equal(new[] { "BlockModePreBody", "WriteCStagingMemory_Page0_4_2_0", "BlockModePostBody", "BlockModePreBody", "WriteCStagingMemory_Page4_4_2_1", "BlockModePostBody" }, pages.Select(p => p.Name));
        }

        [Fact]
        public void MasterControlSequenceEntryReadsHexDataBytes()
        {
            var plugins = Plugins.Value.Create(typeof(ISchematic), "Sigma300Core_ADI_1.0.0.0").GetType().Assembly;
            var type = plugins.GetType("DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines.SequenceEntry");
            var entry = Activator.CreateInstance(type);
            // The byte count is set to match the two values in the string.
            type.GetProperty("NoOfDataBytes").SetValue(entry, 2);

            type.GetProperty("DataString").SetValue(entry, "0x0A 0xFF");

            Assert.Equal(new byte[] { 0x0A, 0xFF }, (IList<byte>)type.GetProperty("Data").GetValue(entry));
        }

        [Fact]
        public void SawToothWithPhaseGainDropsChannelSettingsWhenTheCountShrinks()
        {
            var saw = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "SawToothWithPhaseGain_ADI_1.0.0.0");
            saw.SetUniqueID("Saw_0");
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "Number_Of_Channels", OwnerUid = "Saw_0", Value = 1 });

            saw.Configure(saw, args);

            // Each remaining channel keeps three settings suffixed "]0". No setting for channel 1
            // may survive.
            Assert.Equal(3, saw.PluginProperties.Count(p => p.Name.EndsWith("]0")));
            Assert.DoesNotContain(saw.PluginProperties, p => p.Name.EndsWith("]1"));
        }

        [Fact]
        public void BoardMuteActionReportsMutedAndNotCompiling()
        {
            var board = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IPlatform), "Eval_ADAU1467Z_ADI_1.0.0.0");
            board.SetUniqueID("Platform_0");
            var updated = new List<PluginProperty>();
            board.PropertyChangedEvent += (s, e) => updated.AddRange(e.UpdatedProperties);

            board.PluginActionHandler("MuteDac");

            Assert.Equal("EvalADAU1467Z_IsMuted", Assert.Single(updated).Name);
            // Muting must leave the compiling flag false.
            Assert.Equal(false, board.PluginProperties.Single(p => p.Name == "EvalADAU1467Z_IsCompiling").Value);
        }

        [Fact]
        public void VisualBoardDeleteMessageRemovesOnlyTheNamedPin()
        {
            var board = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IVisual), "DortaTor.Plugins.Visuals.Board_ADI_1.0.0.0");
            board.SetUniqueID("Board_0");
            var pins = new PluginPropertyChangedEventArgs();
            pins.NewProperties.Add(new PluginProperty { Name = "Input1", OwnerUid = "Board_0", Value = true });
            pins.NewProperties.Add(new PluginProperty { Name = "Input10", OwnerUid = "Board_0", Value = true });
            board.Configure(board, pins);

            // Another message comes first; the delete message names the pin "Input1", which "Input10" contains.
            var delete = new InterPlugInMessage { Name = "DeletePropertyMessage" };
            delete.MessageInfo.Add("Property", new PluginProperty { Name = "Input1" });
            var args = new InterPlugInMessageEventArgs { SenderUid = "Board_0" };
            // The unrelated message comes first, so the handler has to look past it to reach the
            // delete.
            args.Messages.Add(new InterPlugInMessage { Name = "Other" });
            args.Messages.Add(delete);
            board.ReceiveInterPlugInMessage(this, args);

            // Pins are matched by their whole name, so "Input10" stays even though it contains
            // "Input1".
            Assert.Equal(new[] { "Input10" }, board.PinDefinitions.Select(p => p.Name));
        }
    }
}
