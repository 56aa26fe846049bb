/*
 * Protocol command codes are stored as 32-bit unsigned values, so a uint read from a stream can be
 * cast straight to a member. A value that matches no listed code still casts without error, but it
 * has no name, so callers must check it.
 */
namespace DortaTor.Plugins.Cores.Sharc
{
    public enum ESHARCProtocolCommand : uint
    {
        SS_CMD_BEGIN = 0xF4190BE6,
        SS_CMD_END = 0xF1D20E2D,
        SS_CMD_PARTIAL_END = 0xE1D21E2D,
        SS_CMD_PROGRAM_APP = 0xF5440ABB,
        SS_CMD_PROGRAM_SSN = 0xFAAD0552,
        SS_CMD_PROGRAM_SSNB = 0xAAD4552B,
        SS_CMD_PARAM_SAFE = 0xA5015AFE,
        SS_CMD_PARAM_NO_SAFE = 0xFFA1F05E,
        SS_CMD_DATA = 0x2525DADA,

        SS_CMD_CMD1 = 0xF3F20C0D,
        SS_CMD_CMD2 = 0xF3E20C1D,
        SS_CMD_CMD3 = 0xF3D20C2D,
        SS_CMD_CMD4 = 0xF3C20C3D,
        SS_CMD_CMD5 = 0xF3B20C4D,
        SS_CMD_CMD6 = 0xF3A20C5D,
        SS_CMD_CMD7 = 0xF3920C6D,

        /// <summary>
        /// The SS_CMD_BK_ codes are grouped apart, and each is below 0x01000000.
        /// </summary>
        SS_CMD_BK_MIPS_VALUE = 0x00CE6319,
        SS_CMD_BK_DC_MIPS_VALUE = 0x00DC6239,
        SS_CMD_BK_VERSION_INFO = 0x003EDC12,
        SS_CMD_BK_READ_VALUE = 0x00BC543A,
        SS_CMD_BK_ERROR_CODE = 0x00F7E808
    }
}
