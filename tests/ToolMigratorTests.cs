/*
 * Imports an older-tool design file and its netlist through an SdkFacade wired to real project,
 * system, plug-in and migrator components, then checks what lands in the project, the saved file
 * and the import log. Each test first calls StartFacade for its own set of components and
 * CopyExample to put the example pair into the inherited home folder, so the import, the saved
 * project and the log all live there. Other tests cover a missing netlist, two imports in a row, a
 * German thread culture, single mapping classes called directly, and a save that fails validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.Components.Sdk.SdkFacadeInternals;
using DortaTor.Components.SsMangagerInternals;
using DortaTor.Components.SsprjManagerInternals;
using DortaTor.Components.ToolMigrator;
using DortaTor.Components.ToolMigrator.Mapping;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Serilog;
using Xunit;

namespace DortaTor.Tests
{
    // Imports examples/import/twolimits.xml (older tool format) through the SDK facade with the
    // real ToolMigrator, SsManager, SsprjManager and PluginManager over the installed plug-ins.
    [Collection("AppConfig")]
    public class ToolMigratorTests : ConfigHome
    {

        // Builds the facade on the real components the import uses, over the installed plug-ins.
        private SdkFacade StartFacade(out SsprjManager project)
        {
            PluginManager plugins = InstalledPlugins.Create();
            // The out parameter hands the test this same project manager, which the migrator and
            // the system manager also receive, so the test can walk the diagram the import built.
            project = new SsprjManager(plugins);
            var system = new SsManager(plugins, project);
            var migrator = new Components.ToolMigrator.ToolMigrator(project, plugins, system);
            // Only the logger, project, plug-ins, migrator and system manager are real here; every
            // other slot gets null or the dummy MATLAB manager.
            return new SdkFacade(new LoggerConfiguration().CreateLogger(), project, plugins, null, null, null, null, migrator, system, null, null, new MatlabManagerDummy());
        }

        // Copies the example pair into the temporary folder, so the log is written there.
        private string CopyExample()
        {
            // The examples folder sits one level above the output directory.
            string examples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "examples", "import");
            // File.Copy below does not overwrite, so each test can call CopyExample only once
            // against a fresh home folder; a second call would throw.
            Directory.CreateDirectory(home);
            // The netlist must sit beside the design file as <name>_net.xml, as the
            // missing-netlist test shows by deleting it.
            foreach (string file in new[] { "twolimits.xml", "twolimits_net.xml" })
            {
                File.Copy(Path.Combine(examples, file), Path.Combine(home, file));
            }

            return Path.Combine(home, "twolimits.xml");
        }

        [Fact]
        public void ImportBuildsShapesLinksAndPropertiesAndLogsTheUnmappedModule()
        {
            SdkFacade facade = StartFacade(out SsprjManager project);
            string xml = CopyExample();

            Assert.True(facade.Import(xml).Passed);
            Assert.True(facade.SaveProject(Path.Combine(home, "twolimits.ssprj")).Passed);
            // The quoted module name in the saved text shows the import reached the written
            // project file, not just the in-memory diagram.
            Assert.Contains("\"Limit1\"", File.ReadAllText(Path.Combine(home, "twolimits.ssprj")));

            // platform > processor > core > schematic holds the modules, placed at twice their
            // netlist location.
            IShapeModel platform = project.Project.Diagram.GetShapes().Single(t => t.GetShapes().Any());
            // Each Single() throws unless that level has exactly one child, so an extra shape at
            // any level fails here.
            IShapeModel schematic = platform.GetShapes().Single().GetShapes().Single().GetShapes().Single();
            // ToDictionary throws on a repeated name, so all 19 module names must be distinct.
            var algorithms = schematic.GetShapes().ToDictionary(t => t.Name);
            Assert.Equal(19, algorithms.Count);
            Assert.StartsWith("I2S Input channels 0-15", algorithms["In1"].PluginName);
            Assert.StartsWith("Sigma300MinMaxLimit_", algorithms["Limit16"].PluginName);
            Assert.StartsWith("SigmaStudio Value Cross Detection_", algorithms["Cross1"].PluginName);
            Assert.StartsWith("DummyAlgorithm_", algorithms["Odd1"].PluginName);
            // With placement at twice the netlist location, Limit1 sits at X 50 in the netlist and
            // lands at 100.
            Assert.Equal(100, algorithms["Limit1"].Position.X);

            // The netlist links become links between the shapes' pins.
            var names = algorithms.Values.ToDictionary(t => t.Uid, t => t.Name);
            // Each link is written as "Source.pin>Target.pin"; the lookup throws if a link touches
            // a shape outside this schematic.
            var links = schematic.GetLinks().Select(t => names[t.SourceUid] + "." + t.SourcePinName + ">" + names[t.TargetUid] + "." + t.TargetPinName).ToList();
            Assert.Equal(17, links.Count);
            Assert.Contains("In1.Input_15>Limit16.in0", links);
            Assert.Contains("Limit1.out0>Cross1.Input_", links);

            // Parameters from the design file's description (through the map's names) and the
            // netlist's FS.
            var properties = algorithms["Limit1"].GetProperties();
            // The expected values are typed float and uint because the stored value is compared as
            // an object, so a double 0.25 or an int 96000 would not be equal.
            Assert.Equal(0.25f, properties["Min"]);
            Assert.Equal(0.75f, properties["Max"]);
            Assert.Equal(96000u, properties["SampleRate"]);

            string log = File.ReadAllText(Path.Combine(home, "twolimits_log.log"));
            // The log names each unmapped module as "<uid> - <module name>"; the mapped Limit1
            // gets no such line.
            Assert.Contains(algorithms["Odd1"].Uid + " - OddBlock", log);
            Assert.DoesNotContain(algorithms["Limit1"].Uid + " - ", log);
        }

        [Fact]
        public void MissingNetlistIsReportedAsAnError()
        {
            SdkFacade facade = StartFacade(out _);
            string xml = CopyExample();
            File.Delete(Path.Combine(home, "twolimits_net.xml"));

            // The import reports the missing netlist through the returned error, keyed in Errors,
            // rather than by throwing.
            AdiError error = facade.Import(xml);
            Assert.False(error.Passed);
            Assert.Contains("twolimits_net.xml does not exists", error.Errors.Values.Single());
        }

        [Fact]
        public void CellNamesOfAnEarlierImportDoNotHideModulesOfTheNextOne()
        {
            SdkFacade facade = StartFacade(out SsprjManager project);
            string xml = CopyExample();
            // A first file whose design module is Limit2 instead of Limit1.
            string other = Path.Combine(home, "other.xml");
            // Only the element text ">Limit1<" is replaced, so the rest of the design file stays
            // the same, and the copied netlist lets this first import find its pair.
            File.WriteAllText(other, File.ReadAllText(xml).Replace(">Limit1<", ">Limit2<"));
            File.Copy(Path.Combine(home, "twolimits_net.xml"), Path.Combine(home, "other_net.xml"));
            // Its result is not checked; only what it leaves behind in the shared facade matters
            // to the second import.
            facade.Import(other);

            Assert.True(facade.Import(xml).Passed);
            IShapeModel platform = project.Project.Diagram.GetShapes().Single(t => t.GetShapes().Any());
            IShapeModel schematic = platform.GetShapes().Single().GetShapes().Single().GetShapes().Single();
            Assert.Contains(schematic.GetShapes(), t => t.Name == "Limit2");
        }

        [Fact]
        public void DescriptionNumbersAreReadTheSameUnderAGermanCulture()
        {
            SdkFacade facade = StartFacade(out SsprjManager project);
            string xml = CopyExample();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes a comma as the decimal separator, so this checks that the description's
            // numbers are read without regard to the thread culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.True(facade.Import(xml).Passed);
            }
            finally
            {
                // The culture is restored in finally so a failed import does not leave later code
                // on this thread running under de-DE.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            IShapeModel platform = project.Project.Diagram.GetShapes().Single(t => t.GetShapes().Any());
            IShapeModel limit = platform.GetShapes().Single().GetShapes().Single().GetShapes().Single().GetShapes().Single(t => t.Name == "Limit1");
            Assert.Equal(0.25f, limit.GetProperties()["Min"]);
        }

        [Fact]
        public void DelayAdvancedBufferSizeModeIsReadFromItsStoredKey()
        {
            var map = new DelayAdvancedMap();
            var parameters = new Hashtable { { "BufferSizeMode", 1 } };
            // Traced: a stored BufferSizeMode of 1 gives "Specified" for the MemoryDelayMode
            // property.
            Assert.Equal("Specified", map.ComputeProperty("MemoryDelayMode", parameters));
        }

        [Fact]
        public void BlendExtMapMigratesTheStageKeysOfTheAASide()
        {
            var args2 = new PluginPropertyChangedEventArgs();
            var stage = new Hashtable { { "A_A_Att_Val_68", 3.0 } };
            // The second table in the list holds the stage keys; the computed properties go into
            // args2, the second event-args argument.
            new Gen2ndOrderBlendExtMultiChSPMap().GenerateParameters(new PluginPropertyChangedEventArgs(), args2, new List<Hashtable> { new Hashtable(), stage }, 2, 0, 0, 0);

            // The cast throws unless the migrated value is a double, so the value must keep its
            // type as well as 3.0.
            Assert.Contains(args2.UpdatedProperties, t => t.Name == "GrownFiltPatch_0_Param_A_B_Att" && (double)t.Value == 3.0);
        }

        [Fact]
        public void SecondOrderMultiChMapRenumbersTheStoredFilterType()
        {
            var parameters = new Hashtable { { "Filter Type", 3 } };

            // Traced: a stored Filter Type of 3 becomes 6 under Filter_Type.
            Assert.Equal(6, new SecondOrderMultiChMap().ComputeProperty("Filter_Type", parameters));
        }

        [Fact]
        public void AProjectWhoseSaveFailsStaysModifiedAndKeepsItsPath()
        {
            SdkFacade facade = StartFacade(out SsprjManager project);
            Assert.True(facade.Import(CopyExample()).Passed);
            // Moving a shape after the import leaves the project modified before the save is
            // tried.
            facade.MoveShape(project.Project.Diagram.GetShapes().First(), new Position(10, 10));

            // A link with no ends fails the project's validation, so nothing is saved.
            ((DortaTor.TypeDefinitions.Dom.SsprjDom.Internals.SystemShapeModel)project.Project.Diagram).WriteableLinks.Add(new DortaTor.TypeDefinitions.Dom.SsprjDom.Internals.LinkModel());
            Assert.False(facade.SaveProject(Path.Combine(home, "twolimits.ssprj")).Passed);
            Assert.True(facade.ProjectIsModified);
            // The facade's path stays off the target file, so a failed save does not adopt the new
            // name.
            Assert.NotEqual(Path.Combine(home, "twolimits.ssprj"), facade.ProjectPath);
        }
    }
}
