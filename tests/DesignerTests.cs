using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.CSharp;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// The algorithm designer (013): its designer algorithms, loaded from out/SGPR_Plugins by the
    /// real PluginManager, and its plug-in generation (CodeDom) compiled under Mono.
    /// </summary>
    [Collection("SdkSession")]
    public class DesignerTests
    {
        /// <summary>
        /// One PluginManager per test class, built on first use and shared by all its tests. The
        /// collection keeps these tests from running in parallel with other classes in
        /// "SdkSession".
        /// </summary>
        private static readonly Lazy<PluginManager> Plugins = new Lazy<PluginManager>(InstalledPlugins.Create);

        [Fact]
        public void PluginManagerCreatesTheDesignerAlgorithmsAndTheCodeTakesTheBlockUid()
        {
            var griffin = Plugins.Value.Create<IAlgorithm>("Griffin D_ADI_1.0.0.0");
            Assert.IsAssignableFrom<IDesignerPlugin>(griffin);

            var designer = (BaseAlgorithm)Plugins.Value.Create<IAlgorithm>("Algorithm Designer_ADI_1.0.0.0");
            Assert.IsAssignableFrom<IDesignerPlugin>(designer);

            var args = new PluginPropertyChangedEventArgs();
            // The placeholder $Uid$ is replaced with the block's uid, and "_Instance" gets the uid
            // appended. For uid U, "x$Uid$ = y_Instance;" becomes "xU = y_InstanceU;".
            args.UpdatedProperties.Add(new PluginProperty { Name = "_code", Value = "x$Uid$ = y_Instance;" });
            designer.Configure(this, args);
            var uid = ((IDiagramPlugin)designer).Uid;
            // Code is read by reflection from the designer's concrete type.
            Assert.Equal("x" + uid + " = y_Instance" + uid + ";", designer.GetType().GetProperty("Code").GetValue(designer));
        }

        [Fact]
        public void DesignedPinsAreSpacedEvenlyOnTheirSide()
        {
            var designer = (BaseAlgorithm)Plugins.Value.Create<IAlgorithm>("Algorithm Designer_ADI_1.0.0.0");
            var args = new PluginPropertyChangedEventArgs();
            // A "SourcePin_" property yields a target (input) pin and a "TargetPin_" property a
            // source (output) pin, as the next assertions show.
            args.NewProperties.Add(new PluginProperty { Name = "SourcePin_In1", Value = "Audio" });
            args.NewProperties.Add(new PluginProperty { Name = "SourcePin_In2", Value = "Audio" });
            args.NewProperties.Add(new PluginProperty { Name = "TargetPin_Out", Value = "Control" });
            designer.Configure(this, args);

            var pins = designer.PinDefinitions.ToDictionary(p => p.Name);
            Assert.True(pins["In1"].IsTarget && pins["In2"].IsTarget && pins["Out"].IsSource);
            Assert.Equal(EPinType.Control, pins["Out"].PinType);
            // Two pins on one side sit at 1/3 and 2/3 of the height, i.e. i/(n+1) for n = 2.
            Assert.Equal(1 / 3.0, pins["In1"].RelativePosition.Y, 6);
            Assert.Equal(2 / 3.0, pins["In2"].RelativePosition.Y, 6);
            // A lone pin sits at the middle, 1/(1+1) = 0.5, and output pins sit on the right edge,
            // X = 1.
            Assert.Equal(0.5, pins["Out"].RelativePosition.Y, 6);
            Assert.Equal(1.0, pins["Out"].RelativePosition.X, 6);
        }

        [Fact]
        public void PluginGenerationFormsTheUnitsOfADesignedAlgorithmAndItsAssemblyCompiles()
        {
            var designer = Plugins.Value.Create<IAlgorithm>("Algorithm Designer_ADI_1.0.0.0").GetType().Assembly;
            // GetType with throwOnError true makes a renamed internal type fail here with a load
            // error, not later with a null reference.
            var plugin = Activator.CreateInstance(designer.GetType("DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal.SsPluginModel", true));
            plugin.GetType().GetProperty("Name").SetValue(plugin, "TestGain");
            plugin.GetType().GetProperty("TargetInterface").SetValue(plugin, "ISessionPlugin");
            plugin.GetType().GetProperty("GenerateControl").SetValue(plugin, false);
            var project = Activator.CreateInstance(designer.GetType("DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal.SsDesignerDom", true));
            var plugins = project.GetType().GetProperty("WriteablePlugins").GetValue(project);
            plugins.GetType().GetMethod("Add").Invoke(plugins, new[] { plugin });

            var generator = Activator.CreateInstance(designer.GetType("DortaTor.Plugins.Designer.AlgorithmDesigner.Generator.PluginGenerator", true));
            // The FormSourceCode overload is picked by the first interface the project type lists,
            // plus a string.
            var units = (IDictionary)generator.GetType().GetMethod("FormSourceCode", new[] { project.GetType().GetInterfaces()[0], typeof(string) }).Invoke(generator, new[] { project, "TestGain" });

            // One key per plug-in: the session class (Ns unit) derives from the algorithm class.
            Assert.Equal(new[] { "AssemblyInfo.cs", "TestGain.ADDSP.8051.cs", "TestGain.cs", "TestGainNs.cs" }, units.Keys.Cast<string>().OrderBy(k => k, StringComparer.Ordinal));
            // Ordinal sorting keeps the expected key order independent of the current culture.
            var algorithmClass = ((CodeCompileUnit)units["TestGain.cs"]).Namespaces.Cast<CodeNamespace>().SelectMany(n => n.Types.Cast<CodeTypeDeclaration>()).Single();
            var sessionClass = ((CodeCompileUnit)units["TestGainNs.cs"]).Namespaces.Cast<CodeNamespace>().SelectMany(n => n.Types.Cast<CodeTypeDeclaration>()).Single();
            Assert.StartsWith("TestGain_", algorithmClass.Name);
            // The session class's first base type must be the generated algorithm class, whose
            // name starts with "TestGain_".
            Assert.Equal(algorithmClass.Name, sessionClass.BaseTypes[0].BaseType);

            // The plug-in classes' bodies come from hidden templates, so only the assembly unit is
            // compiled: by the CodeDom compiler under Mono, carrying the project's version.
            using (var provider = new CSharpCodeProvider())
            {
                // GenerateInMemory keeps the compiled assembly out of the file system. Only
                // System.dll and System.Xml.dll are referenced.
                var results = provider.CompileAssemblyFromDom(new CompilerParameters(new[] { "System.dll", "System.Xml.dll" }) { GenerateInMemory = true }, (CodeCompileUnit)units["AssemblyInfo.cs"]);
                Assert.Empty(results.Errors);
                Assert.Equal(new Version(2, 0, 0, 0), results.CompiledAssembly.GetName().Version);
            }
        }
    }
}
