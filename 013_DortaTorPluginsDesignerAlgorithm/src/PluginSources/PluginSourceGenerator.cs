using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.CodeDom;
using System.Reflection;

namespace PluginSources
{
    internal partial class PluginSourceGenerator : IPluginGenerator
    {
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin model, string key)
        {
            // The header namespace must come first and the plugin namespace last, because the
            // class is attached to namespaces.Last() below.
            ICollection<CodeNamespace> namespaces = new Collection<CodeNamespace>()
            {
                FormHeaderComment(model),
                FormPluginNamespace(model)
            };
            
            CodeTypeDeclaration codeType = CreateCodePluginType(namespaces.Last());

            // The constants group is added before the fields group, so its region appears first in
            // the generated class.
            CreateClassField(codeType, CONSTANT_HEADER, PARAMETER_ARRAY_NAME);
            CreateClassField(codeType, FIELD_HEADER, PARAMETER_STRUCT_NAME);
            return namespaces;
        }

        #region Interface
        private static CodeNamespace FormHeaderComment(ISsPlugin model)
        {
            CodeNamespace headerNamespace = new CodeNamespace()
            {
                Comments = { new CodeCommentStatement(CodeDomPremitives.GetCopyRightText()) },
                Imports =
                {
                    new CodeNamespaceImport("System"),
                    new CodeNamespaceImport("System.Collections.Generic"),
                    new CodeNamespaceImport("System.Text")
                }
            };
            return headerNamespace;
        }

        private static CodeNamespace FormPluginNamespace(ISsPlugin model)
        {
            CodeNamespace pluginNamespace = new CodeNamespace(PLUGIN_NAMESPACE);
            return pluginNamespace;
        }

        private CodeTypeDeclaration CreateCodePluginType(CodeNamespace codeNamespace)
        {
            // The class is declared once per call; both member groups below are added to this same
            // instance.
            CodeTypeDeclaration classCodeType = new CodeTypeDeclaration(PLUGIN_CLASS_NAME)
            {
                IsClass = true,
                TypeAttributes = TypeAttributes.Public,
            };
            // The three comments are doc comments (second argument true), emitted as a begin
            // marker, a template note and an end marker, in this order.
            classCodeType.Comments.Add(new CodeCommentStatement(CLASS_COMMENT_BEGIN, true));
            classCodeType.Comments.Add(new CodeCommentStatement(FORM_FIELD_BY_TEMPLATE, true));
            classCodeType.Comments.Add(new CodeCommentStatement(CLASS_COMMENT_END, true));

            codeNamespace.Types.Add(classCodeType);
            return classCodeType;
        }

        private void CreateClassField(CodeTypeDeclaration parent, string marker, string standardField)
        {
            // The order here is the order in the generated class: field, direction field, get,
            // set, clear.
            CodeTypeMemberCollection properties = new CodeTypeMemberCollection()
            {
                CreateFieldName(marker, standardField),
                CreateFormFieldArrayDirectionProperty(marker),
                CreateGetFieldArrayMethod(marker),
                CreateSetFieldArrayMethod(marker),
                CreateClearFieldArrayMethod(marker)
            };
            CreateClassField(parent, properties, marker);
        }
        #endregion

        #region Utilities
        private static void CreateClassField(CodeTypeDeclaration parent, CodeTypeMemberCollection teaSet, string marker)
        {
            // The guard prevents teaSet[0] and teaSet[Count - 1] from indexing an empty
            // collection. The shown caller always passes five members.
            if (teaSet.Count.Equals(0)) return;
            // The region starts on the first member and ends on the last, so one #region named by
            // the marker wraps the whole group; with a single member, both directives sit on that
            // member.
            teaSet[0].StartDirectives.Add(
                CodeDomPremitives.GetRegionDirective(marker,
                    true));
            teaSet[teaSet.Count - 1].
                EndDirectives.Add(
                    CodeDomPremitives.GetRegionDirective(marker,
                    false));

            foreach (CodeTypeMember declaration in teaSet)
            {
                parent.Members.Add(declaration);
            }
        }
        #endregion

        #region Constants

        private CodeMemberField CreateFieldName(string marker,string standardField)
        {
            // With a null target object, the field reference is written as the bare dotted text,
            // e.g. CLASS_PARAMETER_NAME + "." + PARAMETER_ARRAY_NAME + CLASS_PARAMETER_SUFFIX, so
            // that text must be valid C# in the generated file.
            CodeMemberField field = new CodeMemberField()
            {
                Name = marker + FIELD_ARRAY_FIELD_NAME,
                Attributes = MemberAttributes.Public | MemberAttributes.Static ,
                Type = new CodeTypeReference(CLASS_ARRAY_TYPE_NAME),
                InitExpression = new CodeFieldReferenceExpression(null, CLASS_PARAMETER_NAME + "."
                + standardField + CLASS_PARAMETER_SUFFIX)
            };

            CodeDomPremitives.AddComment(marker + FIELD_INITIALIZE, field);
            return field;
        }

        private CodeMemberField CreateFormFieldArrayDirectionProperty(string marker)
        {
            // The initializer puts the marker into the middle of the dotted text twice, once after
            // FIELD_DIRECTION_FORMATTING and once after FIELD_DIRECTION_FORMATTING_MIDDLE.
            CodeMemberField field = new CodeMemberField()
            {
                Name = marker + FIELD_DIRECTION_FIELD_NAME,
                Attributes = MemberAttributes.Public | MemberAttributes.Static,
                Type = new CodeTypeReference(FIELD_DIRECTION_FORMATTINGL_TYPE),
                InitExpression = new CodeFieldReferenceExpression(null, FIELD_DIRECTION_FORMATTING + "."
                + marker + FIELD_DIRECTION_FORMATTING_MIDDLE + marker + FIELD_DIRECTION_FORMATTING_END)
            };
            CodeDomPremitives.AddComment(FIELD_FORMAT, field);
            return field;
        }

        private CodeMemberMethod CreateGetFieldArrayMethod(string marker)
        {
            var mehtodDeclaration = new CodeMemberMethod()
            {
                Name = PROPERTY_METHOD_GET + marker + FIELD_ARRAY_FIELD_NAME,
                ReturnType = new CodeTypeReference(typeof(object)),
                Attributes = MemberAttributes.Public | MemberAttributes.Static
            };
            mehtodDeclaration.Parameters.Add(new CodeParameterDeclarationExpression(CLASS_PARAMETER_MODEL_TYPE,
                CLASS_PARAMETER_MODEL_NAME));
            // The return snippet reads the .Values member of the array field created by
            // CreateFieldName. Both names are built as marker + FIELD_ARRAY_FIELD_NAME, so they
            // must stay in step.
            mehtodDeclaration.Statements.Add(new CodeSnippetStatement(FORM_RETURN + marker + FIELD_ARRAY_FIELD_NAME + ".Values;"));
            CodeDomPremitives.AddComment(GET_METHOD_DESCRIPTION,
                    mehtodDeclaration);
            return mehtodDeclaration;
        }

        private CodeMemberMethod CreateSetFieldArrayMethod(string marker)
        {
            var mehtodDeclaration = new CodeMemberMethod()
            {
                Name = PROPERTY_METHOD_SET + marker + FIELD_ARRAY_FIELD_NAME,
                ReturnType = new CodeTypeReference(typeof(void)),
                Attributes = MemberAttributes.Public | MemberAttributes.Static
            };
            mehtodDeclaration.Parameters.Add(new CodeParameterDeclarationExpression(CLASS_PARAMETER_MODEL_TYPE,
                CLASS_PARAMETER_MODEL_NAME));
            mehtodDeclaration.Parameters.Add(new CodeParameterDeclarationExpression(typeof(object), CLASS_PARAMETER_VALUES_NAME));
            // The set body is one snippet, BODY_METHOD_SET + field name + POST_BODY_METHOD_SET;
            // the value parameter declared above is referenced only through that snippet text.
            mehtodDeclaration.Statements.Add(new CodeSnippetStatement(BODY_METHOD_SET + marker + FIELD_ARRAY_FIELD_NAME + POST_BODY_METHOD_SET));
            CodeDomPremitives.AddComment(SET_METHOD_DESCRIPTION,
                mehtodDeclaration);
            return mehtodDeclaration;
        }

        private CodeMemberMethod CreateClearFieldArrayMethod(string marker)
        {
            var mehtodDeclaration = new CodeMemberMethod()
            {
                Name = PROPERTY_METHOD_CLEAR + marker + FIELD_CLEAR_METHOD_SUFFIX,
                ReturnType = new CodeTypeReference(typeof(void)),
                Attributes = MemberAttributes.Private | MemberAttributes.Static
            };
            mehtodDeclaration.Parameters.Add(new CodeParameterDeclarationExpression(CLASS_PARAMETER_MODEL_TYPE,
                CLEAR_PARAMETER_MODEL_NAME));
            mehtodDeclaration.Parameters.Add(new CodeParameterDeclarationExpression(PARAMETER_START_INDEX_TYPE, PARAMETER_START_INDEX));
            
            // The check snippet is added before the clear snippet, so it runs first in the
            // generated method body.
            mehtodDeclaration.Statements.Add(new CodeSnippetStatement(BODY_METHOD_CLEAR_CHECK));
            mehtodDeclaration.Statements.Add(new CodeSnippetStatement(BODY_METHOD_CLEAR + marker + FIELD_ARRAY_FIELD_NAME + POST_BODY_METHOD_CLEAR));
            CodeDomPremitives.AddComment(CLEAR_METHOD_DESCRIPTION,
                mehtodDeclaration);
            return mehtodDeclaration;
        }

        #endregion
    }
}
