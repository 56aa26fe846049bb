using System.Reflection;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

namespace PluginCodeGen
{
    /// <summary>
    /// Keeps no instance state, so each FormPluginSource call builds an independent tree from the
    /// ISsPlugin it is given.
    /// </summary>
    internal class PluginSourceGenerator : IPluginGenerator
    {
        /// <summary>
        /// The returned collection is ordered: the import namespace comes first and the plugin
        /// namespace second. Callers that emit the namespaces in sequence get the imports ahead of
        /// the class.
        /// </summary>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin ssPlugin, string directoryPath)
        {
            // Last() on the next line depends on this order, because the plugin namespace must be
            // the final entry to receive MainClass.
            var nameSpaces = new Collection<CodeNamespace> { GetDefaultCodeNameSpace(ssPlugin), GetSsPluginCodeNameSpace(ssPlugin, directoryPath) };
            var namespaceTypeDeclaration = GetCodeNamespaceClassDeclaration(nameSpaces.Last());

            // Every call below appends to the same Members collection, so the order of these calls
            // is the order of the regions in the emitted class.
            AddFields(ssPlugin, namespaceTypeDeclaration);
            AddConstructors(ssPlugin, namespaceTypeDeclaration);
            AddProperties(ssPlugin, namespaceTypeDeclaration);
            AddMethods(ssPlugin, namespaceTypeDeclaration);
            AddEventsAndflags(ssPlugin, namespaceTypeDeclaration);
            AddSignalFlow(ssPlugin, namespaceTypeDeclaration);

            return nameSpaces;
        }

        private static CodeNamespace GetDefaultCodeNameSpace(ISsPlugin ssPlugin)
        {
            return new CodeNamespace
            {
                Comments = { new CodeCommentStatement(CodeDomPremitives.GetCopyRightText()) },
                Imports =
                {
                    new CodeNamespaceImport("System.Globalization"),
                    new CodeNamespaceImport("System.Threading.Tasks"),
                    new CodeNamespaceImport("DortaTor.Plugins.Designer.AlgorithmDesigner.Definition"),
                    new CodeNamespaceImport("System.Collections.Generic"),
                    new CodeNamespaceImport("System.ComponentModel"),
                    new CodeNamespaceImport("Microsoft.Win32"),
                    new CodeNamespaceImport("System.Windows")
                }
            };
        }

        private static CodeNamespace GetSsPluginCodeNameSpace(ISsPlugin ssPlugin, string directoryPath)
        {
            // The plugin name and directoryPath are joined with nothing between them, so the path
            // text becomes part of the namespace name exactly as passed.
            return new CodeNamespace(ssPlugin.Name + directoryPath + System.Convert.ToChar(0x2e) + "Generated");
        }

        private CodeTypeDeclaration GetCodeNamespaceClassDeclaration(CodeNamespace ssPluginsNameSpace)
        {
            // The class name is fixed, so every plugin yields a class called MainClass, and only
            // the namespace tells one generated plugin from another.
            var typeDeclaration = new CodeTypeDeclaration("MainClass")
            {
                IsClass = true,
                TypeAttributes = TypeAttributes.Public
            };
            // typeof(...).ToString() gives the full type name, so the base type is written fully
            // qualified and does not depend on the imports.
            typeDeclaration.BaseTypes.Add(typeof(ISsPluginDesign).ToString());

            CodeDomPremitives.AddComment("Class cannot derive from any base class.", typeDeclaration);
            // The class is registered in the namespace before any members exist. The later Add*
            // calls change this same declaration object through the returned reference.
            ssPluginsNameSpace.Types.Add(typeDeclaration);

            return typeDeclaration;
        }

        private static void AddToTypeDeclarationWithRegion(CodeTypeDeclaration namespaceTypeDeclaration,
            CodeTypeMemberCollection codeTypeMembers, string regionName)
        {
            // Empty groups are skipped, so no empty region is emitted and the [0] index below is
            // never reached on an empty collection.
            if (codeTypeMembers.Count != 0)
            {
                // The region start goes on the first member and the end on the last one. For a
                // one-member group, such as Constructors, both directives land on the same member.
                codeTypeMembers[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, true));
                codeTypeMembers[codeTypeMembers.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(regionName, false));

                foreach (CodeTypeMember codeTypeMemberCollection in codeTypeMembers)
                    namespaceTypeDeclaration.Members.Add(codeTypeMemberCollection);
            }
        }

        private static string GetSsPropertyFieldName(ISsProperty ssProperty)
        {
            // Derives the backing-field name: "m_", then the first letter lowercased, then the
            // rest, so "RepCount" becomes "m_repCount". An empty Name throws here because index 0
            // is read.
            return "m_" + char.ToLowerInvariant(ssProperty.Name[0]) + ssProperty.Name.Substring(1);
        }

        #region TypeDeclarationCreators

        private void AddFields(ISsPlugin ssPlugin, CodeTypeDeclaration namespaceTypeDeclaration)
        {
            // The convParams field always comes first, and the rep-count fields follow only when
            // their conditions hold.
            var fields = new CodeTypeMemberCollection { ConvParamsField(ssPlugin) };
            foreach (CodeTypeMember typeMember in GetRepCountFields(ssPlugin))
            {
                fields.Add(typeMember);
            }
            AddToTypeDeclarationWithRegion(namespaceTypeDeclaration, fields, "Fields");
        }

        private void AddConstructors(ISsPlugin ssPlugin, CodeTypeDeclaration namespaceTypeDeclaration)
        {
            var constructors = new CodeTypeMemberCollection { GetConstructor(ssPlugin), };

            AddToTypeDeclarationWithRegion(namespaceTypeDeclaration, constructors, "Constructors");
        }

        private void AddProperties(ISsPlugin ssPlugin, CodeTypeDeclaration namespaceTypeDeclaration)
        {
            var properties = new CodeTypeMemberCollection{ ConvParamsProperty(ssPlugin) };
            // A property for RepCountProperty is emitted only when that name is set, the UI is
            // dynamic, and UIDependencyProperty names the same property. GetRepCountFields and
            // GetExecute use the identical test, so the backing field, the property and the reset
            // in Execute are generated together.
            if(!string.IsNullOrEmpty(ssPlugin.RepCountProperty) && ssPlugin.IsDynamicUI && ssPlugin.UIDependencyProperty == ssPlugin.RepCountProperty)
            {
                // If no property has that name, nothing is added and no error is raised. If
                // several share the name, the first one wins.
                var property = ssPlugin.Properties.FirstOrDefault(x => x.Name == ssPlugin.RepCountProperty);
                if(property != null)
                {
                    properties.Add(GetProperty(property));
                }
            }
            if (!string.IsNullOrEmpty(ssPlugin.RepCount2Property) && ssPlugin.IsDynamicUI && ssPlugin.UIDependencyProperty == ssPlugin.RepCount2Property)
            {
                var property = ssPlugin.Properties.FirstOrDefault(x => x.Name == ssPlugin.RepCount2Property);
                if (property != null)
                {
                    properties.Add(GetProperty(property));
                }
            }

            AddToTypeDeclarationWithRegion(namespaceTypeDeclaration, properties, "Properties");
        }

        private void AddMethods(ISsPlugin ssPlugin, CodeTypeDeclaration namespaceTypeDeclaration)
        {
            var methods = new CodeTypeMemberCollection { GetExecute(ssPlugin) };

            AddToTypeDeclarationWithRegion(namespaceTypeDeclaration, methods, "Methods");
        }

        private void AddEventsAndflags(ISsPlugin ssPlugin, CodeTypeDeclaration namespaceTypeDeclaration)
        {
            // The event comes first, followed by the two private register helpers, and all three
            // sit under the single "OnPluginChanged" region.
            var events = new CodeTypeMemberCollection { GetPluginChanged(ssPlugin), GetWriteRegister(ssPlugin), GetReadRegister(ssPlugin) };
            AddToTypeDeclarationWithRegion(namespaceTypeDeclaration, events, "OnPluginChanged");
        }

        private void AddSignalFlow(ISsPlugin ssPlugin, CodeTypeDeclaration namespaceTypeDeclaration)
        {
            var signalFlows = new CodeTypeMemberCollection { GetSlewToAlg(ssPlugin) };

            AddToTypeDeclarationWithRegion(namespaceTypeDeclaration, signalFlows, "SignalFlow");
        }

        #endregion

        #region TypeDeclarationMembersCreation

        private static CodeMemberField ConvParamsField(ISsPlugin ssPlugin)
        {
            // The type is given as text, so it is written out verbatim rather than resolved
            // against a Type.
            return CodeDomPremitives.GetPrivateVariable("convParams", "Dictionary<int, double>", null);
        }

        private static CodeTypeMemberCollection GetRepCountFields(ISsPlugin ssPlugin)
        {
            var fields = new CodeTypeMemberCollection();
            // Uses the same three-part condition as AddProperties, so every generated property has
            // a matching field.
            if (!string.IsNullOrEmpty(ssPlugin.RepCountProperty) && ssPlugin.IsDynamicUI && ssPlugin.UIDependencyProperty == ssPlugin.RepCountProperty)
            {
                var property = ssPlugin.Properties.FirstOrDefault(x => x.Name == ssPlugin.RepCountProperty);
                if(property != null)
                {
                    // The field is typed by property.DataType and initialised from DefaultValue.
                    // Its name comes from GetSsPropertyFieldName, which is the same name the
                    // generated getter and setter use.
                    fields.Add(CodeDomPremitives.GetPrivateVariable(GetSsPropertyFieldName(property), property.DataType, property.DefaultValue));
                }
            }
            if (!string.IsNullOrEmpty(ssPlugin.RepCount2Property) && ssPlugin.IsDynamicUI && ssPlugin.UIDependencyProperty == ssPlugin.RepCount2Property)
            {
                var property = ssPlugin.Properties.FirstOrDefault(x => x.Name == ssPlugin.RepCount2Property);
                if (property != null)
                {
                    fields.Add(CodeDomPremitives.GetPrivateVariable(GetSsPropertyFieldName(property), property.DataType, property.DefaultValue));
                }
            }

            return fields;
        }

        private CodeConstructor GetConstructor(ISsPlugin ssPlugin)
        {
            var defaultConstructor = new CodeConstructor { Attributes = MemberAttributes.Public };

            CodeDomPremitives.AddComment("Constructors", defaultConstructor);

            // Allocates the dictionary on every construction, so the ConvParams getter returns a
            // dictionary rather than the field's initial value.
            defaultConstructor.Statements.Add(new CodeSnippetStatement("this.convParams = new Dictionary<int, double>();"));
            if (!ssPlugin.IsDynamicUI)
            {
                // Only plugins without a dynamic UI get this line, which invokes the
                // control1_ValueChanged handler once with a "Control1Value" event when the object
                // is created.
                defaultConstructor.Statements.Add(new CodeSnippetStatement("this.control1_ValueChanged(this, new SSPluginEvent(\"Control1Value\"));"));
            }

            return defaultConstructor;
        }

        private static CodeMemberProperty ConvParamsProperty(ISsPlugin ssPlugin)
        {
            // Read-only, because only GetStatements are filled; callers change the dictionary's
            // contents, not the reference.
            var property = CodeDomPremitives.GetProperty("ConvParams", "Dictionary<int, double>", MemberAttributes.Public | MemberAttributes.Final, "Property description.");

            property.GetStatements.Add(new CodeSnippetStatement("return this.convParams;"));
            return property;
        }

        /// <summary>
        /// The setter text compares the backing field with value and then stores it. It raises
        /// OnPluginChanged using nameof of the backing-field name, so listeners receive, for
        /// example, "m_repCount" rather than "RepCount". Finally it reads the member
        /// &lt;Name&gt;_ValueChanged into a local.
        /// </summary>
        private static CodeMemberProperty GetProperty(ISsProperty property)
        {             var codeProperty = CodeDomPremitives.GetSetProperty(property.Name,property.DataType,MemberAttributes.Public | MemberAttributes.Final, property.Name + ",It is use internaly");

            // The getter returns the same field that GetRepCountFields declared.
            codeProperty.GetStatements.Add(new CodeSnippetStatement("return " + GetSsPropertyFieldName(property) + ";"));
            codeProperty.SetStatements.Add(new CodeSnippetStatement("        if (" + GetSsPropertyFieldName(property) + " != value)"));
            codeProperty.SetStatements.Add(new CodeSnippetStatement(GetSsPropertyFieldName(property) + " = value;"));
            codeProperty.SetStatements.Add(new CodeSnippetStatement("        OnPluginChanged?.Invoke(this, new SSPluginEvent(nameof(" + GetSsPropertyFieldName(property) + ")));"));
            codeProperty.SetStatements.Add(new CodeSnippetStatement("        var copyHandler = " + property.Name + "_ValueChanged;"));
            codeProperty.SetStatements.Add(new CodeSnippetStatement(""));

            return codeProperty;
        }

        private static CodeMemberMethod GetExecute(ISsPlugin ssPlugin)
        {
            // Parameter names and their types are passed as two parallel arrays, so entries at the
            // same position belong together.
            var method = CodeDomPremitives.GetMethod("Execute", typeof(bool), new[] { "IChip", "IPluginHandler" }, new[] {typeof(IChip), typeof(IPluginHandler) }, MemberAttributes.Public | MemberAttributes.Final, "Execute method.");
            // When the rep-count property drives the dynamic UI, Execute assigns 1 through the
            // property whenever the value differs. It then raises OnPluginChanged with the
            // property's own name.
            if (!string.IsNullOrEmpty(ssPlugin.RepCountProperty) && ssPlugin.IsDynamicUI && ssPlugin.UIDependencyProperty == ssPlugin.RepCountProperty)
            {
                method.Statements.Add(new CodeSnippetStatement("        if (" + ssPlugin.RepCountProperty + " != 1)"));
                method.Statements.Add(new CodeSnippetStatement(ssPlugin.RepCountProperty + " = 1;"));
                method.Statements.Add(new CodeSnippetStatement("        OnPluginChanged?.Invoke(this, new SSPluginEvent(nameof(" + ssPlugin.RepCountProperty + ")));"));
                method.Statements.Add(new CodeSnippetStatement(""));
            }
            if (!string.IsNullOrEmpty(ssPlugin.RepCount2Property) && ssPlugin.IsDynamicUI && ssPlugin.UIDependencyProperty == ssPlugin.RepCount2Property)
            {
                method.Statements.Add(new CodeSnippetStatement("        if (" + ssPlugin.RepCount2Property + " != 1)"));
                method.Statements.Add(new CodeSnippetStatement(ssPlugin.RepCount2Property + " = 1;"));
                method.Statements.Add(new CodeSnippetStatement("        OnPluginChanged?.Invoke(this, new SSPluginEvent(nameof(" + ssPlugin.RepCount2Property + ")));"));
                method.Statements.Add(new CodeSnippetStatement(""));
            }
            // For dynamic UIs, each abstract parameter's Name is used as a control that has a Text
            // property. The text is parsed as a float in the current culture and, on success,
            // passed to SetConvParams; on failure the value becomes 0. Text is then rewritten from
            // the value, so "abc" becomes "0" and, in a culture that uses a dot, "1.50" becomes
            // "1.5".
            if (ssPlugin.IsDynamicUI)
            {
                foreach(var item in ssPlugin.AbstractParameters)
                {
                    // Every emitted block declares its own "out var value", so each block is
                    // wrapped in braces to keep the names apart in the one method.
                    method.Statements.Add(new CodeSnippetStatement("        {"));
                    method.Statements.Add(new CodeSnippetStatement("        if (double.TryParse(" + item.Name + ".Text, NumberStyles.Float, CultureInfo.CurrentCulture, out var value))"));
                    method.Statements.Add(new CodeSnippetStatement("            SetConvParams(" + item.Name + ", value);"));
                    method.Statements.Add(new CodeSnippetStatement("        else"));
                    method.Statements.Add(new CodeSnippetStatement("            value = 0;"));
                    method.Statements.Add(new CodeSnippetStatement(""));
                    method.Statements.Add(new CodeSnippetStatement("        " + item.Name + ".Text = value.ToString(CultureInfo.CurrentCulture);"));
                    method.Statements.Add(new CodeSnippetStatement("        }"));
                    method.Statements.Add(new CodeSnippetStatement(""));
                }                
                // Both branches end in return true, so Execute reports success whether or not any
                // text parsed.
                method.Statements.Add(new CodeSnippetStatement("            return true;"));
            }
            else
            {
                method.Statements.Add(new CodeSnippetStatement("            return true;"));
            }

            return method;
        }

        private static CodeMemberEvent GetPluginChanged(ISsPlugin ssPlugin)
        {
            // The event's type is supplied as the text "EventHandler".
            return CodeDomPremitives.GetEvent("OnPluginChanged", "EventHandler", MemberAttributes.Public | MemberAttributes.Final, "Registers depended property has changed.");
        }

        private static CodeMemberMethod GetWriteRegister(ISsPlugin ssPlugin)
        {
            // The emitted body always returns true, and SlewToAlg passes that result on to its own
            // caller.
            var method = CodeDomPremitives.GetMethod("WriteRegister", typeof(bool), new[] { "IChip" }, new[] { typeof(IChip), }, MemberAttributes.Private | MemberAttributes.Final,"");
            method.Statements.Add(new CodeSnippetStatement("        var result = true;"));
            method.Statements.Add(new CodeSnippetStatement("        return result;"));
            method.Statements.Add(new CodeSnippetStatement(""));
            return method;
        }

        private static CodeMemberMethod GetReadRegister(ISsPlugin ssPlugin)
        {
            // The type list is object[] because it mixes a Type with the text "double".
            var method = CodeDomPremitives.GetMethod("ReadRegister", typeof(bool), new[] { "IPluginHandler", "double" }, new object[] { typeof(IPluginHandler), "double" }, MemberAttributes.Private | MemberAttributes.Final, "");
            method.Statements.Add(new CodeSnippetStatement("        var result = true;"));
            // Plugins with a dynamic UI get a body that returns result, which is true. The others
            // get one that returns false.
            if (ssPlugin.IsDynamicUI)
            {
                method.Statements.Add(new CodeSnippetStatement("        return result;"));
            }
            else
            {
                method.Statements.Add(new CodeSnippetStatement("        return false;"));
            }
            method.Statements.Add(new CodeSnippetStatement(""));
            return method;
        }

        private static CodeMemberMethod GetSlewToAlg(ISsPlugin ssPlugin)
        {
            // The generated method returns false for a null chip and otherwise returns whatever
            // WriteRegister returns. With the body emitted above, that means true for any non-null
            // chip.
            var method = CodeDomPremitives.GetMethod("SlewToAlg", typeof(bool), new[] { "_chip" }, new[] { typeof(IChip) }, MemberAttributes.Private | MemberAttributes.Final, "SlewToAlg, TotalTargetMemory refers to control memory and it should update voltage.");
            method.Statements.Add(new CodeSnippetStatement("        if (_chip == null)"));
            method.Statements.Add(new CodeSnippetStatement("        {"));
            method.Statements.Add(new CodeSnippetStatement("            return false;"));
            method.Statements.Add(new CodeSnippetStatement("        }"));
            method.Statements.Add(new CodeSnippetStatement(""));
            method.Statements.Add(new CodeSnippetStatement("        var result = this.WriteRegister(_chip);"));
            method.Statements.Add(new CodeSnippetStatement("        if (!result)"));
            method.Statements.Add(new CodeSnippetStatement("            return false;"));
            method.Statements.Add(new CodeSnippetStatement("        return true;"));
            method.Statements.Add(new CodeSnippetStatement(""));
            return method;
        }

        #endregion
    }
}
