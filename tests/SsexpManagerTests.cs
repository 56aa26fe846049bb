using System.Collections.Generic;
using System.IO;
using DortaTor.Components.SsexpManagerInternals;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Package;
using Xunit;

namespace DortaTor.Tests
{
    public class SsexpManagerTests
    {
        [Fact]
        public void ExportWritesTheFilesOfACompileTree()
        {
            var schematic = new SchematicCompileResult("ADAU146xSchematics", "S1");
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

            string folder = Path.Combine(Path.GetTempPath(), "ssexp_test");
            Directory.CreateDirectory(folder);
            var manager = new SsexpManager(null);
            manager.Initialize(folder, "demo");
            Assert.True(manager.Send(new List<ICompileResult> { platform }).Passed);
            manager.GenerateExports(true);

            string host = File.ReadAllText(Path.Combine(folder, "demo_IC_1_host.xml"));
            Assert.Contains("<PartNo>ADAU1467</PartNo>", host);
            Assert.Contains("<Name>S1</Name>", host);
            Assert.Contains("<Address>49152</Address>", host);
            Assert.Contains("<Data>0x01,0xAB</Data>", host);
            Assert.True(File.Exists(Path.Combine(folder, "demo_IC_1_SSEXP_Core_DOM.json")));
        }
    }
}
