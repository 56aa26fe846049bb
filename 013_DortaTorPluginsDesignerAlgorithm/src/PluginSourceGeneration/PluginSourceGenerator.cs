using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace PluginSourceGeneration
{
    class PluginSourceGenerator : IPluginGenerator
    {
        #region Private Members

        /// <summary>
        /// This field stays null until SetTemplateTag is called. GetMetaData reads it on every
        /// generation.
        /// </summary>
        private string m_templateTag;

        #endregion Private Members

        #region Public

        /// <summary>
        /// Gets the tag written into the generated UI data.
        /// </summary>
        /// <returns>The tag</returns>
        public string GetTemplateTag()
        {
            return m_templateTag;
        }

        /// <summary>
        /// Sets the tag written into the generated UI data.
        /// </summary>
        /// <param name="templateTag">The tag</param>
        public void SetTemplateTag(string templateTag)
        {
            m_templateTag = templateTag;
        }

        /// <summary>
        /// Implements the IPluginGenerator interface. Forms plugin source form the given plugin definition.
        /// This method is class entry point and composes the CodeDom objects to scheme the plugin class.
        /// </summary>
        /// <param name="plugin">Plugin definition</param>
        /// <param name="targetPlugin">Target Plugin(SSM,SSL,DSP, etc. ) to generate</param>
        /// <returns>CodeDom objects collection, which describes the plugin source code</returns>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin plugin, string targetPlugin)
        {
            // The order here matters. The header namespace carries only the comment and imports,
            // and it is emitted before the namespace that holds the class, which FormPluginSource
            // takes as the last element.
            var bundle = new Collection<CodeNamespace> { GetHeader( plugin ), GetNamespace( plugin, targetPlugin ) };

            var ns = bundle.Last();
            // The class is added to the namespace before any members exist. The three Form calls
            // below then append members in that order, so the generated file lists header fields,
            // then the sample property, then the constructor.
            var newClass = InitNewClass( ns );
            FormClassBodyHeader( plugin, newClass, targetPlugin);
            FormClassSampleProperty( plugin, newClass );
            FormClassConstructor( plugin, newClass );

            return bundle;
        }

        #endregion Public

        #region Private

        /// <summary>
        /// Gets the header of the plugin.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <returns></returns>
        private static CodeNamespace GetHeader(ISsPlugin plugin)
        {
            return new CodeNamespace
            {
                Comments = { new CodeCommentStatement( CodeDomPremitives.GetCopyRightText() ) },
                Imports =
                    {
                        new CodeNamespaceImport( Constants.PLUGIN_SAMPLE_UI ),
                        new CodeNamespaceImport( Constants.PLUGIN_INTERFACES_UI ),
                        new CodeNamespaceImport( Constants.PLUGIN_INTERFACES ),
                        new CodeNamespaceImport( Constants.SYSTEM_COLLECTIONS_SPECIALIZED ),
                        new CodeNamespaceImport( Constants.SYSTEM_COMPONENTMODEL ),
                        new CodeNamespaceImport( Constants.SYSTEM_DRAWING ),
                        new CodeNamespaceImport( Constants.SYSTEM_DRAWING_DESIGN ),
                        new CodeNamespaceImport( Constants.SYSTEM_IO)
                    }
            };
        }

        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <param name="targetPlugin">The target plugin.</param>
        /// <returns></returns>
        private static CodeNamespace GetNamespace(ISsPlugin plugin, string targetPlugin)
        {
            // The namespace is formed by plain concatenation. It is valid only if plugin.Name and
            // targetPlugin are valid identifier text. For example, a name containing a space would
            // produce a namespace that cannot compile.
            return new CodeNamespace( Constants.NS_PLUGIN_SAMPLE_BUNDLE + plugin.Name + targetPlugin + Constants.NS_PLUGIN_OUTPUT );
        }

        /// <summary>
        /// Initializes the new class.
        /// </summary>
        /// <param name="ns">The ns.</param>
        /// <returns></returns>
        private CodeTypeDeclaration InitNewClass(CodeNamespace ns)
        {
            var newClass = new CodeTypeDeclaration( Constants.CLASS_NAME_PLUGIN_SAMPLE )
                {
                    IsClass = true,
                    IsPartial = false,
                    TypeAttributes = TypeAttributes.Public
                };
            // The base type is written with its full name from typeof, so the generated file does
            // not depend on any import to resolve it.
            newClass.BaseTypes.Add( typeof( PluginBaseHelper ).ToString() );

            CodeDomPremitives.AddComment( Constants.CLASS_COMMENT_PLUGIN_SAMPLE, newClass );

            ns.Types.Add( newClass );
            return newClass;
        }

        /// <summary>
        /// An empty collection adds nothing, including no region. Otherwise the start directive
        /// goes on the first member and the end directive on the last, so the whole group sits
        /// inside one region. A single member carries both directives.
        /// </summary>
        private static void AddRegionToTypeMemberCollectionAndAddToClassMemberCollection(CodeTypeDeclaration newClass, CodeTypeMemberCollection members, string regionName)
        {
            if (members.Count > 0)
            {
                members[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, true));
                members[members.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, false));
                foreach (CodeTypeMember item in members)
                {
                    newClass.Members.Add(item);
                }
            }
        }

        /// <summary>
        /// Adds the class body header section to the plugin class.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <param name="newClass">The new class.</param>
        /// <param name="targetPlugin">The target plugin.</param>
        private void FormClassBodyHeader(ISsPlugin plugin, CodeTypeDeclaration newClass, string targetPlugin)
        {
            var members = new CodeTypeMemberCollection
            {
                GetMetaDataProperty( plugin ),
                GetMetaData( plugin, targetPlugin )
            };

            AddRegionToTypeMemberCollectionAndAddToClassMemberCollection( newClass, members, Constants.CODEDOM_REGION_CLASS_HEADER );
        }

        /// <summary>
        /// Adds the class body property section to the plugin class.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <param name="newClass">The new class.</param>
        private void FormClassSampleProperty(ISsPlugin plugin, CodeTypeDeclaration newClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {GetSamplePropertyDeclaration(plugin)};

            AddRegionToTypeMemberCollectionAndAddToClassMemberCollection( newClass, members, Constants.CODEDOM_REGION_SAMPLE_PROPERTY );
        }

        /// <summary>
        /// Adds the class body initializer section to the plugin class.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <param name="newClass">The new class.</param>
        private void FormClassConstructor(ISsPlugin plugin, CodeTypeDeclaration newClass)
        {
            CodeTypeMemberCollection members = new CodeTypeMemberCollection {GetConstructor(plugin)};

            AddRegionToTypeMemberCollectionAndAddToClassMemberCollection( newClass, members, Constants.CODEDOM_REGION_CONSTRUCTOR );
        }
        /// <summary>
        /// Emits the fields and methods metadata.
        /// </summary>
        /// <param name="plugin">Plugin definition</param>
        /// <returns>Code as CodeDom object</returns>
        private static CodeMemberField GetMetaDataProperty(ISsPlugin plugin)
        {
            return CodeDomPremitives.GetPrivateVariable( Constants.MEMBER_NAME_METADATA,
                                                          Constants.MEMBER_TYPE_METADATA,
                                                          null );
        }

        /// <summary>
        /// Gets the data of the class metadata as a Code DOM declaration.
        /// </summary>
        /// <param name="plugin">Plugin definition</param>
        /// <param name="targetPlugin">Target plugin (SSL,SSM,DSP,etc..)</param>
        /// <returns>Code as CodeDom declaration</returns>
        private CodeMemberField GetMetaData(ISsPlugin plugin ,string targetPlugin)
        {
            var data = HttpUtility.HtmlEncode( XmlDataForUI(
                plugin.ControlHeight != 0 ? plugin.ControlHeight : 200,
                plugin.ControlWidth != 0 ? plugin.ControlWidth : 200,
                Constants.PLUGIN_SAMPLE_UI,
                Constants.PLUGIN_SAMPLE_UI,
                plugin.Name + targetPlugin, GetTemplateTag(), plugin.UIDirection,
                plugin.UICaption.ToUpper( CultureInfo.CurrentCulture ) ) ).
                              Replace( @"&#x0D;", Constants.EMPTY_STRING );
            return CodeDomPremitives.GetPrivateVariable(
                Constants.MEMBER_NAME_XML,
                EVariableType.None,
                "\"" + data + "\"" );
        }

        /// <summary>
        /// Gets a property declaration.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <returns>The code as <see cref="CodeMemberProperty"/> declaration.</returns>
        private static CodeMemberProperty GetSamplePropertyDeclaration(ISsPlugin plugin)
        {
            CodeMemberProperty property = CodeDomPremitives.GetProperty(
                Constants.MEMBER_NAME_SAMPLE_OUTPUT_PIN,
                Constants.MEMBER_TYPE_METADATA,
                MemberAttributes.Public | MemberAttributes.Final,
                Constants.MEMBER_SAMPLE_OUTPUT_PIN_COMMENT );
            // The getter body is a fixed snippet statement, emitted verbatim without any language
            // check. The output therefore compiles only in the language that snippet is written
            // for.
            property.GetStatements.Add( new CodeSnippetStatement( Constants.STATEMENT_RETURN_TODO ) );

            return property;
        }

        /// <summary>
        /// Gets the class constructor as <see cref="CodeConstructor"/>.
        /// </summary>
        /// <param name="plugin">Plugin data</param>
        /// <returns>Constructor code as CodeDom object</returns>
        private CodeConstructor GetConstructor(ISsPlugin plugin)
        {
            var contructor =
                new CodeConstructor
                {
                    Attributes = MemberAttributes.Public,
                };
            CodeDomPremitives.AddComment( Constants.CODEDOM_REGION_CONSTRUCTOR, contructor );

            // The snippet statements are emitted verbatim, one per line, in this order. Any
            // dependence between them follows from this sequence.
            contructor.Statements.Add( new CodeSnippetStatement( Constants.STATEMENT_METADATA_REGISTER_OUTPUT_PIN ) );
            contructor.Statements.Add( new CodeSnippetStatement( Constants.STATEMENT_METADATA_SCHEMATIC_XML ) );
            contructor.Statements.Add( new CodeSnippetStatement( Constants.STATEMENT_METADATA_SCHEMATIC_UI ) );
            contructor.Statements.Add( new CodeSnippetStatement( Constants.STATEMENT_METADATA_TICK_INTERVAL ) );
            contructor.Statements.Add( new CodeSnippetStatement( Constants.STATEMENT_AUDIO_OUTPUT_CONTROLL ) );

            return contructor;
        }

        public PluginSourceGenerator()
        {
        }

        #region PRIVATE HELPERS

        /// <summary>
        /// Genartes XML for the PropertyForm UI
        /// </summary>
        /// <param name="ctrlHeight">The ControlHeight for the UI</param>
        /// <param name="ctrlWidth">The ControlWidth for the UI</param>
        /// <param name="name">The name of the PluginClass</param>
        /// <param name="className">The classname of the plugin class</param>
        /// <param name="dllName">The name of the plugin dll</param>
        /// <param name="version">The version of the plugin</param>
        /// <param name="direction">The direction of the UI(Horizond/Vertical)</param>
        /// <param name="uiCaption">The caption of the property UI</param>
        /// <returns>The UI data string</returns>
        private static string XmlDataForUI(int ctrlHeight, int ctrlWidth, string name, string className, string dllName, string version, string direction, string uiCaption)
        {
            string str = string.Empty;

            string resourceNamespace = "DortaTor.Plugins.Designer.AlgorithmDesigner.Generator.XmlDef";
            string resourceFolder = Constants.PLUGIN_SAMPLE_UI;
            string resourceFile = "ssp.xml";
            // The manifest resource name is namespace + "." + folder + "." + file. Neither the
            // namespace string nor PLUGIN_SAMPLE_UI carries a dot at the joining end, so the
            // format supplies both separators.
            string xmlFile = string.Format( CultureInfo.CurrentCulture,
                "{0}.{1}.{2}",
                resourceNamespace, resourceFolder, resourceFile );
            // GetManifestResourceStream returns null when no resource has that name. The
            // StreamReader constructor then throws ArgumentNullException.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( xmlFile ))
            {
                using (StreamReader reader = new StreamReader( stream ))
                {
                    str = reader.ReadToEnd();
                    // Each token is replaced wherever it occurs, in this fixed order. A value
                    // substituted earlier that contains a later token text, such as a caption
                    // holding "AD_VERSION", is rewritten again by the later Replace call.
                    str = str.Replace( "AD_UICAPTIONHERE", uiCaption );
                    // The numbers are formatted with the current culture, so the text that appears
                    // in the markup depends on the machine locale.
                    str = str.Replace( "AD_CTRLHEIGHT", ctrlHeight.ToString( CultureInfo.CurrentCulture ) );
                    str = str.Replace( "AD_CTRLWIDTH", ctrlWidth.ToString( CultureInfo.CurrentCulture ) );
                    str = str.Replace( "AD_HEADERNAME", name );
                    str = str.Replace( "AD_UIDLLID", className );
                    str = str.Replace( "AD_ASSEMBLYNAME", dllName );
                    str = str.Replace( "AD_VERSION", version );
                    // The AD_CLASSNAME token receives the UI direction, not a class name. Changing
                    // this mapping changes what the template shows in that slot.
                    str = str.Replace( "AD_CLASSNAME", direction );
                }
            }
            return str;
        }
      
        #endregion PRIVATE HELPERS

        #endregion Private
    }
}
