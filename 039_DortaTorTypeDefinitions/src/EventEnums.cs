/*
 * Declares four plain enums whose members take implicit int values from zero in declaration order,
 * so inserting or reordering members changes any stored or compared numbers.
 */
namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// File Event enums
    /// </summary>
    public enum EApplicationOperation
    {
        /// <summary>
        /// New is 0 and Exit is 4.
        /// </summary>
        New,
        Open,
        Save,
        Close,
        Exit
    }

    /// <summary>
    /// IPlugIn Shape interacting with Manager
    /// </summary>
    public enum ESenderType
    {
        /// <summary>
        /// Shape is 0, through TargetPluginDataRequest at 6.
        /// </summary>
        Shape,
        SequenceWindow,
        ParamWindow,
        Processor,
        Platform,
        TargetPlugin,
        TargetPluginDataRequest
    }

    /// <summary>
    /// Reorder shape
    /// </summary>
    public enum EShapeListReorder
    {
        /// <summary>
        /// MoveShapeUp is 0, so an unset field of this type defaults to it.
        /// </summary>
        MoveShapeUp,
        MoveShapeDown
    }

    /// <summary>
    /// IPlugin Snap Shot Data With Manager Enums.
    /// </summary>
    public enum EApplicationEventType
    {
        /// <summary>
        /// Link is 0 and each member adds one, making RequestClkInterruptSelections 23; appending
        /// new members keeps existing values unchanged.
        /// </summary>
        Link,
        LinkCompileConnect,
        LinkCompileDownload,
        CleanLinkCompileDownload,
        NetworkScan,
        WriteLatestCompilationThroughDSP,
        CheckLatestCompilationThroughDSP,
        WriteLatestCompilationThroughUSB,
        VerifyCompilationThroughUSB,
        EraseEEPROMMemoryThroughDSP,
        GetEEPROMProgramDataDetails,
        RefreshConnect,
        Default,
        SelfBootCompile,
        Controls,
        HostArrayOnly,
        Lock,
        WriteE2PROM,
        CompileDownloadWithoutParamLoad,
        Download,
        Bypassed,
        RequestStartUpOrder,
        RequestFirmwareVersion,
        RequestClkInterruptSelections
    }
}
