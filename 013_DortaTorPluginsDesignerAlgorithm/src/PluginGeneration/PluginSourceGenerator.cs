namespace PluginGeneration {
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
    using System;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;
    
    
    class PluginSourceGenerator : IPluginGenerator {
        
        /// <summary>
        /// Entry point for the generator
        /// </summary>
        /// <param name="ssPluginInfo">All static and Calculated Xml content of a Sigmastudio plugin</param>
        /// <param name="version">The Sigmastudio supported version of the generated plugins</param>
        /// <returns>The generated CodeDOM namespaces</returns>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin ssPluginInfo, string version) {
            // The collection keeps insertion order, so the first namespace holds the comment and
            // imports and the second holds the generated types.
            ICollection<CodeNamespace> codeNamespace = new Collection<CodeNamespace> {GetCodeNamespace(ssPluginInfo, version), GetDummyNamespace(ssPluginInfo)};
            CodeTypeDeclaration pluginType = GetPluginClass(ssPluginInfo.Name + version, codeNamespace.Last());
            //Add All Global Variables
            GetGlobalVariableDeclarations(ssPluginInfo, pluginType);
            //Add Constructors
            GetConstructorDeclarations(ssPluginInfo, pluginType);
            //Add All Standard Methods
            GetStandardMethodDeclarations(ssPluginInfo, pluginType);
            //Add All Custom API Methods
            GetCustomApiMethodDeclarations(ssPluginInfo, pluginType);
            //Add Methods Required for downloading
            GetDownloadMethodDeclarations(ssPluginInfo, pluginType);
            return codeNamespace;
        }
        
        #region Essential Plugin Content e.g. Namespace,Class etc.

        /// <summary>
        /// create CodeNamespace and some content
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <param name="version">Sigmastudio supported Version</param>
        /// <returns>The generated codedom namespace</returns>
        private static CodeNamespace GetCodeNamespace(ISsPlugin ssPluginInfo, string version) {
            return new CodeNamespace {
                Comments = {new CodeCommentStatement(CodeDomPremitives.GetCopyRightText())},
                Imports = {
                    new CodeNamespaceImport(StringTable.StringTable.Get(27946) + ssPluginInfo.Name + version + StringTable.StringTable.Get(49254)), 
                    new CodeNamespaceImport(StringTable.StringTable.Get(56812)), 
                    new CodeNamespaceImport(StringTable.StringTable.Get(34522)),
                	new CodeNamespaceImport(StringTable.StringTable.Get(29084)),
                	new CodeNamespaceImport(StringTable.StringTable.Get(29162)),
                	new CodeNamespaceImport(StringTable.StringTable.Get(29218)),
                	new CodeNamespaceImport(StringTable.StringTable.Get(50576)),
                	new CodeNamespaceImport(StringTable.StringTable.Get(29338)),
                	new CodeNamespaceImport(StringTable.StringTable.Get(28982))
                }
            };
        }

        /// <summary>
        /// create CodeNamespace and some content
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <returns>The generated codedom namespace</returns>
        private static CodeNamespace GetDummyNamespace(ISsPlugin ssPluginInfo) {
            return new CodeNamespace(StringTable.StringTable.Get(56892));
        }

        /// <summary>
        /// Creates the main plugin class and add it to the namespace
        /// </summary>
        /// <param name="name">The name to be given to the new plugin class</param>
        /// <param name="codeNameSpace">The namespace to add the Class to</param>
        /// <returns>The CodeDOM type declaration</returns>
        private CodeTypeDeclaration GetPluginClass(string name, CodeNamespace codeNameSpace) {
            CodeTypeDeclaration pluginClass = new CodeTypeDeclaration(name) {
                IsClass = true, 
                TypeAttributes = TypeAttributes.Public | TypeAttributes.Sealed
            };
            // The base type is given by name only, so it is resolved when the generated code is
            // compiled, not here.
            pluginClass.BaseTypes.Add(StringTable.StringTable.Get(57000));
            CodeDomPremitives.AddComment(StringTable.StringTable.Get(57048) + name, pluginClass);
            // The class is added to the namespace before any members are filled in; the later
            // calls change this same declaration object.
            codeNameSpace.Types.Add(pluginClass);
            return pluginClass;
        }
        #endregion

        #region Plugin Content i.e. Methods, Properties, Variables etc.
        /// <summary>
        /// Generic function for adding the various types of members to the plugin class and nesting them in regions
        /// </summary>
        /// <param name="pluginType">The CodeDOM reference for the plugin class</param>
        /// <param name="members">The members to add</param>
        /// <param name="regionName">The Text for the Region Start and End</param>
        private static void AddMembersInRegion(CodeTypeDeclaration pluginType, CodeTypeMemberCollection members, string regionName) {
            // An empty collection adds nothing, not even an empty region. Otherwise the start
            // directive goes on the first member and the end directive on the last, so one member
            // carries both and the region wraps the members in the order given.
            if(members.Count != 0) {
				members[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, true));
				members[members.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, false));
                // Members are appended in collection order, so the order of the Get...Declarations
                // calls in FormPluginSource sets the order of the regions in the generated class.
                foreach(CodeTypeMember member in members) {
                    pluginType.Members.Add(member);
                }
            }
        }
        
        /// <summary>
        /// Creates and adds the global variables declarations.
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <param name="pluginType">The CodeDOM reference for the plugin class</param>
        private void GetGlobalVariableDeclarations(ISsPlugin ssPluginInfo, CodeTypeDeclaration pluginType) {
            CodeTypeMemberCollection globalVariables = new CodeTypeMemberCollection();
            foreach(CodeTypeMember variable in GetGlobalVariableCollection(ssPluginInfo)) {
                globalVariables.Add(variable);
            }
            AddMembersInRegion(pluginType, globalVariables, StringTable.StringTable.Get(35080));
        }
        
        /// <summary>
        /// Creates and adds the constructors declarations.
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <param name="pluginType">The CodeDOM reference for the plugin class</param>
        private void GetConstructorDeclarations(ISsPlugin ssPluginInfo, CodeTypeDeclaration pluginType) {
            // There is exactly one constructor, so its region always holds a single member.
            CodeTypeMemberCollection constructors = new CodeTypeMemberCollection {GetConstructor(ssPluginInfo)};
            AddMembersInRegion(pluginType, constructors, StringTable.StringTable.Get(35120));
        }
        
        /// <summary>
        /// Creates and the standard Properties and Methods defined in the object model.
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <param name="pluginType">The CodeDOM reference for the plugin class</param>
        private void GetStandardMethodDeclarations(ISsPlugin ssPluginInfo, CodeTypeDeclaration pluginType) {
            CodeTypeMemberCollection standardMethods = new CodeTypeMemberCollection {GetInitialize(ssPluginInfo)};
            AddMembersInRegion(pluginType, standardMethods, StringTable.StringTable.Get(57092));
        }
        
        /// <summary>
        /// Creates the custom API Properties and Methods declared as the model's main properties.
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <param name="pluginType">The CodeDOM reference for the plugin class</param>
        private void GetCustomApiMethodDeclarations(ISsPlugin ssPluginInfo, CodeTypeDeclaration pluginType) {
            CodeTypeMemberCollection apiMethods = new CodeTypeMemberCollection {GetControlName(ssPluginInfo), GetPluginVersion(ssPluginInfo), GetPluginName(ssPluginInfo)};
            AddMembersInRegion(pluginType, apiMethods, StringTable.StringTable.Get(29572));
        }
        
        /// <summary>
        /// Creates the methods needed to render the plugin download-able
        /// </summary>
        /// <param name="ssPluginInfo">The plugin</param>
        /// <param name="pluginType">The CodeDOM reference for the plugin class</param>
        private void GetDownloadMethodDeclarations(ISsPlugin ssPluginInfo, CodeTypeDeclaration pluginType) {
            // A single method, so this region is never empty.
            CodeTypeMemberCollection DownloadMethods = new CodeTypeMemberCollection{GetPersistentData(ssPluginInfo)};
            AddMembersInRegion(pluginType, DownloadMethods, StringTable.StringTable.Get(57134));
        }
        
        /// <summary>
        /// Creates the all the needed global variables
        /// </summary>
        /// <returns>The collection of globals created</returns>
        private CodeTypeMemberCollection GetGlobalVariableCollection(ISsPlugin ssPluginInfo) {
			// A single private field with no initial value; the third argument is null.
			return new CodeTypeMemberCollection {
				CodeDomPremitives.GetPrivateVariable(StringTable.StringTable.Get(57166), StringTable.StringTable.Get(55836), null)
			};
        } 
        
        /// <summary>
        /// Generates a constructor for the plugin class
        /// </summary>
        /// <returns>The CodeDOM constructor declaration</returns>
        private CodeConstructor GetConstructor(ISsPlugin ssPluginInfo) {
            CodeConstructor ctor = new CodeConstructor { Attributes = MemberAttributes.Public };
            CodeDomPremitives.AddComment(StringTable.StringTable.Get(35120), ctor);
            // The constructor body is emitted as raw snippet text, in order, and is not checked
            // until the generated source is compiled.
            ctor.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57180)));
            ctor.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57232)));
            return ctor;
        }

        /// <summary>
        /// Creates the method for initializing the plugin class
        /// </summary>
        /// <returns>The CodeDOM method declaration to initialize the plugin</returns>
        private static CodeMemberMethod GetInitialize(ISsPlugin ssPluginInfo) {
			// Declared as a public override, so the base type added in GetPluginClass must declare
			// a matching overridable member taking one string.
			CodeMemberMethod initialize = CodeDomPremitives.GetMethod(StringTable.StringTable.Get(57344), typeof(void), new string[]{StringTable.StringTable.Get(57362)}, new object[]{typeof(string)}, MemberAttributes.Public | MemberAttributes.Override, StringTable.StringTable.Get(37306));
            // The body statement is a snippet expression, not a snippet statement, unlike the
            // statements in the other generated members.
            initialize.Statements.Add(new CodeSnippetExpression(StringTable.StringTable.Get(57376)));
            return initialize;
        }
        
        /// <summary>
        /// Creates the property for fetching the Hardware plugin's name for this panel
        /// </summary>
        /// <returns>The CodeDOM property declaration referencing the Hardware plugin</returns>
        private static CodeMemberProperty GetControlName(ISsPlugin ssPluginInfo) {
			// The value comes straight from ControlPluginName, so the generated code holds
			// whatever that property holds.
			return CodeDomPremitives.GetProperty(StringTable.StringTable.Get(2832), typeof(string), MemberAttributes.Public | MemberAttributes.Override, ssPluginInfo.ControlPluginName, true, StringTable.StringTable.Get(29962));
        }
        
        /// <summary>
        /// Creates a property for designating this plugin's version
        /// </summary>
        /// <returns>The CodeDOM property declaration referencing version number</returns>
        private static CodeMemberProperty GetPluginVersion(ISsPlugin ssPluginInfo) {
            // new Version throws when PluginVersion is null or not a dotted numeric string, which
            // stops generation for the whole plugin. With only two parts given, Build and Revision
            // are -1, so a version of "1.2" is emitted as 1, 2, 0 and 0 inside the ushort
            // property.
            Version pluginVersionObject = new Version(ssPluginInfo.PluginVersion);
            // The four version parts are joined with the same separator text and wrapped in fixed
            // leading and trailing text. The result is emitted as the property value, so each part
            // must fit the ushort type when the generated code is compiled.
            return CodeDomPremitives.GetProperty(StringTable.StringTable.Get(30002), typeof(ushort), MemberAttributes.Public | MemberAttributes.Override, StringTable.StringTable.Get(30032) + pluginVersionObject.Major.ToString() + StringTable.StringTable.Get(19766) + pluginVersionObject.Minor.ToString() + StringTable.StringTable.Get(19766) + Math.Max(pluginVersionObject.Build, 0).ToString() + StringTable.StringTable.Get(19766) + Math.Max(pluginVersionObject.Revision, 0).ToString() + StringTable.StringTable.Get(7168), false, StringTable.StringTable.Get(30060));
        }
        
        /// <summary>
        /// Creates a method for generating the plugin's name
        /// </summary>
        /// <returns>The CodeDOM method declaration to generate the name</returns>
        private static CodeMemberMethod GetPluginName(ISsPlugin ssPluginInfo) {
            // The second parameter type is given as text rather than a Type, since the generated
            // code's type for it may not be loadable here.
            CodeMemberMethod pluginNameMethod = CodeDomPremitives.GetMethod(StringTable.StringTable.Get(37192), typeof(void), new string[]{StringTable.StringTable.Get(37214), StringTable.StringTable.Get(37230)}, new object[]{typeof(string), StringTable.StringTable.Get(37242)}, MemberAttributes.Public | MemberAttributes.Override, StringTable.StringTable.Get(57404));
            // The snippets that follow are emitted verbatim and in this order. Some texts appear
            // more than once, so any reordering changes the generated method body.
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57440)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57502)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57614)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57666)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57784)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(7294)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57926)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57986)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57784)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(7294)));
            pluginNameMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(57232)));
            return pluginNameMethod;
        }

        /// <summary>
        /// Generates the method that supplies the plugin's persistent data
        /// </summary>
        /// <returns>The CodeDOM method declaration for the persistent data</returns>
        private static CodeMemberMethod GetPersistentData(ISsPlugin ssPluginInfo) {
            // Private and Final, unlike the public overrides, so this member stays inside the
            // generated class and is not virtual.
            CodeMemberMethod persistentMethod = CodeDomPremitives.GetMethod(StringTable.StringTable.Get(58112), typeof(void), new string[]{StringTable.StringTable.Get(37214), StringTable.StringTable.Get(49990)}, new object[]{typeof(string), StringTable.StringTable.Get(58152)}, MemberAttributes.Private | MemberAttributes.Final, StringTable.StringTable.Get(58204));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(58242)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(58310)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(58422)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(58634)));
            // Only this statement depends on IsDynamicUI; every other statement of the generated
            // persistent-data method is emitted the same way for both kinds of plugin, so any
            // change in the emitted body for one UI kind must go in one of these two branches.
            if (ssPluginInfo.IsDynamicUI) {
                persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(58694)));
            } else {
                persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(58956)));
            }
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59090)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59202)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59328)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(7294)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(41364)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59584)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(7294)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59694)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59780)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59836)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59896)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(32628)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(59938)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(60092)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(60182)));
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(7294)));
            // The text repeated here is also emitted earlier in the body, so the count and
            // position of these repeats have to stay in step with the snippets that come before
            // them.
            persistentMethod.Statements.Add(new CodeSnippetStatement(StringTable.StringTable.Get(7294)));
            return persistentMethod;
        }
        #endregion
    }
}
