/*
 * Turns an ISsPlugin model into CodeDOM source for one public abstract class deriving from
 * BaseGenerator, returned as an import-header namespace plus the fixed target namespace that holds
 * the class. FormPluginSource declares the class, then runs the section builders in order; each
 * collects members and StringResolverLocations wraps them in a named #region. Nearly all bodies
 * are CodeSnippetStatement text assembled from StringTable entries around plugin names and values.
 * Items that name an integer DependencyProperty are repeated: the constructor repeats them by that
 * property's default value, and the generated PinIo method repeats them by a counter field
 * declared among the private variables.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace PluginCodeGen2
{
    /// <summary>
    /// Code generation class for generating type info classes for plugins.
    /// </summary>
    internal class PluginSourceGenerator : IPluginGenerator
    {
        /// <summary>
        /// Prefix that pairs a property with an abstract parameter: a property named this prefix
        /// plus a parameter's name takes that parameter's Value as its default, both in the
        /// constructor and in PinIo. For example, parameter "Gain" pairs with property
        /// "AbstractParam_Gain".
        /// </summary>
        private const string FirstNameOfAbstractParameter = @"AbstractParam_";

        /// <summary>
        /// Snippet texts are read once when the generator is created and are shared by every method
        /// that emits them. The managed-pins and properties header and footer bracket statements in
        /// both the constructor and PinIo, which is why the methods that use them are instance
        /// methods.
        /// </summary>
        private readonly string managedPinsHeader = StringTable.Get(45796);
        private readonly string managedPinsFooter = StringTable.Get(45912);
        private readonly string propertiesHeader = StringTable.Get(45968);
        private readonly string propertiesFooter = StringTable.Get(46128);
        private readonly string pinIoBodyStart = StringTable.Get(46184);
        private readonly string pinIoBodyEnd = StringTable.Get(46250);
        /// <summary>
        /// The three postfixes are appended to a VariableType field name to keep the counters for
        /// property, pin and module-parameter dependencies apart. PluginPinVars, PluginPropertyVars
        /// and PluginAbstractParameterVars pass the same table ids directly, so the fields they
        /// declare have the names the PinIo cases use.
        /// </summary>
        private readonly string propertyDependencyPostfix = StringTable.Get(35250);
        private readonly string pinDependencyPostfix = StringTable.Get(35270);
        private readonly string moduleParamPostfix = StringTable.Get(35280);

        #region ISsPlugin
        /// <summary>
        /// Builds the CodeDOM namespaces holding the type info class of the plugin.
        /// </summary>
        /// <param name="iPlugin">ISsPlugin</param>
        /// <param name="kTypeInfo">postfix of the generated class name</param>
        public ICollection<CodeNamespace> FormPluginSource(ISsPlugin iPlugin, string kTypeInfo)
        {
            ICollection<CodeNamespace> namespaces = new Collection<CodeNamespace>
            {
                PluginHeader(iPlugin),
                PluginNamespace(iPlugin),
            };

            // The class name is the plugin name with kTypeInfo appended, so plugin "Mixer" with
            // kTypeInfo "TypeInfo" gives the class "MixerTypeInfo".
            CodeTypeDeclaration classDeclaration =
                            PluginClassDeclaration(iPlugin.Name + kTypeInfo, namespaces.Last(), iPlugin.RestrictPlugin);

            // Each section call appends its own #region of members to classDeclaration, so this
            // call order becomes the order of the regions in the generated class. The calls only
            // read iPlugin and never change it.
            PluginPrivateVars(iPlugin, classDeclaration);
            PluginConstructor(iPlugin, classDeclaration);
            PluginProperties(iPlugin, classDeclaration);
            AdvancedProperties(iPlugin, classDeclaration);
            ControlFunctions(iPlugin, classDeclaration);
            PluginComputeInTo(iPlugin, classDeclaration);
            PluginUiInTc(iPlugin, classDeclaration);

            return namespaces;
        }

        /// <summary>
        /// Adds the plugin header with the copyright comment and the imports.
        /// </summary>
        /// <param name="iPlugin">ISsPlugin</param>
        static CodeNamespace PluginHeader(ISsPlugin iPlugin)
        {
            // Create a new CodeNamespace and embedded comments
            return new CodeNamespace
            {
                Comments = {
                    new CodeCommentStatement(CodeDomPremitives.GetCopyRightText()),
                },
                Imports =
                {
                    new CodeNamespaceImport("System"),
                    new CodeNamespaceImport("System.Collections.Generic"),
                    new CodeNamespaceImport("System.Linq"),
                    new CodeNamespaceImport("System.Text"),
                    new CodeNamespaceImport("DortaTor.Plugins.Designer.AlgorithmDesigner.Generator"),
                    new CodeNamespaceImport("DortaTor.Plugins.Designer.AlgorithmDesigner.Model"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.App"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Data"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Exceptions"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Gui"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Language"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Package"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Template"),
                    new CodeNamespaceImport("DortaTor.TypeDefinitions.Project"),
                }
            };
        }

        /// <summary>
        /// Adds the CodeNamespace for the corresponding plugin.
        /// </summary>
        /// <param name="iPlugin">ISsPlugin</param>
        private static CodeNamespace PluginNamespace(ISsPlugin iPlugin)
        {
            // The class always goes into this one fixed namespace, whatever plugin is passed in.
            return new CodeNamespace("DortaTor.Plugins.Designer.AlgorithmDesigner.Generator");
        }

        /// <summary>
        /// Generates the Class Declaration within the given namespace.
        /// </summary>
        /// <param name="className">name of the generated class</param>
        /// <param name="curNamespace">namespace receiving the class</param>
        /// <param name="restrictPlugin">adds the restriction interface</param>
        private CodeTypeDeclaration PluginClassDeclaration(string className, CodeNamespace curNamespace, bool restrictPlugin)
        {
            // Declare the class
            CodeTypeDeclaration classDeclaration = new CodeTypeDeclaration(className)
            {
                IsClass = true,
                TypeAttributes = TypeAttributes.Public | TypeAttributes.Abstract,
            };

            // Base types are given as strings, so CodeDOM does not check them. The members that
            // later sections add with MemberAttributes.Override compile only against a base class
            // that declares them.
            classDeclaration.BaseTypes.Add("BaseGenerator");

            // RestrictPlugin only adds the IRestrictPlugin interface to the base list; no member
            // for that interface is generated here.
            if (restrictPlugin)
            {
                classDeclaration.BaseTypes.Add("IRestrictPlugin");
            }

            // These three documentation lines form the XML summary of the generated class; the
            // middle line places the class name between two table texts.
            classDeclaration.Comments.Add(new CodeCommentStatement("<summary>", true));
            classDeclaration.Comments.Add(new CodeCommentStatement(StringTable.Get(35022) + className + StringTable.Get(35044), true));
            classDeclaration.Comments.Add(new CodeCommentStatement("</summary>", true));

            // Add the class to a namespace
            curNamespace.Types.Add(classDeclaration);

            return classDeclaration;
        }

        #region Common Sections
        /// <summary>
        /// Builds a field name from a property name by prefixing an underscore and lowercasing the
        /// first character with the invariant culture, so "Channels" becomes "_channels". The name
        /// must not be empty, because Name[0] throws on an empty string.
        /// </summary>
        private static string VariableType(ISsProperty iProp)
        {
            return "_" +
                        Char.ToLowerInvariant(iProp.Name[0]) +
                        iProp.Name.Substring(1);
        }

        /// <summary>
        /// Helper function to add a group of members to the class inside a region
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="multipleStrings"></param>
        /// <param name="customRegionName"></param>
        private static void StringResolverLocations(CodeTypeDeclaration parent, CodeTypeMemberCollection multipleStrings, string customRegionName)
        {
            // don't add empty objects
            if (multipleStrings.Count != 0)
            {
                // The region start is attached to the first member and the region end to the last,
                // so the whole group sits in one #region. An empty collection is skipped entirely,
                // which means an empty section produces no region at all.
                multipleStrings[0].StartDirectives.Add(CodeDomPremitives.GetRegionDirective(customRegionName, true));
                multipleStrings[multipleStrings.Count - 1].EndDirectives.Add(CodeDomPremitives.GetRegionDirective(customRegionName, false));
                foreach (CodeTypeMember typeMemberStr in multipleStrings)
                {
                    // Members are added to the class in collection order, after anything earlier
                    // sections have already added.
                    parent.Members.Add(typeMemberStr);
                }
            }
        }

        /// <summary>
        /// Every counter field goes into one "PrivateVars" region: first the fields for properties
        /// that other properties depend on, then those for pins, then those for module parameters.
        /// </summary>
        private static void PluginPrivateVars(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            // pStringCollection - holds all the private parameters string
            CodeTypeMemberCollection pStringCollection = new CodeTypeMemberCollection();
            pStringCollection.AddRange(PluginPinVars(iPlugin));
            pStringCollection.AddRange(PluginPropertyVars(iPlugin));
            pStringCollection.AddRange(PluginAbstractParameterVars(iPlugin));

            // literal: PrivateVars
            StringResolverLocations(codeType, pStringCollection, "PrivateVars");
        }

        /// <summary>
        /// The single-argument PluginConstructor overload builds the constructor; it is wrapped in
        /// a one-member collection only so it gets its own region like every other section.
        /// </summary>
        private void PluginConstructor(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            CodeTypeMemberCollection conStructor = new CodeTypeMemberCollection()
            {
                PluginConstructor(iPlugin)
            };

            // literal: Constructor
            StringResolverLocations(codeType, conStructor, "Constructor");
        }

        private static void PluginProperties(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            // Properties exposed for the abstract parameters and the repetition-count names form
            // the "PublicVars" region.
            CodeTypeMemberCollection pStringCollection = Created_ExposedProperty(iPlugin);

            // literal: PublicVars
            StringResolverLocations(codeType, pStringCollection, "PublicVars");
        }

        private void AdvancedProperties(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            // ComputePluginReference and HelpShapeCategory are always generated. The second
            // repetition-count override is added only when both RepCountProperty and
            // RepCount2Property are set; with only RepCount2Property set, no override is generated
            // here, even though Created_ExposedProperty still exposes it as a property.
            CodeTypeMemberCollection advancedProperties = new CodeTypeMemberCollection
            {
                ComputePulginReference(iPlugin),
                HelpShapeCategory(iPlugin)
            };
            if (!string.IsNullOrEmpty(iPlugin.RepCountProperty))
            {
                advancedProperties.Add(DynamicRepCountProperty(iPlugin));
                if (!string.IsNullOrEmpty(iPlugin.RepCount2Property))
                {
                    advancedProperties.Add(DynamicRepCount2Property(iPlugin));
                }
            }

            // literal: AdvancedProperties
            StringResolverLocations(codeType, advancedProperties, "AdvancedProperties");
        }

        private void ControlFunctions(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            // Six string overrides carrying the plugin's help and control texts are generated in
            // this fixed order, whatever the plugin contains.
            CodeTypeMemberCollection controlStrs = new CodeTypeMemberCollection()
            {
                HelpProjectFilename(iPlugin),
                HelpCaption(iPlugin),
                HelpDescriptions(iPlugin),
                HelpTreeHierarchy(iPlugin),
                ControlPluginReference(iPlugin),
                DefaultExpandedUiReference(iPlugin),
            };

            // literal: ControlClasses
            StringResolverLocations(codeType, controlStrs, " ControlClasses");
        }

        private void PluginComputeInTo(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            // IsInput and PinIo are generated as the overrides that decide the input direction and
            // the runtime pin changes.
            CodeTypeMemberCollection computeStrs = new CodeTypeMemberCollection()
            {
                CreatedIsInputFunction(iPlugin),
                CreatedDynamicImplicitPins(iPlugin),
            };

            // literal: ComputeInTo
            StringResolverLocations(codeType, computeStrs, "ComputeInTo");
        }

        private void PluginUiInTc(ISsPlugin iPlugin, CodeTypeDeclaration codeType)
        {
            // A single private method built entirely from table texts by PluginVersionFromTo; it
            // does not depend on the plugin.
            CodeTypeMemberCollection tcStrs = new CodeTypeMemberCollection() { PluginVersionFromTo() };

            StringResolverLocations(codeType, tcStrs, "UiInTc");
        }

        #endregion

        #region Private Vars
        /// <summary>
        /// Generates the private declarations for the properties other properties depend on
        /// </summary>
        /// <param name="iPlugin">ISsPlugin</param>
        private static CodeTypeMemberCollection PluginPinVars(ISsPlugin iPlugin)
        {
            // For each property without a dependency of its own that at least one other property
            // names as its DependencyProperty, declares a private field of the property's type
            // with its default value. For example, integer property "Count" with a dependent
            // property gives the field "_count" plus the property-dependency postfix.
            CodeTypeMemberCollection privVariable = new CodeTypeMemberCollection();

            // Only properties without a dependency can own dependants here, which is why the
            // filter drops properties that themselves depend on another.
            foreach (ISsProperty iProp in iPlugin.Properties.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (iPlugin.Properties.Any(p => (p.DependencyProperty == iProp.Name)))
                {
                    privVariable.Add(CodeDomPremitives.GetPrivateVariable(VariableType(iProp) + StringTable.Get(35250), iProp.DataType, iProp.DefaultValue));
                }
            }
            return privVariable;
        }

        /// <summary>
        /// Generates the private declarations for the properties pins depend on
        /// </summary>
        /// <param name="iPlugin">ISsPlugin</param>
        private static CodeTypeMemberCollection PluginPropertyVars(ISsPlugin iPlugin)
        {
            // Same scheme as PluginPinVars, but a field is declared only when some pin depends on
            // the property, and the pin-dependency postfix is used, giving fields such as "_count"
            // plus that postfix.
            CodeTypeMemberCollection privVariable = new CodeTypeMemberCollection();

            foreach (ISsProperty iProp in iPlugin.Properties.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (iPlugin.Pins.Any(p => (p.DependencyProperty == iProp.Name)))
                {
                    privVariable.Add(CodeDomPremitives.GetPrivateVariable(VariableType(iProp) + StringTable.Get(35270), iProp.DataType, iProp.DefaultValue));
                }
            }
            return privVariable;
        }

        /// <summary>
        /// generates the private variables for the properties module parameters depend on
        /// </summary>
        /// <param name="iPlugin"></param>
        /// <returns></returns>
        private static CodeTypeMemberCollection PluginAbstractParameterVars(ISsPlugin iPlugin)
        {
            // Same scheme again, for properties that at least one module parameter depends on,
            // using the module-parameter postfix; the fields match the counters built in
            // AddRemovedModuleParamCases and AddBuiltModuleParamCases.
            CodeTypeMemberCollection privVariable = new CodeTypeMemberCollection();
            foreach (ISsProperty iProp in iPlugin.Properties.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (iPlugin.ModuleParameters.Any(p => (p.DependencyProperty == iProp.Name)))
                {
                    privVariable.Add(CodeDomPremitives.GetPrivateVariable(VariableType(iProp) + StringTable.Get(35280), iProp.DataType, iProp.DefaultValue));
                }
            }
            return privVariable;
        }
        #endregion

        #region Plugin Constructor
        /// <summary>
        /// Generates the Constructor, which constitutes the managed pins, the enabled pins
        /// and the properties sections.
        /// </summary>
        /// <param name="iPlugin">ISsPlugin</param>
        private CodeConstructor PluginConstructor(ISsPlugin iPlugin)
        {
            // Create the constructor
            CodeConstructor constructor = new CodeConstructor
            {
                Attributes = MemberAttributes.Public
            };
            // The generated constructor carries a three-line XML summary whose text is just
            // "Constructor".
            constructor.Comments.Add(new CodeCommentStatement("<summary>", true));
            constructor.Comments.Add(new CodeCommentStatement("Constructor", true));
            constructor.Comments.Add(new CodeCommentStatement("</summary>", true));

            // The constructor body is built in this order, all in one statement list: managed
            // pins, then module-parameter entries, then properties. Reordering these calls
            // reorders the generated statements.
            ManagedPins(iPlugin, constructor);
            AbstractParameters(iPlugin, constructor);
            Properties(iPlugin, constructor);

            return constructor;
        }

        /// <summary>
        /// Constructor - ManagedPins
        /// </summary>
        /// <param name="iPlugin"> Iplugin </param>
        /// <param name="constructor"> constructor receiving the statements </param>
        private void ManagedPins(ISsPlugin iPlugin, CodeConstructor constructor)
        {
            // Every pin statement sits between managedPinsHeader and managedPinsFooter, which is
            // emitted last in this method.
            constructor.Statements.Add(new CodeSnippetStatement(managedPinsHeader));
            //  The default y coordinates can be based on how many input and output pins we need to show
            int numInputPins = iPlugin.Pins.Where(p => string.IsNullOrEmpty(p.DependencyProperty) && p.IsInput).ToList().Count;
            // Only pins without a dependency are counted here; the repeated pins are added to
            // these counts by the loop below.
            int numOutputPins = iPlugin.Pins.Where(p => string.IsNullOrEmpty(p.DependencyProperty) && !p.IsInput).ToList().Count;
            // Each integer property adds its default value once for every pin that depends on it.
            // With 2 independent inputs, 1 output and an integer property "Ch" defaulting to 3
            // with one dependent input pin, numInputPins ends at 5 and numOutputPins at 1. A
            // non-numeric default makes Convert.ToInt32 throw, and a null default counts as 0.
            foreach (ISsProperty prop in iPlugin.Properties.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (prop.DataType == EVariableType.Integer)
                {
                    foreach (ISsPin pin in iPlugin.Pins.Where(p => p.DependencyProperty == prop.Name))
                    {
                        if (pin.IsInput)
                        {
                            numInputPins += Convert.ToInt32(prop.DefaultValue, CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            numOutputPins += Convert.ToInt32(prop.DefaultValue, CultureInfo.CurrentCulture);
                        }
                    }
                }
            }
            // Pins are spaced evenly strictly inside the edge: pin k of n sits at k/(n+1). With 5
            // inputs the step is 1/6, giving heights 1/6, 2/6 through 5/6; with no pins the step
            // is 1 but is never used.
            double inputCoord = 1.0 / (numInputPins + 1);
            double outputCoord = 1.0 / (numOutputPins + 1);
            // Pins need to be unique on a plugin
            int inputIndex = 0, outputIndex = 0;
            // Independent pins are placed first, inputs on the left edge (x 0.0) and outputs on
            // the right (x 1.0). The indices are pre-incremented, so the first pin of each side
            // starts at one step, not at 0.
            foreach (ISsPin pin in iPlugin.Pins.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (pin.IsInput)
                {
                    inputIndex++;
                    constructor.Statements.Add(PluginConstructorAddPin(pin, 0.0, inputIndex * inputCoord));
                }
                else
                {
                    outputIndex++;
                    constructor.Statements.Add(PluginConstructorAddPin(pin, 1.0, outputIndex * outputCoord));
                }
            }
            // The second pass adds the repeated pins. inputIndex and outputIndex carry on from the
            // first pass, so repeated pins continue below the independent ones and no two pins on
            // a side share a height.
            foreach (ISsProperty prop in iPlugin.Properties.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (prop.DataType == EVariableType.Integer)
                {
                    // Repetitions run from 0 to the property's default value minus one; a default
                    // of 0, or a null default, adds no repeated pins.
                    for (int i = 0; i < Convert.ToInt32(prop.DefaultValue, CultureInfo.CurrentCulture); i++)
                    {
                        // we need to create the line
                        foreach (ISsPin pin in iPlugin.Pins.Where(p => p.DependencyProperty == prop.Name))
                        {
                            // Each repeat is named pin name, "_", the owning property's
                            // DependencyPostfix, then the index. Pin "In" on property "Ch" with
                            // postfix "C" and default 3 gives In_C0, In_C1 and In_C2. The index is
                            // the outer loop, so two pins A and B come out as A0, B0, A1, B1 and
                            // so on.
                            string val = pin.Name + "_" + prop.DependencyPostfix + i.ToString(CultureInfo.CurrentCulture);
                            if (pin.IsInput)
                            {
                                inputIndex++;
                                constructor.Statements.Add(PluginConstructorAddPin(pin, val, 0.0, inputIndex * inputCoord));
                            }
                            else
                            {
                                outputIndex++;
                                constructor.Statements.Add(PluginConstructorAddPin(pin, val, 1.0, outputIndex * outputCoord));
                            }
                        }
                    }
                }
            }
            constructor.Statements.Add(new CodeSnippetStatement(managedPinsFooter));
        }

        /// <summary>
        /// Constructor - enabledPins
        /// The module parameters without dependency come first, followed by one entry per
        /// repetition of the module parameters that depend on an int property.
        /// </summary>
        /// <param name="iPlugin"> Iplugin </param>
        /// <param name="constructor"> constructor receiving the statements </param>
        private static void AbstractParameters(ISsPlugin iPlugin, CodeConstructor constructor)
        {
            // Module parameters without a dependency each give one entry under their own name,
            // with an empty multiplier, so their offset is written without any scaling.
            foreach (ISsModuleParam iPropParam in iPlugin.ModuleParameters.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                constructor.Statements.Add(PluginConstructorEnabledPins(iPropParam));
            }

            // All properties are scanned here, including ones that themselves depend on another,
            // unlike the other constructor passes, which only use independent properties.
            foreach (ISsProperty iProp in iPlugin.Properties)
            {
                if (iProp.DataType == EVariableType.Integer)
                {
                    foreach (ISsModuleParam iPropParam in iPlugin.ModuleParameters.Where(p => p.DependencyProperty == iProp.Name))
                    {
                        // Each dependent module parameter is repeated default-value times. Unlike
                        // ManagedPins, the parameter is the outer loop and the index the inner
                        // one, so all repeats of one parameter come together.
                        for (int i = 0; i < Convert.ToInt32(iProp.DefaultValue, CultureInfo.CurrentCulture); i++)
                        {
                            UInt32 memox = iPlugin.ParamMemorySize;
                            string val = iPropParam.Name + "_" + iProp.DependencyPostfix + i.ToString(CultureInfo.CurrentCulture);
                            // The multiplier is ParamMemorySize times the index. Multiplying a
                            // uint by an int is done as long in C#, so it cannot wrap. With a
                            // memory size of 4 and a default of 3, the multipliers are "0", "4"
                            // and "8".
                            constructor.Statements.Add(PluginConstructorEnabledPins(iPropParam, val, (memox * i).ToString(CultureInfo.CurrentCulture)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Constructor - Properties
        /// </summary>
        /// <param name="iPlugin"> Iplugin </param>
        /// <param name="constructor"> constructor receiving the statements </param>
        private void Properties(ISsPlugin iPlugin, CodeConstructor constructor)
        {
            // Property statements sit between propertiesHeader and propertiesFooter. Each
            // independent property comes first, followed directly by the repeats of its
            // dependants.
            constructor.Statements.Add(new CodeSnippetStatement(propertiesHeader));
            foreach (ISsProperty iProp in iPlugin.Properties.Where(p => string.IsNullOrEmpty(p.DependencyProperty)))
            {
                constructor.Statements.Add(PluginConstructorProperty(iProp));
                if (iProp.DataType == EVariableType.Integer)
                {
                    // Dependants are repeated only under integer properties, by the owning
                    // property's default value. They are named with the dependant's own
                    // DependencyPostfix, whereas repeated pins use the owning property's postfix.
                    foreach (ISsProperty prop in iPlugin.Properties.Where(p => p.DependencyProperty == iProp.Name))
                    {
                        for (int i = 0; i < Convert.ToInt32(iProp.DefaultValue, CultureInfo.CurrentCulture); i++)
                        {
                            string val = prop.Name + "_" + prop.DependencyPostfix + i.ToString(CultureInfo.CurrentCulture);
                            object pVal = prop.DefaultValue;
                            // A dependant whose name is the abstract-parameter prefix plus a
                            // parameter name takes that parameter's Value instead of its own
                            // default. Because Any has just confirmed a match, the FirstOrDefault
                            // below always finds it and never returns null.
                            if (iPlugin.AbstractParameters.Any(p => FirstNameOfAbstractParameter + p.Name == prop.Name))
                            {
                                pVal = iPlugin.AbstractParameters.FirstOrDefault(p => FirstNameOfAbstractParameter + p.Name == prop.Name).Value;
                            }
                            constructor.Statements.Add(PluginConstructorProperty(prop, val, pVal));
                        }
                    }
                }
            }
            constructor.Statements.Add(new CodeSnippetStatement(propertiesFooter));
        }
        #endregion Plugin Constructor

        #region Properties
        private static CodeTypeMemberCollection Created_ExposedProperty(ISsPlugin iPlugin)
        {
            CodeTypeMemberCollection exposedProperties = new CodeTypeMemberCollection();
            // A single Type is resolved once from a metadata token through MetadataHandleResolver
            // and used as the declared type of every property exposed below.
            Type propertyType = Type.GetTypeFromHandle(MetadataHandleResolver.GetTypeHandleFromToken(16777430));

            // Each abstract parameter becomes at most one property, chosen by its data type.
            // Integer and Numeric keep the parameter name and differ only in the getter's tail
            // text. List and None get a table prefix in front of the name. Any other type, Boolean
            // included, produces no property.
            foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters)
            {
                if (aParam.DataType == EVariableType.Integer ||
                    aParam.DataType == EVariableType.Integer)
                {
                    exposedProperties.Add(CodeDomPremitives.GetProperty(
                        aParam.Name,
                        propertyType,
                        MemberAttributes.Public |
                        MemberAttributes.Final,
                        StringTable.Get(35306) + aParam.Name + StringTable.Get(35450),
                        false,
                        aParam.Name + " value"));
                }
                else if (aParam.DataType == EVariableType.Numeric)
                {
                    exposedProperties.Add(CodeDomPremitives.GetProperty(
                        aParam.Name,
                        propertyType,
                        MemberAttributes.Public |
                        MemberAttributes.Final,
                        StringTable.Get(35306) + aParam.Name + StringTable.Get(35536),
                        false,
                        aParam.Name + " value"));
                }
                else if (aParam.DataType == EVariableType.List ||
                    aParam.DataType == EVariableType.None)
                {
                    exposedProperties.Add(CodeDomPremitives.GetProperty(
                        StringTable.Get(4832) + aParam.Name,
                        propertyType,
                        MemberAttributes.Public |
                        MemberAttributes.Final,
                        StringTable.Get(35306) + aParam.Name + StringTable.Get(35600),
                        false,
                        aParam.Name + " value"));
                }
            }

            // Each repetition-count name produces its own property independently, so either, both
            // or neither may be present; both use the same getter texts.
            if (!string.IsNullOrEmpty(iPlugin.RepCountProperty))
            {
                exposedProperties.Add(CodeDomPremitives.GetProperty(
                    iPlugin.RepCountProperty,
                    propertyType,
                    MemberAttributes.Public |
                    MemberAttributes.Final,
                    StringTable.Get(35676) + iPlugin.RepCountProperty + StringTable.Get(35810),
                    false,
                    iPlugin.RepCountProperty + " value"));
            }
            if (!string.IsNullOrEmpty(iPlugin.RepCount2Property))
            {
                exposedProperties.Add(CodeDomPremitives.GetProperty(
                    iPlugin.RepCount2Property,
                    propertyType,
                    MemberAttributes.Public |
                    MemberAttributes.Final,
                    StringTable.Get(35676) + iPlugin.RepCount2Property + StringTable.Get(35810),
                    false,
                    iPlugin.RepCount2Property + " value"));
            }

            return exposedProperties;
        }
        #endregion Properties

        #region property struct
        private static CodeMemberProperty ComputePulginReference(ISsPlugin iPlugin)
        {
            // The reference is passed as the plain value of the property. The flag passed as true
            // here is also passed for each property whose value is plain plugin text, while false
            // goes with values assembled from code texts.
            return CodeDomPremitives.GetProperty(
                "ComputePluginReference",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.ComputePluginReference,
                true,
                "Compute Plugin Reference String");
        }

        private static CodeMemberProperty HelpShapeCategory(ISsPlugin iPlugin)
        {
            // The value is the full name of the EPluginCategory type, a table text, and then the
            // name of the plugin's category member.
            return CodeDomPremitives.GetProperty(
                "HelpShapeCategory",
                typeof(EPluginCategory),
                MemberAttributes.Override |
                MemberAttributes.Public,
                typeof(EPluginCategory).ToString() + StringTable.Get(15048) + iPlugin.ShapeCategory.ToString(),
                false,
                StringTable.Get(35962));
        }

        private static CodeMemberProperty DynamicRepCountProperty(ISsPlugin iPlugin)
        {
            // The getter text places the repetition-count property name twice among three table
            // texts; DynamicRepCount2Property repeats the same pattern for RepCount2Property.
            string logic = StringTable.Get(35994) + iPlugin.RepCountProperty +
                        StringTable.Get(36074) + iPlugin.RepCountProperty +
                        StringTable.Get(36218);
            // Emitted only when RepCountProperty is set, as checked in AdvancedProperties.
            return CodeDomPremitives.GetProperty(
                "DynamicRepCountProperty",
                typeof(int),
                MemberAttributes.Override |
                MemberAttributes.Public,
                logic,
                false,
                "RepCount value");
        }

        private static CodeMemberProperty DynamicRepCount2Property(ISsPlugin iPlugin)
        {
            string logic = StringTable.Get(35994) + iPlugin.RepCount2Property +
                        StringTable.Get(36074) + iPlugin.RepCount2Property +
                        StringTable.Get(36218);
            // Emitted only when both repetition-count names are set.
            return CodeDomPremitives.GetProperty(
                "DynamicRepCount2Property",
                typeof(int),
                MemberAttributes.Override |
                MemberAttributes.Public,
                logic,
                false,
                "DynamicRepCount2Property value");
        }

        private static CodeMemberProperty HelpProjectFilename(ISsPlugin iPlugin)
        {
            // This override and the five that follow return plugin text unchanged: documentation
            // name, caption, description, tree hierarchy, control reference and default expanded
            // UI reference, each with its own summary text.
            return CodeDomPremitives.GetProperty(
                "HelpProjectFilename",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.Documentation,
                true,
                StringTable.Get(36412));
        }

        private static CodeMemberProperty HelpCaption(ISsPlugin iPlugin)
        {
            return CodeDomPremitives.GetProperty(
                "HelpCaption",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.Caption,
                true,
                StringTable.Get(36558));
        }

        private static CodeMemberProperty HelpDescriptions(ISsPlugin iPlugin)
        {
            return CodeDomPremitives.GetProperty(
                "HelpDescriptions",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.Description,
                true,
                "HelpDescriptions");
        }

        private static CodeMemberProperty HelpTreeHierarchy(ISsPlugin iPlugin)
        {
            return CodeDomPremitives.GetProperty(
                "HelpTreeHierarchy",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.TreeHierarchy,
                true,
                StringTable.Get(36474));
        }

        private static CodeMemberProperty ControlPluginReference(ISsPlugin iPlugin)
        {
            return CodeDomPremitives.GetProperty(
                "ControlPluginReference",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.ControlPluginReference,
                true,
                "Control Plugin Reference String");
        }

        private static CodeMemberProperty DefaultExpandedUiReference(ISsPlugin iPlugin)
        {
            return CodeDomPremitives.GetProperty(
                "DefaultExpandedUiReference",
                typeof(string),
                MemberAttributes.Override |
                MemberAttributes.Public,
                iPlugin.DefaultExpandedUiReference,
                true,
                StringTable.Get(36800));
        }
        #endregion property struct

        #region Compute Pin-To
        private static CodeMemberMethod CreatedIsInputFunction(ISsPlugin iPlugin)
        {
            // The method is declared with no parameter list here, and its body is the single
            // return expression split across the two snippets below.
            CodeMemberMethod method = CodeDomPremitives.GetMethod("IsInput",
                                        typeof(Boolean),
                                        null,
                                        null,
                                        MemberAttributes.Override |
                                        MemberAttributes.Public,
                                        "Return 1 for input pins and 0 for output pins");
            // These two snippets form one statement only when written one after the other, so they
            // must stay adjacent and in this order.
            method.Statements.Add(new CodeSnippetStatement("return PinNames.Keys.Contains(iPin)"));
            method.Statements.Add(new CodeSnippetStatement("? true : false;"));

            return method;
        }

        private CodeMemberMethod CreatedDynamicImplicitPins(ISsPlugin iPlugin)
        {
            // PinIo takes iPlugin, typed as Plugin, and iChannel, whose type name comes from the
            // table.
            CodeMemberMethod method = CodeDomPremitives.GetMethod("PinIo",
                                                                typeof(Boolean),
                                                                new[] { "iPlugin", "iChannel" },
                                                                new object[] { typeof(Plugin), StringTable.Get(37242) },
                                                                MemberAttributes.Public | MemberAttributes.Override,
                                                                "Define which pins are added or removed or if this function is a failure.");
            // Adding an expression to a statement collection wraps it in an expression statement,
            // which the C# generator writes with a closing semicolon, unlike the snippet
            // statements written verbatim after it.
            method.Statements.Add(new CodeSnippetExpression(StringTable.Get(37344)));
            method.Statements.Add(new CodeSnippetStatement(propertiesHeader));
            method.Statements.Add(new CodeSnippetStatement(managedPinsHeader));

            // Removal cases come first and build cases after them; each group is one block opened
            // by its own snippet and ended by the same 37978 text.
            AddRemovedPinsByState(method, iPlugin);
            AddDynamicallyBuiltPins(method, iPlugin);

            // Everything from here to the end of the method is fixed text: the managed-pins
            // footer, the PinIo body start and end, and table lines between them. The 7294 entries
            // are placed relative to the snippets opened earlier in PinIo, so keep these positions
            // when adding statements.
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37406)));
            method.Statements.Add(new CodeSnippetStatement(managedPinsFooter));
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37524)));
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
            method.Statements.Add(new CodeSnippetStatement(pinIoBodyStart));
            method.Statements.Add(new CodeSnippetStatement(pinIoBodyEnd));
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37586)));
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37804)));
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
            return method;
        }

        private static CodeMemberMethod PluginVersionFromTo()
        {
            // Each id becomes one verbatim statement, in array order, so repeated ids repeat the
            // same line. Reordering or removing an entry changes the generated method body.
            int[] statementIds =
            {
                39842, 40010, 40180, 40278, 40380, 40498, 40536, 40576, 40690, 40766, 40792,
                40956, 41096, 7294, 41364, 41380, 7294, 41476, 7294, 41364, 41574, 41602,
                40956, 41770, 7294, 41364, 41380, 7294, 41476, 7294, 7294, 42042, 42098
            };

            // The method's name, its single parameter name and type, and its summary all come from
            // the table; the method is private.
            CodeMemberMethod method = CodeDomPremitives.GetMethod(StringTable.Get(39680),
                                                                typeof(Boolean),
                                                                new[] { StringTable.Get(39722) },
                                                                new object[] { StringTable.Get(39740) },
                                                                MemberAttributes.Private,
                                                                StringTable.Get(39782));
            foreach (int statementId in statementIds)
            {
                method.Statements.Add(new CodeSnippetStatement(StringTable.Get(statementId)));
            }
            return method;
        }
        #endregion

        #region Dynamic Pins
        private void AddRemovedPinsByState(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // The four case generators run in a fixed order: properties, pins, abstract
            // parameters, then module parameters. AddDynamicallyBuiltPins uses the same order with
            // its own variants.
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37854)));
            AddRemovedPropertyCases(method, iPlugin);
            AddRemovedPinCases(method, iPlugin);
            AddRemovedAbstractParamCases(method, iPlugin);
            AddRemovedModuleParamCases(method, iPlugin);
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37978)));
        }

        private void AddDynamicallyBuiltPins(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // The build block mirrors the removal block: same order and same closing text, but
            // with its own opening text and its own property and abstract-parameter case variants.
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37986)));
            AddBuiltPropertyCases(method, iPlugin);
            AddBuiltPinCases(method, iPlugin);
            AddBuiltAbstractParamCases(method, iPlugin);
            AddBuiltModuleParamCases(method, iPlugin);
            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(37978)));
        }

        private void AddRemovedPinCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // One case per distinct property that pins depend on, in first-seen order. The
            // property is looked up by name; a pin naming a property that does not exist makes
            // FirstOrDefault return null, and reading DataType then throws.
            foreach (string dependencyName in PinDependencyNames(iPlugin))
            {
                ISsProperty property = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                if (property.DataType == EVariableType.Integer)
                {
                    // The counter field name matches the field declared by PluginPropertyVars,
                    // because both use the pin-dependency postfix.
                    string counter = VariableType(property) + pinDependencyPostfix;
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    method.Statements.Add(new CodeSnippetStatement(DeclarationSnippet(property, pinDependencyPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(ConversionSnippet(property, pinDependencyPostfix)));
                    // Two groups follow, each opened by a snippet built around the counter: the
                    // first re-adds every dependent pin, and the second removes every dependent
                    // pin.
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38180) + counter + StringTable.Get(38198)));
                    foreach (ISsPin pin in iPlugin.Pins.Where(p => p.DependencyProperty == property.Name))
                    {
                        // The counter's name sits between two table texts inside the pin name, so
                        // each repeat's name depends on the counter rather than on a fixed index
                        // as in the constructor. Pins added here always go to x 1.0, y 0.5,
                        // whatever their direction.
                        method.Statements.Add(PluginConstructorAddPin(pin, pin.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220), 1.0, 0.5));
                    }
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38262)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38280) + counter + StringTable.Get(38198)));
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38298)));
                    foreach (ISsPin pin in iPlugin.Pins.Where(p => p.DependencyProperty == property.Name))
                    {
                        method.Statements.Add(RemovePinSnippet(pin.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220)));
                    }
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
                // This trailing text is emitted for every dependency, including one whose property
                // is not an integer, in which case it is the only text emitted for that
                // dependency.
                method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
            }
        }

        private void AddBuiltPinCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // The statements emitted here are exactly those of AddRemovedPinCases; the two methods
            // differ only in which block of PinIo they write into.
            foreach (string dependencyName in PinDependencyNames(iPlugin))
            {
                ISsProperty property = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                if (property.DataType == EVariableType.Integer)
                {
                    string counter = VariableType(property) + pinDependencyPostfix;
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    method.Statements.Add(new CodeSnippetStatement(DeclarationSnippet(property, pinDependencyPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(ConversionSnippet(property, pinDependencyPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38180) + counter + StringTable.Get(38198)));
                    foreach (ISsPin pin in iPlugin.Pins.Where(p => p.DependencyProperty == property.Name))
                    {
                        method.Statements.Add(PluginConstructorAddPin(pin, pin.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220), 1.0, 0.5));
                    }
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38262)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38280) + counter + StringTable.Get(38198)));
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38298)));
                    foreach (ISsPin pin in iPlugin.Pins.Where(p => p.DependencyProperty == property.Name))
                    {
                        method.Statements.Add(RemovePinSnippet(pin.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220)));
                    }
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
                method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
            }
        }

        private void AddRemovedPropertyCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // One case per distinct property that other properties depend on. As with pins, a
            // dependant naming a property that does not exist makes the lookup return null, and
            // the DataType read then throws.
            foreach (string dependencyName in PropertyDependencyNames(iPlugin))
            {
                ISsProperty property = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                if (property.DataType == EVariableType.Integer)
                {
                    // The counter uses the property-dependency postfix, matching the field
                    // declared by PluginPinVars.
                    string counter = VariableType(property) + propertyDependencyPostfix;
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    method.Statements.Add(new CodeSnippetStatement(DeclarationSnippet(property, propertyDependencyPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(ConversionSnippet(property, propertyDependencyPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38180) + counter + StringTable.Get(38198)));
                    foreach (ISsProperty dependent in iPlugin.Properties.Where(p => p.DependencyProperty == property.Name))
                    {
                        // The default follows the same abstract-parameter pairing as in the
                        // constructor's Properties pass.
                        object defaultValue = dependent.DefaultValue;
                        if (iPlugin.AbstractParameters.Any(p => FirstNameOfAbstractParameter + p.Name == dependent.Name))
                        {
                            defaultValue = iPlugin.AbstractParameters.FirstOrDefault(p => FirstNameOfAbstractParameter + p.Name == dependent.Name).Value;
                        }
                        // Each dependant's runtime name embeds the counter, so the
                        // abstract-parameter snippets that follow are emitted under the same name
                        // as the re-added property.
                        string dependentName = dependent.Name + "_" + dependent.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220);
                        method.Statements.Add(PluginConstructorProperty(dependent, dependentName, defaultValue));
                        foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => p.DependencyProperty == dependent.Name))
                        {
                            method.Statements.Add(AbstractParameterSnippet(aParam, dependentName));
                        }
                    }
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38262)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38280) + counter + StringTable.Get(38198)));
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38298)));
                    foreach (ISsProperty dependent in iPlugin.Properties.Where(p => p.DependencyProperty == property.Name))
                    {
                        // The second group emits one line per dependant, plus one remove-property
                        // snippet for each abstract parameter that depends on that dependant.
                        method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38316) + dependent.Name + "_" + dependent.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38478)));
                        foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => p.DependencyProperty == dependent.Name))
                        {
                            method.Statements.Add(RemovePropertySnippet(dependent.Name + "_" + dependent.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220)));
                        }
                    }
                    // Both trailing texts are emitted only for integer properties, so a
                    // non-integer dependency emits nothing at all in this method.
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
            }
        }

        private void AddBuiltPropertyCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            foreach (string dependencyName in PropertyDependencyNames(iPlugin))
            {
                ISsProperty property = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                if (property.DataType == EVariableType.Integer)
                {
                    // The build variant emits only the case opening, the counter conversion and
                    // the trailing text: no declaration snippet and no dependent statements.
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    method.Statements.Add(new CodeSnippetStatement(ConversionSnippet(property, propertyDependencyPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
            }
        }

        private static void AddRemovedAbstractParamCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // Names ending in the 38518 suffix stand for abstract parameters whose property itself
            // depends on another property, as built by AbstractParamDependencyNames; every other
            // name is the plain name of the property they depend on.
            foreach (string dependencyName in AbstractParamDependencyNames(iPlugin))
            {
                if (dependencyName.EndsWith(StringTable.Get(38518), StringComparison.InvariantCulture))
                {
                    foreach (ISsProperty property in iPlugin.Properties.Where(p => !string.IsNullOrEmpty(p.DependencyProperty)))
                    {
                        // The composed name is rebuilt for each dependent property and compared
                        // with the case name, so only the property that produced the name gets a
                        // case, once for each time it matches.
                        if (property.Name + "_" + property.DependencyPostfix + StringTable.Get(38518) == dependencyName)
                        {
                            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38528) + property.Name + "_" + property.DependencyPostfix + StringTable.Get(38592)));
                            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38696) + property.Name + "_" + property.DependencyPostfix + StringTable.Get(38798)));
                            foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => p.DependencyProperty == property.Name))
                            {
                                // Value snippets here are named with the property name, its
                                // postfix and the 38896 text, not with the parameter's own name.
                                method.Statements.Add(AbstractParameterValueSnippet(aParam, property.Name + "_" + property.DependencyPostfix + StringTable.Get(38896)));
                            }
                            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                        }
                    }
                }
                else
                {
                    // dependencyName was taken from an existing property's Name in
                    // AbstractParamDependencyNames, so this lookup finds that property.
                    ISsProperty dependency = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => p.DependencyProperty == dependency.Name))
                    {
                        // In the plain case each value snippet uses the parameter's own name.
                        method.Statements.Add(AbstractParameterValueSnippet(aParam, aParam.Name));
                    }
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
            }
        }

        private static void AddBuiltAbstractParamCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // Same structure as AddRemovedAbstractParamCases, but it emits full
            // AbstractParameterSnippet entries instead of value snippets, and the composed case
            // opens with the 38944 text instead of 38592.
            foreach (string dependencyName in AbstractParamDependencyNames(iPlugin))
            {
                if (dependencyName.EndsWith(StringTable.Get(38518), StringComparison.InvariantCulture))
                {
                    foreach (ISsProperty property in iPlugin.Properties.Where(p => !string.IsNullOrEmpty(p.DependencyProperty)))
                    {
                        if (property.Name + "_" + property.DependencyPostfix + StringTable.Get(38518) == dependencyName)
                        {
                            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38528) + property.Name + "_" + property.DependencyPostfix + StringTable.Get(38944)));
                            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38696) + property.Name + "_" + property.DependencyPostfix + StringTable.Get(38798)));
                            foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => p.DependencyProperty == property.Name))
                            {
                                method.Statements.Add(AbstractParameterSnippet(aParam, property.Name + "_" + property.DependencyPostfix + StringTable.Get(38896)));
                            }
                            method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                        }
                    }
                }
                else
                {
                    ISsProperty dependency = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => p.DependencyProperty == dependency.Name))
                    {
                        method.Statements.Add(AbstractParameterSnippet(aParam));
                    }
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
            }
        }

        private void AddRemovedModuleParamCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // One case per distinct property that module parameters depend on; a missing property
            // makes the lookup return null and DataType then throws.
            foreach (string dependencyName in ModuleParamDependencyNames(iPlugin))
            {
                ISsProperty property = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                if (property.DataType == EVariableType.Integer)
                {
                    string counter = VariableType(property) + moduleParamPostfix;
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    method.Statements.Add(new CodeSnippetStatement(DeclarationSnippet(property, moduleParamPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(ConversionSnippet(property, moduleParamPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38180) + counter + StringTable.Get(38198)));
                    // The generated offset multiplier is the memory size text joined with the
                    // counter between two table texts. It scales with the runtime counter, just as
                    // the constructor uses ParamMemorySize times the index; with size 4 the text
                    // starts with "4".
                    uint memorySize = iPlugin.ParamMemorySize;
                    foreach (ISsModuleParam moduleParam in iPlugin.ModuleParameters.Where(p => p.DependencyProperty == property.Name))
                    {
                        method.Statements.Add(PluginConstructorEnabledPins(moduleParam,
                            moduleParam.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220),
                            memorySize.ToString(CultureInfo.CurrentCulture) + StringTable.Get(39050) + counter + StringTable.Get(39060)));
                    }
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38262)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38280) + counter + StringTable.Get(38198)));
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38298)));
                    foreach (ISsModuleParam moduleParam in iPlugin.ModuleParameters.Where(p => p.DependencyProperty == property.Name))
                    {
                        // Removal names are built exactly like the names added above, so each
                        // removal matches an entry the same counter produced.
                        method.Statements.Add(RemoveModuleParamSnippet(moduleParam.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220)));
                    }
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
                method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
            }
        }

        private void AddBuiltModuleParamCases(CodeMemberMethod method, ISsPlugin iPlugin)
        {
            // Statement for statement the same as AddRemovedModuleParamCases; only the PinIo block
            // it writes into differs.
            foreach (string dependencyName in ModuleParamDependencyNames(iPlugin))
            {
                ISsProperty property = iPlugin.Properties.FirstOrDefault(p => p.Name == dependencyName);
                if (property.DataType == EVariableType.Integer)
                {
                    string counter = VariableType(property) + moduleParamPostfix;
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38102) + dependencyName + StringTable.Get(38150)));
                    method.Statements.Add(new CodeSnippetStatement(DeclarationSnippet(property, moduleParamPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(ConversionSnippet(property, moduleParamPostfix)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38180) + counter + StringTable.Get(38198)));
                    uint memorySize = iPlugin.ParamMemorySize;
                    foreach (ISsModuleParam moduleParam in iPlugin.ModuleParameters.Where(p => p.DependencyProperty == property.Name))
                    {
                        method.Statements.Add(PluginConstructorEnabledPins(moduleParam,
                            moduleParam.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220),
                            memorySize.ToString(CultureInfo.CurrentCulture) + StringTable.Get(39050) + counter + StringTable.Get(39060)));
                    }
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38262)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(38162) + counter + StringTable.Get(38280) + counter + StringTable.Get(38198)));
                    method.Statements.Add(new CodeSnippetStatement(counter + StringTable.Get(38298)));
                    foreach (ISsModuleParam moduleParam in iPlugin.ModuleParameters.Where(p => p.DependencyProperty == property.Name))
                    {
                        method.Statements.Add(RemoveModuleParamSnippet(moduleParam.Name + "_" + property.DependencyPostfix + StringTable.Get(38208) + counter + StringTable.Get(38220)));
                    }
                    method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
                }
                method.Statements.Add(new CodeSnippetStatement(StringTable.Get(7294)));
            }
        }

        /// <summary>
        /// Collects distinct DependencyProperty values of pins in first-seen order. Contains uses
        /// the default string comparer, so names that differ only in case are kept apart.
        /// </summary>
        private static ICollection<string> PinDependencyNames(ISsPlugin iPlugin)
        {
            ICollection<string> names = new Collection<string>();
            foreach (ISsPin pin in iPlugin.Pins.Where(p => !string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (!names.Contains(pin.DependencyProperty))
                {
                    names.Add(pin.DependencyProperty);
                }
            }
            return names;
        }

        /// <summary>
        /// Same as PinDependencyNames, for the properties that other properties depend on.
        /// </summary>
        private static ICollection<string> PropertyDependencyNames(ISsPlugin iPlugin)
        {
            ICollection<string> names = new Collection<string>();
            foreach (ISsProperty prop in iPlugin.Properties.Where(p => !string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (!names.Contains(prop.DependencyProperty))
                {
                    names.Add(prop.DependencyProperty);
                }
            }
            return names;
        }

        private static ICollection<string> AbstractParamDependencyNames(ISsPlugin iPlugin)
        {
            ICollection<string> names = new Collection<string>();
            // Boolean parameters and parameters without a dependency are skipped. If the named
            // property does not exist, prop is null and reading its DependencyProperty throws.
            foreach (ISsAbstractParam aParam in iPlugin.AbstractParameters.Where(p => !string.IsNullOrEmpty(p.DependencyProperty) && p.DataType != EVariableType.Boolean))
            {
                ISsProperty prop = iPlugin.Properties.FirstOrDefault(p => p.Name == aParam.DependencyProperty);
                if (!string.IsNullOrEmpty(prop.DependencyProperty))
                {
                    // When the property a parameter depends on has its own dependency, the case
                    // name is composed. For example, a parameter on "Gain", where "Gain" depends
                    // on another property with postfix "P", gives "Gain_P" plus the 38518 suffix;
                    // otherwise the name is just "Gain".
                    string name = prop.Name + "_" + prop.DependencyPostfix + StringTable.Get(38518);
                    if (!names.Contains(name))
                    {
                        names.Add(name);
                    }
                }
                else if (!names.Contains(prop.Name))
                {
                    names.Add(prop.Name);
                }
            }
            return names;
        }

        private static ICollection<string> ModuleParamDependencyNames(ISsPlugin iPlugin)
        {
            ICollection<string> names = new Collection<string>();
            // Same as PinDependencyNames, for module parameters.
            foreach (ISsModuleParam moduleParam in iPlugin.ModuleParameters.Where(p => !string.IsNullOrEmpty(p.DependencyProperty)))
            {
                if (!names.Contains(moduleParam.DependencyProperty))
                {
                    names.Add(moduleParam.DependencyProperty);
                }
            }
            return names;
        }

        /// <summary>
        /// Returns the counter's conversion text for the property's type. Every caller passes only
        /// integer properties; List and None would return an empty string, which would still be
        /// wrapped in a statement.
        /// </summary>
        private static string ConversionSnippet(ISsProperty iProp, string postfix)
        {
            string snippet = string.Empty;
            if (iProp.DataType == EVariableType.Integer)
            {
                snippet = VariableType(iProp) + postfix + StringTable.Get(39072);
            }
            else if (iProp.DataType == EVariableType.Boolean)
            {
                snippet = VariableType(iProp) + postfix + StringTable.Get(39202);
            }
            else if (iProp.DataType == EVariableType.Integer)
            {
                snippet = VariableType(iProp) + postfix + StringTable.Get(39334);
            }
            else if (iProp.DataType == EVariableType.Numeric)
            {
                snippet = VariableType(iProp) + postfix + StringTable.Get(39466);
            }
            return snippet;
        }

        /// <summary>
        /// Returns the declaration text, which writes the same counter field name twice among table
        /// texts and ends with 15060; the leading text depends on the type, and types that are not
        /// listed get an empty string.
        /// </summary>
        private static string DeclarationSnippet(ISsProperty iProp, string postfix)
        {
            string snippet = string.Empty;
            if (iProp.DataType == EVariableType.Integer)
            {
                snippet = StringTable.Get(39600) + VariableType(iProp) + postfix + StringTable.Get(39612) + VariableType(iProp) + postfix + StringTable.Get(15060);
            }
            else if (iProp.DataType == EVariableType.Boolean)
            {
                snippet = StringTable.Get(39630) + VariableType(iProp) + postfix + StringTable.Get(39612) + VariableType(iProp) + postfix + StringTable.Get(15060);
            }
            else if (iProp.DataType == EVariableType.Integer)
            {
                snippet = StringTable.Get(39648) + VariableType(iProp) + postfix + StringTable.Get(39612) + VariableType(iProp) + postfix + StringTable.Get(15060);
            }
            else if (iProp.DataType == EVariableType.Numeric)
            {
                snippet = StringTable.Get(39666) + VariableType(iProp) + postfix + StringTable.Get(39612) + VariableType(iProp) + postfix + StringTable.Get(15060);
            }
            return snippet;
        }
        #endregion Dynamic Pins

        #region Pin Constructor
        private static CodeSnippetStatement PluginConstructorAddPin(ISsPin iPin, double percentAlongx, double percentAlongy)
        {
            // The short overload names the pin after itself; the repeated pins pass a composed
            // name instead.
            return PluginConstructorAddPin(iPin, iPin.Name, percentAlongx, percentAlongy);
        }

        private static CodeSnippetStatement PluginConstructorAddPin(ISsPin iPin, string nameToUse, double percentAlongx, double percentAlongy)
        {
            StringBuilder strBuilder = new StringBuilder();
            // Each AppendLine ends with the environment's newline, so the pin becomes a multi-line
            // snippet written verbatim.
            strBuilder.AppendLine(StringTable.Get(42152));
            strBuilder.AppendLine(StringTable.Get(7230));
            strBuilder.AppendLine(StringTable.Get(42234) + nameToUse + StringTable.Get(42254));
            strBuilder.AppendLine(StringTable.Get(42262) + iPin.PinType + StringTable.Get(2778));
            strBuilder.AppendLine(StringTable.Get(42304) + iPin.DataType + StringTable.Get(2778));
            // bool.ToString gives "True" or "False", and lowercasing turns it into a C# literal;
            // the second line writes the opposite value.
            strBuilder.AppendLine(StringTable.Get(42350) + iPin.IsInput.ToString(CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) + StringTable.Get(2778));
            strBuilder.AppendLine(StringTable.Get(42376) + (!iPin.IsInput).ToString(CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) + StringTable.Get(2778));
            strBuilder.AppendLine(StringTable.Get(42402));
            // Coordinates use the invariant culture so the decimal separator is always a point,
            // for example "0.5", whatever the machine's locale.
            strBuilder.AppendLine(StringTable.Get(42440) + percentAlongx.ToString(CultureInfo.InvariantCulture) + StringTable.Get(19766) + percentAlongy.ToString(CultureInfo.InvariantCulture) + StringTable.Get(25194));
            strBuilder.AppendLine(StringTable.Get(42508));
            strBuilder.AppendLine(StringTable.Get(42632));
            strBuilder.AppendLine(StringTable.Get(42682));

            return new CodeSnippetStatement(strBuilder.ToString());
        }

        private static CodeSnippetStatement RemovePinSnippet(string nameToUse)
        {
            StringBuilder strBuilder = new StringBuilder();
            // Builds a one-line removal statement around the given name; RemovePropertySnippet and
            // RemoveModuleParamSnippet differ only in their leading text.
            strBuilder.AppendLine(StringTable.Get(42692) + nameToUse + StringTable.Get(42838));
            return new CodeSnippetStatement(strBuilder.ToString());
        }
        #endregion Pin Constructor

        #region Abstract Parameters
        private static CodeSnippetStatement AbstractParameterSnippet(ISsAbstractParam aParam)
        {
            // The short overload uses the parameter's own name; the dependent cases pass names
            // composed with the counter.
            return AbstractParameterSnippet(aParam, aParam.Name);
        }

        private static CodeSnippetStatement AbstractParameterSnippet(ISsAbstractParam aParam, string nameToUse)
        {
            StringBuilder strBuilder = new StringBuilder();
            // The opening lines depend on DataType. None and Boolean add a second line only when
            // DefaultValue is not null, and Boolean writes that default into it. List or other
            // types get no opening lines, only the name and the closing lines.
            if (aParam.DataType == EVariableType.Numeric)
            {
                strBuilder.AppendLine(StringTable.Get(42850));
                strBuilder.AppendLine(StringTable.Get(42952));
            }
            else if (aParam.DataType == EVariableType.Integer)
            {
                strBuilder.AppendLine(StringTable.Get(43096));
                strBuilder.AppendLine(StringTable.Get(43198));
            }
            else if (aParam.DataType == EVariableType.None)
            {
                strBuilder.AppendLine(StringTable.Get(43340));
                if (aParam.DefaultValue != null)
                {
                    strBuilder.AppendLine(StringTable.Get(43452));
                }
            }
            else if (aParam.DataType == EVariableType.Boolean)
            {
                strBuilder.AppendLine(StringTable.Get(43702));
                if (aParam.DefaultValue != null)
                {
                    strBuilder.AppendLine(StringTable.Get(43798) + aParam.DefaultValue?.ToString() + StringTable.Get(43884));
                }
            }
            strBuilder.AppendLine(StringTable.Get(42234) + nameToUse + StringTable.Get(42254));
            strBuilder.AppendLine(StringTable.Get(43894));
            strBuilder.AppendLine(StringTable.Get(42682));
            return new CodeSnippetStatement(strBuilder.ToString());
        }

        private static CodeSnippetStatement AbstractParameterValueSnippet(ISsAbstractParam aParam, string nameToUse)
        {
            StringBuilder strBuilder = new StringBuilder();
            // Only Integer and Numeric produce a line; any other type returns an empty snippet,
            // which the abstract-parameter cases still add to PinIo.
            if (aParam.DataType == EVariableType.Integer)
            {
                strBuilder.AppendLine(StringTable.Get(43938) + nameToUse + StringTable.Get(44048));
            }
            else if (aParam.DataType == EVariableType.Integer)
            {
                strBuilder.AppendLine(StringTable.Get(43938) + nameToUse + StringTable.Get(44196));
            }
            else if (aParam.DataType == EVariableType.Numeric)
            {
                strBuilder.AppendLine(StringTable.Get(43938) + nameToUse + StringTable.Get(44342));
            }
            return new CodeSnippetStatement(strBuilder.ToString());
        }

        private static CodeSnippetStatement RemovePropertySnippet(string nameToUse)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(StringTable.Get(44492) + nameToUse + StringTable.Get(42838));
            return new CodeSnippetStatement(strBuilder.ToString());
        }
        #endregion Abstract Parameters

        #region Enabled Pins
        private static CodeSnippetStatement PluginConstructorEnabledPins(ISsModuleParam iPropParam)
        {
            // An empty multiplier selects the plain offset line in the overload below.
            return PluginConstructorEnabledPins(iPropParam, iPropParam.Name, string.Empty);
        }

        private static CodeSnippetStatement PluginConstructorEnabledPins(ISsModuleParam iPropParam, string nameToUse, string multiplier)
        {
            StringBuilder strBuilder = new StringBuilder();
            // The opening line depends on whether the parameter is a buffer; the group line is
            // written only when Group is set.
            if (iPropParam.IsBuffer)
            {
                strBuilder.AppendLine(StringTable.Get(44660));
            }
            else
            {
                strBuilder.AppendLine(StringTable.Get(44764));
            }
            strBuilder.AppendLine(StringTable.Get(42234) + nameToUse + StringTable.Get(42254)); // Name
            if (!string.IsNullOrEmpty(iPropParam.Group))
            {
                strBuilder.AppendLine(StringTable.Get(44858) + iPropParam.Group + StringTable.Get(42254));
            }
            // With a multiplier, the offset is the parameter's own offset plus the multiplier
            // text, for example offset 2 with multiplier "8". Without one, the offset is written
            // alone.
            if (string.IsNullOrEmpty(multiplier))
            {
                strBuilder.AppendLine(StringTable.Get(44880) + iPropParam.Offset.ToString() + StringTable.Get(2778));
            }
            else
            {
                strBuilder.AppendLine(StringTable.Get(44880) + iPropParam.Offset.ToString() + StringTable.Get(44914) + multiplier + StringTable.Get(25194));
            }
            // Safeload parameters get the Safeload mode name and all others get MemWrite.
            strBuilder.AppendLine(StringTable.Get(44958) + (iPropParam.IsSafeload ? EPackageMode.Safeload.ToString() : EPackageMode.MemWrite.ToString()) + StringTable.Get(2778));
            strBuilder.AppendLine(StringTable.Get(43894));
            // BitField maps to FixPoint8d24, and the 32, 24, 8 and 16 bit formats all map to
            // FixPoint0d32. Any other format writes no format line at all.
            if (iPropParam.DataFormat == DataTypes.BitField)
            {
                strBuilder.AppendLine(StringTable.Get(45002) + EDataFormat.FixPoint8d24.ToString());
            }
            else if (iPropParam.DataFormat == DataTypes._32bits)
            {
                strBuilder.AppendLine(StringTable.Get(45002) + EDataFormat.FixPoint0d32.ToString());
            }
            else if (iPropParam.DataFormat == DataTypes._24bits)
            {
                strBuilder.AppendLine(StringTable.Get(45002) + EDataFormat.FixPoint0d32.ToString());
            }
            else if (iPropParam.DataFormat == DataTypes._8bits)
            {
                strBuilder.AppendLine(StringTable.Get(45002) + EDataFormat.FixPoint0d32.ToString());
            }
            else if (iPropParam.DataFormat == DataTypes._16bits)
            {
                strBuilder.AppendLine(StringTable.Get(45002) + EDataFormat.FixPoint0d32.ToString());
            }
            strBuilder.AppendLine(StringTable.Get(42682));

            return new CodeSnippetStatement(strBuilder.ToString());
        }

        private static CodeSnippetStatement RemoveModuleParamSnippet(string nameToUse)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(StringTable.Get(45056) + nameToUse + StringTable.Get(42838));
            return new CodeSnippetStatement(strBuilder.ToString());
        }
        #endregion Enabled Pins

        #region Constructor Properties
        private static CodeSnippetStatement PluginConstructorProperty(ISsProperty iProp)
        {
            // The short overload uses the property's own name and default value.
            return PluginConstructorProperty(iProp, iProp.Name, iProp.DefaultValue);
        }

        private static CodeSnippetStatement PluginConstructorProperty(ISsProperty iProp, string nameToUse, object defaultValue)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(StringTable.Get(45208));
            strBuilder.AppendLine(StringTable.Get(42234) + nameToUse + StringTable.Get(42254)); // Name
            if (iProp.DataType == EVariableType.None)
            {
                // The default value must not be null, because ToString is called on it directly.
                // String defaults keep their case and are wrapped with different delimiters than
                // other types, whose text is lowercased so true and false become C# literals.
                strBuilder.AppendLine(StringTable.Get(45308) + defaultValue.ToString() + StringTable.Get(42254));
            }
            else
            {
                // For example, a Boolean default of True becomes "true", and an integer default of
                // 3 stays "3".
                strBuilder.AppendLine(StringTable.Get(45330) + defaultValue.ToString().ToLower(CultureInfo.CurrentCulture) + StringTable.Get(2778));
            }
            strBuilder.AppendLine(StringTable.Get(45350));
            strBuilder.AppendLine(StringTable.Get(45394) + iProp.PropertyType.ToString() + StringTable.Get(2778));
            strBuilder.AppendLine(StringTable.Get(45468) + iProp.UpdateDirection.ToString() + StringTable.Get(2778));
            // The strict-usage text is used only when Enum.IsDefined accepts PropertyUsage as a
            // defined EPropertyStrictUsage value; otherwise the other usage text is used with the
            // same value.
            if (Enum.IsDefined(typeof(EPropertyStrictUsage), iProp.PropertyUsage))
            {
                strBuilder.AppendLine(StringTable.Get(45558) + iProp.PropertyUsage.ToString() + StringTable.Get(2778));
            }
            else
            {
                strBuilder.AppendLine(StringTable.Get(45624) + iProp.PropertyUsage.ToString() + StringTable.Get(2778));
            }
            if (!string.IsNullOrEmpty(iProp.Description))
            {
                strBuilder.AppendLine(StringTable.Get(45692) + iProp.Description + StringTable.Get(2778));
            }
            // The item list is written only when ItemSource has at least one entry.
            if (iProp.ItemSource.Any())
            {
                strBuilder.AppendLine(StringTable.Get(45724) + ItemSourceIsArray(iProp.ItemSource) + StringTable.Get(2778));
            }
            strBuilder.AppendLine(StringTable.Get(42682));
            return new CodeSnippetStatement(strBuilder.ToString());
        }

        /// <summary>
        /// Writes an opening line, then each item's ToString result followed by 2778 on its own
        /// line, then 7294. Two items therefore give four lines.
        /// </summary>
        private static string ItemSourceIsArray(IList<object> itemSource)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine(StringTable.Get(45754));
            foreach (object item in itemSource)
            {
                strBuilder.AppendLine(item.ToString() + StringTable.Get(2778));
            }
            strBuilder.AppendLine(StringTable.Get(7294));
            return strBuilder.ToString();
        }
        #endregion Constructor Properties
        #endregion
    }
}
