using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.CodeDom;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Generator
{
    // created the generator s7 plugin code from the design parameters
    public class PluginGenerator
    {
        /// <summary>
        /// Form all the codes for the project
        /// </summary>
        public IDictionary<string, CodeCompileUnit> FormSourceCode(ISsDesignerDom project, string assemblyName)
        {
            // Keys are output file names, and Dictionary.Add throws on a duplicate key, so two
            // plugins with the same Name abort the whole call.
            IDictionary<string, CodeCompileUnit> sourceCodes = new Dictionary<string, CodeCompileUnit>();

            foreach (var plugin in project.Plugins)
            {
                // Each plugin's files are merged in plugin order; a clash with a file already
                // added throws here as well.
                FormSourceCode(plugin, assemblyName).ToList().ForEach(e => sourceCodes.Add(e));
            }
            // The assembly-info unit is added once, after all plugins, so a plugin whose generated
            // file name is "AssemblyInfo.cs" makes this Add throw.
            sourceCodes.Add("AssemblyInfo.cs", FormAssemblyInfo(project));
            return sourceCodes;
        }

        // return all the codes for each specific plugin
        public IDictionary<string, CodeCompileUnit> FormSourceCode(ISsPlugin model, string assemblyName)
        {
            // One key per plugin is passed to every renderer below, so all files of that plugin
            // carry the same key, e.g. "_KQBMAXE".
            string uniqueKey = GenerateUniqueKey(7);
            IDictionary<string, CodeCompileUnit> fileToSource = new Dictionary<string, CodeCompileUnit>();
            // The algorithm flag yields two files; for a plugin named "Foo" these are "Foo.cs" and
            // "FooNs.cs".
            if (model.GenerateAlgorithm)
            {
                fileToSource.Add(model.Name + ".cs", FormCodeInformation(model, uniqueKey));
                fileToSource.Add(model.Name + "Ns.cs", FormPluginNsCodeUnit(model, uniqueKey));
            }

            if (model.GenerateCompute)
            {
                // For "Foo" this file is "Foo.ADDSP.8051.cs".
                fileToSource.Add(model.Name + ".ADDSP.8051.cs", RenderComputeSource(model, uniqueKey));
            }
           
            // This block and the next both test GenerateControl, so a control plugin "Foo" gets
            // five files: Foo.Factory.cs, FooEmulator.cs, FooNs.Control.cs, FooPlugin.Control.cs
            // and FooEmu.cs. With no flag set the result is an empty dictionary.
            if(model.GenerateControl)
            {
                fileToSource.Add(model.Name + ".Factory.cs", MakeFactoryCs(model, uniqueKey));
                fileToSource.Add(model.Name + "Emulator.cs", MakeEmulatorCs(model, uniqueKey));
            }

            if (model.GenerateControl)
            {
                fileToSource.Add(model.Name + "Ns.Control.cs", RenderControlSourceNS(model, uniqueKey));
                fileToSource.Add(model.Name + "Plugin.Control.cs", RenderControlSource(model, assemblyName, uniqueKey));
                fileToSource.Add(model.Name + "Emu.cs", RenderEMUSource(model, uniqueKey));
            }
            return fileToSource;
        }

        /// <summary>
        /// Form information to be written to message window
        /// </summary>
        public ICollection<string> FormOutputMessage(ISsDesignerDom project)
        {
            // The two header lines hold today's short date ("d") and the current long time ("T"),
            // both formatted for the current culture.
            ICollection<string> messages = new Collection<string>()
            {
                "[*]Code generation start:"+ DateTime.Today.ToString("d",CultureInfo.CurrentCulture),
                "[*]Start at:"+ DateTime.Now.ToString("T",CultureInfo.CurrentCulture)
            };

            foreach (var plugin in project.Plugins)
            {
                // Per-plugin lines follow the header in plugin order.
                FormOutputMessage(plugin).ToList().ForEach(e => messages.Add(e));
            }
            return messages;
        }

        // present all information for a specific plugin
        public ICollection<string> FormOutputMessage(ISsPlugin model)
        {
            // The string.Empty entries appear as blank lines between the name and version lines.
            ICollection<string> messages = new Collection<string>()
            {
                "[*] Code generation for plugin",
                string.Empty,
                "[>] Name: " + model.Name,
                string.Empty,
                "[>] Version: " + model.PluginVersion.ToString(CultureInfo.CurrentCulture)
            };

            if (model.GenerateAlgorithm)
            {
                messages.Add("[>] Algorithm GUID: " + model.AlgorithmPluginName + " (" + model.PluginVersion.ToString(CultureInfo.CurrentCulture));
            }

            // Compute produces one line at most: "Source" when the compute file is generated,
            // "Reference" when only the algorithm is generated, and no line when neither flag is
            // set.
            if (model.GenerateCompute)
            {
                messages.Add("[>] Compute Source: " + model.ComputePluginReference);
            }
            else if (model.GenerateAlgorithm)
            {
                messages.Add("[>] Compute Reference: " + model.ComputePluginReference);
            }

            // The control line follows the same rule as the compute line above, using
            // GenerateControl in place of GenerateCompute.
            if (model.GenerateControl)
            {
                messages.Add("[>] Control Source: " + model.ControlPluginReference);
            }
            else if (model.GenerateAlgorithm)
            {
                messages.Add("[>] Control Reference: " + model.ControlPluginReference);
            }

            return messages;
        }

        // render the source code of the plugin file
        private static CodeCompileUnit FormCodeInformation(ISsPlugin model, string key)
        {
            // The namespaces are copied in the order the generator yields them, so the header
            // namespace, if the generator puts it first, is written first.
            var generator = new PluginCodeGen2.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the plugin NS file
        private static CodeCompileUnit FormPluginNsCodeUnit(ISsPlugin model, string key)
        {
            var generator = new AlgorithmPluginGenerator.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach(var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the compute source
        private static CodeCompileUnit RenderComputeSource(ISsPlugin model, string key)
        {
            var generator = new ComputeSources.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the plugin class file
        private static CodeCompileUnit MakeFactoryCs(ISsPlugin model, string key)
        {
            var generator = new PluginCodeGeneration.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the plugin class file
        private static CodeCompileUnit MakeEmulatorCs(ISsPlugin model, string key)
        {
            var generator = new PluginSource.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the NS for the control file 
        private static CodeCompileUnit RenderControlSourceNS(ISsPlugin model, string key)
        {
            var generator = new PluginGeneration.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the control file for the plugin
        private CodeCompileUnit RenderControlSource(ISsPlugin model,string assemblyName, string key)
        {
            var generator = new PluginSourceGeneration.PluginSourceGenerator();
            // The assembly name is set as the template tag on this generator instance before
            // FormPluginSource runs, so generation sees it. This is the only renderer that takes
            // the assembly name, which is why it is not static.
            generator.SetTemplateTag(assemblyName);

            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the EMU file
        private static CodeCompileUnit RenderEMUSource(ISsPlugin model, string key)
        {
            var generator = new PluginCodeGen.PluginSourceGenerator();
            var unit = new CodeCompileUnit();
            foreach (var ns in generator.FormPluginSource(model, key))
            {
                unit.Namespaces.Add(ns);
            }
            return unit;
        }

        // render the source code of the plugin assembly information
        private static CodeCompileUnit FormAssemblyInfo(ISsDesignerDom project)
        {
            var generator = new AssemblyInfoSources.PluginCodeGenerator();

            var unit = new CodeCompileUnit();
            // The assembly-info generator is given no plugin model and an empty key, because this
            // unit belongs to the project rather than to one plugin.
            foreach (var ns in generator.FormPluginSource(null, string.Empty))
            {
                unit.Namespaces.Add(ns);
            }
            // Attributes taken from the project are attached at assembly level on the unit, apart
            // from the namespaces added above.
            foreach (CodeAttributeDeclaration declaration in generator.GetAssemblyAttributes(project))
            {
                unit.AssemblyCustomAttributes.Add(declaration);
            }
            return unit;
        }

        // shared by all key draws so that calls close together in time still differ
        private static readonly Random KeyRandom = new Random();

        // generate a unique key for the plugin
        private static string GenerateUniqueKey(int size)
        {
            StringBuilder builder = new StringBuilder();
            // Every call draws from one shared Random, so calls close together in time still
            // produce different sequences.
            Random random = KeyRandom;
            for (int i = 0; i < size; i++)
            {
                double flt = random.NextDouble();
                // NextDouble is in [0, 1), so Math.Floor(25 * flt) is 0 to 24 and adding 65 gives
                // a code from 65 to 89. For example, flt = 0.5 gives 12.5, which floors to 12,
                // giving 77, the letter 'M'.
                char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(25 * flt)) + 65);
                builder.Append(ch);
            }
            // The underscore prefix makes the result, e.g. "_MABCDEF" for size 7, start with a
            // non-digit.
            return "_" + builder.ToString();
        }
    }
}
