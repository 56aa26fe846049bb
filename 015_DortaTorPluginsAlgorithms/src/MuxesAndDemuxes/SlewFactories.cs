using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

// Slew helpers of the mux and switch algorithms, each under the name its caller uses (see AlgorithmItemFactory).
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Slew helpers named after their call sites. Each forwards to List, Numeric, Property,
    /// ListProperty or SetOwner with the same arguments.
    /// </summary>
    internal sealed class SlewParameter : AlgorithmItemFactory
    {
        public ListParameter ReturnSlewModeParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericParameter ReturnSwitchModuleParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
        public NumericParameter UpdateSwitchParameter(string name, double value) => Numeric(name, value);
        /// <summary>
        /// Sets the owner uid and returns nothing.
        /// </summary>
        public void EditSlewStepParameters(string uid) => SetOwner(uid);
    }

    internal sealed class SlewProperty : AlgorithmItemFactory
    {
        public PluginProperty AddSlewRateProperty(string name, object value) => Property(name, value);
        public PluginProperty AddSlewTypeProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public void EditSlewStepProperties(string uid) => SetOwner(uid);
    }

    /// <summary>
    /// Despite "Property" in the name, this supplies parameters, not plugin properties.
    /// </summary>
    internal sealed class DurationPropertySupplier : AlgorithmItemFactory
    {
        public NumericParameter GetAbstractedNumericParameter(string name, double value) => Numeric(name, value);
        public NumericParameter GetNumericParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
        public ListParameter GetStringParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        /// <summary>
        /// Sets the owner uid for items built afterwards.
        /// </summary>
        public void SetOwnerId(string uid) => SetOwner(uid);
    }

    internal sealed class KnobListPropertySupplier : AlgorithmItemFactory
    {
        /// <summary>
        /// These are display texts of the slew knob list and are compared as text. Some contain
        /// spaces, such as "Very Fast", so spacing and case must match exactly.
        /// </summary>
        public const string NoneString = "None";
        public const string Duration = "Duration";
        public const string VeryFast = "Very Fast";
        public const string Fast = "Fast";
        public const string Medium = "Medium";
        public const string Slow = "Slow";
        /// <summary>
        /// Unlike the others, this value equals its constant's name.
        /// </summary>
        public const string NoneDurationUnits = "NoneDurationUnits";

        public PluginProperty GetDurationPluginProperty(string name, object value) => Property(name, value);
        /// <summary>
        /// Same call as GetDurationPluginProperty; only the name at the call site differs.
        /// </summary>
        public PluginProperty GetNumericPluginProperty(string name, object value) => Property(name, value);
        public PluginProperty GetPluginProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public void SetOwnerId(string uid) => SetOwner(uid);
    }

    internal sealed class SlewCustomAlgorithm : AlgorithmItemFactory
    {
        public NumericParameter GenerateAbstractedCustomSlewParameter(string name, double value) => Numeric(name, value);
        public ListParameter GenerateAbstractedDropDownParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericParameter GenerateCustomSlewParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
    }

    internal sealed class SlewDefaultAlgorithm : AlgorithmItemFactory
    {
        public PluginProperty GenerateCustomSlewProperty(string name, object value) => Property(name, value);
        public PluginProperty GenerateDropDownProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        /// <summary>
        /// Same Property call as GenerateCustomSlewProperty.
        /// </summary>
        public PluginProperty GenerateRampTimeProperty(string name, object value) => Property(name, value);
    }

    internal sealed class SlewParameterManager : AlgorithmItemFactory
    {
        /// <summary>
        /// This name has no space, while the property names in SlewTypeProvider do. Parameter and
        /// property lookups therefore use different texts.
        /// </summary>
        public const string SlewTypeControlParameterName = "SlewTypeControl";

        public ListParameter GetSlewTypeControlParam(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericParameter GetSlewValueAbstractedParam(string name, double value) => Numeric(name, value);
        public NumericParameter GetSlopeParam(string name, double value, EDataFormat format) => Numeric(name, value, format);
    }

    internal sealed class SlewTypeProvider : AlgorithmItemFactory
    {
        /// <summary>
        /// The spaces are part of the name; a lookup without them finds nothing.
        /// </summary>
        public const string SlewTypePropertyName = "Slew Type";
        public const string SwitchingTimePropertyName = "Switching Time";

        public PluginProperty GetSlewTypeProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public PluginProperty GetSwitchingTimeProperty(string name, object value) => Property(name, value);
    }

    internal sealed class AbstractedParameterHelper : AlgorithmItemFactory
    {
        /// <summary>
        /// Wraps List with the property name as the parameter name.
        /// </summary>
        public ListParameter ConvertTypeToParameter(string propertyName, IEnumerable<string> possibleValues, IEnumerable<string> selectedValues) => List(propertyName, possibleValues, selectedValues);
    }

    internal sealed class PluginPropertyBuilder : AlgorithmItemFactory
    {
        /// <summary>
        /// The selected value is expected to be one of comboBoxItems.
        /// </summary>
        public PluginProperty ComboBox(string name, string selectedValue, IEnumerable<string> comboBoxItems, string description) => ListProperty(name, selectedValue, comboBoxItems, description);
    }

    internal sealed class CommonAbstractedParameters : AlgorithmItemFactory
    {
        public NumericParameter CreateAbstractedParameter(string name, double value) => Numeric(name, value);
        public ListParameter CreateDataPortParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericParameter CreateModuleParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
        /// <summary>
        /// Despite the name, this returns nothing and only sets the owner uid.
        /// </summary>
        public void GetDataPort(string uid) => SetOwner(uid);
    }

    /// <summary>Despite its name it builds the slew properties of StereoSwitch2xNSWSlew.</summary>
    internal sealed class CommonModuleParameters : AlgorithmItemFactory
    {
        /// <summary>
        /// Builds a list property, not a parameter, despite the method name.
        /// </summary>
        public PluginProperty CreateListParameter(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public PluginProperty GetNsrPropertyUsingEpud(string name, object value) => Property(name, value);
        /// <summary>
        /// Only sets the owner uid and returns nothing.
        /// </summary>
        public void GetSlewTypePropertyName(string uid) => SetOwner(uid);
    }
}
