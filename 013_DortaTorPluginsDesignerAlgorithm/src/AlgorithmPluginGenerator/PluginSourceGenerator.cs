namespace AlgorithmPluginGenerator
{
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    internal class PluginSourceGenerator : IPluginGenerator
    {
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin pluginObject, string sourceTypeName)
        {
            ICollection<CodeNamespace> contents = new Collection<CodeNamespace> {
                CreateImportsNamespace(pluginObject),
                CreatePluginNamespace(pluginObject)
            };
            CodeTypeDeclaration pluginClass = this.CreatePluginClass($"{pluginObject.Name}{sourceTypeName}{"S"}{pluginObject.ProcessingType}", Enumerable.Last<CodeNamespace>(contents), pluginObject.Name + sourceTypeName, pluginObject.TargetInterface);
            if (pluginObject.TargetInterface == typeof(ISessionPlugin).Name)
            {
                this.AddDisposableRegion(pluginObject, pluginClass);
            }
            this.AddConstantsRegion(pluginObject, pluginClass);
            this.AddTagAndVersionRegion(pluginObject, pluginClass);
            if (pluginObject.TargetInterface == typeof(ISessionPlugin).Name)
            {
                this.AddSessionPropertiesRegion(pluginObject, pluginClass);
            }
            else if (pluginObject.TargetInterface == typeof(IModulePlugin).Name)
            {
                this.AddCodeGeneratorRegion(pluginObject, pluginClass);
            }
            return contents;
        }

        private static CodeNamespace CreateImportsNamespace(ISsPlugin plugin) => 
            new CodeNamespace { 
                Comments = { new CodeCommentStatement(CodeDomPremitives.GetCopyRightText()) },
                Imports = { 
                    new CodeNamespaceImport("System"),
                    new CodeNamespaceImport("System.Collections.Generic"),
                    new CodeNamespaceImport("System.Globalization"),
                    new CodeNamespaceImport("System.IO"),
                    new CodeNamespaceImport("System.Linq"),
                    new CodeNamespaceImport("System.Reflection"),
                    new CodeNamespaceImport("System.Text")
                }
            };

        private static CodeNamespace CreatePluginNamespace(ISsPlugin plugin) => 
            new CodeNamespace("DortaTor.Plugins.Designer.AlgorithmDesigner" + ".Model." + plugin.TargetInterface.Substring(1) + "." + plugin.ProcessingType);

        private CodeTypeDeclaration CreatePluginClass(string className, CodeNamespace targetNamespace, string baseTypeName, string interfaceName)
        {
            CodeTypeDeclaration item = new CodeTypeDeclaration(className) {
                IsClass = true,
                TypeAttributes = TypeAttributes.Public
            };
            item.BaseTypes.Add(baseTypeName);
            item.BaseTypes.Add(interfaceName);
            if (interfaceName == typeof(ISessionPlugin).Name)
            {
                item.BaseTypes.Add("IDisposable");
            }
            item.Comments.Add(new CodeCommentStatement("------------------------------------------------------------------------------", true));
            item.Comments.Add(new CodeCommentStatement("#region Automatically Generated, Do not edit " + className, true));
            item.Comments.Add(new CodeCommentStatement("------------------------------------------------------------------------------", true));
            targetNamespace.Types.Add(item);
            return item;
        }

        private void AddDisposableRegion(ISsPlugin plugin, CodeTypeDeclaration pluginClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {
                CreatePluginNameProperty(plugin),
                CreateVersionStringProperty(plugin)
            };
            AddRegion(pluginClass, members, "IDisposable");
        }

        private void AddConstantsRegion(ISsPlugin plugin, CodeTypeDeclaration pluginClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {
                CreatePluginTypeProperty(plugin)
            };
            AddRegion(pluginClass, members, "Constants");
        }

        private void AddTagAndVersionRegion(ISsPlugin plugin, CodeTypeDeclaration pluginClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {
                CreateAlgorithmNameProperty(plugin),
                CreateVersionProperty(plugin)
            };
            AddRegion(pluginClass, members, "Tag and Version");
        }

        private void AddSessionPropertiesRegion(ISsPlugin plugin, CodeTypeDeclaration pluginClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {
                CreateUserCodeProperty(plugin),
                CreateSourceCodeProperty(plugin),
                CreateHeaderFilesProperty(plugin),
                CreateEmbeddedDlbProperty(plugin),
                CreateReferencedDlbProperty(plugin),
                CreateSourceTypeProperty(plugin),
                CreateModuleIdProperty(plugin),
                CreateDatatypeProperty(plugin),
                CreateParamProperty(plugin),
                CreateParamRamProperty(plugin),
                CreateExtendedParamProperty(plugin),
                CreateCoeffProperty(plugin),
                CreateDelayProperty(plugin),
                CreateParamMemorySizeProperty(plugin),
                CreateParamSpaceProperty(plugin),
                CreateSamplesProperty(plugin),
                CreateInputsProperty(plugin),
                CreateInputRamProperty(plugin),
                CreateOutputsProperty(plugin)
            };
            AddRegion(pluginClass, members, "Sigma Studio Properties");
        }

        private void AddCodeGeneratorRegion(ISsPlugin plugin, CodeTypeDeclaration pluginClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {
                this.CreateGeneratedUserCodeProperty(plugin),
                CreateUseCodeGeneratorProperty(plugin)
            };
            AddRegion(pluginClass, members, "CodeGenerator");
        }

        private static void AddRegion(CodeTypeDeclaration typeDeclaration, CodeTypeMemberCollection members, string regionName)
        {
            if (members.Count != 0)
            {
                members[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, true));
                members[members.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, false));
                foreach (CodeTypeMember member in members)
                {
                    typeDeclaration.Members.Add(member);
                }
            }
        }

        private static CodeMemberProperty CreatePluginNameProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("PluginName", typeof(string), MemberAttributes.Public | MemberAttributes.Final, plugin.Name, true, "Plugin Name");

        private static CodeMemberProperty CreateVersionStringProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("VersionString", typeof(string), MemberAttributes.Public | MemberAttributes.Final, plugin.DesignerVersion.ToString(CultureInfo.CurrentCulture), false, "Version String");

        private static CodeMemberProperty CreatePluginTypeProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("PluginType", "AlgorithmDesigner" + "." + "Model" + ".PluginType", MemberAttributes.Public | MemberAttributes.Override, "PluginType." + plugin.ProcessingType, false, "Plugin Type");

        private static CodeMemberProperty CreateAlgorithmNameProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("AlgorithmName", typeof(string), MemberAttributes.Public | MemberAttributes.Override, plugin.AlgorithmPluginName, true, "Algorithm Name");

        private static CodeMemberProperty CreateVersionProperty(ISsPlugin plugin)
        {
            Version version = new Version(plugin.PluginVersion);
            return CodeDomPremitives.GetProperty("Version", typeof(Version), MemberAttributes.Public | MemberAttributes.Override, "new Version(" + version.Major.ToString() + ", " + version.Minor.ToString() + ", " + Math.Max(version.Build, 0).ToString() + ", " + Math.Max(version.Revision, 0).ToString() + ")", false, "Version");
        }

        private static CodeMemberProperty CreateUseCodeGeneratorProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("UseCodeGenerator", typeof(bool), MemberAttributes.Public | MemberAttributes.Final, "true", false, "Use Code Generator");

        private static CodeMemberProperty CreateUserCodeProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("UserCode", typeof(string), MemberAttributes.Public | MemberAttributes.Final, !string.IsNullOrEmpty(plugin.Code) ? plugin.Code : "", false, "User Code");

        private CodeMemberProperty CreateGeneratedUserCodeProperty(ISsPlugin plugin)
        {
            string[] codeLines = Convert.ToString(JsonConvert.DeserializeObject(plugin.Code), CultureInfo.CurrentCulture).Split('\r', '\n');
            int tabCount = 0;
            int temp = 0;
            this.CountCaseLabels(ref codeLines, ref tabCount, ref temp);
            CodeMemberProperty codeMemberProperty = new CodeMemberProperty {
                Attributes = MemberAttributes.Public | MemberAttributes.Final,
                Type = new CodeTypeReference(typeof(string)),
                Name = "UserCode",
                HasGet = true,
                HasSet = false
            };
            codeMemberProperty.GetStatements.Add(new CodeSnippetExpression(""));
            foreach (string line in codeLines)
            {
                string input = line;
                this.ReplaceSignedFixedPointTypes(ref input);
                this.ReplaceUnsignedTypes(ref input);
                codeMemberProperty.GetStatements.Add(new CodeSnippetStatement(input));
            }
            codeMemberProperty.GetStatements.Add(new CodeSnippetExpression(""));
            return codeMemberProperty;
        }

        private void CountCaseLabels(ref string[] lines, ref int whenCount, ref int otherCount)
        {
            foreach (string input in lines)
            {
                if (input.Contains("case"))
                {
                    string str = input.Replace("case", "");
                    str = str.Replace(":", "").Trim();
                    if (str.Contains(@"""") || str.StartsWith(@"@""", StringComparison.InvariantCulture))
                    {
                        if (str.Contains(@""" when"))
                        {
                            whenCount++;
                            continue;
                        }
                        if (!input.Contains(@""" when"))
                        {
                            continue;
                        }
                        otherCount++;
                        continue;
                    }
                    if (!str.Contains("'") && !str.StartsWith("@'", StringComparison.InvariantCulture))
                    {
                        continue;
                    }
                    if (str.Contains("' when"))
                    {
                        whenCount++;
                        continue;
                    }
                    if (input.Contains("/// <summary>") || input.Contains(@"/// <param name="""))
                    {
                        otherCount++;
                    }
                }
            }
        }

        private void ReplaceSignedFixedPointTypes(ref string line)
        {
            if (line.Contains("u32"))
            {
                line = line.Replace("u32", "UInt32");
            }
            if (line.Contains("s10_23"))
            {
                line = line.Replace("s10_23", "Double");
            }
            if (line.Contains("s8_23"))
            {
                line = line.Replace("s8_23", "Double");
            }
            if (line.Contains("s3_28"))
            {
                line = line.Replace("s3_28", "Double");
            }
            if (line.Contains("s4_27"))
            {
                line = line.Replace("s4_27", "Double");
            }
            if (line.Contains("s5_26"))
            {
                line = line.Replace("s5_26", "Double");
            }
            if (line.Contains("s1_30"))
            {
                line = line.Replace("s1_30", "Double");
            }
            if (line.Contains("s6_25"))
            {
                line = line.Replace("s6_25", "Double");
            }
            if (line.Contains("s8_15"))
            {
                line = line.Replace("s8_15", "Double");
            }
            if (line.Contains("s10_23"))
            {
                line = line.Replace("s10_23", "Double");
            }
            if (line.Contains("s8_23"))
            {
                line = line.Replace("s8_23", "Double");
            }
            if (line.Contains("s3_28"))
            {
                line = line.Replace("s3_28", "Double");
            }
            if (line.Contains("s4_27"))
            {
                line = line.Replace("s4_27", "Double");
            }
            if (line.Contains("s5_26"))
            {
                line = line.Replace("s5_26", "Double");
            }
        }

        private void ReplaceUnsignedTypes(ref string line)
        {
            if (line.Contains("u16_16"))
            {
                line = line.Replace("u16_16", "UInt32");
            }
            if (line.Contains("u8_8"))
            {
                line = line.Replace("u8_8", "UInt32");
            }
            if (line.Contains("u4_4"))
            {
                line = line.Replace("u4_4", "UInt32");
            }
            if (line.Contains("u16"))
            {
                line = line.Replace("u16", "UInt32");
            }
            if (line.Contains("u15"))
            {
                line = line.Replace("u15", "UInt32");
            }
            if (line.Contains("u13"))
            {
                line = line.Replace("u13", "UInt32");
            }
            if (line.Contains("u11"))
            {
                line = line.Replace("u11", "UInt32");
            }
            if (line.Contains("u10"))
            {
                line = line.Replace("u10", "UInt32");
            }
            if (line.Contains("u9"))
            {
                line = line.Replace("u9", "UInt32");
            }
            if (line.Contains("u8"))
            {
                line = line.Replace("u8", "UInt32");
            }
            if (line.Contains("u7"))
            {
                line = line.Replace("u7", "UInt32");
            }
            if (line.Contains("u6"))
            {
                line = line.Replace("u6", "UInt32");
            }
            if (line.Contains("u5"))
            {
                line = line.Replace("u5", "UInt32");
            }
        }

        private static CodeMemberProperty CreateSourceCodeProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("SourceCode", typeof(string), MemberAttributes.Public | MemberAttributes.Final, plugin.CSourceCode, false, "Source Code");

        private static CodeMemberProperty CreateHeaderFilesProperty(ISsPlugin plugin)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("{");
            builder.AppendLine("            return new List<CCFragment>() {");
            foreach (KeyValuePair<string, string> pair in plugin.CHeaderFiles)
            {
                builder.AppendLine("                new CCFragment(@\"" + pair.Key.Replace("\"", "\"\"") + "\",");
                builder.AppendLine("                @\"" + pair.Value.Replace("\"", "\"\"") + "\"),");
            }
            builder.AppendLine("            };");
            builder.AppendLine("}");
            CodeMemberProperty codeMemberProperty = CodeDomPremitives.GetProperty("CCHeaderFiles", $"ICollection<{"CCFragment"}>", MemberAttributes.Public | MemberAttributes.Final, "get");
            codeMemberProperty.GetStatements.Add(new CodeSnippetStatement(builder.ToString()));
            return codeMemberProperty;
        }

        private static CodeMemberProperty CreateEmbeddedDlbProperty(ISsPlugin plugin)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("{");
            builder.AppendLine("            var fragments = new List<EmbeddedDLBFragment>();");
            foreach (KeyValuePair<string, string> pair in plugin.EmbeddedDLBs)
            {
                builder.AppendLine("            fragments.Add(new EmbeddedDLBFragment(@\"" + pair.Key.Replace("\"", "\"\"") + "\",");
                builder.AppendLine("                " + Path.GetFileNameWithoutExtension(pair.Key) + "_ModelExtension.GetDLBFragment()," + pair.Value + "));");
                builder.AppendLine("            " + Path.GetFileNameWithoutExtension(pair.Key) + "_ModelExtension.Register();");
            }
            builder.AppendLine("            return fragments;");
            builder.AppendLine("}");
            CodeMemberProperty codeMemberProperty = CodeDomPremitives.GetProperty("EmbeddedDLBFragments", $"ICollection<{"EmbeddedDLBFragment"}>", MemberAttributes.Public | MemberAttributes.Final, "get");
            codeMemberProperty.GetStatements.Add(new CodeSnippetStatement(builder.ToString()));
            return codeMemberProperty;
        }

        private static CodeMemberProperty CreateReferencedDlbProperty(ISsPlugin plugin)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("{");
            builder.AppendLine("            return new List<ReferencedDLBFragment>() {");
            foreach (KeyValuePair<string, string> pair in plugin.ReferencedDLBs)
            {
                builder.AppendLine("                new ReferencedDLBFragment(" + pair.Value + "),");
            }
            builder.AppendLine("            };");
            builder.AppendLine("}");
            CodeMemberProperty codeMemberProperty = CodeDomPremitives.GetProperty("ReferencedDLBFragments", $"ICollection<{"ReferencedDLBFragment"}>", MemberAttributes.Public | MemberAttributes.Final, "get");
            codeMemberProperty.GetStatements.Add(new CodeSnippetStatement(builder.ToString()));
            return codeMemberProperty;
        }

        private static CodeMemberProperty CreateSourceTypeProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("SourceType", "SourceType", MemberAttributes.Public | MemberAttributes.Final, "SourceType." + plugin.SourceType, false, "Source Type");

        private static CodeMemberProperty CreateModuleIdProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Module_Id", "UInt32", MemberAttributes.Public | MemberAttributes.Final, "AlgorithmModuleIDs.AlgorithmSubTypeIDEnum.ADI_MOD_SET_MIXER1_ID_BFD_DEF_ENUM", false, "Module Id");

        private static CodeMemberProperty CreateDatatypeProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Datatype", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "DATA")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "DATA")).Formula : "0.0", false, "Datatype");

        private static CodeMemberProperty CreateParamProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Param", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "PARAM")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "PARAM")).Formula : "0.0", false, "Param");

        private static CodeMemberProperty CreateParamRamProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Param_Ram", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "PARAM_RAM")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "PARAM_RAM")).Formula : "0.0", false, "Param_Ram");

        private static CodeMemberProperty CreateExtendedParamProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("ExtendedParam", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "BFRAC")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "BFRAC")).Formula : "0.0", false, "Extended Param");

        private static CodeMemberProperty CreateCoeffProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Coeff", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "COEFF")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "COEFF")).Formula : "0.0", false, "Coeff");

        private static CodeMemberProperty CreateDelayProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Delay", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "DELAY")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "DELAY")).Formula : "0.0", false, "Delay");

        private static CodeMemberProperty CreateParamMemorySizeProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("ParamMemorySize", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.ParamMemorySize.ToString(CultureInfo.CurrentCulture), false, "Param Memory Size");

        private static CodeMemberProperty CreateParamSpaceProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("ParamSpace", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "ParamSpace")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "ParamSpace")).Formula : "0.0", false, "Param Space");

        private static CodeMemberProperty CreateSamplesProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Samples", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "Samples")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "Samples")).Formula : "0.0", false, "Samples");

        private static CodeMemberProperty CreateInputsProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Inputs", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "Inputs")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "Inputs")).Formula : "0.0", false, "Inputs");

        private static CodeMemberProperty CreateInputRamProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("InputRam", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "InputRam")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "InputRam")).Formula : "0.0", false, "Input Ram");

        private static CodeMemberProperty CreateOutputsProperty(ISsPlugin plugin) => 
            CodeDomPremitives.GetProperty("Outputs", typeof(double), MemberAttributes.Public | MemberAttributes.Final, plugin.MemorySize.Any<ISsMemory>(t => (t.Name == "Outputs")) ? plugin.MemorySize.First<ISsMemory>(t => (t.Name == "Outputs")).Formula : "0.0", false, "Outputs");
    }
}
