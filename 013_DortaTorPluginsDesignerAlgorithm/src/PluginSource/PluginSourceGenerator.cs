using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace PluginSource
{

    internal class PluginSourceGenerator : IPluginGenerator
    {

        #region Top-level Generator

        /// <summary>
        /// Returns both namespaces. Callers get the imports namespace first and the namespace
        /// containing the class second.
        /// </summary>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin plugin, string appendClassName)
        {
            ICollection<CodeNamespace> namespaces = 
                new Collection<CodeNamespace> { GetImports(plugin), GetPrimaryNamespace(plugin, appendClassName) };

            // The collection initializer adds items in order, so Last() is the primary namespace.
            // The class declaration is attached there.
            CodeTypeDeclaration codeTypeDeclaration = GetCodeTypeDeclaration(namespaces.Last());

            // Each call appends its region to the class, so the order of these five calls is the
            // order of the regions in the emitted source.
            GetPrivateMembers(plugin, codeTypeDeclaration);
            GetPublicMembers(plugin, codeTypeDeclaration);
            GetProperties(plugin, codeTypeDeclaration);
            GetMethods(plugin, codeTypeDeclaration);
            GetEvents(plugin, codeTypeDeclaration);

            return namespaces;
        }

        #endregion

        #region Pramary Nodes

        private static CodeNamespace GetImports(ISsPlugin plugin)
        {
            string copyrightText = CodeDomPremitives.GetCopyRightText();

            return new CodeNamespace
            {
                Comments = { new CodeCommentStatement(copyrightText) },
                Imports =
                {
                    new CodeNamespaceImport("System"),
                    new CodeNamespaceImport("System.Collections.Generic"),
                    new CodeNamespaceImport("System.Linq"),
                    new CodeNamespaceImport("System.Text"),
                    new CodeNamespaceImport("DortaTor.Plugins.Designer.AlgorithmDesigner.Model"),
                    new CodeNamespaceImport("DortaTor.Plugins.Designer.AlgorithmDesigner.PluginLibrary"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Data")
                }
            };
        }

        private static CodeNamespace GetPrimaryNamespace(ISsPlugin plugin, string appendClassName)
        {
            // No separator is inserted. A plugin named "Filter" with appendClassName "V2" gives
            // "IntermediatePlugin.FilterV2Generator".
            string nameSpaceName = "IntermediatePlugin." + plugin.Name + appendClassName + "Generator";
            return new CodeNamespace(nameSpaceName);
        }

        private CodeTypeDeclaration GetCodeTypeDeclaration(CodeNamespace primaryNameSpace)
        {
            // The class name is the same for every plugin, so generated classes are told apart
            // only by their namespace.
            CodeTypeDeclaration codeTypeDeclaration = new CodeTypeDeclaration("IntermediatePluginGenerator")
            {
                IsClass = true,
                TypeAttributes = TypeAttributes.Public
            };

            // The base type is given as the full type name string, so the emitted code names it
            // fully qualified whatever the imports are.
            codeTypeDeclaration.BaseTypes.Add(typeof(AlgorithmPlugin).ToString());
            // These three calls emit XML doc comment lines: an empty summary element followed by a
            // version element.
            codeTypeDeclaration.Comments.Add(new CodeCommentStatement("<summary>", true));
            codeTypeDeclaration.Comments.Add(new CodeCommentStatement("</summary>", true));
            codeTypeDeclaration.Comments.Add(new CodeCommentStatement("<version>1.0</version>", true));
            primaryNameSpace.Types.Add(codeTypeDeclaration);

            return codeTypeDeclaration;
        }

        /// <summary>
        /// An empty collection adds nothing, which avoids an unmatched region directive. The first
        /// member gets the opening directive (built with true) and the last gets the closing one
        /// (built with false). A single member carries both, and members are appended in collection
        /// order.
        /// </summary>
        private static void AddRegionSection(CodeTypeDeclaration codeTypeDeclaration, CodeTypeMemberCollection regionsMember, string regionTitle)
        {
            if (regionsMember.Count == 0) return;

            regionsMember[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(regionTitle, true));
            regionsMember[regionsMember.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(regionTitle, false));

            foreach (CodeTypeMember member in regionsMember)
                codeTypeDeclaration.Members.Add(member);
        }

        #endregion

        private static string GetParamName(ISsAbstractParam abstractParameter)
        {
            // The first character of Name is lowered and the prefix added, so "Gain" becomes
            // "abstractParametergain". An empty Name makes Name[0] throw. Fields, property bodies
            // and snippets all call this, so their names stay in step.
            return "abstractParameter" + char.ToLowerInvariant(abstractParameter.Name[0]) + abstractParameter.Name.Substring(1);
        }

        #region Specific code snippets

        #region Secondary Nodes

        /// <summary>
        /// The generatedMaxAddress field comes first, followed by one field per abstract parameter
        /// in the plugin's order.
        /// </summary>
        private void GetPrivateMembers(ISsPlugin plugin, CodeTypeDeclaration codeTypeDeclaration)
        {
            CodeTypeMemberCollection regionMembers = new CodeTypeMemberCollection { GetGeneratedMaxAddress(plugin) };

            foreach (CodeTypeMember member in GetPrivateVariables(plugin))
                regionMembers.Add(member);

            // Add to type declaration
            AddRegionSection(codeTypeDeclaration, regionMembers, "PRIVATE MEMBERS");
        }

        /// <summary>
        /// This region holds only the constructor.
        /// </summary>
        private void GetPublicMembers(ISsPlugin plugin, CodeTypeDeclaration codeTypeDeclaration)
        {
            // Constructor
            CodeTypeMemberCollection regionMembers = new CodeTypeMemberCollection() { GetConstructor(plugin) };
            AddRegionSection(codeTypeDeclaration, regionMembers, "PUBLIC MEMBERS");
        }

        /// <summary>
        /// The GeneratedMaxAddress property comes first. Each parameter then yields one property:
        /// those with DataType None go through the file-path builder and all others through the
        /// general one. The continue keeps a None parameter from producing a second property.
        /// </summary>
        private void GetProperties(ISsPlugin plugin, CodeTypeDeclaration codeTypeDeclaration)
        {
            CodeTypeMemberCollection regionMembers = new CodeTypeMemberCollection() { GetGeneratedMaxAddressProperties(plugin) };

            foreach (ISsAbstractParam abstractParameter in plugin.AbstractParameters)
            {
                if (abstractParameter.DataType == EVariableType.None)
                {
                    regionMembers.Add(GetFilePathTypeProperties(abstractParameter));
                    continue;
                }

                regionMembers.Add(GetGeneralProperties(abstractParameter));
            }

            AddRegionSection(codeTypeDeclaration, regionMembers, "PROPERTIES");
        }

        /// <summary>
        /// The METHODS region holds only the DoCompileOp override.
        /// </summary>
        private void GetMethods(ISsPlugin plugin, CodeTypeDeclaration codeTypeDeclaration)
        {
            CodeTypeMemberCollection regionMembers = new CodeTypeMemberCollection() 
            { 
                GetCompileMethod(plugin)
            };

            AddRegionSection(codeTypeDeclaration, regionMembers, "METHODS");
        }

        /// <summary>
        /// The event declaration and the OnAddressViolation method share one region, in that order.
        /// </summary>
        private void GetEvents(ISsPlugin plugin, CodeTypeDeclaration codeTypeDeclaration)
        {
            CodeTypeMemberCollection regionMembers = new CodeTypeMemberCollection
            {
                GetCompiledAlgorithmEvent(plugin), GetAddressViolationEvent(plugin)
            };

            AddRegionSection(codeTypeDeclaration, regionMembers, "EVENT HANDLERS");
        }

        #endregion

        #region Leaf Nodes

        /// <summary>
        /// The name "generatedMaxAddress" must match the literal text in the property snippets and
        /// the compile snippet, because those refer to the field as plain text.
        /// </summary>
        private static CodeMemberField GetGeneratedMaxAddress(ISsPlugin plugin)
        {
            // Declared as a number starting at 0. The emitted compile method sets it on each
            // run.
            return CodeDomPremitives.GetPrivateVariable("generatedMaxAddress", EVariableType.List, 0);
        }

        private static CodeTypeMemberCollection GetPrivateVariables(ISsPlugin plugin)
        {
            CodeTypeMemberCollection variables = new CodeTypeMemberCollection();

            foreach (ISsAbstractParam abstractParameter in plugin.AbstractParameters)
            {
                // Each parameter's Value becomes the initial value of its field. The field name
                // comes from GetParamName so that the property snippets that mention it resolve.
                variables.Add(
                    abstractParameter.DataType == EVariableType.None ? 
                    CodeDomPremitives.GetPrivateVariable(GetParamName(abstractParameter), EVariableType.None, abstractParameter.Value) : 
                    CodeDomPremitives.GetPrivateVariable(GetParamName(abstractParameter), abstractParameter.DataType, abstractParameter.Value));
            }

            return variables;
        }

        /// <summary>
        /// Emits a public constructor with one PluginProject parameter named project. Its body is a
        /// comment added by the helper followed by one raw text snippet.
        /// </summary>
        private CodeConstructor GetConstructor(ISsPlugin plugin)
        {
            CodeConstructor constructor = new CodeConstructor()
            {
                Attributes = MemberAttributes.Public
            };

            constructor.Parameters.Add(new CodeParameterDeclarationExpression(new CodeTypeReference(typeof(PluginProject)), "project"));
            CodeDomPremitives.AddComment("PUBLIC MEMBERS", constructor);
            constructor.Statements.Add(new CodeSnippetStatement("            }"));

            return constructor;
        }

        private static CodeMemberProperty GetGeneratedMaxAddressProperties(ISsPlugin plugin)
        {
            // The property is backed by "generatedMaxAddress". Its getter and setter bodies are
            // supplied as snippets, and the setter assigns only when the incoming value differs.
            CodeMemberProperty property = CodeDomPremitives.GetSetProperty("GeneratedMaxAddress", EVariableType.List,
                MemberAttributes.Public, "generatedMaxAddress");
            property.GetStatements.Add(new CodeSnippetStatement("                return this.generatedMaxAddress;"));

            property.SetStatements.Add(new CodeSnippetStatement("                if (this.generatedMaxAddress != value)"));
            property.SetStatements.Add(new CodeSnippetStatement("                {"));
            property.SetStatements.Add(new CodeSnippetStatement("                    this.generatedMaxAddress = value;"));
            property.SetStatements.Add(new CodeSnippetStatement("                }"));
            property.SetStatements.Add(new CodeSnippetStatement("            }"));

            return property;
        }

        private static CodeMemberProperty GetGeneralProperties(ISsAbstractParam abstractParameter)
        {
            // The property type comes from DataType, and Public | Final makes it non-virtual. The
            // getter returns the field named by GetParamName. The setter snippets compare against
            // that field, assign it, and write the same value to this.Params.<Name>; for a
            // parameter named "Gain" that is this.Params.Gain.
            CodeMemberProperty property = CodeDomPremitives.GetSetProperty(abstractParameter.Name, abstractParameter.DataType,
                MemberAttributes.Public | MemberAttributes.Final, abstractParameter.Name + "input");
            
            // Get
            property.GetStatements.Add(new CodeSnippetStatement("                return " + GetParamName(abstractParameter) + ";"));

            // Set
            property.SetStatements.Add(new CodeSnippetStatement("                if (" + GetParamName(abstractParameter) + " != value)"));
            property.SetStatements.Add(new CodeSnippetStatement(GetParamName(abstractParameter) + " = value;"));
            property.SetStatements.Add(new CodeSnippetStatement("                    this.Params." + abstractParameter.Name + " = value;"));
            property.SetStatements.Add(new CodeSnippetStatement("            }"));
            
            return property;
        }

        private static CodeMemberProperty GetFilePathTypeProperties(ISsAbstractParam abstractParameter)
        {
            // Matches the general builder except that the type is forced to EVariableType.None.
            // Any change to the getter or setter text has to be made in both builders.
            CodeMemberProperty property = CodeDomPremitives.GetSetProperty(abstractParameter.Name, EVariableType.None,
                MemberAttributes.Public | MemberAttributes.Final, abstractParameter.Name + "input");
            
            // Get
            property.GetStatements.Add(new CodeSnippetStatement("                return " + GetParamName(abstractParameter) + ";"));

            // Set
            property.SetStatements.Add(new CodeSnippetStatement("                if (" + GetParamName(abstractParameter) + " != value)"));
            property.SetStatements.Add(new CodeSnippetStatement(GetParamName(abstractParameter) + " = value;"));
            property.SetStatements.Add(new CodeSnippetStatement("                    this.Params." + abstractParameter.Name + " = value;"));
            property.SetStatements.Add(new CodeSnippetStatement("            }"));
            
            return property;
        }

        private static CodeMemberMethod GetCompileMethod(ISsPlugin plugin)
        {
            // Emits a public override of DoCompileOp(AlgorithmAtom alg, MemoryHeap heap) returning
            // bool. It returns true at once when DisableCompilation is set and false when alg is
            // not a SubAlgorithmAtom. Otherwise it computes the address and returns whatever the
            // base call returns.
            CodeMemberMethod method = CodeDomPremitives.GetMethod("DoCompileOp", typeof(bool), new[] { "alg", "heap" }, new object[] { typeof(AlgorithmAtom), typeof(MemoryHeap) }, MemberAttributes.Public | MemberAttributes.Override, "METHODS");
            method.Statements.Add(new CodeSnippetStatement("            if (this.DisableCompilation)"));
            method.Statements.Add(new CodeSnippetStatement("                return true;"));
            method.Statements.Add(new CodeSnippetStatement("            SubAlgorithmAtom atom = alg as SubAlgorithmAtom;"));
            method.Statements.Add(new CodeSnippetStatement("            if (atom == null)"));
            method.Statements.Add(new CodeSnippetStatement("                return false;"));
            // Multiplication binds first, so with a base of 16, 4 addresses per unit and 3 units,
            // the emitted line sets generatedMaxAddress to 16 + 4 * 3 - 1 = 27 on every compile.
            // It assigns rather than accumulates.
            method.Statements.Add(new CodeSnippetStatement("            this.generatedMaxAddress = this.memoryMapFilterBaseAddresses + this.memoryMapFilterAddressesPerUnit * this.memoryMapFilterUnitCountInput - 1;"));
            // The base call comes last, so generatedMaxAddress is already updated when the base
            // compile runs.
            method.Statements.Add(new CodeSnippetStatement("            return base.DoCompileOp(alg, heap);"));

            return method;
        }

        private static CodeMemberEvent GetCompiledAlgorithmEvent(ISsPlugin plugin)
        {
            // The event is built by the helper from these two names, made public and non-virtual,
            // and tagged with the EVENT HANDLERS region title.
            return CodeDomPremitives.GetEvent("CompiledAlgorithmEvent", "OnCompiledAlgorithm", MemberAttributes.Public | MemberAttributes.Final, "EVENT HANDLERS");
        }

        private static CodeMemberMethod GetAddressViolationEvent(ISsPlugin plugin)
        {
            // Emits a private, non-virtual method OnAddressViolation taking an AlgorithmAtom named
            // e and declared as returning bool. Its snippet body compares a member named group
            // with 2 and returns early when they differ.
            CodeMemberMethod method = CodeDomPremitives.GetMethod("OnAddressViolation", typeof(bool), new[] { "e" }, new object[] { typeof(AlgorithmAtom) }, MemberAttributes.Private | MemberAttributes.Final, "EVENT HANDLERS");
            method.Statements.Add(new CodeSnippetStatement("            if (group != 2)"));
            method.Statements.Add(new CodeSnippetStatement("                return;"));
            method.Statements.Add(new CodeSnippetStatement("            }"));
            
            return method;
        }

        #endregion

        #endregion
    }
}
