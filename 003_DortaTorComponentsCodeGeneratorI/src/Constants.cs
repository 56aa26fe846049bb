namespace DortaTor.Components.CodeGeneratorInternals
{
    /// <summary>Licence category the compiler checks before compiling a schematic.</summary>
    internal static class LicenseCategories
    {
        internal const string CompilerModule = "CompilerModule";
    }

    /// <summary>Log and error texts of the code generator.</summary>
    internal static class LogMessages
    {
        internal const string TypeDefinitionLoadingXmlErrorMessage = "Error loading the type definition XML";
        internal const string CompilationErrorDuetoWrongXml = "Compilation error due to a wrong XML";
    }

    /// <summary>Fixed names used in link results and packet properties.</summary>
    internal static class EmulatorString
    {
        internal const string SystemHasLoop = "The system has a loop";
        internal const string SystemModelIdentity = "SystemModel";
        internal const string SchematicHasLoop = "The schematic has a loop";
        internal const string IsLittleEndian = "IsLittleEndian";
    }

    /// <summary>Validation messages of the topological sorter.</summary>
    internal static class ExceptionText
    {
        internal const string CYCLESEXIST = "Cycles exist in the schematic";
        internal const string NOSHAPES = "No shapes in the schematic";
        internal const string ONLYONEMCU = "Only one MCU in the sheet";
        internal const string FEEDBACKLOOP = "Feedback loop: a Sigma300 algorithm has an unlinked source pin";
    }

    /// <summary>Uid prefixes of bus shapes.</summary>
    internal static class CodeGeneratorConstants
    {
        internal const string PREFIX_TARGETBUS = "TargetBus";
        internal const string PREFIX_SOURCEBUS = "SourceBus";
        internal const string PREFIX_SHAPEBUS = "ShapeBus";
        internal const string PREFIX_COMPANIONCHIP = "CompanionChip";
    }

    /// <summary>Plug-in property names read by the sorter.</summary>
    internal static class CommonConstants
    {
        internal const string PROPERTY_SAMPLERATE = "SampleRate";
        internal const string PROPERTY_SIGNALSINK = "SignalSink";
    }

    /// <summary>Shape model property names.</summary>
    internal static class ModelProperty
    {
        internal const string ExcludeGen = "ExcludeGen";
    }

    /// <summary>Plug-in property names.</summary>
    internal static class PluginProperties
    {
        internal const string BinarySymetry = "BinarySymetry";
    }

    /// <summary>Schematic parameter names.</summary>
    internal static class SchematicParameters
    {
        internal const string SelectedCaptureSink = "SelectedCaptureSink";
        internal const string TxBuffAdd = "TxBuffAdd";
    }

    /// <summary>Command bytes of tune packets (0x01 is the write command 002's ADAU146x uses).</summary>
    internal enum BlackFinCommands : byte
    {
        ReadWriteParam = 0x01
    }
}
