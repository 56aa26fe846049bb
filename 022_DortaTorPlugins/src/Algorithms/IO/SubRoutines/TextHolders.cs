// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for the IO subroutines of CascadeOrT3Control.cs.
namespace DortaTor.Plugins.Algorithms.IO.SubRoutines
{
    /// <summary>DSP code text and subroutine names of the control-port subroutines in CascadeOrT3Control.cs.</summary>
    internal static class S300IOCommon
    {
        /// <summary>
        /// Callers in CascadeOrT3Control.cs reach these as S300IOCommon members, so renaming the
        /// class or a member breaks those references at compile time.
        /// </summary>
        internal const string FRAME_DELAY = "[hidden FRAME_DELAY]";
        internal const string FRAME_DELAY_H_FRAME = "[hidden FRAME_DELAY_H_FRAME]";
        internal const string FRAME_DELAY_SPIHD = "[hidden FRAME_DELAY_SPIHD]";
        internal const string FRAME_SYNC_EN = "[hidden FRAME_SYNC_EN]";
        internal const string IO_COMPLETED_CTL = "[hidden IO_COMPLETED_CTL]";
        internal const string IO_COMPLETED_DATA = "[hidden IO_COMPLETED_DATA]";
        /// <summary>
        /// Variants differ only by suffix (_CTL, _DATA, _SPIHD); each is a separate constant, so
        /// callers must name the exact one they need.
        /// </summary>
        internal const string MC_BUFF_WR_IND_CTL = "[hidden MC_BUFF_WR_IND_CTL]";
        internal const string MC_BUFF_WR_IND_CTL_SPIHD = "[hidden MC_BUFF_WR_IND_CTL_SPIHD]";
        internal const string MC_BUFF_WR_IND_DATA = "[hidden MC_BUFF_WR_IND_DATA]";
        internal const string MC_BUFF_WR_IND_DATA_SPIHD = "[hidden MC_BUFF_WR_IND_DATA_SPIHD]";
        internal const string MC_ISR_POLLING_HANDSHAKE = "[hidden MC_ISR_POLLING_HANDSHAKE]";
        internal const string MC_PORT = "[hidden MC_PORT]";
        internal const string MC_PORT_CTL = "[hidden MC_PORT_CTL]";
        internal const string MC_PORT_DATA = "[hidden MC_PORT_DATA]";
        internal const string MC_PORT_MCLK = "[hidden MC_PORT_MCLK]";
        internal const string MC_PORT_MCLK_256 = "[hidden MC_PORT_MCLK_256]";
        internal const string SOFTPORT = "[hidden SOFTPORT]";
        internal const string SOFTPORT_SAMPLE_START = "[hidden SOFTPORT_SAMPLE_START]";
    }
}
