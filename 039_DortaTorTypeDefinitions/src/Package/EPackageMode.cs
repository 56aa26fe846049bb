namespace DortaTor.TypeDefinitions.Package
{
    /// <summary>
    /// How a packet is applied on the target, from memory write to delay.
    /// </summary>
    public enum EPackageMode
    {
        MemWrite,
        Safeload,
        ReadRequest,
        ReadResult,
        Custom,
        NonModulo,
        Delay,
        Info,
        RegWrite,
        HWWrite,
        HWDelay,
        Mute,
        SubRoutineResetOn,
        SubRoutineResetOff,
        HwIpResetOn,
        PPIC,
        NandR,
        NorR,
        RandN,
        /// <summary>A parameter that Compute reads (027 re-flags these after Compute).</summary>
        Input
    }
}
