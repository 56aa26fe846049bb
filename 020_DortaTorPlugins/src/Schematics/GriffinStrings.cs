// Names, keys and texts of the Griffin schematic (no resource file exists): a property, message or key
// name is its member's name; a message is a plain sentence.
namespace DortaTor.Plugins.Schematics
{
    internal static class SchematicProperties
    {
        internal const string CoreId = "CoreId";
        internal const string CoreToCoreBaseAddress = "CoreToCoreBaseAddress";
        internal const string CoreToCoreBufferSize = "CoreToCoreBufferSize";
        internal const string DeviceType = "DeviceType";
        internal const string ImmersiveModeUsageFlag = "ImmersiveModeUsageFlag";
        internal const string MinAURAVersion = "MinAURAVersion";
        internal const string NarrowBandUsageFlag = "NarrowBandUsageFlag";
        internal const string NumberOfCores = "NumberOfCores";
        internal const string PacketSize = "PacketSize";
        internal const string SAI1UsageFlags = "SAI1UsageFlags";
        internal const string SAI1Widget = "SAI1Widget";
        internal const string SAI2UsageFlags = "SAI2UsageFlags";
        internal const string SAI2Widget = "SAI2Widget";
        internal const string SAI3ImmersiveModeFlag = "SAI3ImmersiveModeFlag";
        internal const string SaiTxExistFlags = "SaiTxExistFlags";
        internal const string SaiTxSelection = "SaiTxSelection";
        internal const string SelectedCore = "SelectedCore";
        internal const string SoftwareVersion = "SoftwareVersion";
        internal const string StreamType = "StreamType";
        internal const string TotalSlots = "TotalSlots";
        internal const string XcvrICMCFrequency = "XcvrICMCFrequency";
        internal const string XcvrProcessor = "XcvrProcessor";
        internal const string XcvrSelectedCoreForICM = "XcvrSelectedCoreForICM";
    }

    internal static class SigmaConstants
    {
        internal const string BitFillFormatKey = "BitFillFormatKey";
        internal const string ChangeFromKey = "ChangeFromKey";
        /// <summary>
        /// ChangeSPortDeviceKey and ChangeSportDeviceKey differ only in case. They are two keys,
        /// and a store that ignores case would treat them as one.
        /// </summary>
        internal const string ChangeSPortDeviceKey = "ChangeSPortDeviceKey";
        internal const string ChangeSportDeviceKey = "ChangeSportDeviceKey";
        /// <summary>
        /// ConfigureClockPolarityKey and ConfigureKeyClockPolarity hold the same words in another
        /// order and are separate keys. The frame-sync, channel, pin, sport and word-length pairs
        /// below follow the same pattern.
        /// </summary>
        internal const string ConfigureClockPolarityKey = "ConfigureClockPolarityKey";
        internal const string ConfigureFrameSyncPolarityKey = "ConfigureFrameSyncPolarityKey";
        internal const string ConfigureKeyClockPolarity = "ConfigureKeyClockPolarity";
        internal const string ConfigureKeyFrameSyncPolarity = "ConfigureKeyFrameSyncPolarity";
        internal const string ConfigureKeyNumChannels = "ConfigureKeyNumChannels";
        internal const string ConfigureKeyPin = "ConfigureKeyPin";
        internal const string ConfigureKeySelectForData = "ConfigureKeySelectForData";
        internal const string ConfigureKeySportDevice = "ConfigureKeySportDevice";
        internal const string ConfigureKeySportMode = "ConfigureKeySportMode";
        internal const string ConfigureKeySportNumber = "ConfigureKeySportNumber";
        internal const string ConfigureKeyWordLength = "ConfigureKeyWordLength";
        internal const string ConfigureNumChannelsKey = "ConfigureNumChannelsKey";
        internal const string ConfigureSelectPinForDataKey = "ConfigureSelectPinForDataKey";
        internal const string ConfigureSelectPinForDataPinKey = "ConfigureSelectPinForDataPinKey";
        internal const string ConfigureSportModeKey = "ConfigureSportModeKey";
        internal const string ConfigureSportModeSourceKey = "ConfigureSportModeSourceKey";
        internal const string ConfigureSportNoKey = "ConfigureSportNoKey";
        internal const string ConfigureWordLengthKey = "ConfigureWordLengthKey";
        internal const string DataKey = "DataKey";
        internal const string DataKey2 = "DataKey2";
        /// <summary>
        /// The trailing space separates this text from whatever is appended after it.
        /// </summary>
        internal const string GeneratingFileMessage = "Generating file ";
        internal const string GetBitFillFormatKey = "GetBitFillFormatKey";
        /// <summary>
        /// NoSPortChannelsKey and NoSportChannelsKey are likewise two keys told apart only by case.
        /// </summary>
        internal const string NoSPortChannelsKey = "NoSPortChannelsKey";
        internal const string NoSportChannelsKey = "NoSportChannelsKey";
        internal const string OpModeI2S = "I2S";
        internal const string OpModeTDM16 = "TDM16";
        internal const string OpModeTDM4 = "TDM4";
        internal const string OpModeTDM8 = "TDM8";
        internal const string SetBitFillFormatKey = "SetBitFillFormatKey";
        internal const string SigmaPath = "Generating the SPORT configuration file.";
        internal const string SigmaPathFailedMessage = "The SPORT configuration file could not be generated.";
    }

    internal static class AudioCoreSchematicsConstants
    {
        internal const string BytesNumberKey = "BytesNumberKey";
        internal const string BytesPerChannelMsgInfoKey = "BytesPerChannelMsgInfoKey";
        internal const string BytesRestrictionMsgInfoKey = "BytesRestrictionMsgInfoKey";
        internal const string NewSportKey = "NewSportKey";
        internal const string NoChannelsKey = "NoChannelsKey";
        internal const string OutputPath = "OutputPath";
        internal const string SPBytesNumberKey = "SPBytesNumberKey";
        internal const string SPNewSportKey = "SPNewSportKey";
        internal const string SPNoChannelsKey = "SPNoChannelsKey";
        internal const string SPSportConfigurationsKey = "SPSportConfigurationsKey";
        internal const string SPSportKey = "SPSportKey";
        internal const string SportConfigurationsKey = "SportConfigurationsKey";
        internal const string SportKey = "SportKey";
        internal const string StartsWithFilter = "StartsWithFilter";
    }

    internal static class StringConstants
    {
        internal const string AdditionalConfigViewName = "AdditionalConfigViewName";
        internal const string AdditionalConfigViewReference = "AdditionalConfigViewReference";
        /// <summary>
        /// The trailing space separates the label from the path that follows it.
        /// </summary>
        internal const string BuildPath = "Build path: ";
        internal const string CORE_ENABLE = "Enable";
        /// <summary>
        /// Ends in a space so that a time appended to it stands apart from the text.
        /// </summary>
        internal const string CompletionTimeMessage = "Build started at ";
        internal const string CoreType = "CoreType";
        /// <summary>
        /// This is a custom .NET format. MM is the month and mm the minutes, and HH is the 24-hour
        /// clock (0 to 23), so changing the case changes what is shown. The ':' is the culture's
        /// time separator, so the output follows the current culture unless a fixed culture is
        /// passed.
        /// </summary>
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        internal const string DebugMode = "DebugMode";
        internal const string DefaultExpandedUiReference = "DefaultExpandedUiReference";
        /// <summary>
        /// The leading colon and space join this text to whatever is placed before it.
        /// </summary>
        internal const string DualCoreIdCheckError = ": in dual-core mode the schematic must be core 1.";
        internal const string InstanceID = "InstanceID";
        /// <summary>
        /// A single line feed, not Environment.NewLine, so text built with it has LF endings on
        /// every platform.
        /// </summary>
        internal const string Ln = "\n";
        internal const string Offline = "Offline";
        internal const string ProcessorName = "ProcessorName";
        internal const string RealTime = "RealTime";
        internal const string SchematicCaption = "Griffin";
        internal const string SchematicMemoryMap = "SchematicMemoryMap";
        internal const string SharcDebugFolder = "SharcBuild";
        internal const string SharcIdentifier = "SharcIdentifier";
        internal const string Size = "Size";
    }

    internal static class HardCodeStrings
    {
        /// <summary>
        /// These are fixed display texts that use '.' as the decimal point whatever the culture. As
        /// text, "0.5 MHz" and "0,5 MHz" are different values.
        /// </summary>
        internal const string FifteenMegaHerz = "15 MHz";
        internal const string HalfMegaHerz = "0.5 MHz";
        internal const string OneMegaHerz = "1 MHz";
        internal const string OneTwentyFiveKiloHerz = "125 kHz";
        internal const string SevenAndHalfMegaHerz = "7.5 MHz";
        internal const string ThirtyMegaHerz = "30 MHz";
        internal const string ThreeAndQuarterMegaHerz = "3.25 MHz";
        internal const string TwoFiftyKiloHerz = "250 kHz";
        internal const string TwoMegaHerz = "2 MHz";
    }

    internal static class Resources
    {
        internal const string DPI = "DPI";
        internal const string DpiSaiRX = "DpiSaiRX";
        internal const string Mconfiguration = "Mconfiguration";
        internal const string Nconfiguration = "Nconfiguration";
        /// <summary>
        /// Same text as SchematicProperties.NumberOfCores but a separate member, so changing one
        /// does not change the other.
        /// </summary>
        internal const string NumberOfCores = "NumberOfCores";
        internal const string RX = "RX";
        internal const string SAI1 = "SAI1";
        internal const string SAI2 = "SAI2";
        internal const string SAI3 = "SAI3";
        internal const string TX = "TX";
    }

    internal static class FileUtility
    {
        /// <summary>
        /// The value is the key's own name and holds no base64 data.
        /// </summary>
        internal const string CALIBRATIONBASE64STRING = "CALIBRATIONBASE64STRING";
    }

    internal static class SharcDefinitions
    {
        internal const string GRIFFIN = "GRIFFIN";
    }

    internal static class Messages
    {
        internal const string NoAlgorithmPresent = "The schematic holds no algorithm to compile.";
    }

    /// <summary>Name of the property a lambda such as <c>() => ChainCount</c> reads.</summary>
    internal static class ClassUtilities
    {
        /// <summary>
        /// Returns only the member's name: () =&gt; ChainCount gives "ChainCount", and a field
        /// works the same way. Any other body throws InvalidCastException, for example a computed
        /// value such as () =&gt; a + b. So does a value-type property read through
        /// Func&lt;object&gt;, whose body is a conversion around the member. A null expression
        /// throws NullReferenceException.
        /// </summary>
        internal static string GetPropertyName<T>(System.Linq.Expressions.Expression<System.Func<T>> property)
        {
            return ((System.Linq.Expressions.MemberExpression)property.Body).Member.Name;
        }
    }

    /// <summary>Prefixes of the sample parameter properties (name/module id, minimum, maximum).</summary>
    internal enum ENamePrefix
    {
        /// <summary>
        /// The members take 0, 1 and 2 in this order, and default(ENamePrefix) is
        /// ParameterNameModuleId. Reordering them changes any value stored or compared as a number.
        /// </summary>
        ParameterNameModuleId,
        ParameterMin,
        ParameterMax
    }
}
