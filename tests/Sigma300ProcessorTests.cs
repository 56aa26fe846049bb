using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.Components.SsMangagerInternals;
using DortaTor.Components.SsprjManagerInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// The ADAU146x processors (002), the board that holds one (023) and the ADAU1467 register set
    /// (022) they download, from the installed plug-in folder out/SGPR_Plugins.
    /// </summary>
    [Collection("SdkSession")]
    public class Sigma300ProcessorTests
    {
        private static readonly Lazy<PluginManager> Plugins = new Lazy<PluginManager>(InstalledPlugins.Create);

        [Fact]
        public void ProcessorsConstructAndTheAddressSettingsSwapTheirPins()
        {
            foreach (string part in new[] { "ADAU1462", "ADAU1463", "ADAU1466" })
            {
                Assert.NotNull(Plugins.Value.Create(typeof(IProcessor), "DortaTor.Plugins.Processors." + part + "_ADI_1.0.0.0"));
            }

            var processor = (BaseProcessor)Plugins.Value.Create(typeof(IProcessor), "DortaTor.Plugins.Processors.ADAU1467_ADI_1.0.0.0");
            Func<string[]> pins = () => processor.PinDefinitions.Select(t => t.Name).OrderBy(t => t).ToArray();
            void Set(string name, object value)
            {
                var args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty { Name = name, Value = value, OwnerUid = processor.Uid });
                processor.Configure(this, args);
            }

            // The constructor's address F8 replaces Mute_IN and speaks I2C; FC is SPI and back.
            string[] start = pins();
            Assert.DoesNotContain("Mute_IN", start);
            Assert.Equal(EPartProtocol.I2C, processor.CommunicationProtocol);
            Set("Master Part Address", "FC");
            Assert.Equal(EPartProtocol.SPI, processor.CommunicationProtocol);
            Assert.Equal(start.Select(t => t.Replace("F8", "FC")).OrderBy(t => t), pins());
            Set("Master Part Address", "F8");
            Assert.Equal(EPartProtocol.I2C, processor.CommunicationProtocol);
            Assert.Equal(start, pins());

            // Multi-master on adds one page-two pin, off removes it, on again adds one.
            Set("Enable Multi-Master Mode", true);
            Assert.Equal(start.Length + 1, pins().Length);
            Set("Enable Multi-Master Mode", false);
            Assert.Equal(start, pins());
            Set("Enable Multi-Master Mode", true);
            Assert.Equal(start.Length + 1, pins().Length);
        }

        [Fact]
        public void EvalBoardAddedToAProjectGetsItsProcessorCoreAndSchematic()
        {
            PluginManager plugins = Plugins.Value;
            var project = new SsprjManager(plugins);
            var system = new SsManager(plugins, project);
            system.CreateNewProject("board");
            var board = (IDiagramPlugin)plugins.Create(typeof(IPlatform).ToString(), "Eval_ADAU1467Z_ADI_1.0.0.0");
            var shape = project.CreateShape(board.Caption, board, typeof(IPlatform).ToString(), new Position(0, 0), project.Project.Diagram);
            Assert.True(system.AddShape(project.Project.Diagram, shape, false).Passed);

            // board > ADAU1467 processor (and the EEPROM) > ADAU146x core > its schematic
            Assert.Equal(new[] { "DortaTor.Plugins.Processors.ADAU1467_ADI_1.0.0.0", "EEPROM_ADI_1.0.0.0" }, shape.GetShapes().Select(t => t.PluginName).OrderBy(t => t));
            IShapeModel core = shape.GetShapes().Single(t => t.InterfaceType == typeof(IProcessor).ToString()).GetShapes().Single();
            Assert.Equal("ADAU146x_Core_ID_ADI_1.0.0.0", core.PluginName);
            Assert.Equal("Sigma300Core_ADI_1.0.0.0", core.GetShapes().Single().PluginName);
        }

        [Fact]
        public void Adau1467DownloadGroupsPackTheStartUpRegisterValuesOnTheirAddresses()
        {
            var library = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins", "DortaTor.Plugins.Sigma300.dll"));
            var registers = Activator.CreateInstance(library.GetType("DortaTor.Plugins.Processors.Sigma350.ADAU1467Registers"));
            var groups = (IRegisterGroup[])registers.GetType().GetProperty("DownLoadGroups").GetValue(registers);

            // Groups holding registers become one 2-byte, most significant byte first, write each.
            var packs = groups.Where(g => g.Collection.Any()).Select(g => g.CreatePack("ADAU1467", 2)).ToList();
            Assert.Equal(new uint[] { 0xF001, 0xF002, 0xF005, 0xF003, 0xF050, 0xF051 }, packs.Select(p => p.Address));
            Assert.Equal(new[] { 0x0002, 0x0001, 0x0005, 0x0001, 0x1FFF, 0x001F }, packs.Select(p => p.Data[0] << 8 | p.Data[1]));

            // The defaults table keeps each listed register's value from before the start-up values,
            // so the download re-sends the power, serial-byte and output-source registers (the PLL
            // and core registers are not listed: their own groups and writes send them).
            var defaults = (Dictionary<Register, uint>)registers.GetType().GetProperty("RegistersDefaults").GetValue(registers);
            Assert.Equal(609 - 10, defaults.Count);
            Assert.Equal(2 + 8 + 8 + 24, defaults.Count(d => d.Key.DataInt != d.Value));
        }
    }
}
