using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// The WPF control panels (007) are compiled, never run: WPF does not load under Mono. The
    /// built assembly is read as metadata, the way 024's UiLoader would register its panels:
    /// under PluginHelper.RegisterName(Name, VersionNumber) read from an uninitialized object.
    /// </summary>
    [Collection("SdkSession")]
    public class ControlPanelTests
    {
        // What the GUI hands UiLoader.Create for each shape: the plug-ins' UiReference.
        private static HashSet<string> UiReferences()
        {
            var plugins = InstalledPlugins.Create();
            var references = new HashSet<string>();
            foreach (IDiagramPlugin plugin in plugins.GetLatest(typeof(IDiagramPlugin)))
            {
                try
                {
                    references.Add(plugin.UiReference ?? string.Empty);
                }
                catch (NullReferenceException)
                {
                    // a getter that needs set-up state (015 NxMMixerAlgorithm): not this test's subject
                }
            }

            return references;
        }

        private static string PanelAssembly()
        {
            var bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "007_DortaTorPluginsSigmaStudioContro", "bin");
            return Directory.GetFiles(bin, "DortaTor.Plugins.SigmaStudioControls.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
        }

        // Panel class name -> the register name UiLoader gives it (null when Name is not a literal).
        private static Dictionary<string, string> PanelRegisterNames()
        {
            var result = new Dictionary<string, string>();
            using (var pe = new PEReader(File.OpenRead(PanelAssembly())))
            {
                var md = pe.GetMetadataReader();
                foreach (var handle in md.TypeDefinitions)
                {
                    var type = md.GetTypeDefinition(handle);
                    if ((type.Attributes & System.Reflection.TypeAttributes.Abstract) != 0 || (type.Attributes & System.Reflection.TypeAttributes.VisibilityMask) != System.Reflection.TypeAttributes.Public || !IsPanel(md, type))
                    {
                        continue;
                    }

                    string name = null, version = null;
                    foreach (var m in type.GetMethods().Select(md.GetMethodDefinition))
                    {
                        var mname = md.GetString(m.Name);
                        if ((mname == "get_Name" || mname == "get_VersionNumber") && m.RelativeVirtualAddress != 0)
                        {
                            var value = Literal(md, pe.GetMethodBody(m.RelativeVirtualAddress).GetILBytes(), mname == "get_VersionNumber");
                            if (mname == "get_Name") name = value; else version = value;
                        }
                    }

                    result[md.GetString(type.Namespace) + "." + md.GetString(type.Name)] = name == null || version == null ? null : PluginHelper.RegisterName(name, new Version(version));
                }
            }

            return result;
        }

        private static bool IsPanel(MetadataReader md, TypeDefinition type)
        {
            for (var b = type.BaseType; !b.IsNil;)
            {
                if (b.Kind == HandleKind.TypeReference)
                {
                    var r = md.GetTypeReference((TypeReferenceHandle)b);
                    return md.GetString(r.Namespace) == "DortaTor.TypeDefinitions.Controls" && md.GetString(r.Name) == "BaseSigmaStudioControl";
                }

                if (b.Kind != HandleKind.TypeDefinition)
                {
                    return false;
                }

                b = md.GetTypeDefinition((TypeDefinitionHandle)b).BaseType;
            }

            return false;
        }

        // The getter's constant: its string literal, or for a Version the four small integers it builds it from.
        private static string Literal(MetadataReader md, byte[] il, bool version)
        {
            var ints = new List<int>();
            for (int i = 0; i < il.Length; i++)
            {
                if (il[i] == 0x7B || il[i] == 0x28 && !version)
                {
                    return null; // reads a field or calls out: depends on state UiLoader never sets up
                }

                if (il[i] == 0x72)
                {
                    return md.GetUserString(MetadataTokens.UserStringHandle(BitConverter.ToInt32(il, i + 1) & 0xFFFFFF));
                }

                if (version && il[i] >= 0x16 && il[i] <= 0x1E) ints.Add(il[i] - 0x16);
                else if (version && il[i] == 0x1F) ints.Add(il[++i]);
                else if (il[i] == 0x28 || il[i] == 0x73 || il[i] == 0x72 || il[i] == 0x7B) i += 4;
            }

            return version && ints.Count == 4 ? string.Join(".", ints) : null;
        }

        [Fact]
        public void EachPluginUiReferenceNamesExactlyOnePanel()
        {
            // UiLoader registers each panel under its register name and the GUI asks it for
            // plugin.UiReference: a reference in register-name form must find one panel (a second
            // panel of the same name is never registered).
            var panels = PanelRegisterNames();
            var references = UiReferences().Where(r => r.Contains("_ADI_")).ToList();
            Assert.Contains("Aardvark Configuration_ADI_1.0.0.0", references);
            foreach (var reference in references)
            {
                Assert.True(panels.Count(p => p.Value == reference) == 1, reference + " names " + panels.Count(p => p.Value == reference) + " panels");
            }
        }
    }
}
