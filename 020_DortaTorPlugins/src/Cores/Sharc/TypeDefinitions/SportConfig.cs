/*
 * Holds the settings for one serial port as plain get/set properties. These are its number and
 * half, frame-sync and bit-clock polarity, operating mode, and word length. They also include
 * primary and secondary DAI and DAI-pin selections, an EnableSec value and a channel count. The
 * constructor sets some defaults, and every field it leaves alone keeps the C# zero default.
 */
namespace DortaTor.Plugins.Cores.Sharc.TypeDefinitions
{
    public class SportConfig
    {
        /// <summary>
        /// Explicit values make a cast to int give 0 for RisingEdge and 1 for FallingEdge.
        /// </summary>
        public enum ClockPolarity
        {
            RisingEdge = 0,
            FallingEdge = 1
        }

        /// <summary>
        /// Values 0 to 4 are fixed explicitly, so casts to int do not shift if members are
        /// reordered; AUTO is 4.
        /// </summary>
        public enum SportOperationMode
        {
            I2S = 0,
            TDM4 = 1,
            TDM8 = 2,
            TDM16 = 3,
            AUTO = 4
        }

        private int m_SportNumber;
        private int m_SportHalf;
        private ClockPolarity m_FrameSyncPolarity;
        private ClockPolarity m_BitClockSyncPolarity;
        private SportOperationMode m_OpMode;
        private int m_SerialWordLength;
        private int m_DAISelectionForData;
        private int m_DAIPinSelectionForData;
        private int m_DAISelectionForDataSec;
        private int m_DAIPinSelectionForDataSec;
        private int m_EnableSec;
        private int m_NumSportChannels;

        public int SportNumber
        {
            get { return m_SportNumber; }
            set { m_SportNumber = value; }
        }
        public int SportHalf
        {
            get { return m_SportHalf; }
            set { m_SportHalf = value; }
        }
        public ClockPolarity FrameSyncPolarity
        {
            get { return m_FrameSyncPolarity; }
            set { m_FrameSyncPolarity = value; }
        }
        public ClockPolarity BitClockSyncPolarity
        {
            get { return m_BitClockSyncPolarity; }
            set { m_BitClockSyncPolarity = value; }
        }
        public SportOperationMode OpMode
        {
            get { return m_OpMode; }
            set { m_OpMode = value; }
        }
        public int SerialWordLength
        {
            get { return m_SerialWordLength; }
            set { m_SerialWordLength = value; }
        }
        public int DAISelectionForData
        {
            get { return m_DAISelectionForData; }
            set { m_DAISelectionForData = value; }
        }
        public int DAIPinSelectionForData
        {
            get { return m_DAIPinSelectionForData; }
            set { m_DAIPinSelectionForData = value; }
        }
        public int DAISelectionForDataSec
        {
            get { return m_DAISelectionForDataSec; }
            set { m_DAISelectionForDataSec = value; }
        }
        public int DAIPinSelectionForDataSec
        {
            get { return m_DAIPinSelectionForDataSec; }
            set { m_DAIPinSelectionForDataSec = value; }
        }
        public int EnableSec
        {
            get { return m_EnableSec; }
            set { m_EnableSec = value; }
        }
        public int NumSportChannels
        {
            get { return m_NumSportChannels; }
            set { m_NumSportChannels = value; }
        }

        /// <summary>
        /// Defaults are a falling-edge bit clock, TDM8, 32-bit words, pin selection 1 for primary
        /// and secondary data, and one channel. Fields left untouched stay zero, so
        /// FrameSyncPolarity starts as RisingEdge. SportNumber, SportHalf, both DAI selections and
        /// EnableSec all start at 0.
        /// </summary>
        public SportConfig()
        {
            m_BitClockSyncPolarity = ClockPolarity.FallingEdge;
            m_OpMode = SportOperationMode.TDM8;
            m_SerialWordLength = 32;
            m_DAIPinSelectionForData = 1;
            m_DAIPinSelectionForDataSec = 1;
            m_NumSportChannels = 1;
        }
    }
}
