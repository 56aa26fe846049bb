/*
 * Exposes fourteen registers as read-only virtual properties: twelve numbered SPDIF_TX_VB_RIGHT
 * entries, then SOFT_RESET and SECONDPAGE_ENABLE. Each getter returns its matching backing field
 * unchanged. Because every property is virtual, a derived register map can substitute a different
 * Register for any single entry without affecting the rest.
 */
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma350
{
    public partial class ADAU1467Registers : SigmaRegisters, ISigma350CoreRegisters
    {
		#region register accessors

        /// <summary>
        /// Suffixes 0 through 11 map one-to-one onto the fields spdifTxVbRight0 to
        /// spdifTxVbRight11. No check is done, so each getter yields whatever its field currently
        /// holds.
        /// </summary>
        public virtual Register SPDIF_TX_VB_RIGHT_0
        {
            get { return spdifTxVbRight0; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_1
        {
            get { return spdifTxVbRight1; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_2
        {
            get { return spdifTxVbRight2; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_3
        {
            get { return spdifTxVbRight3; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_4
        {
            get { return spdifTxVbRight4; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_5
        {
            get { return spdifTxVbRight5; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_6
        {
            get { return spdifTxVbRight6; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_7
        {
            get { return spdifTxVbRight7; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_8
        {
            get { return spdifTxVbRight8; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_9
        {
            get { return spdifTxVbRight9; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_10
        {
            get { return spdifTxVbRight10; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_11
        {
            get { return spdifTxVbRight11; }
        }
        
        /// <summary>
        /// Repeated reads return the same field reference rather than building a new Register each
        /// time.
        /// </summary>
        public virtual Register SOFT_RESET
        {
            get { return softReset; }
        }
        
        public virtual Register SECONDPAGE_ENABLE
        {
            get { return secondpageEnable; }
        }
		#endregion
    }
}
