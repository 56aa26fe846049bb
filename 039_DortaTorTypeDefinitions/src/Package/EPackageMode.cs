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
        Input,

        /// <summary>Calibration packet (024 capture view).</summary>
        Calibration,

        /// <summary>Packet kept out of the sequence window (024).</summary>
        Concealed,

        /// <summary>Packet from a device compile (024 capture view).</summary>
        DeviceCompile,

        /// <summary>Exception read-back of a SHARC core (020).</summary>
        Exception,

        /// <summary>Burst write of one byte per value (022 sequence entry).</summary>
        OneByteBurst,

        /// <summary>Random-access boot record (022 slave-boot subroutine).</summary>
        RandomAccess,

        /// <summary>Read-back of read-only data (015 readback).</summary>
        ReadOnlyData,

        /// <summary>Write followed by a read-back (024 sequence entry).</summary>
        ReadWrite,

        /// <summary>Read-back of read/write data (015 readback).</summary>
        ReadWriteData,

        /// <summary>Self-contained read-back (015 readback).</summary>
        SelfContained,

        /// <summary>Burst write of three bytes per value (022 sequence entry).</summary>
        ThreeByteBurst
    }
}
