/*
 * Publishes 183 S/PDIF-related registers of ADAU1467Registers as public virtual read-only
 * properties. Each property simply returns a backing field named after it. A read is one step: the
 * caller gets whatever Register the matching field holds, with no lookup, validation or caching in
 * between. The entries start with three single TX settings. After those come blocks of twelve,
 * indexed 0 to 11, for each mix of direction (RX or TX), group (CS, PB, UD or VB) and side (LEFT
 * or RIGHT). No property depends on another and no call order is imposed, but a field that was
 * never assigned yields its default value.
 */
namespace DortaTor.Plugins.Processors.Sigma350
{
    using DortaTor.TypeDefinitions.Data;

    public partial class ADAU1467Registers : SigmaRegisters, ISigma350CoreRegisters
    {
        /// <summary>
        /// SPDIF_TX_EN, SPDIF_TX_CTRL and SPDIF_TX_AUXBIT_SOURCE are the only unindexed entries
        /// here; every other property belongs to a twelve-member block. Every getter is virtual, so
        /// a subclass can override one to supply a different Register, and code reading that
        /// property through this class then gets the override instead of the field.
        /// </summary>
        public virtual Register SPDIF_TX_EN { get { return this.spdifTxEn; } }
        /// <summary>
        /// Each property name is the register name in upper case with underscores. Its backing
        /// field uses the same words in camel case with the underscores removed, so SPDIF_TX_CTRL
        /// reads spdifTxCtrl. Keep this pairing exact when editing: a getter that returns the wrong
        /// field still compiles and quietly exposes another register.
        /// </summary>
        public virtual Register SPDIF_TX_CTRL { get { return this.spdifTxCtrl; } }
        /// <summary>
        /// The field keeps AUXBIT as one word, spdifTxAuxbitSource, with only the first letter of
        /// each part raised. Renaming the property breaks every caller that uses it by name, and
        /// renaming the field means changing this getter too.
        /// </summary>
        public virtual Register SPDIF_TX_AUXBIT_SOURCE { get { return this.spdifTxAuxbitSource; } }
        /// <summary>
        /// Start of the RX CS LEFT block, indexes 0 through 11. The numeric suffix moves unchanged
        /// from property to field, so SPDIF_RX_CS_LEFT_0 returns spdifRxCsLeft0 and
        /// SPDIF_RX_CS_LEFT_11 returns spdifRxCsLeft11. No array sits behind a block, so a caller
        /// wanting all twelve must name each property, and an index outside 0 to 11 has no property
        /// at all.
        /// </summary>
        public virtual Register SPDIF_RX_CS_LEFT_0 { get { return this.spdifRxCsLeft0; } }
        public virtual Register SPDIF_RX_CS_LEFT_1 { get { return this.spdifRxCsLeft1; } }
        public virtual Register SPDIF_RX_CS_LEFT_2 { get { return this.spdifRxCsLeft2; } }
        public virtual Register SPDIF_RX_CS_LEFT_3 { get { return this.spdifRxCsLeft3; } }
        public virtual Register SPDIF_RX_CS_LEFT_4 { get { return this.spdifRxCsLeft4; } }
        public virtual Register SPDIF_RX_CS_LEFT_5 { get { return this.spdifRxCsLeft5; } }
        public virtual Register SPDIF_RX_CS_LEFT_6 { get { return this.spdifRxCsLeft6; } }
        public virtual Register SPDIF_RX_CS_LEFT_7 { get { return this.spdifRxCsLeft7; } }
        public virtual Register SPDIF_RX_CS_LEFT_8 { get { return this.spdifRxCsLeft8; } }
        public virtual Register SPDIF_RX_CS_LEFT_9 { get { return this.spdifRxCsLeft9; } }
        public virtual Register SPDIF_RX_CS_LEFT_10 { get { return this.spdifRxCsLeft10; } }
        public virtual Register SPDIF_RX_CS_LEFT_11 { get { return this.spdifRxCsLeft11; } }
        /// <summary>
        /// RX CS RIGHT mirrors the LEFT block one for one, and the same index on each side gives
        /// the paired register. For example, SPDIF_RX_CS_RIGHT_5 sits beside SPDIF_RX_CS_LEFT_5,
        /// and its field swaps Left for Right: spdifRxCsRight5.
        /// </summary>
        public virtual Register SPDIF_RX_CS_RIGHT_0 { get { return this.spdifRxCsRight0; } }
        public virtual Register SPDIF_RX_CS_RIGHT_1 { get { return this.spdifRxCsRight1; } }
        public virtual Register SPDIF_RX_CS_RIGHT_2 { get { return this.spdifRxCsRight2; } }
        public virtual Register SPDIF_RX_CS_RIGHT_3 { get { return this.spdifRxCsRight3; } }
        public virtual Register SPDIF_RX_CS_RIGHT_4 { get { return this.spdifRxCsRight4; } }
        public virtual Register SPDIF_RX_CS_RIGHT_5 { get { return this.spdifRxCsRight5; } }
        public virtual Register SPDIF_RX_CS_RIGHT_6 { get { return this.spdifRxCsRight6; } }
        public virtual Register SPDIF_RX_CS_RIGHT_7 { get { return this.spdifRxCsRight7; } }
        public virtual Register SPDIF_RX_CS_RIGHT_8 { get { return this.spdifRxCsRight8; } }
        public virtual Register SPDIF_RX_CS_RIGHT_9 { get { return this.spdifRxCsRight9; } }
        public virtual Register SPDIF_RX_CS_RIGHT_10 { get { return this.spdifRxCsRight10; } }
        public virtual Register SPDIF_RX_CS_RIGHT_11 { get { return this.spdifRxCsRight11; } }
        /// <summary>
        /// RX PB uses the CS layout, twelve LEFT entries followed by twelve RIGHT entries. Counting
        /// from the first RX property, SPDIF_RX_PB_LEFT_0 is the 25th, because the two CS sides of
        /// twelve come first (2 × 12 = 24).
        /// </summary>
        public virtual Register SPDIF_RX_PB_LEFT_0 { get { return this.spdifRxPbLeft0; } }
        public virtual Register SPDIF_RX_PB_LEFT_1 { get { return this.spdifRxPbLeft1; } }
        public virtual Register SPDIF_RX_PB_LEFT_2 { get { return this.spdifRxPbLeft2; } }
        public virtual Register SPDIF_RX_PB_LEFT_3 { get { return this.spdifRxPbLeft3; } }
        public virtual Register SPDIF_RX_PB_LEFT_4 { get { return this.spdifRxPbLeft4; } }
        public virtual Register SPDIF_RX_PB_LEFT_5 { get { return this.spdifRxPbLeft5; } }
        public virtual Register SPDIF_RX_PB_LEFT_6 { get { return this.spdifRxPbLeft6; } }
        public virtual Register SPDIF_RX_PB_LEFT_7 { get { return this.spdifRxPbLeft7; } }
        public virtual Register SPDIF_RX_PB_LEFT_8 { get { return this.spdifRxPbLeft8; } }
        public virtual Register SPDIF_RX_PB_LEFT_9 { get { return this.spdifRxPbLeft9; } }
        public virtual Register SPDIF_RX_PB_LEFT_10 { get { return this.spdifRxPbLeft10; } }
        public virtual Register SPDIF_RX_PB_LEFT_11 { get { return this.spdifRxPbLeft11; } }
        /// <summary>
        /// RX PB RIGHT, indexes 0 to 11, with fields spdifRxPbRight0 to spdifRxPbRight11.
        /// SPDIF_RX_PB_RIGHT_0 is the 37th RX property (24 CS plus 12 PB LEFT before it).
        /// </summary>
        public virtual Register SPDIF_RX_PB_RIGHT_0 { get { return this.spdifRxPbRight0; } }
        public virtual Register SPDIF_RX_PB_RIGHT_1 { get { return this.spdifRxPbRight1; } }
        public virtual Register SPDIF_RX_PB_RIGHT_2 { get { return this.spdifRxPbRight2; } }
        public virtual Register SPDIF_RX_PB_RIGHT_3 { get { return this.spdifRxPbRight3; } }
        public virtual Register SPDIF_RX_PB_RIGHT_4 { get { return this.spdifRxPbRight4; } }
        public virtual Register SPDIF_RX_PB_RIGHT_5 { get { return this.spdifRxPbRight5; } }
        public virtual Register SPDIF_RX_PB_RIGHT_6 { get { return this.spdifRxPbRight6; } }
        public virtual Register SPDIF_RX_PB_RIGHT_7 { get { return this.spdifRxPbRight7; } }
        public virtual Register SPDIF_RX_PB_RIGHT_8 { get { return this.spdifRxPbRight8; } }
        public virtual Register SPDIF_RX_PB_RIGHT_9 { get { return this.spdifRxPbRight9; } }
        public virtual Register SPDIF_RX_PB_RIGHT_10 { get { return this.spdifRxPbRight10; } }
        public virtual Register SPDIF_RX_PB_RIGHT_11 { get { return this.spdifRxPbRight11; } }
        /// <summary>
        /// RX UD LEFT opens the third RX group, so SPDIF_RX_UD_LEFT_0 is the 49th RX property (2
        /// groups × 2 sides × 12 = 48 before it). The field names follow the usual rule,
        /// spdifRxUdLeft0 to spdifRxUdLeft11.
        /// </summary>
        public virtual Register SPDIF_RX_UD_LEFT_0 { get { return this.spdifRxUdLeft0; } }
        public virtual Register SPDIF_RX_UD_LEFT_1 { get { return this.spdifRxUdLeft1; } }
        public virtual Register SPDIF_RX_UD_LEFT_2 { get { return this.spdifRxUdLeft2; } }
        public virtual Register SPDIF_RX_UD_LEFT_3 { get { return this.spdifRxUdLeft3; } }
        public virtual Register SPDIF_RX_UD_LEFT_4 { get { return this.spdifRxUdLeft4; } }
        public virtual Register SPDIF_RX_UD_LEFT_5 { get { return this.spdifRxUdLeft5; } }
        public virtual Register SPDIF_RX_UD_LEFT_6 { get { return this.spdifRxUdLeft6; } }
        public virtual Register SPDIF_RX_UD_LEFT_7 { get { return this.spdifRxUdLeft7; } }
        public virtual Register SPDIF_RX_UD_LEFT_8 { get { return this.spdifRxUdLeft8; } }
        public virtual Register SPDIF_RX_UD_LEFT_9 { get { return this.spdifRxUdLeft9; } }
        public virtual Register SPDIF_RX_UD_LEFT_10 { get { return this.spdifRxUdLeft10; } }
        public virtual Register SPDIF_RX_UD_LEFT_11 { get { return this.spdifRxUdLeft11; } }
        /// <summary>
        /// RX UD RIGHT pairs index for index with UD LEFT. SPDIF_RX_UD_RIGHT_7 and
        /// SPDIF_RX_UD_LEFT_7 read spdifRxUdRight7 and spdifRxUdLeft7.
        /// </summary>
        public virtual Register SPDIF_RX_UD_RIGHT_0 { get { return this.spdifRxUdRight0; } }
        public virtual Register SPDIF_RX_UD_RIGHT_1 { get { return this.spdifRxUdRight1; } }
        public virtual Register SPDIF_RX_UD_RIGHT_2 { get { return this.spdifRxUdRight2; } }
        public virtual Register SPDIF_RX_UD_RIGHT_3 { get { return this.spdifRxUdRight3; } }
        public virtual Register SPDIF_RX_UD_RIGHT_4 { get { return this.spdifRxUdRight4; } }
        public virtual Register SPDIF_RX_UD_RIGHT_5 { get { return this.spdifRxUdRight5; } }
        public virtual Register SPDIF_RX_UD_RIGHT_6 { get { return this.spdifRxUdRight6; } }
        public virtual Register SPDIF_RX_UD_RIGHT_7 { get { return this.spdifRxUdRight7; } }
        public virtual Register SPDIF_RX_UD_RIGHT_8 { get { return this.spdifRxUdRight8; } }
        public virtual Register SPDIF_RX_UD_RIGHT_9 { get { return this.spdifRxUdRight9; } }
        public virtual Register SPDIF_RX_UD_RIGHT_10 { get { return this.spdifRxUdRight10; } }
        public virtual Register SPDIF_RX_UD_RIGHT_11 { get { return this.spdifRxUdRight11; } }
        /// <summary>
        /// RX VB is the last RX group. With four groups × two sides × twelve indexes, the RX
        /// properties total 96, running from SPDIF_RX_CS_LEFT_0 to SPDIF_RX_VB_RIGHT_11, and
        /// SPDIF_RX_VB_LEFT_0 is the 73rd of them.
        /// </summary>
        public virtual Register SPDIF_RX_VB_LEFT_0 { get { return this.spdifRxVbLeft0; } }
        public virtual Register SPDIF_RX_VB_LEFT_1 { get { return this.spdifRxVbLeft1; } }
        public virtual Register SPDIF_RX_VB_LEFT_2 { get { return this.spdifRxVbLeft2; } }
        public virtual Register SPDIF_RX_VB_LEFT_3 { get { return this.spdifRxVbLeft3; } }
        public virtual Register SPDIF_RX_VB_LEFT_4 { get { return this.spdifRxVbLeft4; } }
        public virtual Register SPDIF_RX_VB_LEFT_5 { get { return this.spdifRxVbLeft5; } }
        public virtual Register SPDIF_RX_VB_LEFT_6 { get { return this.spdifRxVbLeft6; } }
        public virtual Register SPDIF_RX_VB_LEFT_7 { get { return this.spdifRxVbLeft7; } }
        public virtual Register SPDIF_RX_VB_LEFT_8 { get { return this.spdifRxVbLeft8; } }
        public virtual Register SPDIF_RX_VB_LEFT_9 { get { return this.spdifRxVbLeft9; } }
        public virtual Register SPDIF_RX_VB_LEFT_10 { get { return this.spdifRxVbLeft10; } }
        public virtual Register SPDIF_RX_VB_LEFT_11 { get { return this.spdifRxVbLeft11; } }
        /// <summary>
        /// RX VB RIGHT, indexes 0 to 11, closes the RX set. SPDIF_RX_VB_RIGHT_11 is RX property
        /// number 96.
        /// </summary>
        public virtual Register SPDIF_RX_VB_RIGHT_0 { get { return this.spdifRxVbRight0; } }
        public virtual Register SPDIF_RX_VB_RIGHT_1 { get { return this.spdifRxVbRight1; } }
        public virtual Register SPDIF_RX_VB_RIGHT_2 { get { return this.spdifRxVbRight2; } }
        public virtual Register SPDIF_RX_VB_RIGHT_3 { get { return this.spdifRxVbRight3; } }
        public virtual Register SPDIF_RX_VB_RIGHT_4 { get { return this.spdifRxVbRight4; } }
        public virtual Register SPDIF_RX_VB_RIGHT_5 { get { return this.spdifRxVbRight5; } }
        public virtual Register SPDIF_RX_VB_RIGHT_6 { get { return this.spdifRxVbRight6; } }
        public virtual Register SPDIF_RX_VB_RIGHT_7 { get { return this.spdifRxVbRight7; } }
        public virtual Register SPDIF_RX_VB_RIGHT_8 { get { return this.spdifRxVbRight8; } }
        public virtual Register SPDIF_RX_VB_RIGHT_9 { get { return this.spdifRxVbRight9; } }
        public virtual Register SPDIF_RX_VB_RIGHT_10 { get { return this.spdifRxVbRight10; } }
        public virtual Register SPDIF_RX_VB_RIGHT_11 { get { return this.spdifRxVbRight11; } }
        /// <summary>
        /// TX blocks repeat the RX layout with TX in the property name and Tx in the field name, so
        /// SPDIF_TX_CS_LEFT_0 returns spdifTxCsLeft0. An RX and a TX property with the same group,
        /// side and index read separate fields, so swapping RX for TX in a caller changes which
        /// Register it gets.
        /// </summary>
        public virtual Register SPDIF_TX_CS_LEFT_0 { get { return this.spdifTxCsLeft0; } }
        public virtual Register SPDIF_TX_CS_LEFT_1 { get { return this.spdifTxCsLeft1; } }
        public virtual Register SPDIF_TX_CS_LEFT_2 { get { return this.spdifTxCsLeft2; } }
        public virtual Register SPDIF_TX_CS_LEFT_3 { get { return this.spdifTxCsLeft3; } }
        public virtual Register SPDIF_TX_CS_LEFT_4 { get { return this.spdifTxCsLeft4; } }
        public virtual Register SPDIF_TX_CS_LEFT_5 { get { return this.spdifTxCsLeft5; } }
        public virtual Register SPDIF_TX_CS_LEFT_6 { get { return this.spdifTxCsLeft6; } }
        public virtual Register SPDIF_TX_CS_LEFT_7 { get { return this.spdifTxCsLeft7; } }
        public virtual Register SPDIF_TX_CS_LEFT_8 { get { return this.spdifTxCsLeft8; } }
        public virtual Register SPDIF_TX_CS_LEFT_9 { get { return this.spdifTxCsLeft9; } }
        public virtual Register SPDIF_TX_CS_LEFT_10 { get { return this.spdifTxCsLeft10; } }
        public virtual Register SPDIF_TX_CS_LEFT_11 { get { return this.spdifTxCsLeft11; } }
        /// <summary>
        /// TX CS RIGHT, indexes 0 to 11, fields spdifTxCsRight0 to spdifTxCsRight11. Same
        /// side-pairing rule as RX: index n on RIGHT matches index n on LEFT.
        /// </summary>
        public virtual Register SPDIF_TX_CS_RIGHT_0 { get { return this.spdifTxCsRight0; } }
        public virtual Register SPDIF_TX_CS_RIGHT_1 { get { return this.spdifTxCsRight1; } }
        public virtual Register SPDIF_TX_CS_RIGHT_2 { get { return this.spdifTxCsRight2; } }
        public virtual Register SPDIF_TX_CS_RIGHT_3 { get { return this.spdifTxCsRight3; } }
        public virtual Register SPDIF_TX_CS_RIGHT_4 { get { return this.spdifTxCsRight4; } }
        public virtual Register SPDIF_TX_CS_RIGHT_5 { get { return this.spdifTxCsRight5; } }
        public virtual Register SPDIF_TX_CS_RIGHT_6 { get { return this.spdifTxCsRight6; } }
        public virtual Register SPDIF_TX_CS_RIGHT_7 { get { return this.spdifTxCsRight7; } }
        public virtual Register SPDIF_TX_CS_RIGHT_8 { get { return this.spdifTxCsRight8; } }
        public virtual Register SPDIF_TX_CS_RIGHT_9 { get { return this.spdifTxCsRight9; } }
        public virtual Register SPDIF_TX_CS_RIGHT_10 { get { return this.spdifTxCsRight10; } }
        public virtual Register SPDIF_TX_CS_RIGHT_11 { get { return this.spdifTxCsRight11; } }
        /// <summary>
        /// TX PB LEFT starts 24 entries into the TX blocks, after the two TX CS sides. Its fields
        /// run from spdifTxPbLeft0 to spdifTxPbLeft11.
        /// </summary>
        public virtual Register SPDIF_TX_PB_LEFT_0 { get { return this.spdifTxPbLeft0; } }
        public virtual Register SPDIF_TX_PB_LEFT_1 { get { return this.spdifTxPbLeft1; } }
        public virtual Register SPDIF_TX_PB_LEFT_2 { get { return this.spdifTxPbLeft2; } }
        public virtual Register SPDIF_TX_PB_LEFT_3 { get { return this.spdifTxPbLeft3; } }
        public virtual Register SPDIF_TX_PB_LEFT_4 { get { return this.spdifTxPbLeft4; } }
        public virtual Register SPDIF_TX_PB_LEFT_5 { get { return this.spdifTxPbLeft5; } }
        public virtual Register SPDIF_TX_PB_LEFT_6 { get { return this.spdifTxPbLeft6; } }
        public virtual Register SPDIF_TX_PB_LEFT_7 { get { return this.spdifTxPbLeft7; } }
        public virtual Register SPDIF_TX_PB_LEFT_8 { get { return this.spdifTxPbLeft8; } }
        public virtual Register SPDIF_TX_PB_LEFT_9 { get { return this.spdifTxPbLeft9; } }
        public virtual Register SPDIF_TX_PB_LEFT_10 { get { return this.spdifTxPbLeft10; } }
        public virtual Register SPDIF_TX_PB_LEFT_11 { get { return this.spdifTxPbLeft11; } }
        /// <summary>
        /// TX PB RIGHT mirrors TX PB LEFT index for index, for example SPDIF_TX_PB_RIGHT_3 reading
        /// spdifTxPbRight3.
        /// </summary>
        public virtual Register SPDIF_TX_PB_RIGHT_0 { get { return this.spdifTxPbRight0; } }
        public virtual Register SPDIF_TX_PB_RIGHT_1 { get { return this.spdifTxPbRight1; } }
        public virtual Register SPDIF_TX_PB_RIGHT_2 { get { return this.spdifTxPbRight2; } }
        public virtual Register SPDIF_TX_PB_RIGHT_3 { get { return this.spdifTxPbRight3; } }
        public virtual Register SPDIF_TX_PB_RIGHT_4 { get { return this.spdifTxPbRight4; } }
        public virtual Register SPDIF_TX_PB_RIGHT_5 { get { return this.spdifTxPbRight5; } }
        public virtual Register SPDIF_TX_PB_RIGHT_6 { get { return this.spdifTxPbRight6; } }
        public virtual Register SPDIF_TX_PB_RIGHT_7 { get { return this.spdifTxPbRight7; } }
        public virtual Register SPDIF_TX_PB_RIGHT_8 { get { return this.spdifTxPbRight8; } }
        public virtual Register SPDIF_TX_PB_RIGHT_9 { get { return this.spdifTxPbRight9; } }
        public virtual Register SPDIF_TX_PB_RIGHT_10 { get { return this.spdifTxPbRight10; } }
        public virtual Register SPDIF_TX_PB_RIGHT_11 { get { return this.spdifTxPbRight11; } }
        /// <summary>
        /// TX UD LEFT begins after 48 block entries on the TX side (CS and PB, both sides). Fields
        /// spdifTxUdLeft0 to spdifTxUdLeft11.
        /// </summary>
        public virtual Register SPDIF_TX_UD_LEFT_0 { get { return this.spdifTxUdLeft0; } }
        public virtual Register SPDIF_TX_UD_LEFT_1 { get { return this.spdifTxUdLeft1; } }
        public virtual Register SPDIF_TX_UD_LEFT_2 { get { return this.spdifTxUdLeft2; } }
        public virtual Register SPDIF_TX_UD_LEFT_3 { get { return this.spdifTxUdLeft3; } }
        public virtual Register SPDIF_TX_UD_LEFT_4 { get { return this.spdifTxUdLeft4; } }
        public virtual Register SPDIF_TX_UD_LEFT_5 { get { return this.spdifTxUdLeft5; } }
        public virtual Register SPDIF_TX_UD_LEFT_6 { get { return this.spdifTxUdLeft6; } }
        public virtual Register SPDIF_TX_UD_LEFT_7 { get { return this.spdifTxUdLeft7; } }
        public virtual Register SPDIF_TX_UD_LEFT_8 { get { return this.spdifTxUdLeft8; } }
        public virtual Register SPDIF_TX_UD_LEFT_9 { get { return this.spdifTxUdLeft9; } }
        public virtual Register SPDIF_TX_UD_LEFT_10 { get { return this.spdifTxUdLeft10; } }
        public virtual Register SPDIF_TX_UD_LEFT_11 { get { return this.spdifTxUdLeft11; } }
        /// <summary>
        /// TX UD RIGHT, indexes 0 to 11. With this block done, the TX CS, PB and UD groups hold 3 ×
        /// 2 × 12 = 72 properties.
        /// </summary>
        public virtual Register SPDIF_TX_UD_RIGHT_0 { get { return this.spdifTxUdRight0; } }
        public virtual Register SPDIF_TX_UD_RIGHT_1 { get { return this.spdifTxUdRight1; } }
        public virtual Register SPDIF_TX_UD_RIGHT_2 { get { return this.spdifTxUdRight2; } }
        public virtual Register SPDIF_TX_UD_RIGHT_3 { get { return this.spdifTxUdRight3; } }
        public virtual Register SPDIF_TX_UD_RIGHT_4 { get { return this.spdifTxUdRight4; } }
        public virtual Register SPDIF_TX_UD_RIGHT_5 { get { return this.spdifTxUdRight5; } }
        public virtual Register SPDIF_TX_UD_RIGHT_6 { get { return this.spdifTxUdRight6; } }
        public virtual Register SPDIF_TX_UD_RIGHT_7 { get { return this.spdifTxUdRight7; } }
        public virtual Register SPDIF_TX_UD_RIGHT_8 { get { return this.spdifTxUdRight8; } }
        public virtual Register SPDIF_TX_UD_RIGHT_9 { get { return this.spdifTxUdRight9; } }
        public virtual Register SPDIF_TX_UD_RIGHT_10 { get { return this.spdifTxUdRight10; } }
        public virtual Register SPDIF_TX_UD_RIGHT_11 { get { return this.spdifTxUdRight11; } }
        /// <summary>
        /// TX VB LEFT is the last block in the list. Counting everything, the list holds 3 single
        /// entries + 96 RX + 72 TX + 12 here = 183 properties, matching the getters from
        /// SPDIF_TX_EN to SPDIF_TX_VB_LEFT_11.
        /// </summary>
        public virtual Register SPDIF_TX_VB_LEFT_0 { get { return this.spdifTxVbLeft0; } }
        public virtual Register SPDIF_TX_VB_LEFT_1 { get { return this.spdifTxVbLeft1; } }
        public virtual Register SPDIF_TX_VB_LEFT_2 { get { return this.spdifTxVbLeft2; } }
        public virtual Register SPDIF_TX_VB_LEFT_3 { get { return this.spdifTxVbLeft3; } }
        public virtual Register SPDIF_TX_VB_LEFT_4 { get { return this.spdifTxVbLeft4; } }
        public virtual Register SPDIF_TX_VB_LEFT_5 { get { return this.spdifTxVbLeft5; } }
        public virtual Register SPDIF_TX_VB_LEFT_6 { get { return this.spdifTxVbLeft6; } }
        public virtual Register SPDIF_TX_VB_LEFT_7 { get { return this.spdifTxVbLeft7; } }
        public virtual Register SPDIF_TX_VB_LEFT_8 { get { return this.spdifTxVbLeft8; } }
        public virtual Register SPDIF_TX_VB_LEFT_9 { get { return this.spdifTxVbLeft9; } }
        public virtual Register SPDIF_TX_VB_LEFT_10 { get { return this.spdifTxVbLeft10; } }
        /// <summary>
        /// SPDIF_TX_VB_LEFT_11 is the highest index of its block. Like every getter here, it reads
        /// its field on each call, so if the field is later given a new Register, the next read
        /// returns the new one rather than the one handed out before.
        /// </summary>
        public virtual Register SPDIF_TX_VB_LEFT_11 { get { return this.spdifTxVbLeft11; } }
    }
}
