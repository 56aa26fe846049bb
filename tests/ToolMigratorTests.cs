using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.Components.Sdk.SdkFacadeInternals;
using DortaTor.Components.SsAppCfgManagerInternals;
using DortaTor.Components.SsMangagerInternals;
using DortaTor.Components.SsprjManagerInternals;
using DortaTor.Components.ToolMigrator;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.CSharp;
using Serilog;
using Xunit;

namespace DortaTor.Tests
{
    // Imports examples/import/twolimits.xml (older tool format) through the SDK facade with the
    // real ToolMigrator, SsManager, SsprjManager and PluginManager. The plug-ins the import places are small
    // stand-ins compiled here under the Names the migrator looks for.
    [Collection("AppConfig")]
    public class ToolMigratorTests : ConfigHome
    {

        private const string Common = @"
    public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);
    public override string Caption => Name;
    public override string UiReference => null;
    public override string DefaultExpandedUiReference => null;
    public override string Documentation => null;
    public override string TreeHierarchy => null;
    public override bool IsEditable => false;
    public override bool IsConfigurable => false;";

        private const string PluginSource = @"
using System; using System.Collections; using System.Collections.Generic;
using DortaTor.TypeDefinitions; using DortaTor.TypeDefinitions.Data; using DortaTor.TypeDefinitions.CodeGenerator; using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components; using DortaTor.TypeDefinitions.Dom.SsprjDom; using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package; using DortaTor.TypeDefinitions.Plugins;
public class TPc : BaseController { public override string Name => ""DortaTor.Plugins.Controllers.PC""; @@ }
public class TUsbi : BaseCommunication { public override string Name => ""USBi""; @@
    public override IReadOnlyCollection<EPartProtocol> SupportedProtocols => new EPartProtocol[0];
    public override AdiError Connect(EPartProtocol p, string d, int a, string pin) => new AdiError();
    public override void Disconnect() { }
    public override bool Send(TargetPackage p, string c) => false;
    public override bool Send(ICollection<TargetPackage> p, string c) => false;
    public override TargetPackage Read(TargetPackage p, string c) => null;
    public override void ToggleConnection() { }
    public override int GetAddress(string pin) => 0;
    public override EPartProtocol GetProtocol(string pin) => default(EPartProtocol);
    public override string GetDevice(string pin) => null;
    public override string GetPin(string d, EPartProtocol p, int a) => null; }
public class TPlatform : BasePlatform { public override string Name => ""DortaTor.Plugins.Platforms.CustomPlatform""; @@
    public override PlatformCompileResult Compile(ICollection<ICompileResult> r) => null; }
public class TProcessor : BaseProcessor { public override string Name => ""DortaTor.Plugins.Processors.ADAU1466""; @@
    public override string Family => ""ADAU146x"";
    public override EProcessingType DefaultDataProcessingType => default(EProcessingType);
    public override bool AllowBothSampleBlockProcessing => false;
    public override ProcessorCompileResult Compile(ICollection<ICompileResult> r, ProjectInfo p = null) => null;
    public override EPartProtocol CommunicationProtocol => default(EPartProtocol);
    protected override int AddressByteLength => 2;
    public override int DeviceAddress => 0;
    protected override List<PluginChild> FormChildDetails() => new List<PluginChild> { new PluginChild { Name = PluginHelper.RegisterName(new TCore()), Type = typeof(ICore), Position = new Position(0, 0) } }; }
public class TCore : BaseCore { public override string Name => ""TCore""; @@
    public override Type AlgorithmInterfaceType => typeof(IAlgorithm);
    public override EDataFormat DefaultDataFormat => default(EDataFormat);
    public override EDataEndianness DataEndianness => default(EDataEndianness);
    public override CoreCompileResult Compile(ICollection<IAlgorithm> a, IDictionary<IAlgorithm, string> m, IDictionary<ILinkModel, string> l) => null;
    public override CoreCompileResult Compile(ICollection<ICompileResult> r) => null;
    public override string GetCode(IAlgorithm a) => null;
    protected override List<PluginChild> FormChildDetails() => new List<PluginChild> { new PluginChild { Name = PluginHelper.RegisterName(new TSchematic()), Type = typeof(ISchematic), Position = new Position(0, 0) } }; }
public class TSchematic : BaseSchematic { public override string Name => ""TSchematic""; @@
    public override string Type => ""T"";
    public override SchematicCompileResult Compile(ICollection<IAlgorithm> a, IDictionary<IAlgorithm, string> m, IDictionary<ILinkModel, string> l, ArrayList mm, bool c, ProjectInfo p) => null;
    public override ICollection<DataResult> Tune(ReadWriteEventArgs a, IDictionary<string, AddressInfo> m, IDictionary<string, uint> c) => null; }
public class TAudio : BaseChannel { public override string Name => ""DortaTor.Plugins.Channels.AudioChannel""; @@
    public override ChannelCompileResult Compile(ICollection<ILinkResult> l, ICollection<ICompileResult> c, string uid, IReadOnlyCollection<PluginProperty> p) => null; }
public abstract class TAlgorithm : BaseAlgorithm { @@
    public override string ComputeReference => null;
    public override EProcessingType ProcessingType => default(EProcessingType);
    public override EShapeCategory ShapeCategory => default(EShapeCategory);
    protected TAlgorithm() { Pin(""In"", false); Pin(""Out"", true); }
    void Pin(string n, bool src) { _pinDefinitions.Add(new PinDefinition { Name = n, IsSource = src, IsTarget = !src, IsEnabled = true, PinType = EPinType.Audio }); } }
public class TLimit : TAlgorithm { public override string Name => ""Sigma300MinMaxLimit"";
    public TLimit() { var a = new PluginPropertyChangedEventArgs(); a.NewProperties.Add(new PluginProperty { Name = ""Min"", Value = 0, OwnerUid = Uid }); a.NewProperties.Add(new PluginProperty { Name = ""Max"", Value = 0, OwnerUid = Uid }); Configure(this, a); } }
public class TCross : TAlgorithm { public override string Name => ""SigmaStudio Value Cross Detection""; }
public class TDummy : TAlgorithm { public override string Name => ""DummyAlgorithm""; }
";

        // Compiles the stand-in plug-ins into an SGPR_ folder, names it the PluginLocation and
        // builds the facade on the real components the import uses.
        private SdkFacade StartFacade(out SsprjManager project)
        {
            string pluginFolder = UsePluginFolder("SGPR_Test");
            string source = PluginSource.Replace("@@", Common);
            var parameters = new CompilerParameters(new[] { typeof(IPlugin).Assembly.Location, "System.dll", "System.Core.dll" }, Path.Combine(pluginFolder, "TestPlugins.dll"));
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            Assert.False(built.Errors.HasErrors, string.Join("\n", built.Output.Cast<string>()));

            var plugins = new PluginManager(new SsAppCfgManager());
            project = new SsprjManager(plugins);
            var system = new SsManager(plugins, project);
            var migrator = new Components.ToolMigrator.ToolMigrator(project, plugins, system);
            return new SdkFacade(new LoggerConfiguration().CreateLogger(), project, plugins, null, null, null, null, migrator, system, null, null, new MatlabManagerDummy());
        }

        // Copies the example pair into the temporary folder, so the log is written there.
        private string CopyExample()
        {
            string examples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "examples", "import");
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
            Assert.Contains("\"Limit1\"", File.ReadAllText(Path.Combine(home, "twolimits.ssprj")));

            // platform > processor > core > schematic holds the three algorithms, placed at twice
            // their netlist location.
            IShapeModel platform = project.Project.Diagram.GetShapes().Single(t => t.GetShapes().Any());
            IShapeModel schematic = platform.GetShapes().Single().GetShapes().Single().GetShapes().Single();
            var algorithms = schematic.GetShapes().ToDictionary(t => t.Name);
            Assert.Equal(new[] { "Cross1", "Limit1", "Odd1" }, algorithms.Keys.OrderBy(t => t));
            Assert.StartsWith("Sigma300MinMaxLimit_", algorithms["Limit1"].PluginName);
            Assert.StartsWith("SigmaStudio Value Cross Detection_", algorithms["Cross1"].PluginName);
            Assert.StartsWith("DummyAlgorithm_", algorithms["Odd1"].PluginName);
            Assert.Equal(100, algorithms["Limit1"].Position.X);

            // The two netlist links become links between the shapes' pins.
            var names = algorithms.Values.ToDictionary(t => t.Uid, t => t.Name);
            var links = schematic.GetLinks().Select(t => names[t.SourceUid] + "." + t.SourcePinName + ">" + names[t.TargetUid] + "." + t.TargetPinName);
            Assert.Equal(new[] { "Cross1.Out>Odd1.In", "Limit1.Out>Cross1.In" }, links.OrderBy(t => t));

            // Parameters from the design file's description (through the map's names) and the
            // netlist's FS.
            var properties = algorithms["Limit1"].GetProperties();
            Assert.Equal(0.25f, properties["Min"]);
            Assert.Equal(0.75f, properties["Max"]);
            Assert.Equal(96000u, properties["SampleRate"]);

            string log = File.ReadAllText(Path.Combine(home, "twolimits_log.log"));
            Assert.Contains(algorithms["Odd1"].Uid + " - OddBlock", log);
            Assert.DoesNotContain(algorithms["Limit1"].Uid + " - ", log);
        }

        [Fact]
        public void MissingNetlistIsReportedAsAnError()
        {
            SdkFacade facade = StartFacade(out _);
            string xml = CopyExample();
            File.Delete(Path.Combine(home, "twolimits_net.xml"));

            AdiError error = facade.Import(xml);
            Assert.False(error.Passed);
            Assert.Contains("twolimits_net.xml does not exists", error.Errors.Values.Single());
        }
    }
}
