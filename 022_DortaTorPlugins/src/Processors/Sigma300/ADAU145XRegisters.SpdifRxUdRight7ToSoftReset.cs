/*
 * Exposes a fixed set of Register objects through read-only virtual properties on the
 * ADAU145XRegisters partial class, each of which returns a backing field with a matching name. No
 * getter computes, validates or caches anything. A call hands back whatever the field holds at
 * that moment, so the order in which callers read these properties never matters. The properties
 * come in indexed runs for RX and TX groups, split into LEFT and RIGHT sides, and end with a
 * single SOFT_RESET entry. Because every property is virtual, a subclass can supply its own
 * Register for any entry.
 */
using DortaTor.TypeDefinitions.Data;
namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// The RX UD RIGHT run here holds five properties, with indices 7 through 11. Each returns
        /// the field whose numeric suffix equals its own, so SPDIF_RX_UD_RIGHT_9 returns
        /// spdifRxUdRight9.
        /// </summary>
        public virtual Register SPDIF_RX_UD_RIGHT_7
        {
            get
            {
                // The getter has no side effects and no guard. Two reads with no assignment to the
                // field in between yield the same value.
                return spdifRxUdRight7;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_8
        {
            get
            {
                return spdifRxUdRight8;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_9
        {
            get
            {
                return spdifRxUdRight9;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_10
        {
            get
            {
                return spdifRxUdRight10;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_11
        {
            get
            {
                return spdifRxUdRight11;
            }
        }
        /// <summary>
        /// The RX VB LEFT run covers indices 0 through 11, twelve properties. Every property in
        /// this file has type Register, so the compiler cannot catch a getter paired with the wrong
        /// field. When adding or renaming an entry, keep the property suffix and the field suffix
        /// equal by hand.
        /// </summary>
        public virtual Register SPDIF_RX_VB_LEFT_0
        {
            get
            {
                // Index 0 maps to spdifRxVbLeft0. Numbering starts at zero here, not at one.
                return spdifRxVbLeft0;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_1
        {
            get
            {
                return spdifRxVbLeft1;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_2
        {
            get
            {
                return spdifRxVbLeft2;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_3
        {
            get
            {
                return spdifRxVbLeft3;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_4
        {
            get
            {
                return spdifRxVbLeft4;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_5
        {
            get
            {
                return spdifRxVbLeft5;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_6
        {
            get
            {
                return spdifRxVbLeft6;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_7
        {
            get
            {
                return spdifRxVbLeft7;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_8
        {
            get
            {
                return spdifRxVbLeft8;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_9
        {
            get
            {
                return spdifRxVbLeft9;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_10
        {
            get
            {
                return spdifRxVbLeft10;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_11
        {
            get
            {
                return spdifRxVbLeft11;
            }
        }
        /// <summary>
        /// The RX VB RIGHT run mirrors the LEFT run index for index, 0 through 11. Index n on this
        /// side returns spdifRxVbRightn and never a LEFT field, so each side can be replaced
        /// independently.
        /// </summary>
        public virtual Register SPDIF_RX_VB_RIGHT_0
        {
            get
            {
                return spdifRxVbRight0;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_1
        {
            get
            {
                return spdifRxVbRight1;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_2
        {
            get
            {
                return spdifRxVbRight2;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_3
        {
            get
            {
                return spdifRxVbRight3;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_4
        {
            get
            {
                return spdifRxVbRight4;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_5
        {
            get
            {
                return spdifRxVbRight5;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_6
        {
            get
            {
                return spdifRxVbRight6;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_7
        {
            get
            {
                return spdifRxVbRight7;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_8
        {
            get
            {
                return spdifRxVbRight8;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_9
        {
            get
            {
                return spdifRxVbRight9;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_10
        {
            get
            {
                return spdifRxVbRight10;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_11
        {
            get
            {
                // This is the last index in the RX VB RIGHT run. The TX groups start with the next
                // property.
                return spdifRxVbRight11;
            }
        }
        /// <summary>
        /// TX properties follow the pattern SPDIF_TX_&lt;group&gt;_&lt;side&gt;_&lt;n&gt;, which
        /// returns spdifTx&lt;Group&gt;&lt;Side&gt;&lt;n&gt; with the group and side written in
        /// mixed case. For example, SPDIF_TX_CS_LEFT_10 resolves to spdifTxCsLeft10. This run
        /// covers indices 0 through 11.
        /// </summary>
        public virtual Register SPDIF_TX_CS_LEFT_0
        {
            get
            {
                return spdifTxCsLeft0;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_1
        {
            get
            {
                return spdifTxCsLeft1;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_2
        {
            get
            {
                return spdifTxCsLeft2;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_3
        {
            get
            {
                return spdifTxCsLeft3;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_4
        {
            get
            {
                return spdifTxCsLeft4;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_5
        {
            get
            {
                return spdifTxCsLeft5;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_6
        {
            get
            {
                return spdifTxCsLeft6;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_7
        {
            get
            {
                return spdifTxCsLeft7;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_8
        {
            get
            {
                return spdifTxCsLeft8;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_9
        {
            get
            {
                return spdifTxCsLeft9;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_10
        {
            get
            {
                return spdifTxCsLeft10;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_11
        {
            get
            {
                return spdifTxCsLeft11;
            }
        }
        /// <summary>
        /// The TX CS RIGHT run has the same twelve indices as the LEFT run. SPDIF_TX_CS_RIGHT_3
        /// returns spdifTxCsRight3, not spdifTxCsLeft3.
        /// </summary>
        public virtual Register SPDIF_TX_CS_RIGHT_0
        {
            get
            {
                return spdifTxCsRight0;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_1
        {
            get
            {
                return spdifTxCsRight1;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_2
        {
            get
            {
                return spdifTxCsRight2;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_3
        {
            get
            {
                return spdifTxCsRight3;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_4
        {
            get
            {
                return spdifTxCsRight4;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_5
        {
            get
            {
                return spdifTxCsRight5;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_6
        {
            get
            {
                return spdifTxCsRight6;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_7
        {
            get
            {
                return spdifTxCsRight7;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_8
        {
            get
            {
                return spdifTxCsRight8;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_9
        {
            get
            {
                return spdifTxCsRight9;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_10
        {
            get
            {
                return spdifTxCsRight10;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_11
        {
            get
            {
                return spdifTxCsRight11;
            }
        }
        /// <summary>
        /// The TX PB LEFT run covers indices 0 through 11. An override of one of these properties
        /// in a subclass changes only what callers of the property see. Code that reads a field
        /// such as spdifTxPbLeft0 directly still gets the field's own value.
        /// </summary>
        public virtual Register SPDIF_TX_PB_LEFT_0
        {
            get
            {
                return spdifTxPbLeft0;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_1
        {
            get
            {
                return spdifTxPbLeft1;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_2
        {
            get
            {
                return spdifTxPbLeft2;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_3
        {
            get
            {
                return spdifTxPbLeft3;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_4
        {
            get
            {
                return spdifTxPbLeft4;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_5
        {
            get
            {
                return spdifTxPbLeft5;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_6
        {
            get
            {
                return spdifTxPbLeft6;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_7
        {
            get
            {
                return spdifTxPbLeft7;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_8
        {
            get
            {
                return spdifTxPbLeft8;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_9
        {
            get
            {
                return spdifTxPbLeft9;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_10
        {
            get
            {
                return spdifTxPbLeft10;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_11
        {
            get
            {
                return spdifTxPbLeft11;
            }
        }
        /// <summary>
        /// The TX PB RIGHT run covers indices 0 through 11 and uses the same one-to-one suffix
        /// pairing as its LEFT counterpart.
        /// </summary>
        public virtual Register SPDIF_TX_PB_RIGHT_0
        {
            get
            {
                return spdifTxPbRight0;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_1
        {
            get
            {
                return spdifTxPbRight1;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_2
        {
            get
            {
                return spdifTxPbRight2;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_3
        {
            get
            {
                return spdifTxPbRight3;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_4
        {
            get
            {
                return spdifTxPbRight4;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_5
        {
            get
            {
                return spdifTxPbRight5;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_6
        {
            get
            {
                return spdifTxPbRight6;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_7
        {
            get
            {
                return spdifTxPbRight7;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_8
        {
            get
            {
                return spdifTxPbRight8;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_9
        {
            get
            {
                return spdifTxPbRight9;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_10
        {
            get
            {
                return spdifTxPbRight10;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_11
        {
            get
            {
                return spdifTxPbRight11;
            }
        }
        /// <summary>
        /// The TX UD LEFT run covers the full index range 0 through 11, while the RX UD RIGHT
        /// properties above in this file begin at 7.
        /// </summary>
        public virtual Register SPDIF_TX_UD_LEFT_0
        {
            get
            {
                return spdifTxUdLeft0;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_1
        {
            get
            {
                return spdifTxUdLeft1;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_2
        {
            get
            {
                return spdifTxUdLeft2;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_3
        {
            get
            {
                return spdifTxUdLeft3;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_4
        {
            get
            {
                return spdifTxUdLeft4;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_5
        {
            get
            {
                return spdifTxUdLeft5;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_6
        {
            get
            {
                return spdifTxUdLeft6;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_7
        {
            get
            {
                return spdifTxUdLeft7;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_8
        {
            get
            {
                return spdifTxUdLeft8;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_9
        {
            get
            {
                return spdifTxUdLeft9;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_10
        {
            get
            {
                return spdifTxUdLeft10;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_11
        {
            get
            {
                return spdifTxUdLeft11;
            }
        }
        /// <summary>
        /// The TX UD RIGHT run covers indices 0 through 11. Each getter reads only its own field,
        /// so reading one index never touches a neighbouring entry.
        /// </summary>
        public virtual Register SPDIF_TX_UD_RIGHT_0
        {
            get
            {
                return spdifTxUdRight0;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_1
        {
            get
            {
                return spdifTxUdRight1;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_2
        {
            get
            {
                return spdifTxUdRight2;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_3
        {
            get
            {
                return spdifTxUdRight3;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_4
        {
            get
            {
                return spdifTxUdRight4;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_5
        {
            get
            {
                return spdifTxUdRight5;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_6
        {
            get
            {
                return spdifTxUdRight6;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_7
        {
            get
            {
                return spdifTxUdRight7;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_8
        {
            get
            {
                return spdifTxUdRight8;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_9
        {
            get
            {
                return spdifTxUdRight9;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_10
        {
            get
            {
                return spdifTxUdRight10;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_11
        {
            get
            {
                return spdifTxUdRight11;
            }
        }
        /// <summary>
        /// The TX VB LEFT run covers indices 0 through 11. As with every entry here, there is no
        /// setter, so callers cannot swap the Register instance through the property.
        /// </summary>
        public virtual Register SPDIF_TX_VB_LEFT_0
        {
            get
            {
                return spdifTxVbLeft0;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_1
        {
            get
            {
                return spdifTxVbLeft1;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_2
        {
            get
            {
                return spdifTxVbLeft2;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_3
        {
            get
            {
                return spdifTxVbLeft3;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_4
        {
            get
            {
                return spdifTxVbLeft4;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_5
        {
            get
            {
                return spdifTxVbLeft5;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_6
        {
            get
            {
                return spdifTxVbLeft6;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_7
        {
            get
            {
                return spdifTxVbLeft7;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_8
        {
            get
            {
                return spdifTxVbLeft8;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_9
        {
            get
            {
                return spdifTxVbLeft9;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_10
        {
            get
            {
                return spdifTxVbLeft10;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_11
        {
            get
            {
                return spdifTxVbLeft11;
            }
        }
        /// <summary>
        /// The TX VB RIGHT run is the last indexed run, with indices 0 through 11. Once these are
        /// included, each TX group in this file exposes twenty-four properties, twelve per side.
        /// </summary>
        public virtual Register SPDIF_TX_VB_RIGHT_0
        {
            get
            {
                return spdifTxVbRight0;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_1
        {
            get
            {
                return spdifTxVbRight1;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_2
        {
            get
            {
                return spdifTxVbRight2;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_3
        {
            get
            {
                return spdifTxVbRight3;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_4
        {
            get
            {
                return spdifTxVbRight4;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_5
        {
            get
            {
                return spdifTxVbRight5;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_6
        {
            get
            {
                return spdifTxVbRight6;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_7
        {
            get
            {
                return spdifTxVbRight7;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_8
        {
            get
            {
                return spdifTxVbRight8;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_9
        {
            get
            {
                return spdifTxVbRight9;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_10
        {
            get
            {
                return spdifTxVbRight10;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_11
        {
            get
            {
                // Index 11 is the highest index used by any indexed run in this file.
                return spdifTxVbRight11;
            }
        }
        /// <summary>
        /// SOFT_RESET stands apart from the indexed runs. It is a single, unnumbered property
        /// backed by softReset.
        /// </summary>
        public virtual Register SOFT_RESET
        {
            get
            {
                // Reading this property only returns the stored Register object. The getter
                // performs no action of its own.
                return softReset;
            }
        }
    }
}
