/*
 * Exposes a long, flat set of register handles as read-only virtual properties on the partial
 * ADAU145XRegisters class, which derives from SigmaRegisters and implements
 * ISigma300CoreRegisters. Each getter returns one field of type Register and does nothing else: no
 * computation, caching, validation or side effects. Reading a property any number of times
 * therefore yields the same reference as long as its field is unchanged. Properties are grouped by
 * name prefix and numbered consecutively within each group. Because every property is virtual, a
 * derived class can substitute a different Register for any single entry without touching the
 * rest.
 */
namespace DortaTor.Plugins.Processors.Sigma300
{
    using DortaTor.TypeDefinitions.Data;

    public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// The MPn_WRITE group in this class runs from index 5 to 13, nine properties in total, and
        /// each returns the field with the same number, so MP9_WRITE returns mp9Write. If a field
        /// holds null, the getter hands back null as is, because nothing here checks it.
        /// </summary>
        public virtual Register MP5_WRITE { get { return mp5Write; } }
        public virtual Register MP6_WRITE { get { return mp6Write; } }
        public virtual Register MP7_WRITE { get { return mp7Write; } }
        public virtual Register MP8_WRITE { get { return mp8Write; } }
        public virtual Register MP9_WRITE { get { return mp9Write; } }
        public virtual Register MP10_WRITE { get { return mp10Write; } }
        public virtual Register MP11_WRITE { get { return mp11Write; } }
        public virtual Register MP12_WRITE { get { return mp12Write; } }
        public virtual Register MP13_WRITE { get { return mp13Write; } }
        /// <summary>
        /// The MPn_READ group spans indices 0 through 13, fourteen properties, one for each field
        /// from mp0Read to mp13Read. When adding or editing an entry, keep the index in the
        /// property name and the index in the field name identical. The compiler only requires that
        /// the field exists and has type Register, so a mismatched pair such as MP4_READ returning
        /// mp5Read would build without error.
        /// </summary>
        public virtual Register MP0_READ { get { return mp0Read; } }
        public virtual Register MP1_READ { get { return mp1Read; } }
        public virtual Register MP2_READ { get { return mp2Read; } }
        public virtual Register MP3_READ { get { return mp3Read; } }
        public virtual Register MP4_READ { get { return mp4Read; } }
        public virtual Register MP5_READ { get { return mp5Read; } }
        public virtual Register MP6_READ { get { return mp6Read; } }
        public virtual Register MP7_READ { get { return mp7Read; } }
        public virtual Register MP8_READ { get { return mp8Read; } }
        public virtual Register MP9_READ { get { return mp9Read; } }
        public virtual Register MP10_READ { get { return mp10Read; } }
        public virtual Register MP11_READ { get { return mp11Read; } }
        public virtual Register MP12_READ { get { return mp12Read; } }
        public virtual Register MP13_READ { get { return mp13Read; } }
        /// <summary>
        /// BCLK pins come as four inputs (0 to 3) and four outputs (0 to 3), eight properties in
        /// all. The LRCLK and SDATA groups below repeat exactly this layout, giving 24 clock and
        /// data pin properties altogether.
        /// </summary>
        public virtual Register BCLK_IN0_PIN { get { return bclkIn0Pin; } }
        public virtual Register BCLK_IN1_PIN { get { return bclkIn1Pin; } }
        public virtual Register BCLK_IN2_PIN { get { return bclkIn2Pin; } }
        public virtual Register BCLK_IN3_PIN { get { return bclkIn3Pin; } }
        public virtual Register BCLK_OUT0_PIN { get { return bclkOut0Pin; } }
        public virtual Register BCLK_OUT1_PIN { get { return bclkOut1Pin; } }
        public virtual Register BCLK_OUT2_PIN { get { return bclkOut2Pin; } }
        public virtual Register BCLK_OUT3_PIN { get { return bclkOut3Pin; } }
        /// <summary>
        /// Same layout as the BCLK group, inputs 0 to 3 then outputs 0 to 3; LRCLK_OUT2_PIN, for
        /// instance, returns lrclkOut2Pin.
        /// </summary>
        public virtual Register LRCLK_IN0_PIN { get { return lrclkIn0Pin; } }
        public virtual Register LRCLK_IN1_PIN { get { return lrclkIn1Pin; } }
        public virtual Register LRCLK_IN2_PIN { get { return lrclkIn2Pin; } }
        public virtual Register LRCLK_IN3_PIN { get { return lrclkIn3Pin; } }
        public virtual Register LRCLK_OUT0_PIN { get { return lrclkOut0Pin; } }
        public virtual Register LRCLK_OUT1_PIN { get { return lrclkOut1Pin; } }
        public virtual Register LRCLK_OUT2_PIN { get { return lrclkOut2Pin; } }
        public virtual Register LRCLK_OUT3_PIN { get { return lrclkOut3Pin; } }
        /// <summary>
        /// SDATA inputs 0 to 3 return sdataIn0Pin through sdataIn3Pin.
        /// </summary>
        public virtual Register SDATA_IN0_PIN { get { return sdataIn0Pin; } }
        public virtual Register SDATA_IN1_PIN { get { return sdataIn1Pin; } }
        public virtual Register SDATA_IN2_PIN { get { return sdataIn2Pin; } }
        public virtual Register SDATA_IN3_PIN { get { return sdataIn3Pin; } }
        /// <summary>
        /// The outputs mirror the inputs. Field names drop the underscores and capitalize each
        /// following word, so SDATA_OUT3_PIN maps to sdataOut3Pin.
        /// </summary>
        public virtual Register SDATA_OUT0_PIN { get { return sdataOut0Pin; } }
        public virtual Register SDATA_OUT1_PIN { get { return sdataOut1Pin; } }
        public virtual Register SDATA_OUT2_PIN { get { return sdataOut2Pin; } }
        public virtual Register SDATA_OUT3_PIN { get { return sdataOut3Pin; } }
        /// <summary>
        /// A single unnumbered pin entry that returns spdifTxPin.
        /// </summary>
        public virtual Register SPDIF_TX_PIN { get { return spdifTxPin; } }
        /// <summary>
        /// Names that join two roles, such as SCLK_SCL_PIN and MOSI_ADDR1_PIN, map word by word to
        /// sclkSclPin and mosiAddr1Pin, and the digit stays attached to the word before it.
        /// </summary>
        public virtual Register SCLK_SCL_PIN { get { return sclkSclPin; } }
        public virtual Register MISO_SDA_PIN { get { return misoSdaPin; } }
        public virtual Register SS_PIN { get { return ssPin; } }
        public virtual Register MOSI_ADDR1_PIN { get { return mosiAddr1Pin; } }
        /// <summary>
        /// The _M_ variants are separate properties backed by their own fields. SS_M_PIN returns
        /// ssMPin, not ssPin, so overriding one property of such a pair leaves the other unchanged.
        /// </summary>
        public virtual Register SCLK_SCL_M_PIN { get { return sclkSclMPin; } }
        public virtual Register MISO_SDA_M_PIN { get { return misoSdaMPin; } }
        public virtual Register SS_M_PIN { get { return ssMPin; } }
        public virtual Register MOSI_M_PIN { get { return mosiMPin; } }
        /// <summary>
        /// MP6_PIN and MP7_PIN return mp6Pin and mp7Pin. These fields are distinct from mp6Write,
        /// mp6Read and the matching MP7 fields above, so each of the three roles per number can be
        /// overridden on its own.
        /// </summary>
        public virtual Register MP6_PIN { get { return mp6Pin; } }
        public virtual Register MP7_PIN { get { return mp7Pin; } }
        /// <summary>
        /// The last pin entry, which returns clkoutPin.
        /// </summary>
        public virtual Register CLKOUT_PIN { get { return clkoutPin; } }
        /// <summary>
        /// Two power-enable properties, indices 0 and 1.
        /// </summary>
        public virtual Register POWER_ENABLE0 { get { return powerEnable0; } }
        public virtual Register POWER_ENABLE1 { get { return powerEnable1; } }
        /// <summary>
        /// Eight ASRC_INPUT properties, 0 through 7, each returning asrcInputN. The ASRC_OUT_RATE
        /// group below uses the same eight indices, so index n in one group lines up by number with
        /// index n in the other.
        /// </summary>
        public virtual Register ASRC_INPUT0 { get { return asrcInput0; } }
        public virtual Register ASRC_INPUT1 { get { return asrcInput1; } }
        public virtual Register ASRC_INPUT2 { get { return asrcInput2; } }
        public virtual Register ASRC_INPUT3 { get { return asrcInput3; } }
        public virtual Register ASRC_INPUT4 { get { return asrcInput4; } }
        public virtual Register ASRC_INPUT5 { get { return asrcInput5; } }
        public virtual Register ASRC_INPUT6 { get { return asrcInput6; } }
        public virtual Register ASRC_INPUT7 { get { return asrcInput7; } }
        /// <summary>
        /// ASRC_OUT_RATE0 to ASRC_OUT_RATE7 return asrcOutRate0 to asrcOutRate7, matching the eight
        /// ASRC_INPUT entries one for one.
        /// </summary>
        public virtual Register ASRC_OUT_RATE0 { get { return asrcOutRate0; } }
        public virtual Register ASRC_OUT_RATE1 { get { return asrcOutRate1; } }
        public virtual Register ASRC_OUT_RATE2 { get { return asrcOutRate2; } }
        public virtual Register ASRC_OUT_RATE3 { get { return asrcOutRate3; } }
        public virtual Register ASRC_OUT_RATE4 { get { return asrcOutRate4; } }
        public virtual Register ASRC_OUT_RATE5 { get { return asrcOutRate5; } }
        public virtual Register ASRC_OUT_RATE6 { get { return asrcOutRate6; } }
        public virtual Register ASRC_OUT_RATE7 { get { return asrcOutRate7; } }
        /// <summary>
        /// SOUT_SOURCE is the largest numbered group here, 24 properties numbered 0 to 23. Fields
        /// for two-digit indices keep both digits, so SOUT_SOURCE17 returns soutSource17.
        /// </summary>
        public virtual Register SOUT_SOURCE0 { get { return soutSource0; } }
        public virtual Register SOUT_SOURCE1 { get { return soutSource1; } }
        public virtual Register SOUT_SOURCE2 { get { return soutSource2; } }
        public virtual Register SOUT_SOURCE3 { get { return soutSource3; } }
        public virtual Register SOUT_SOURCE4 { get { return soutSource4; } }
        public virtual Register SOUT_SOURCE5 { get { return soutSource5; } }
        public virtual Register SOUT_SOURCE6 { get { return soutSource6; } }
        public virtual Register SOUT_SOURCE7 { get { return soutSource7; } }
        public virtual Register SOUT_SOURCE8 { get { return soutSource8; } }
        public virtual Register SOUT_SOURCE9 { get { return soutSource9; } }
        public virtual Register SOUT_SOURCE10 { get { return soutSource10; } }
        public virtual Register SOUT_SOURCE11 { get { return soutSource11; } }
        public virtual Register SOUT_SOURCE12 { get { return soutSource12; } }
        public virtual Register SOUT_SOURCE13 { get { return soutSource13; } }
        public virtual Register SOUT_SOURCE14 { get { return soutSource14; } }
        public virtual Register SOUT_SOURCE15 { get { return soutSource15; } }
        public virtual Register SOUT_SOURCE16 { get { return soutSource16; } }
        public virtual Register SOUT_SOURCE17 { get { return soutSource17; } }
        public virtual Register SOUT_SOURCE18 { get { return soutSource18; } }
        public virtual Register SOUT_SOURCE19 { get { return soutSource19; } }
        public virtual Register SOUT_SOURCE20 { get { return soutSource20; } }
        public virtual Register SOUT_SOURCE21 { get { return soutSource21; } }
        public virtual Register SOUT_SOURCE22 { get { return soutSource22; } }
        public virtual Register SOUT_SOURCE23 { get { return soutSource23; } }
        /// <summary>
        /// The mapping from property name to field name is not purely mechanical: SPDIFTX_INPUT has
        /// no underscore between its first two words, yet it still returns spdifTxInput.
        /// </summary>
        public virtual Register SPDIFTX_INPUT { get { return spdifTxInput; } }
        /// <summary>
        /// SERIAL_BYTE_a_b uses two indices, a from 0 to 7 and b either 0 or 1, listed with a as
        /// the outer index, which gives 8 × 2 = 16 properties. For example, SERIAL_BYTE_3_1 sits at
        /// zero-based position 3 × 2 + 1 = 7 in the group and returns serialByte3_1. Unlike the
        /// other groups, these fields keep an underscore between the two digits.
        /// </summary>
        public virtual Register SERIAL_BYTE_0_0 { get { return serialByte0_0; } }
        public virtual Register SERIAL_BYTE_0_1 { get { return serialByte0_1; } }
        public virtual Register SERIAL_BYTE_1_0 { get { return serialByte1_0; } }
        public virtual Register SERIAL_BYTE_1_1 { get { return serialByte1_1; } }
        public virtual Register SERIAL_BYTE_2_0 { get { return serialByte2_0; } }
        public virtual Register SERIAL_BYTE_2_1 { get { return serialByte2_1; } }
        public virtual Register SERIAL_BYTE_3_0 { get { return serialByte3_0; } }
        public virtual Register SERIAL_BYTE_3_1 { get { return serialByte3_1; } }
        public virtual Register SERIAL_BYTE_4_0 { get { return serialByte4_0; } }
        public virtual Register SERIAL_BYTE_4_1 { get { return serialByte4_1; } }
        public virtual Register SERIAL_BYTE_5_0 { get { return serialByte5_0; } }
        public virtual Register SERIAL_BYTE_5_1 { get { return serialByte5_1; } }
        public virtual Register SERIAL_BYTE_6_0 { get { return serialByte6_0; } }
        public virtual Register SERIAL_BYTE_6_1 { get { return serialByte6_1; } }
        public virtual Register SERIAL_BYTE_7_0 { get { return serialByte7_0; } }
        public virtual Register SERIAL_BYTE_7_1 { get { return serialByte7_1; } }
        /// <summary>
        /// The SPDIF control and status properties from here through SPDIF_TX_AUXBIT_SOURCE are
        /// single, unnumbered entries. Capitalization in their field names does not always follow
        /// the underscores: SPDIF_RX_COMPRMODE returns spdifRxComprMode, and SPDIF_RX_AUXBIT_READY
        /// returns spdifRxAuxbitReady.
        /// </summary>
        public virtual Register SPDIF_LOCK_DET { get { return spdifLockDet; } }
        public virtual Register SPDIF_RX_CTRL { get { return spdifRxCtrl; } }
        public virtual Register SPDIF_RX_DECODE { get { return spdifRxDecode; } }
        public virtual Register SPDIF_RX_COMPRMODE { get { return spdifRxComprMode; } }
        public virtual Register SPDIF_RESTART { get { return spdifRestart; } }
        public virtual Register SPDIF_LOSS_OF_LOCK { get { return spdifLossOfLock; } }
        public virtual Register SPDIF_AUX_EN { get { return spdifAuxEn; } }
        public virtual Register SPDIF_RX_AUXBIT_READY { get { return spdifRxAuxbitReady; } }
        /// <summary>
        /// The transmit entries SPDIF_TX_EN, SPDIF_TX_CTRL and SPDIF_TX_AUXBIT_SOURCE return
        /// spdifTxEn, spdifTxCtrl and spdifTxAuxbitSource. They are separate from SPDIF_TX_PIN and
        /// SPDIFTX_INPUT earlier in the class.
        /// </summary>
        public virtual Register SPDIF_TX_EN { get { return spdifTxEn; } }
        public virtual Register SPDIF_TX_CTRL { get { return spdifTxCtrl; } }
        public virtual Register SPDIF_TX_AUXBIT_SOURCE { get { return spdifTxAuxbitSource; } }
        /// <summary>
        /// The receive groups that follow (CS, PB and UD) each split into LEFT and RIGHT halves
        /// numbered from 0. CS has 12 entries per side, 0 to 11, for 24 properties in total;
        /// SPDIF_RX_CS_LEFT_10 returns spdifRxCsLeft10.
        /// </summary>
        public virtual Register SPDIF_RX_CS_LEFT_0 { get { return spdifRxCsLeft0; } }
        public virtual Register SPDIF_RX_CS_LEFT_1 { get { return spdifRxCsLeft1; } }
        public virtual Register SPDIF_RX_CS_LEFT_2 { get { return spdifRxCsLeft2; } }
        public virtual Register SPDIF_RX_CS_LEFT_3 { get { return spdifRxCsLeft3; } }
        public virtual Register SPDIF_RX_CS_LEFT_4 { get { return spdifRxCsLeft4; } }
        public virtual Register SPDIF_RX_CS_LEFT_5 { get { return spdifRxCsLeft5; } }
        public virtual Register SPDIF_RX_CS_LEFT_6 { get { return spdifRxCsLeft6; } }
        public virtual Register SPDIF_RX_CS_LEFT_7 { get { return spdifRxCsLeft7; } }
        public virtual Register SPDIF_RX_CS_LEFT_8 { get { return spdifRxCsLeft8; } }
        public virtual Register SPDIF_RX_CS_LEFT_9 { get { return spdifRxCsLeft9; } }
        public virtual Register SPDIF_RX_CS_LEFT_10 { get { return spdifRxCsLeft10; } }
        public virtual Register SPDIF_RX_CS_LEFT_11 { get { return spdifRxCsLeft11; } }
        /// <summary>
        /// The RIGHT side uses the same 0 to 11 numbering as the LEFT, so SPDIF_RX_CS_RIGHT_n pairs
        /// by number with SPDIF_RX_CS_LEFT_n.
        /// </summary>
        public virtual Register SPDIF_RX_CS_RIGHT_0 { get { return spdifRxCsRight0; } }
        public virtual Register SPDIF_RX_CS_RIGHT_1 { get { return spdifRxCsRight1; } }
        public virtual Register SPDIF_RX_CS_RIGHT_2 { get { return spdifRxCsRight2; } }
        public virtual Register SPDIF_RX_CS_RIGHT_3 { get { return spdifRxCsRight3; } }
        public virtual Register SPDIF_RX_CS_RIGHT_4 { get { return spdifRxCsRight4; } }
        public virtual Register SPDIF_RX_CS_RIGHT_5 { get { return spdifRxCsRight5; } }
        public virtual Register SPDIF_RX_CS_RIGHT_6 { get { return spdifRxCsRight6; } }
        public virtual Register SPDIF_RX_CS_RIGHT_7 { get { return spdifRxCsRight7; } }
        public virtual Register SPDIF_RX_CS_RIGHT_8 { get { return spdifRxCsRight8; } }
        public virtual Register SPDIF_RX_CS_RIGHT_9 { get { return spdifRxCsRight9; } }
        public virtual Register SPDIF_RX_CS_RIGHT_10 { get { return spdifRxCsRight10; } }
        public virtual Register SPDIF_RX_CS_RIGHT_11 { get { return spdifRxCsRight11; } }
        /// <summary>
        /// PB follows the same 12-per-side layout as CS: LEFT 0 to 11 here, then RIGHT 0 to 11,
        /// another 24 properties.
        /// </summary>
        public virtual Register SPDIF_RX_PB_LEFT_0 { get { return spdifRxPbLeft0; } }
        public virtual Register SPDIF_RX_PB_LEFT_1 { get { return spdifRxPbLeft1; } }
        public virtual Register SPDIF_RX_PB_LEFT_2 { get { return spdifRxPbLeft2; } }
        public virtual Register SPDIF_RX_PB_LEFT_3 { get { return spdifRxPbLeft3; } }
        public virtual Register SPDIF_RX_PB_LEFT_4 { get { return spdifRxPbLeft4; } }
        public virtual Register SPDIF_RX_PB_LEFT_5 { get { return spdifRxPbLeft5; } }
        public virtual Register SPDIF_RX_PB_LEFT_6 { get { return spdifRxPbLeft6; } }
        public virtual Register SPDIF_RX_PB_LEFT_7 { get { return spdifRxPbLeft7; } }
        public virtual Register SPDIF_RX_PB_LEFT_8 { get { return spdifRxPbLeft8; } }
        public virtual Register SPDIF_RX_PB_LEFT_9 { get { return spdifRxPbLeft9; } }
        public virtual Register SPDIF_RX_PB_LEFT_10 { get { return spdifRxPbLeft10; } }
        public virtual Register SPDIF_RX_PB_LEFT_11 { get { return spdifRxPbLeft11; } }
        /// <summary>
        /// PB RIGHT returns spdifRxPbRight0 through spdifRxPbRight11, matching the LEFT indices one
        /// for one.
        /// </summary>
        public virtual Register SPDIF_RX_PB_RIGHT_0 { get { return spdifRxPbRight0; } }
        public virtual Register SPDIF_RX_PB_RIGHT_1 { get { return spdifRxPbRight1; } }
        public virtual Register SPDIF_RX_PB_RIGHT_2 { get { return spdifRxPbRight2; } }
        public virtual Register SPDIF_RX_PB_RIGHT_3 { get { return spdifRxPbRight3; } }
        public virtual Register SPDIF_RX_PB_RIGHT_4 { get { return spdifRxPbRight4; } }
        public virtual Register SPDIF_RX_PB_RIGHT_5 { get { return spdifRxPbRight5; } }
        public virtual Register SPDIF_RX_PB_RIGHT_6 { get { return spdifRxPbRight6; } }
        public virtual Register SPDIF_RX_PB_RIGHT_7 { get { return spdifRxPbRight7; } }
        public virtual Register SPDIF_RX_PB_RIGHT_8 { get { return spdifRxPbRight8; } }
        public virtual Register SPDIF_RX_PB_RIGHT_9 { get { return spdifRxPbRight9; } }
        public virtual Register SPDIF_RX_PB_RIGHT_10 { get { return spdifRxPbRight10; } }
        public virtual Register SPDIF_RX_PB_RIGHT_11 { get { return spdifRxPbRight11; } }
        /// <summary>
        /// UD LEFT spans 0 to 11, twelve properties returning spdifRxUdLeft0 through
        /// spdifRxUdLeft11.
        /// </summary>
        public virtual Register SPDIF_RX_UD_LEFT_0 { get { return spdifRxUdLeft0; } }
        public virtual Register SPDIF_RX_UD_LEFT_1 { get { return spdifRxUdLeft1; } }
        public virtual Register SPDIF_RX_UD_LEFT_2 { get { return spdifRxUdLeft2; } }
        public virtual Register SPDIF_RX_UD_LEFT_3 { get { return spdifRxUdLeft3; } }
        public virtual Register SPDIF_RX_UD_LEFT_4 { get { return spdifRxUdLeft4; } }
        public virtual Register SPDIF_RX_UD_LEFT_5 { get { return spdifRxUdLeft5; } }
        public virtual Register SPDIF_RX_UD_LEFT_6 { get { return spdifRxUdLeft6; } }
        public virtual Register SPDIF_RX_UD_LEFT_7 { get { return spdifRxUdLeft7; } }
        public virtual Register SPDIF_RX_UD_LEFT_8 { get { return spdifRxUdLeft8; } }
        public virtual Register SPDIF_RX_UD_LEFT_9 { get { return spdifRxUdLeft9; } }
        public virtual Register SPDIF_RX_UD_LEFT_10 { get { return spdifRxUdLeft10; } }
        public virtual Register SPDIF_RX_UD_LEFT_11 { get { return spdifRxUdLeft11; } }
        /// <summary>
        /// UD RIGHT in this class covers indices 0 to 6, seven properties. Code that builds
        /// property names from a pattern should check which indices exist here rather than assume
        /// twelve.
        /// </summary>
        public virtual Register SPDIF_RX_UD_RIGHT_0 { get { return spdifRxUdRight0; } }
        public virtual Register SPDIF_RX_UD_RIGHT_1 { get { return spdifRxUdRight1; } }
        public virtual Register SPDIF_RX_UD_RIGHT_2 { get { return spdifRxUdRight2; } }
        public virtual Register SPDIF_RX_UD_RIGHT_3 { get { return spdifRxUdRight3; } }
        public virtual Register SPDIF_RX_UD_RIGHT_4 { get { return spdifRxUdRight4; } }
        public virtual Register SPDIF_RX_UD_RIGHT_5 { get { return spdifRxUdRight5; } }
        /// <summary>
        /// The final entry returns spdifRxUdRight6. Like every getter above, it can be overridden
        /// in a subclass, but code that reads the field spdifRxUdRight6 directly still sees the
        /// field itself, not the override.
        /// </summary>
        public virtual Register SPDIF_RX_UD_RIGHT_6 { get { return spdifRxUdRight6; } }
    }
}
