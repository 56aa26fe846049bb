using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

// Helpers of the mixer and splitter algorithms, each under the name its caller uses (see AlgorithmItemFactory).
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Thin wrappers whose method names follow their callers. Several members do the same thing;
    /// for example both format overloads below call the same Numeric.
    /// </summary>
    internal sealed class ParameterFactory : AlgorithmItemFactory
    {
        public ListParameter CreateListParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericArrayParameter CreateModuleParameter(string name, double[] values) => Array(name, values);
        public NumericParameter CreateNumericParameter(string name, double value) => Numeric(name, value);
        public NumericParameter CreateSlewModuleParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
        public NumericParameter CreateNumericWithStringFormat(string name, double value, EDataFormat format) => Numeric(name, value, format);
        public NumericParameter CreateParameter(string name, double value) => Numeric(name, value);
        /// <summary>
        /// The offset overload passes the offset through to Numeric unchanged.
        /// </summary>
        public NumericParameter CreateParameter(string name, double value, uint offset) => Numeric(name, value, offset);
    }

    internal sealed class PropertyFactory : AlgorithmItemFactory
    {
        public PluginProperty CreateListProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public PluginProperty CreateListSelector(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        /// <summary>
        /// The mixer count and the output count use the same CountProperty, with different name
        /// constants. The value is expected to lie in min..max.
        /// </summary>
        public PluginProperty CreateMixerCountProperty(uint value, uint min, uint max) => CountProperty(Constants.MixerCountPropertyName, value, min, max);
        public PluginProperty CreateNumSelectorProperty(uint value, uint min, uint max) => CountProperty(Strings.OutputCountUi, value, min, max);
        public PluginProperty CreateProperty(string name, object value) => Property(name, value);
        /// <summary>
        /// This is the same Property call as CreateProperty.
        /// </summary>
        public PluginProperty CreateHiddenUiReferenceProperty(string name, object value) => Property(name, value);
    }

    /// <summary>
    /// This class doesn't derive from AlgorithmItemFactory and uses only its static ResizePins.
    /// </summary>
    internal sealed class PinFactory
    {
        /// <summary>
        /// inputs: false makes ResizePins resize output pins to the given count. The ref list isn't
        /// reassigned here.
        /// </summary>
        public PinChangedEventArgs CreateOutputs(ref List<PinDefinition> pins, uint outputs) => AlgorithmItemFactory.ResizePins(pins, outputs, inputs: false);
    }

    internal sealed class TransferFunctionHelper : AlgorithmItemFactory
    {
        public PluginProperty GenerateReplaceProperty(string name, object value) => Property(name, value);
        public PluginProperty GenerateReplaceProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        /// <summary>
        /// Despite the name, this only sets the owner uid used by later items.
        /// </summary>
        public void UpdateSortValue(string uid) => SetOwner(uid);
    }

    internal sealed class UnitHelper : AlgorithmItemFactory
    {
        public NumericParameter CreateAbstractedParameter(string name, double value) => Numeric(name, value);
        public NumericParameter CreateMathScriptParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
        public ListParameter GenerateListParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
    }

    internal sealed class ParameterHandler : AlgorithmItemFactory
    {
        public ListParameter CreateListParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericParameter CreateNumericParameter(string name, double value) => Numeric(name, value);
        public NumericParameter CreateNumericParameter(string name, double value, uint offset) => Numeric(name, value, offset);
        public NumericParameter CreateNumericParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
    }

    internal sealed class PluginPropertyHandler : AlgorithmItemFactory
    {
        public PluginProperty CreatePluginProperty(string name, object value) => Property(name, value);
        public PluginProperty CreatePluginProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        /// <summary>
        /// Only sets the owner uid.
        /// </summary>
        public void AddToModuleIds(string uid) => SetOwner(uid);
    }

    internal sealed class NumericParameterHelper : AlgorithmItemFactory
    {
        /// <summary>A parameter at the upper limit of its range min..max.</summary>
        public NumericParameter LimitTheGain(string name, double maxValue, double minValue)
        {
            // The value is set first, and the limits are then written over whatever Numeric put
            // there.
            var parameter = Numeric(name, maxValue);
            parameter.MinValue = minValue;
            parameter.MaxValue = maxValue;
            return parameter;
        }
    }

    internal sealed class PropertyChangedEventArgsHelper : AlgorithmItemFactory
    {
        public PluginProperty ConstructPluginProperty(string name, object value) => Property(name, value);
        public PluginProperty ConstructPluginProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        /// <summary>
        /// Only sets the owner uid.
        /// </summary>
        public void RegisterUid(string uid) => SetOwner(uid);
    }
}
