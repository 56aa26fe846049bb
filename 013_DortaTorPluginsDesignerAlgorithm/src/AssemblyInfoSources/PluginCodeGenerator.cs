using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace AssemblyInfoSources
{
    internal class PluginCodeGenerator : IPluginGenerator
    {
        /// <summary>
        /// Neither parameter is used, and every call builds a new one-element collection, so
        /// changing the result does not affect later calls.
        /// </summary>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin model, string sourcePath)
        {
            return new Collection<CodeNamespace> {CreateNameSpace()};
        }

        public CodeAttributeDeclarationCollection GetAssemblyAttributes(ISsDesignerDom dom)
        {
            // Declarations appear in the generated source in this order. Each one has a single
            // unnamed argument, which a code provider renders as a positional constructor
            // argument. For example, an AssemblyTitle of "Filter" becomes the title attribute with
            // "Filter" as its only argument.
            return new CodeAttributeDeclarationCollection()
            {
                CreateDefaultAttribute(dom),
                CreateAssemblyVersionAttribute(dom),
                CreateTitleAttribute(dom),
                CreateDescriptionAttribute(dom),
                CreateCompanyAttribute(dom),
                CreateProductAttribute(dom),
                CreateCopyrightAttribute(dom),
                CreateComVisibleAttribute(dom)
            };
        }

        private static CodeNamespace CreateNameSpace()
        {
            // Neither a Name nor any types are set here, so the namespace carries only the text
            // from CodeDomPremitives.GetCopyRightText as a comment, plus the System.IO and
            // System.Xml imports.
            return new CodeNamespace
            {
                Comments = { new CodeCommentStatement(CodeDomPremitives.GetCopyRightText()) },
                Imports =
                {
                    new CodeNamespaceImport(@"System.IO"),
                    new CodeNamespaceImport(@"System.Xml")
                }
            };
        }

        private static CodeAttributeDeclaration CreateDefaultAttribute(ISsDesignerDom dom)
        {
            // This helper emits AssemblyVersionAttribute, and the next one emits
            // AssemblyFileVersionAttribute. Both read dom.AssemblyVersion, so the two versions in
            // the generated source always carry the same value.
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof (System.Reflection.AssemblyVersionAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyVersion)));
        }

        private static CodeAttributeDeclaration CreateAssemblyVersionAttribute(ISsDesignerDom dom)
        {
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Reflection.AssemblyFileVersionAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyVersion)));
        }

        private static CodeAttributeDeclaration CreateTitleAttribute(ISsDesignerDom dom)
        {
            // DOM values are passed through unchanged, so a null property becomes a null literal
            // argument in the generated attribute.
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Reflection.AssemblyTitleAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyTitle)));
        }

        private static CodeAttributeDeclaration CreateDescriptionAttribute(ISsDesignerDom dom)
        {
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Reflection.AssemblyDescriptionAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyDescription)));
        }

        private static CodeAttributeDeclaration CreateCompanyAttribute(ISsDesignerDom dom)
        {
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Reflection.AssemblyCompanyAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyCompany)));
        }

        private static CodeAttributeDeclaration CreateProductAttribute(ISsDesignerDom dom)
        {
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Reflection.AssemblyProductAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyProduct)));
        }

        private static CodeAttributeDeclaration CreateCopyrightAttribute(ISsDesignerDom dom)
        {
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Reflection.AssemblyCopyrightAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.AssemblyCopyright)));
        }

        private static CodeAttributeDeclaration CreateComVisibleAttribute(ISsDesignerDom dom)
        {
            return new CodeAttributeDeclaration(new CodeTypeReference(typeof(System.Runtime.InteropServices.ComVisibleAttribute)),
                new CodeAttributeArgument(new CodePrimitiveExpression(dom.ComVisible)));
        }
    }
}
