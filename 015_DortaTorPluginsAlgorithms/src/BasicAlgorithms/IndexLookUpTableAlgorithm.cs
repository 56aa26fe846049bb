using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Base implementation of IndexLookUpTableAlgorithm. A module that holds a user defined lookup table of amplitude values
    /// together with the length of that table, and turns them into module parameters.
    /// </summary>
    [ModuleId("A07013")]
    public abstract class IndexLookUpTableAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Number of entries in the lookup table.
        /// </summary>
        protected int TableLength { get; set; }

        /// <summary>
        /// Constructor for the class. Defines all pins and settable properties for the module.
        /// </summary>
        public IndexLookUpTableAlgorithm()
        {
            // Properties are configured before pins, so TableLength and the parameters already
            // exist when the pins are inserted.
            var initialProperties = new PluginPropertyChangedEventArgs();
            initialProperties.NewProperties.Add(new PluginProperty() { Name = Resources.ModuleProperty_InputName, Value = Resources.ModuleProperty_Output, OwnerUid = Uid });
            initialProperties.NewProperties.Add(new PluginProperty() { Name = Resources.ModuleProperty_IsSNEnabledName, Value = true, OwnerUid = Uid });
            initialProperties.NewProperties.Add(new PluginProperty() { Name = Resources.ModuleProperty_ShowParametersName, Value = true, OwnerUid = Uid });
            // The default length of 33 must match the 33 entries built by LookUpTableDefaults, or
            // the length parameter and the table disagree from the start.
            initialProperties.NewProperties.Add(new PluginProperty() { Name = Resources.ModuleProperty_TableLengthName, Value = 33, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            initialProperties.NewProperties.Add(new PluginProperty() { Name = Resources.ModuleProperty_ForceSerialNumberName, Value = false, PropertyUsage = EPropertyUsage.None, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            initialProperties.NewProperties.Add(new PluginProperty() { Name = Resources.ModuleProperty_TableName, Value = LookUpTableDefaults(), PropertyUsage = EPropertyUsage.None, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            Configure(this, initialProperties);

            var e = new PinChangedEventArgs();
            e.NewPins.Add(InsertPin(Resources.ModulePin_OutputXName, true, new Position(0.0, 0.5), EPinType.Analog, EDataType.Control));
            e.NewPins.Add(InsertPin(Resources.ModulePin_OutputYName, false, new Position(1.0, 0.5), EPinType.Analog, EDataType.Control));
            Configure(this, e);
        }

        /// <summary>
        /// Visual or Symbolic reference for this module in text (e.g. Amp, ADC).
        /// </summary>
        public override string ComputeReference => Resources.ModuleReference;

        /// <summary>
        /// Gets the help reference categories
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Main title for this module. (e.g. Amplifier, Analog to Digital Converter).
        /// </summary>
        public override string Caption => Resources.ModuleDescription_Caption;

        /// <summary>
        /// URI to the control to design this module user interface.
        /// </summary>
        public override string UiReference => Resources.ModuleDescription_UiReference;

        /// <summary>
        /// URI to the expanded control.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Architecture 'Tree-View' friendly name (e.g. Converters/&lt;module-name&gt;).
        /// </summary>
        public override string TreeHierarchy => Resources.ModuleDescription_TreeHierarchy;

        /// <summary>
        /// URI to HTML documentation file
        /// </summary>
        public override string Documentation => Resources.ModuleDescription_Documentation;

        /// <summary>
        /// Text description when hovering on top of Reference property.
        /// </summary>
        public override string Description => Resources.ModuleDescription_ToolTip;

        /// <summary>
        /// This function will be called for any property Defined in 'Proprties' member when modifying the value of these properties.
        /// The user can further process the new values that were parsed to the module to set the proper values internally in the module.
        /// </summary>
        /// <param name="sender">object sending this event.
        /// <example>sender as BaseUntunableModule or BaseDiagramModule.</example>
        /// </param>
        /// <param name="args">Event arguments containing useful information for the event.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class processes the arguments before this module derives its own parameters
            // from them.
            base.Configure(sender, args);

            // The whole batch is processed as soon as any one property belongs to this module. The
            // table length, serial number and table properties carry no OwnerUid, and they are
            // only handled because they arrive together with owned properties.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                AddChangedInternalProperties(args);
                foreach (PluginProperty property in args.NewProperties)
                {
                    // Contains matches any property whose name includes the table length name, not
                    // just an exact match.
                    if (property.Name.Contains(Resources.ModuleProperty_TableLengthName))
                        this.TableLength = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                }
            }

            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                UpdateInternalProperties(args);
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.Contains(Resources.ModuleProperty_TableLengthName))
                        this.TableLength = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                }
            }

            // Runs on every Configure call, including ones that changed nothing owned by this
            // module.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the <see cref="IndexLookUpTableAlgorithm"/> object's saved abstracted and module parameters.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Both lists must be emptied before properties are added again. Duplicates would make
            // the Single lookups in UpdateInternalProperties throw.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private static List<double> LookUpTableDefaults()
        {
            List<double> result = new List<double>();
            // Keep this count equal to the default TableLength value set in the constructor.
            for (int i = 0; i < 33; i++)
            {
                // The resource string is parsed with the current culture, so its decimal separator
                // must suit whatever culture the process runs under.
                result.Add(Convert.ToDouble(Resources.ModuleProperty_TableDefaultValue, CultureInfo.CurrentCulture));
            }
            return result;
        }

        /// <summary>
        /// Saves any properties that are listed in the args object into the internal save state ModuleProperties and parameters objects.
        /// 
        /// If the property cannot be found in the object DefinedProperties, it is the user's responsibility
        /// to add that property to both this modules member 'EditableProperties', and to the module of the modules member 'Properties'.
        /// </summary>
        /// <param name="args">Even argument holding all newly changed properties (keyvaluepair name + value)</param>
        private void AddChangedInternalProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name.Contains(Resources.ModuleProperty_TableLengthName))
                {
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToInt64(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });

                    // The device receives the table length minus one at offset 0 of the table
                    // group, with the table values following at offset 1. For the default 33
                    // entries the written value is 32. The same minus one is applied again on
                    // update, so the two places must stay in step.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = Resources.ModuleParameter_TableLengthName,
                        Value = Convert.ToInt64(property.Value, CultureInfo.CurrentCulture) - 1,
                        ModuleId = Uid,
                        Offset = 0,
                        DataFormat = EDataFormat.Integer32,
                        Mode = EPackageMode.MemWrite,
                        Group = Resources.ModuleParameter_x23_13_15_TableLengthGroup
                    });

                }
                else if (property.Name.Equals(Resources.ModuleProperty_ForceSerialNumberName, StringComparison.InvariantCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Equals(Resources.ModuleProperty_TableName, StringComparison.InvariantCultureIgnoreCase))
                {
                    // A table that is not a non-empty List<double> adds no parameter. A later
                    // update of the table then finds nothing in Single and throws.
                    if (property.Value is List<double> values && values.Count > 0)
                    {
                        double[] lengthValues = new double[values.Count];

                        for (int i = 0; i < values.Count; i++)
                        {
                            lengthValues[i] = Convert.ToDouble(values[i], CultureInfo.CurrentCulture);
                        }

                        // Each ToList call makes its own copy, so the abstracted and module
                        // parameters do not share a list after adding.
                        var abstractDoubleTableParameter = new NumericArrayParameter()
                        {
                            Name = property.Name,
                            Values = lengthValues.ToList(),
                            ModuleId = Uid
                        };

                        // Offset 1 places the table right after the length value at offset 0 of
                        // the same group.
                        var moduleDoubleTableParameter = new NumericArrayParameter()
                        {
                            Name = property.Name,
                            Values = lengthValues.ToList(),
                            ModuleId = Uid,
                            Offset = 1,
                            Mode = EPackageMode.MemWrite,
                            Group = Resources.ModuleParameter_x23_13_15_TableLengthGroup
                        };

                        _abstractedParameters.Add(abstractDoubleTableParameter);
                        _moduleParameters.Add(moduleDoubleTableParameter);
                    }
                }
            }
        }

        /// <summary>
        /// Updates previous saved properties with new ones that have arrived in the argument list.
        /// 
        /// If the property cannot be found in the object DefinedProperties, it is the user's responsibility
        /// to add that property to both this modules member 'EditableProperties', and to the module of the modules member 'Properties'.
        /// </summary>
        /// <param name="args">Even argument holding all newly changed properties (keyvaluepair name + value)</param>
        private void UpdateInternalProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty pp in args.UpdatedProperties)
            {
                // SingleOrDefault is guarded by Any so a missing name is skipped. It still throws
                // if two stored properties share the name.
                if (_pluginProperties.Any(t => t.Name == pp.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == pp.Name).Value = pp.Value;
                }

                // Only the first matching branch runs, and the updates match with Contains. A name
                // containing more than one of these strings is therefore handled as the earliest
                // one. Each Single throws unless exactly one stored parameter carries the name, so
                // the property must have been added first.
                if (pp.Name.Contains(Resources.ModuleProperty_TableLengthName))
                {
                    (_abstractedParameters.Single(t => t.Name == pp.Name) as NumericParameter).Value = Convert.ToInt64(pp.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == pp.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == Resources.ModuleParameter_TableLengthName) as NumericParameter).Value = Convert.ToInt64(pp.Value, CultureInfo.CurrentCulture) - 1;
                    (_moduleParameters.Single(t => t.Name == Resources.ModuleParameter_TableLengthName) as NumericParameter).ModuleId = Uid;
                }
                else if (pp.Name.Contains(Resources.ModuleProperty_ForceSerialNumberName))
                {
                    (_abstractedParameters.Single(t => t.Name == pp.Name) as BooleanParameter).Value = Convert.ToBoolean(pp.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == pp.Name) as BooleanParameter).ModuleId = Uid;
                }
                else if (pp.Name.Contains(Resources.ModuleProperty_TableName))
                {
                    // Both parameters receive this same list instance, unlike on add where each
                    // gets its own copy. A value that is not a List<double> becomes null here.
                    var ltValues = pp.Value as List<double>;
                    (_abstractedParameters.Single(t => t.Name == pp.Name) as NumericArrayParameter).Values = ltValues;
                    (_abstractedParameters.Single(t => t.Name == pp.Name) as NumericArrayParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == pp.Name) as NumericArrayParameter).Values = ltValues;
                    (_moduleParameters.Single(t => t.Name == pp.Name) as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }
    }
}
