using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using DortaTor.Components.NetworkManagerInternals;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.Components.SsAppCfgManagerInternals;
using DortaTor.Components.TargetCommunicatorInternals;
using DortaTor.Components.UndoManagerInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.CSharp;
using Xunit;

namespace DortaTor.Tests
{
    // These tests point ApplicationData (XDG_CONFIG_HOME under Mono) at a temporary folder, so they
    // run alone and never leave a PluginLocation in the real ~/.config file.
    [CollectionDefinition("AppConfig", DisableParallelization = true)]
    public class AppConfigCollection { }

    /// <summary>
    /// Base for tests that redirect ApplicationData. Because an environment variable is
    /// process-wide, its subclasses must stay in the "AppConfig" collection, where parallel runs
    /// are disabled.
    /// </summary>
    public abstract class ConfigHome : IDisposable
    {
        protected readonly string home = Path.Combine(Path.GetTempPath(), "dt-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This is captured at field initialisation, before the constructor changes the variable.
        /// If it was unset, Dispose sets it back to null, which clears it.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        protected ConfigHome()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            if (Directory.Exists(home))
            {
                Directory.Delete(home, true);
            }
        }

        // Creates the SGPR_ folder <home>/name and names it the app config's PluginLocation.
        protected string UsePluginFolder(string name)
        {
            string plugins = Path.Combine(home, name);
            Directory.CreateDirectory(plugins);
            string configFolder = Path.Combine(home, "config", "DortaTor");
            Directory.CreateDirectory(configFolder);
            // JsonConvert.ToString quotes and escapes the path, so backslashes in it still give
            // valid JSON. Category is written as an empty list.
            File.WriteAllText(Path.Combine(configFolder, "SsAppCfg.json"), "{\"PluginLocation\":" + Newtonsoft.Json.JsonConvert.ToString(plugins) + ",\"Category\":[]}");
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DortaTor"));
            return plugins;
        }
    }

    [Collection("AppConfig")]
    public class ComponentsTests : ConfigHome
    {
        public ComponentsTests()
        {
            // If ApplicationData does not follow XDG_CONFIG_HOME, the test stops here rather than
            // writing to the real user config.
            Assert.StartsWith(home, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }

        [Fact]
        public void AppConfigUpdateIsSavedAndReadBack()
        {
            var config = new SsAppCfgManager();
            // With no config file written, the plug-in location is the SGPR_Plugins folder beside
            // the test binaries.
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins"), config.PlugInLocation);
            // The value is passed as a long, and the assertion below compares it with a long. An
            // int 9090 would not be equal to the boxed value read back.
            config.UpdateConfiguration("Thrift", "PortNumber", 9090L);
            Assert.True(config.SaveConfiguration().Passed);

            var reread = new SsAppCfgManager();
            Assert.Equal(9090L, reread.GetAppSettings("Thrift", "PortNumber"));
            Assert.Equal(config.PlugInLocation, reread.PlugInLocation);
        }

        /// <summary>
        /// This source is compiled at run time. ProcessCompileResults returns an error "processed"
        /// under the result's uid, so the test can tell that the call reached the plug-in.
        /// </summary>
        private const string ChannelSource = @"
using System.Collections.Generic;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Plugins;
public class TinyChannel : BaseChannel
{
    public override string Name => ""TinyChannel"";
    public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);
    public override string Caption => Name;
    public override string UiReference => null;
    public override string DefaultExpandedUiReference => null;
    public override string Documentation => null;
    public override string TreeHierarchy => null;
    public override bool IsConfigurable => false;
    public override ChannelCompileResult Compile(ICollection<ILinkResult> l, ICollection<ICompileResult> c, string uid, IReadOnlyCollection<PluginProperty> p) => null;
    public override AdiError ProcessCompileResults(ITargetCommProvider t, ICompileResult r)
    {
        var e = new AdiError();
        e.AddError(r.Uid, ""processed"");
        return e;
    }
}";

        // Builds a one-class plug-in into an SGPR_ folder, names it the app config's PluginLocation
        // and starts the real PluginManager on it.
        private PluginManager StartPluginManager()
        {
            string pluginFolder = UsePluginFolder("SGPR_Test");
            // The plug-in references the assembly that defines IPlugin, and its output goes
            // straight into the plug-in folder.
            var parameters = new CompilerParameters(new[] { typeof(IPlugin).Assembly.Location, "System.dll", "System.Core.dll" },
                Path.Combine(pluginFolder, "TinyChannel.dll"));
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, ChannelSource);
            // On failure, the compiler output becomes the assertion message.
            Assert.False(built.Errors.HasErrors, string.Join("\n", built.Output));
            // The manager is created only after the plug-in assembly is written.
            return new PluginManager(new SsAppCfgManager());
        }

        [Fact]
        public void PluginManagerLoadsPluginFromPluginLocationAndNetworkManagerRoutesToIt()
        {
            PluginManager plugins = StartPluginManager();
            Assert.Equal("TinyChannel", plugins.Create<IChannel>("TinyChannel_ADI_1.0.0.0").GetType().Name);
            // A name that no loaded plug-in matches gives null, not an exception.
            Assert.Null(plugins.Create<IChannel>("Other_ADI_1.0.0.0"));

            // NetworkManager: a channel result reaches its channel plug-in, nested or not, only
            // when it is marked as processed by a plug-in.
            plugins.AddPluginRelationship("CH_0", plugins.Create<IChannel>("TinyChannel_ADI_1.0.0.0"));
            var network = new NetworkManager(plugins, null);
            var platform = new PlatformCompileResult("P", "Platform_0");
            var channel = new ChannelCompileResult("TinyChannel_ADI_1.0.0.0", "CH_0");
            platform.SubCompileResults.Add(channel);
            // Before the channel result is marked ProcessedByPlugIn, processing passes with no
            // errors, so the plug-in was not called.
            Assert.True(network.ProcessCompileResult(null, new List<ICompileResult> { platform }).Passed);
            channel.ProcessedByPlugIn = true;
            // The nested channel result reaches the plug-in registered under its uid "CH_0".
            Assert.Equal("processed", network.ProcessCompileResult(null, new List<ICompileResult> { platform }).Errors["CH_0"]);
        }

    }

    public class ComponentRulesTests
    {
        [Fact]
        public void TargetSendWithoutCommunicationPluginWarnsOnlyWhenOnline()
        {
            // No plug-in manager at all: connecting an empty diagram still passes.
            var target = new TargetCommunicator(null, null);
            Assert.True(target.Connect(new SystemShapeModel(), new List<ICompileResult>()).Passed);
            var online = new DataResult { PayloadType = EPayloadType.Data, ProjectState = EProjectState.Connected, PacketSender = "IC_0" };
            AdiError error = target.Send(new List<DataResult> { online });
            // Exactly one error is returned for the connected result, and it mentions "connected".
            Assert.Contains("connected", Assert.Single(error.Errors).Value);

            // Offline results are only reported, never sent.
            var offline = new DataResult { PayloadType = EPayloadType.Data, ProjectState = EProjectState.Design, PacketSender = "IC_0" };
            Assert.True(target.Send(new List<DataResult> { offline }).Passed);
        }

        private sealed class Step : IUndoCommand
        {
            /// <summary>
            /// Execute raises the count and Undo lowers it. Going from 0 after Undo to 1 after Redo
            /// shows each step ran once.
            /// </summary>
            public int Count;
            public AdiError Execute() { Count++; return new AdiError(); }
            public AdiError Undo() { Count--; return new AdiError(); }
            public string Uid { get; set; }
            public bool isAppendRequired { get; set; }
            public string Name => "Step";
            public string ActionId => "Step";
        }

        [Fact]
        public void UndoManagerUndoesAndRedoes()
        {
            var undo = new UndoManager();
            var step = new Step();
            Assert.True(undo.Execute(step).Passed);
            Assert.True(undo.Undo().Passed);
            Assert.Equal(0, step.Count);
            Assert.True(undo.CanRedo());
            Assert.True(undo.Redo().Passed);
            Assert.Equal(1, step.Count);
            Assert.True(undo.CanUndo());
        }
    }
}
