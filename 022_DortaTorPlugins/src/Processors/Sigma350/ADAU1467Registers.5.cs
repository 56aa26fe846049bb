using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma350
{
    public partial class ADAU1467Registers : SigmaRegisters, ISigma350CoreRegisters
    {
		#region register accessors

        /// <summary>
        /// Twelve getters, SPDIF_TX_VB_RIGHT_0 to SPDIF_TX_VB_RIGHT_11, expose the right-channel
        /// validity-bit registers of the digital audio output, one per index. Each returns the
        /// object held in its backing field, so repeated reads yield the same instance and the
        /// getter itself creates nothing.
        /// </summary>
        public virtual Register SPDIF_TX_VB_RIGHT_0
        {
            get { return bcxKf1Mxdg; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_1
        {
            get { return eGvK8mPiIg; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_2
        {
            get { return cDcKL9oKft; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_3
        {
            get { return UyUKy4sohY; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_4
        {
            get { return ExmK9g3Ni9; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_5
        {
            get { return ncgK5fkmBC; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_6
        {
            get { return rZnKoQfFUG; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_7
        {
            get { return aNxK03yh22; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_8
        {
            get { return yaQKi25kYg; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_9
        {
            get { return oAeKPX6fn7; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_10
        {
            get { return ehuKAG3oRM; }
        }
        
        public virtual Register SPDIF_TX_VB_RIGHT_11
        {
            get { return tHLKnBFD3k; }
        }
        
        /// <summary>
        /// These accessors are virtual, so a derived register map can return a different Register
        /// for this name.
        /// </summary>
        public virtual Register SOFT_RESET
        {
            get { return ugvKeQVRUc; }
        }
        
        /// <summary>
        /// Read-only: callers cannot replace the Register object through this property.
        /// </summary>
        public virtual Register SECONDPAGE_ENABLE
        {
            get { return K1DKhw7sVv; }
        }
		#endregion
    }
}
