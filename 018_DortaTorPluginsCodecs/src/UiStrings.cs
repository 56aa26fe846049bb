namespace DortaTor.Plugins.Codecs
{
    /// <summary>
    /// Names of the EEPROM plug-in's properties, pins, actions, packets and messages.
    /// A bus pin is named after the selected device plus EEPromSelectRegisterProperty (Status
    /// added or not): Configure finds the pin by that rule, and the first pin matches the default.
    /// </summary>
    internal static class UiStrings
    {
        internal const string Addr_length = "Addr_length";
        /// <summary>
        /// The text of DestPin with Status appended and no device name in front of it.
        /// </summary>
        internal const string Autodestpin = "EEPromSelectRegisterPropertyStatus";
        internal const string ClearMemory = "ClearMemory";
        internal const string CommunicationChannelName = "CommunicationChannelName";
        internal const string DataWithSection = "DataWithSection";
        /// <summary>
        /// Same text as EEPromSelectRegisterProperty, which the pin-name rule above appends to the
        /// device name. The two are separate constants, so a change to one does not carry over to
        /// the other.
        /// </summary>
        internal const string DestPin = "EEPromSelectRegisterProperty";
        internal const string EEPromAddrbytes = "EEPromAddrbytes";
        internal const string EEPromAtrributeProperty = "EEPromAtrributeProperty";
        internal const string EEPromAutoDetection = "EEPromAutoDetection";
        internal const string EEPromCaption = "EEPROM";
        internal const string EEPromDatachunksize = "EEPromDatachunksize";
        /// <summary>
        /// This is the literal string "0x50" as written. Nothing here parses it as a number.
        /// </summary>
        internal const string EEPromDescriptionText = "0x50";
        internal const string EEPromDeviceAddress = "EEPromDeviceAddress";
        /// <summary>
        /// A WPF relative pack URI: the assembly short name EEPROM, then the XAML path inside that
        /// assembly. EEPromUiReference uses the same form.
        /// </summary>
        internal const string EEPromExpandedUiReference = "/EEPROM;component/EEPROMExpanded.xaml";
        internal const string EEPromI2CAddress = "EEPromI2CAddress";
        internal const string EEPromIofinactivelevel = "EEPromIofinactivelevel";
        internal const string EEPromIterations = "EEPromIterations";
        internal const string EEPromMemorysize = "EEPromMemorysize";
        internal const string EEPromMiscode = "EEPromMiscode";
        internal const string EEPromPackageid = "EEPromPackageid";
        /// <summary>
        /// EEPromCaption, EEPromPluginName and Eeprom all read "EEPROM" but are separate constants,
        /// so each has to be edited on its own.
        /// </summary>
        internal const string EEPromPluginName = "EEPROM";
        internal const string EEPromSelectRegister = "EEPromSelectRegister";
        internal const string EEPromSelectRegisterProperty = "EEPromSelectRegisterProperty";
        internal const string EEPromSelection = "EEPromSelection";
        internal const string EEPromStepSize = "EEPromStepSize";
        internal const string EEPromTreeHeirarchy = "Memory/EEPROM";
        internal const string EEPromUiReference = "/EEPROM;component/EEPROM.xaml";
        internal const string EEPromVoltage = "EEPromVoltage";
        internal const string Eeprom = "EEPROM";
        internal const string EvaluationBoardText = "EvaluationBoardText";
        internal const string Firmware = "Firmware";
        internal const string GET_ALL_PROPERTIES = "GET_ALL_PROPERTIES";
        internal const string I2CDataBufferChunksno = "I2CDataBufferChunksno";
        internal const string I2COperationProperty = "I2COperationProperty";
        internal const string I2CProtocolProperty = "I2CProtocolProperty";
        internal const string I2C_1_ImageDataStateProp = "I2C_1_ImageDataStateProp";
        internal const string I2C_1_Read = "I2C_1_Read";
        internal const string I2C_1_ReadStateProp = "I2C_1_ReadStateProp";
        internal const string I2C_1_WriteStateProp = "I2C_1_WriteStateProp";
        internal const string InstanceName = "InstanceName";
        internal const string Package_Data = "Package_Data";
        internal const string Packet = "Packet";
        internal const string PacketSizeSeparator = ":";
        internal const string QuerySettings = "QuerySettings";
        internal const string ReadPacket = "ReadPacket";
        internal const string ReadWithSection = "ReadWithSection";
        internal const string SET_ALL_PROPERTIES = "SET_ALL_PROPERTIES";
        /// <summary>
        /// Eeprom, DestPin and Status joined: the pin name for the device "EEPROM" with Status
        /// added.
        /// </summary>
        internal const string SdaDestPin = "EEPROMEEPromSelectRegisterPropertyStatus";
        internal const string Section = "Section";
        internal const string SectionCountSeparator = "/";
        internal const string SectionIndexSeparator = "#";
        internal const string SendCommand = "SendCommand";
        internal const string Status = "Status";
        internal const string Time = "Time";
    }
}
