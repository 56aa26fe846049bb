using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ComputeSources
{
    /// <summary>
    /// <para>This is a Type which represents an C# algorithm designer plugin
    /// This Type contains all C# code generation logic related to a mentioned plugin type.
    /// It implements the IPluginGenerator interface.</para>
    /// </summary>
    class PluginSourceGenerator : IPluginGenerator
    {
        /// <summary>
        /// <para>This is the IPlugin generator's only member that a plugin developer worry about.
        /// If the backend workbench need a C# class corresponding to this plugin, it will call this method passing the plugin
        /// model and a string which can be appended to the plugin's name.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <param name="suffix">string suffix appended to the plugin's name when creating the class.</param>
        /// <returns>ICollection of type CodeNamespace, which represents the namespaces which will be added in to the cs class file.</returns>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin currentPlugin, string suffix)
        {
            //Add all required namespaces into an ICollection.
            var pluginNamespaces = new Collection<CodeNamespace>
                                    { GetDependentNamespaces(currentPlugin), GetAppendNamespace(currentPlugin) };

            //This namespace will contain the plugin class. Locate it.
            var pluginNamespace = pluginNamespaces.Last();

            //Add the plugin class in to the located namespace.
            CodeTypeDeclaration newClassType = GetPluginClass(currentPlugin.Name + suffix, pluginNamespace);

            //Generate code for plugin specific variables/types/stl wrappers.
            GenerateVariablesAndTypes(currentPlugin, newClassType);

            //Generate code for Name and Version properties.
            GenerateBasicProperties(currentPlugin, newClassType);

            //Generate code for ComputeAlgorithmModule method which will be overridden from the base class.
            GenerateMethods(currentPlugin, newClassType);

            //Return the collection of namespaces with plugin related definitions.
            return pluginNamespaces;
        }

        /// <summary>
        /// <para>Creates a new namespace with all required dependendent namespaces.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <returns>CodeNamespace, which represents the dependent namespaces.</returns>
        private static CodeNamespace GetDependentNamespaces(ISsPlugin currentPlugin)
        {
            return new CodeNamespace
            {
                Comments =
                            {
                                new CodeCommentStatement(
                                    CodeDomPremitives.GetCopyRightText())
                            },
                Imports =
                           {
                                new CodeNamespaceImport(""),
                                new CodeNamespaceImport(""),
                                new CodeNamespaceImport(""),
                                new CodeNamespaceImport(""),
                                new CodeNamespaceImport("")
                           }
            };
        }

        /// <summary>
        /// <para>Creates a new namespace with the plugin name.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <returns>CodeNamespace, which represents the dependent namespaces.</returns>
        private static CodeNamespace GetAppendNamespace(ISsPlugin currentPlugin)
        {
            // This namespace is added last to the collection, and FormPluginSource relies on that
            // position to find where the plugin class goes.
            return new CodeNamespace("");
        }

        /// <summary>
        /// <para>Adds default class in to the real-time processing core namespace, with class name as currentPlugin.Name + suffix.</para>
        /// </summary>
        /// <param name="className">Class name appended to the plugin's name when creating the class.</param>
        /// <param name="namespaceToContain">namespace decleared in the GetAppendNamespace method.</param>
        /// <returns>CodeTypeDeclaration, which represents the plugin class type.</returns>
        private CodeTypeDeclaration GetPluginClass(string className, CodeNamespace namespaceToContain)
        {
            // The class is public, and the base type added next is what the Name, Version and
            // OnComputePayload overrides depend on.
            var newClassType = new CodeTypeDeclaration(className)
            {
                IsClass = true,
                TypeAttributes = TypeAttributes.Public
            };
            newClassType.BaseTypes.Add("");
            newClassType.Comments.Add(new CodeCommentStatement("This class defines a built-in plugin.", true));
            newClassType.Comments.Add(new CodeCommentStatement("This class is auto-generated." + className, true));
            newClassType.Comments.Add(new CodeCommentStatement("The plugin developer is expected to change it as per his/her needs.", true));

            //Plugin class will be added in to namespace CurrentNamespace for the plugin project.
            namespaceToContain.Types.Add(newClassType);
            // The same instance that was added to the namespace is returned, so members added
            // later by the caller show up in the generated output.
            return newClassType;
        }

        /// <summary>
        /// <para>Generates Member variables, enums and structres required for a new plugin and adds them in to the plugin class.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <param name="newClassType">CodeTypeDeclaration, which represents the plugin class type.</param>
        private static void GenerateVariablesAndTypes(ISsPlugin currentPlugin, CodeTypeDeclaration newClassType)
        {
            //Temp variable to hold members before passing it on to CodeDom for code generation.
            var ifppvars = new CodeTypeMemberCollection();

            //Generate code for IFPP members.
            foreach (CodeTypeMember var in GetIfppMemberVariables(currentPlugin))
            {
                // Members are copied in the order GetIfppMemberVariables produced them, so the
                // fields follow the order of AbstractParameters.
                ifppvars.Add(var);
            }
            //Add all IFPP members to class if there is atleast one member.
            AddPluginMembersInRegion(newClassType, ifppvars, "Plugin Related members");
        }

        /// <summary>
        /// <para>Add types and precompiler directives in a batch.
        /// If there are no elements in types parameter, does not add any think to the class.</para>
        /// </summary>
        /// <param name="newClassType">CodeTypeDeclaration, which represents the plugin class type.</param>
        /// <param name="types">CodeTypeMemberCollection, which represents the IFPP type collection structure.</param>
        /// <param name="regionName">String, which represents the  member name of the type.</param>
        private static void AddPluginMembersInRegion(CodeTypeDeclaration newClassType, CodeTypeMemberCollection types, string regionName)
        {
            // An empty collection returns here, so no region directives are attached and nothing
            // is added to the class.
            if (types.Count <= 0) return;
            // The region opens on the first member and closes on the last, so the whole batch sits
            // inside one region; with a single member both directives land on that same member.
            types[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, true));
            types[types.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, false));
            // Members are added in collection order, which keeps the start directive ahead of the
            // end directive in the emitted code.
            foreach (CodeTypeMember type in types)
            {
                newClassType.Members.Add(type);
            }
        }

        /// <summary>
        /// <para>Creates a new instance of the CodeDom CodeTypeMemberCollection class that contains the IFPP member variables.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <returns>CodeTypeMemberCollection, which represents the IFPP member collection.</returns>
        private static CodeTypeMemberCollection GetIfppMemberVariables(ISsPlugin currentPlugin)
        {
            //Initialize the temp collection object.
            CodeTypeMemberCollection ifppFieldMembers = new CodeTypeMemberCollection();

            //Loop through all abstract Parameters which user has defined in the plugin.
            foreach (ISsAbstractParam param in currentPlugin.AbstractParameters)
            {
                //Generate the IFPP member variable code for the parameter, add it to the IFPP collection so created.
                if (param.DataType == EVariableType.Boolean)
                    ifppFieldMembers.Add(CodeDomPremitives.GetPrivateVariable(param.Name, EVariableType.Numeric, 
                                                    ("new Func<object, bool>(q => q.ToString().ToLower(" + "CultureInfo.CurrentCulture).Equals(" + "Boolean.TrueString.ToLower(CultureInfo.CurrentCulture)))" + "(" + param.DefaultValue.ToString().ToLower(CultureInfo.CurrentCulture) + ")" + "? 1 : 0")));
                else if (param.DataType != EVariableType.None)
                    ifppFieldMembers.Add(CodeDomPremitives.GetPrivateVariable(param.Name, param.DataType, param.DefaultValue));
            }
            //Return the IFPP collection object so created.
            return ifppFieldMembers;
        }

        /// <summary>
        /// <para>Generates public Name and Version properties (ex: public string Name and public string Version) and adds them to the class.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <param name="newClassType">CodeTypeDeclaration, which represents the plugin class type.</param>
        private static void GenerateBasicProperties(ISsPlugin currentPlugin, CodeTypeDeclaration newClassType)
        {
            //Generate a CodeDom CodeMemberProperty which returns the plugin name.
            var nameProperty = CodeDomPremitives.GetProperty("Name", typeof(string),
                                      MemberAttributes.Override | MemberAttributes.Public, currentPlugin.ComputePluginName, true, "");

            //Generate a CodeDom CodeMemberProperty which returns the plugin version.
            Version pluginVersion = new Version(currentPlugin.PluginVersion);
            // Each part of the version is joined with dots. When the version string has fewer than
            // four parts, Build and Revision are -1, so "1.2" becomes "1.2.-1.-1".
            var versionProperty = CodeDomPremitives.GetProperty("Version", typeof(string),
                                          MemberAttributes.Override | MemberAttributes.Public, (
                                                                   "" + pluginVersion.Major.ToString() + "." + pluginVersion.Minor.ToString() + "." +
                                                                   pluginVersion.Build.ToString() + "." + pluginVersion.Revision.ToString() + ""),
                                          false, "");

            //Add the properties (public string Name and public string Version).
            var properties = new CodeTypeMemberCollection { nameProperty, versionProperty };
            // The two properties share one region, with Name first and Version second.
            AddPluginMembersInRegion(newClassType, properties, "");
        }

        /// <summary>
        /// <para>Generates Methods which needs to be overridden in the new plugin class (ComputeAlgorithmModule in this case).
        /// Adds these methods in to plugin class.</para>
        /// </summary>
        /// <param name="currentPlugin">ISsPlugin which is the model corresponding to this plugin.</param>
        /// <param name="newClassType">CodeTypeDeclaration, which represents the plugin class type.</param>
        private static void GenerateMethods(ISsPlugin currentPlugin, CodeTypeDeclaration newClassType)
        {
            //Temp variable to hold members before passing it on to CodeDom for code generation.
            var methods = new CodeTypeMemberCollection();

            //Generate one ComputeAlgorithmModule method using CodeDom helper (CodeDomPremitives.GetMethod)
            CodeMemberMethod methodToOverride = CodeDomPremitives.GetMethod("OnComputePayload", typeof(void),
                                                  new[] { "inputPayload", "outputPayload" }, new object[] { "byte[]", "byte[]" },
                                                  MemberAttributes.Override | MemberAttributes.Public, "");
            // The dynamic-UI case also writes a statement at the end of the method, after the
            // module parameters.
            if (currentPlugin.IsDynamicUI)
            {
                // The limit is the last item of the ItemSource of the property named by
                // UIDependencyProperty. If no property has that name, FirstOrDefault yields null
                // and this line throws a NullReferenceException; a non-numeric last item makes
                // Convert.ToInt32 throw a FormatException.
                int pcmLimit = Convert.ToInt32(currentPlugin.Properties.FirstOrDefault(p => p.Name == currentPlugin.UIDependencyProperty).ItemSource.Last(), CultureInfo.CurrentCulture);
                // The emitted loop sets pcmConfig[ctr] to true for slots below the limit and false
                // for the rest. For example, a limit of 4 enables slots 0 to 3 and disables every
                // slot after them up to I2S_SLOTS.
                methodToOverride.Statements.Add(new CodeSnippetStatement(@" for (int ctr = 0; ctr < I2S_SLOTS; ctr++)" + Environment.NewLine +
                                                                         @" {" + Environment.NewLine + " pcmConfig[ctr] = (ctr <" + pcmLimit.ToString(CultureInfo.CurrentCulture) + @") ? true: false;" + Environment.NewLine + @"}"));
            }

            // This snippet separates the parameter reads from anything emitted before them.
            methodToOverride.Statements.Add(new CodeSnippetStatement(" "));
            // Composite parameters are skipped here, matching GetIfppMemberVariables, which
            // declares no field for them.
            foreach (ISsAbstractParam param in currentPlugin.AbstractParameters.Where(p => p.DataType != EVariableType.None))
            {
                if (currentPlugin.IsDynamicUI)
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(" " + param.Name + " "));
                }
                else
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(" " + param.Name + " "));
                }
                // Only Double, Boolean and Enumeration parameters get a follow-up statement; any
                // other non-composite type gets just the lines before and after it.
                if (param.DataType == EVariableType.Numeric)
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(param.Name + " "));
                }
                else if (param.DataType == EVariableType.Boolean)
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(param.Name + " "));
                }
                else if (param.DataType == EVariableType.List)
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(param.Name + " "));
                }
                methodToOverride.Statements.Add(new CodeSnippetStatement(" "));
            }
            // This snippet closes the parameter section before the payload copy.
            methodToOverride.Statements.Add(new CodeSnippetStatement(" "));

            //Copying the input to the output as is.
            methodToOverride.Statements.Add(new CodeSnippetStatement(" inputPayload.CopyTo( outputPayload, 0 );"));

            //If the plugin has module parameters, set them into FPGA.
            foreach (var modParam in currentPlugin.ModuleParameters)
            {
                if (currentPlugin.IsDynamicUI)
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(" " + modParam.Name + " "));
                }
                else
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(" " + modParam.Name + " "));
                }
                // Buffer parameters go through QueueAndPatch; the rest are assigned directly. In
                // both cases Formula is pasted in as raw source text, so it must be a valid C#
                // expression or the generated class will not compile.
                if (modParam.IsBuffer)
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(" QueueAndPatch(SsmParm.Modulo," + modParam.Formula + ");"));
                }
                else
                {
                    methodToOverride.Statements.Add(new CodeSnippetStatement(" SsmParm.Modulo = " + modParam.Formula + ";"));
                }
                methodToOverride.Statements.Add(new CodeSnippetStatement(" "));
            }
            // This snippet closes the module-parameter section; it is emitted even when there are
            // no module parameters.
            methodToOverride.Statements.Add(new CodeSnippetStatement(" "));
            if (currentPlugin.IsDynamicUI)
            {
                methodToOverride.Statements.Add(new CodeSnippetStatement(" "));
            }

            //Add the method to the temp collection.
            methods.Add(methodToOverride);

            //Add all methods in the collection to the plugin class.
            AddPluginMembersInRegion(newClassType, methods, "");
        }
    }
}
