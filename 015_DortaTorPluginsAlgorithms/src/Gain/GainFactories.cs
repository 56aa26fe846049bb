using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

// Helpers of the gain algorithms, each under the name its caller uses (see AlgorithmItemFactory).
namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>
    /// Overloads pick the parameter kind by the value's type: Build("x", true) gives a
    /// BooleanParameter, while Build("x", 1) converts the integer to double and gives a
    /// NumericParameter. A third argument is either an offset (uint) or a data format.
    /// </summary>
    internal sealed class ModuleParameterFactory : AlgorithmItemFactory
    {
        public NumericParameter Build(string name, double value) => Numeric(name, value);
        public BooleanParameter Build(string name, bool value) => Boolean(name, value);
        public NumericParameter Build(string name, double value, uint offset) => Numeric(name, value, offset);
        public NumericParameter Build(string name, double value, EDataFormat format) => Numeric(name, value, format);
    }

    internal sealed class PluginPropertyFactory : AlgorithmItemFactory
    {
        public PluginProperty Build(string name, object value) => Property(name, value);
        /// <summary>
        /// The count property is always named Constants.PROP_CHANNEL_COUNT_STRING; only its value,
        /// min and max vary. Create below builds the same thing as Build(name, value).
        /// </summary>
        public PluginProperty Build(uint channels, uint min, uint max) => CountProperty(Constants.PROP_CHANNEL_COUNT_STRING, channels, min, max);
        public PluginProperty Build(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public PluginProperty Create(string name, object value) => Property(name, value);

        /// <summary>Forgets what was built and takes the owner for what is built next.</summary>
        public void ClearPinTable(string uid) => SetOwner(uid);
    }

    internal sealed class PinsChangedEventArgsFactory
    {
        /// <summary>
        /// Input and output pins differ only in the direction flag, and y is the vertical position
        /// passed to Pin.
        /// </summary>
        public PinDefinition CreateInputPin(string name, double y) => AlgorithmItemFactory.Pin(name, true, y);
        public PinDefinition CreateOutputPin(string name, double y) => AlgorithmItemFactory.Pin(name, false, y);
        /// <summary>
        /// The list is passed by ref but never reassigned here; ResizePins receives the list object
        /// itself. PinFactory and PinUpdater below forward the same way.
        /// </summary>
        public PinChangedEventArgs CreatePins(ref List<PinDefinition> pins, uint channels) => AlgorithmItemFactory.ResizePins(pins, channels);
    }

    internal sealed class SlewTransactionFactory : AlgorithmItemFactory
    {
        public NumericParameter CreateModuleParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
        public NumericParameter CreateAbstractedParameter(string name, double value) => Numeric(name, value);
    }

    internal sealed class PinFactory
    {
        public PinChangedEventArgs AddPluginPins(ref List<PinDefinition> pins, uint channels) => AlgorithmItemFactory.ResizePins(pins, channels);
    }

    internal sealed class PropertyFactory : AlgorithmItemFactory
    {
        public PluginProperty CreateListProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public PluginProperty CreateNumericPropertyReadOnly(string name, double value) => Property(name, value);
        public PluginProperty CreateReadOnlyBooleanProperty(string name, bool value) => Property(name, value);
        /// <summary>
        /// The name is always "instanceCount" with a lower-case i, which an ordinal comparison
        /// keeps apart from Resources.InstanceCount ("InstanceCount").
        /// </summary>
        public PluginProperty CreateUIntProperty(uint value, uint min, uint max) => CountProperty("instanceCount", value, min, max);
        /// <summary>
        /// This only hands the owner to SetOwner; no property is changed here.
        /// </summary>
        public void UpdatePropertiesAfterConfigure(string uid) => SetOwner(uid);
    }

    internal sealed class SigmaStudioParameterFactory : AlgorithmItemFactory
    {
        public NumericParameter CreateDoubleParameter(string name, double value) => Numeric(name, value);
        public NumericParameter CreateFixPointParameter<T>(string name, T value, EDataFormat format) => Numeric(name, System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture), format);
        public ListParameter CreateListParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public BooleanParameter CreateSwitchParameter(string name, bool value) => Boolean(name, value);
        public void UpdateParametersAfterConfigure(string uid) => SetOwner(uid);
    }

    internal sealed class NumberParameterCreator : AlgorithmItemFactory
    {
        public BooleanParameter CreateBooleanParameter(string name, bool value) => Boolean(name, value);
        public ListParameter CreateListParameter(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues) => List(name, allowedValues, selectedValues);
        public NumericParameter CreateNumberParameter(string name, double value) => Numeric(name, value);
        public NumericParameter CreateNumberParameter(string name, double value, EDataFormat format) => Numeric(name, value, format);
    }

    internal sealed class PinUpdater
    {
        public PinChangedEventArgs UpdatePinDefinitions(ref List<PinDefinition> pins, uint channels) => AlgorithmItemFactory.ResizePins(pins, channels);
    }

    internal sealed class PluginPropertyCreator : AlgorithmItemFactory
    {
        public PluginProperty CreateListPluginProperty(string name, string value, IEnumerable<string> items, string description) => ListProperty(name, value, items, description);
        public PluginProperty CreateNumericPluginProperty(string name, object value) => Property(name, value);
        /// <summary>
        /// The name comes from AlgorithmStringsResource.Pin_Count, not from a literal.
        /// </summary>
        public PluginProperty CreatePinCountPluginProperty(uint value, uint min, uint max) => CountProperty(AlgorithmStringsResource.Pin_Count, value, min, max);
        public PluginProperty CreatePluginProperty(string name, object value) => Property(name, value);
        public PluginProperty CreateStaticPluginProperty(string name, object value) => Property(name, value);
    }
}
