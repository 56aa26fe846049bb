using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using System.Linq;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using System.Globalization;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.TypeDefinitions.Data;

namespace PluginCodeGeneration
{
    internal class PluginSourceGenerator : IPluginGenerator
    {
        /// <summary>
        /// The collection keeps insertion order: imports namespace first, plugin namespace second.
        /// The ns.Last() call below depends on that order.
        /// </summary>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin plugin, string plugInTypeID)
        {
            ICollection<CodeNamespace>                    ns            = new Collection<CodeNamespace>
            {
                CreateImportsNamespace(plugin),
                CreatePluginNamespace(plugin, plugInTypeID)
            };
            // CreatePluginClass has already attached the class to the namespace, so every member
            // added to ty from here on ends up in the returned graph.
            CodeTypeDeclaration                           ty            = CreatePluginClass(ns.Last());
            AddFieldRegion(plugin, ty);
            AddConstructorRegion(plugin, ty);
            AddMethodRegion(plugin, ty);
            AddAssignmentRegion(plugin, ty);
            return ns;
        }

        /// <summary>
        /// The namespace is built only to carry the header comment and the imports, which keeps
        /// them apart from the class namespace.
        /// </summary>
        private static CodeNamespace CreateImportsNamespace(ISsPlugin plugin)
        {
            return new CodeNamespace
            {
                Comments = {
                        new CodeCommentStatement(CodeDomPremitives.GetCopyRightText())
                    },
                Imports = {
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49014)),
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49036)),
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49060)),
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49092)),
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49142)),
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49184)),
                        new CodeNamespaceImport(StringTable.LZfiw83VHF(49230))
                    }
            };
        }

        private static CodeNamespace CreatePluginNamespace(ISsPlugin plugin, string plugInTypeID)
        {
            // The name joins a prefix, the plugin name, the type ID and a suffix. For example,
            // name "Filter" and ID "42" give prefix + "Filter42" + suffix, so two plugins with the
            // same name still differ by type ID.
            return new CodeNamespace(StringTable.LZfiw83VHF(27946) + plugin.Name + plugInTypeID + StringTable.LZfiw83VHF(49254)
            );
        }

        private CodeTypeDeclaration CreatePluginClass(CodeNamespace pluginNamespace)
        {
            // The class is public and not partial, and it gets exactly one base type.
            var                                     pluginClass   = new CodeTypeDeclaration(StringTable.LZfiw83VHF(49276))
            {
                IsClass       = true,
                IsPartial     = false,
                TypeAttributes = System.Reflection.TypeAttributes.Public
            };
            // The base type is resolved from a metadata token and added by its Type.ToString()
            // name, so the output refers to it by its full name rather than by an import.
            pluginClass.BaseTypes.Add(Type.GetTypeFromHandle(MetadataHandleResolver.GetTypeHandleFromToken(16777237)).ToString());
            // A true flag marks each of the three comments as a documentation comment.
            pluginClass.Comments.Add(new CodeCommentStatement(StringTable.LZfiw83VHF(29422), true));
            pluginClass.Comments.Add(new CodeCommentStatement(StringTable.LZfiw83VHF(49294), true));
            pluginClass.Comments.Add(new CodeCommentStatement(StringTable.LZfiw83VHF(29524), true));
            pluginNamespace.Types.Add(pluginClass);
            return                               pluginClass;
        }

        /// <summary>
        /// The region start directive goes on the first member and the end directive on the last.
        /// With a single member, both land on that member. An empty collection adds no members and
        /// no directives.
        /// </summary>
        private static void AddRegion(CodeTypeDeclaration typeDeclaration, CodeTypeMemberCollection
         members , string regionName)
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

            return;
        }

        private void AddFieldRegion(ISsPlugin plugin, CodeTypeDeclaration typeDeclaration)
        {
            // Each Add*Region method wraps exactly one member, so each region in the output
            // encloses a single member.
            CodeTypeMemberCollection        members = new CodeTypeMemberCollection { CreateControlField(plugin) };
            AddRegion(typeDeclaration, members, StringTable.LZfiw83VHF(49356));
        }

        private void AddConstructorRegion(ISsPlugin plugin, CodeTypeDeclaration typeDeclaration)
        {
            CodeTypeMemberCollection        members = new CodeTypeMemberCollection { CreateConstructor(plugin) };
            AddRegion(typeDeclaration, members, StringTable.LZfiw83VHF(35120));
        }

        private void AddMethodRegion(ISsPlugin plugin, CodeTypeDeclaration typeDeclaration)
        {
            CodeTypeMemberCollection        members = new CodeTypeMemberCollection { CreateClientMethod(plugin) };
            AddRegion(typeDeclaration, members, StringTable.LZfiw83VHF(49394));
        }

        private void AddAssignmentRegion(ISsPlugin plugin, CodeTypeDeclaration typeDeclaration)
        {
            CodeTypeMemberCollection        members = new CodeTypeMemberCollection { CreateAssignmentMethod(plugin) };
            AddRegion(typeDeclaration, members, StringTable.LZfiw83VHF(35216));
        }

        private static CodeMemberField CreateControlField(ISsPlugin plugin)
        {
            // The initializer is the plugin's UIControl text, with one substring replaced, placed
            // between the same delimiter on both sides. A null UIControl throws at Replace before
            // any field is created.
            CodeMemberField                 controlField      =
                CodeDomPremitives.GetPrivateVariable(StringTable.LZfiw83VHF(49436), EVariableType
            .None, StringTable.LZfiw83VHF(22098) + plugin.UIControl.Replace(StringTable.LZfiw83VHF(19668), StringTable.LZfiw83VHF(49424)) + StringTable.LZfiw83VHF(22098));
            return controlField;
        }

        private CodeConstructor CreateConstructor(ISsPlugin plugin)
        {
            // The constructor is public, and its four body statements are fixed snippets that
            // don't depend on the plugin argument.
            return new CodeConstructor
            {
                Attributes = MemberAttributes.Public,
                Comments = {
                        new CodeCommentStatement(StringTable.LZfiw83VHF(29422), true),
                        new CodeCommentStatement(StringTable.LZfiw83VHF(35120), true),
            new CodeCommentStatement(StringTable.LZfiw83VHF(29524), true)
            },
                Statements = {
                        new CodeSnippetStatement(StringTable.LZfiw83VHF(49460)),
                        new CodeSnippetStatement(StringTable.LZfiw83VHF(49670)),
                        new CodeSnippetStatement(StringTable.LZfiw83VHF(49780)),
                        new CodeSnippetStatement(StringTable.LZfiw83VHF(49898))
                    }
            };
        }

        private static CodeMemberMethod CreateClientMethod(ISsPlugin plugin)
        {
            // Parameter names and parameter entries are paired by position: the first name goes
            // with the resolved type, and the second name goes with the second entry. The method
            // is private and its body is a single fixed snippet.
            var                                     method                           = CodeDomPremitives.GetMethod(StringTable.LZfiw83VHF(49960), Type.GetTypeFromHandle(MetadataHandleResolver.GetTypeHandleFromToken(16777218)),
            new[] {
                    StringTable.LZfiw83VHF(37214),
                StringTable.LZfiw83VHF(49990)
                }, new object[] { Type.GetTypeFromHandle(MetadataHandleResolver.GetTypeHandleFromToken(16777238)),
                StringTable.LZfiw83VHF(49996) },
            MemberAttributes.Private,
            StringTable.LZfiw83VHF(50030));
            method.Statements.Add(new CodeSnippetStatement(StringTable.LZfiw83VHF(50098)));
            return method;
        }

        private static CodeMemberMethod CreateAssignmentMethod(ISsPlugin plugin)
        {
            // The method takes no parameters. Its body is filled only from plugin.Assignments, so
            // a plugin with no assignments yields an empty body.
            var                                     method                              = CodeDomPremitives.GetMethod(StringTable.LZfiw83VHF(50130), Type.GetTypeFromHandle(MetadataHandleResolver.GetTypeHandleFromToken(16777218)),
            Array.Empty<string>(),
            Array.Empty<object>(),
            MemberAttributes.Private,
            StringTable.LZfiw83VHF(50156)
            );
            // The index makes the generated variable names unique even when two assignments share
            // a ControlName. With two assignments named "btn", the names become "btn" + separator
            // + "0" + suffix and "btn" + separator + "1" + suffix.
            int                                     index      = 0;
            foreach (ISsAssignment assignment in plugin.Assignments)
            {
                // Post-increment gives the first assignment index 0. Each block's statements are
                // appended in order, after the previous block's.
                CreateAssignmentStatements(assignment, index++).ToList().ForEach(statement => method.Statements.Add(statement));
            }

            return method;
        }

        private static ICollection<CodeSnippetStatement> CreateAssignmentStatements(ISsAssignment assignment, int index)
        {
            var                                     statements = new Collection<CodeSnippetStatement>();
            // The control and binding variables share the ControlName and index part and differ
            // only in their final suffix, so within one block the two names never collide.
            string                                  controlVariable = assignment.ControlName + StringTable.LZfiw83VHF(2286) + index.ToString(CultureInfo.CurrentCulture) + StringTable.LZfiw83VHF(50190);
            string                                  bindingVariable = assignment.ControlName + StringTable.LZfiw83VHF(2286) + index.ToString(CultureInfo.CurrentCulture) + StringTable.LZfiw83VHF(50222);
            string                                  dependencyProperty  = assignment.DependencyProperty;
            // An empty snippet writes a blank line, which separates each assignment's block from
            // the previous one in the output.
            statements.Add(new CodeSnippetStatement(string.Empty));
            // Snippet text is written as is, so ControlType, which appears twice here, and
            // ControlName must already be valid source text for the generated code to compile.
            statements.Add(new CodeSnippetStatement(assignment.ControlType + StringTable.LZfiw83VHF(6074)
            + controlVariable + StringTable.LZfiw83VHF(50252) + assignment.ControlName + StringTable.LZfiw83VHF(50332) + assignment.ControlType + StringTable.LZfiw83VHF(15060)));
            // The assigned parameter is embedded in the text that declares the binding variable.
            statements.Add(new CodeSnippetStatement(StringTable.LZfiw83VHF(50348) + bindingVariable + StringTable.LZfiw83VHF(50368) + assignment.AssignedParameter + StringTable.LZfiw83VHF(38150)));
            // These three snippets are the same for every assignment.
            statements.Add(new CodeSnippetStatement(StringTable.LZfiw83VHF(50404)));
            statements.Add(new CodeSnippetStatement(StringTable.LZfiw83VHF(50460)));
            statements.Add(new CodeSnippetStatement(StringTable.LZfiw83VHF(32628)));
            // This final statement names both variables declared earlier in the block, so it has
            // to stay after them in the add order.
            statements.Add(new CodeSnippetStatement(StringTable.LZfiw83VHF(50514) + controlVariable + StringTable.LZfiw83VHF(19766) + dependencyProperty + StringTable.LZfiw83VHF(19766) + bindingVariable + StringTable.LZfiw83VHF(32354)));
            return statements;
        }
    }
}
