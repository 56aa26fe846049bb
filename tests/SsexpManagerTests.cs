using System.Collections.Generic;
using System.IO;
using DortaTor.Components.SsexpManagerInternals;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// Every test builds the same compile tree: platform &gt; processor &gt; core &gt; schematic.
    /// Exported files are named from the Initialize prefix and the processor's instance name, so
    /// here they are "demo_IC_1_...".
    /// </summary>
    public class SsexpManagerTests
    {
        [Fact]
        public void ExportWritesTheFilesOfACompileTree()
        {
            var schematic = new SchematicCompileResult("ADAU146xSchematics", "S1");
            // 0xC000 is 49152 in decimal, which is the form the host file is checked for.
            var program = new DataResult { Name = "Program", Address = 0xC000, RegisterByteLength = 2, PayloadType = EPayloadType.Register };
            program.Data.Add(0x01);
            program.Data.Add(0xAB);
            schematic.ProgramBuffers.Add(program);
            var core = new CoreCompileResult("ADAU146x_Core_ID", "Core0");
            core.SubCompileResults.Add(schematic);
            var processor = new ProcessorCompileResult("ADAU1467", "IC_1") { PartNumber = "ADAU1467" };
            processor.SubCompileResults.Add(core);
            var platform = new PlatformCompileResult("Eval_ADAU1467Z", "Platform_0");
            platform.SubCompileResults.Add(processor);

            // The folder path is fixed, so every run reuses it. CreateDirectory does nothing if
            // the folder already exists.
            string folder = Path.Combine(Path.GetTempPath(), "ssexp_test");
            Directory.CreateDirectory(folder);
            var manager = new SsexpManager(null);
            manager.Initialize(folder, "demo");
            // The compile tree goes in before any module results, as in the other tests.
            Assert.True(manager.Send(new List<ICompileResult> { platform }).Passed);
            manager.GenerateExports(true);

            string host = File.ReadAllText(Path.Combine(folder, "demo_IC_1_host.xml"));
            Assert.Contains("<PartNo>ADAU1467</PartNo>", host);
            Assert.Contains("<Name>S1</Name>", host);
            Assert.Contains("<Address>49152</Address>", host);
            Assert.Contains("<Data>0x01,0xAB</Data>", host);
            Assert.True(File.Exists(Path.Combine(folder, "demo_IC_1_SSEXP_Core_DOM.json")));
        }

        [Fact]
        public void ParametersAreWrittenAsOffsetsWhenAnyModuleHasAnAddress()
        {
            var schematic = new SchematicCompileResult("ADAU146xSchematics", "S1");
            var core = new CoreCompileResult("ADAU146x_Core_ID", "Core0");
            core.SubCompileResults.Add(schematic);
            var processor = new ProcessorCompileResult("ADAU1467", "IC_1") { PartNumber = "ADAU1467" };
            processor.SubCompileResults.Add(core);
            var platform = new PlatformCompileResult("Eval_ADAU1467Z", "Platform_0");
            platform.SubCompileResults.Add(processor);
            // Gain1 at 256 is the only module with a nonzero address. Gain2 at 0 with offset 0
            // would produce 0 whether written as an address or an offset, so only Gain1 tells the
            // two forms apart.
            var first = new ModuleResult { Uid = "Gain1", PluginName = "Gain", Description = "Gain", SchematicId = "S1", Address = 256 };
            first.ModuleParameters.Add(new NumericParameter { Name = "Level", Offset = 4 });
            var last = new ModuleResult { Uid = "Gain2", PluginName = "Gain", Description = "Gain", SchematicId = "S1", Address = 0 };
            last.ModuleParameters.Add(new NumericParameter { Name = "Level", Offset = 0 });

            string folder = Path.Combine(Path.GetTempPath(), "ssexp_offset_test");
            Directory.CreateDirectory(folder);
            var manager = new SsexpManager(null);
            manager.Initialize(folder, "demo");
            Assert.True(manager.Send(new List<ICompileResult> { platform }).Passed);
            Assert.True(manager.Send(new List<ModuleResult> { first, last }).Passed);
            manager.GenerateExports(true);

            // Gain1 sits at 256, so its Level is written as offset 4, not as address 260.
            string host = File.ReadAllText(Path.Combine(folder, "demo_IC_1_host.xml"));
            Assert.Contains("<Offset>4</Offset>", host);
            Assert.DoesNotContain("<Address>260</Address>", host);
        }

        [Fact]
        public void AbstractValuesAreExportedWithAPointUnderAGermanCulture()
        {
            var schematic = new SchematicCompileResult("ADAU146xSchematics", "S1");
            var core = new CoreCompileResult("ADAU146x_Core_ID", "Core0");
            core.SubCompileResults.Add(schematic);
            var processor = new ProcessorCompileResult("ADAU1467", "IC_1") { PartNumber = "ADAU1467" };
            processor.SubCompileResults.Add(core);
            var platform = new PlatformCompileResult("Eval_ADAU1467Z", "Platform_0");
            platform.SubCompileResults.Add(processor);
            var gain = new ModuleResult { Uid = "Gain1", PluginName = "Gain", Description = "Gain", SchematicId = "S1", Address = 256 };
            gain.AbstractedParameters.Add(new NumericParameter { Name = "Gain", Value = 0.5 });
            gain.ModuleParameters.Add(new NumericParameter { Name = "Level", Offset = 0 });

            string folder = Path.Combine(Path.GetTempPath(), "ssexp_culture_test");
            Directory.CreateDirectory(folder);
            // Under de-DE the default number format is "0,5". Finding "0.5" therefore shows the
            // export formats values independently of the thread culture.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var manager = new SsexpManager(null);
                manager.Initialize(folder, "demo");
                Assert.True(manager.Send(new List<ICompileResult> { platform }).Passed);
                Assert.True(manager.Send(new List<ModuleResult> { gain }).Passed);
                manager.GenerateExports(true);
            }
            finally
            {
                // The culture is restored in finally, so a failed assertion doesn't leave de-DE
                // set on the thread for later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            string host = File.ReadAllText(Path.Combine(folder, "demo_IC_1_host.xml"));
            Assert.Contains("<Value>0.5</Value>", host);
        }
    }
}
