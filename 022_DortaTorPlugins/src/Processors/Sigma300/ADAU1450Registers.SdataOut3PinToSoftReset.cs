using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// Each property returns a field without creating anything, so repeated reads give the same
        /// Register object. A caller that changes what it gets back changes the value every later
        /// reader sees.
        /// </summary>
        public virtual Register SDATA_OUT3_PIN
        {
            get
            {
                return CyYkeyenyO;
            }
        }

        public virtual Register SPDIF_TX_PIN
        {
            get
            {
                return uUckhEDJBC;
            }
        }

        public virtual Register SCLK_SCL_PIN
        {
            get
            {
                return NKykxRktC9;
            }
        }

        public virtual Register MISO_SDA_PIN
        {
            get
            {
                return BCeksv1cFQ;
            }
        }

        public virtual Register SS_PIN
        {
            get
            {
                return f5tkaynhJw;
            }
        }

        public virtual Register MOSI_ADDR1_PIN
        {
            get
            {
                return jBakpfxf16;
            }
        }

        /// <summary>
        /// The _M_PIN properties are separate registers from SCLK_SCL_PIN, MISO_SDA_PIN, SS_PIN and
        /// MOSI_ADDR1_PIN. Setting one group does not set the other.
        /// </summary>
        public virtual Register SCLK_SCL_M_PIN
        {
            get
            {
                return cf7kQwK8hV;
            }
        }

        public virtual Register MISO_SDA_M_PIN
        {
            get
            {
                return j7TkO5j6Bc;
            }
        }

        public virtual Register SS_M_PIN
        {
            get
            {
                return jYrk47Xrgu;
            }
        }

        public virtual Register MOSI_M_PIN
        {
            get
            {
                return hEbkE4rH2q;
            }
        }

        public virtual Register MP6_PIN
        {
            get
            {
                return mwBkCJeBm4;
            }
        }

        public virtual Register MP7_PIN
        {
            get
            {
                return UBJkcxPNCS;
            }
        }

        public virtual Register CLKOUT_PIN
        {
            get
            {
                return U07ktXWot6;
            }
        }

        /// <summary>
        /// POWER_ENABLE0 and POWER_ENABLE1 are two registers. Code that writes power state must
        /// handle both, because nothing here combines them.
        /// </summary>
        public virtual Register POWER_ENABLE0
        {
            get
            {
                return sMekVi5xMP;
            }
        }

        public virtual Register POWER_ENABLE1
        {
            get
            {
                return RLNkJXxhj4;
            }
        }

        /// <summary>
        /// SOUT_SOURCE0 through SOUT_SOURCE23 form a contiguous series of 24, numbered from zero.
        /// Code that walks them by index needs all 24 names, since this class offers no indexer or
        /// array.
        /// </summary>
        public virtual Register SOUT_SOURCE0
        {
            get
            {
                return VBBkuIFCMN;
            }
        }

        public virtual Register SOUT_SOURCE1
        {
            get
            {
                return qLuk6QH6iD;
            }
        }

        public virtual Register SOUT_SOURCE2
        {
            get
            {
                return yi0kFNd3Is;
            }
        }

        public virtual Register SOUT_SOURCE3
        {
            get
            {
                return uZrkMTD02w;
            }
        }

        public virtual Register SOUT_SOURCE4
        {
            get
            {
                return kafkzRYwj5;
            }
        }

        public virtual Register SOUT_SOURCE5
        {
            get
            {
                return lKkdrP48dG;
            }
        }

        public virtual Register SOUT_SOURCE6
        {
            get
            {
                return JBJdjnrvUZ;
            }
        }

        public virtual Register SOUT_SOURCE7
        {
            get
            {
                return aNpd7UcM7H;
            }
        }

        public virtual Register SOUT_SOURCE8
        {
            get
            {
                return sdYdGKxgKU;
            }
        }

        public virtual Register SOUT_SOURCE9
        {
            get
            {
                return ndddgd1oHo;
            }
        }

        public virtual Register SOUT_SOURCE10
        {
            get
            {
                return o5td16oAn5;
            }
        }

        public virtual Register SOUT_SOURCE11
        {
            get
            {
                return fKZdNZlCpf;
            }
        }

        public virtual Register SOUT_SOURCE12
        {
            get
            {
                return lmCdq457jt;
            }
        }

        public virtual Register SOUT_SOURCE13
        {
            get
            {
                return kd3dZPZ8Y1;
            }
        }

        public virtual Register SOUT_SOURCE14
        {
            get
            {
                return HhfdTUKoTf;
            }
        }

        public virtual Register SOUT_SOURCE15
        {
            get
            {
                return RmOdKEvpjf;
            }
        }

        public virtual Register SOUT_SOURCE16
        {
            get
            {
                return xltdIc70g4;
            }
        }

        public virtual Register SOUT_SOURCE17
        {
            get
            {
                return POYdUReE8k;
            }
        }

        public virtual Register SOUT_SOURCE18
        {
            get
            {
                return lCBd3lof5g;
            }
        }

        public virtual Register SOUT_SOURCE19
        {
            get
            {
                return hsFdkbYQmc;
            }
        }

        public virtual Register SOUT_SOURCE20
        {
            get
            {
                return I6dddauCyk;
            }
        }

        public virtual Register SOUT_SOURCE21
        {
            get
            {
                return a9vdRlojyX;
            }
        }

        public virtual Register SOUT_SOURCE22
        {
            get
            {
                return UjgdBBpOae;
            }
        }

        public virtual Register SOUT_SOURCE23
        {
            get
            {
                return yVwdlRfdQS;
            }
        }

        /// <summary>
        /// SERIAL_BYTE registers come in pairs named n_0 and n_1, with n from 0 to 7, which gives
        /// 16 properties. Both registers of a pair share the same first index. Loops over them
        /// should cover 0..7 and 0..1 to stay in step with these names.
        /// </summary>
        public virtual Register SERIAL_BYTE_0_0
        {
            get
            {
                return j7kdHE5LMH;
            }
        }

        public virtual Register SERIAL_BYTE_0_1
        {
            get
            {
                return DQVdYeUdsL;
            }
        }

        public virtual Register SERIAL_BYTE_1_0
        {
            get
            {
                return YimdvENpGx;
            }
        }

        public virtual Register SERIAL_BYTE_1_1
        {
            get
            {
                return xE3dSN0SZm;
            }
        }

        public virtual Register SERIAL_BYTE_2_0
        {
            get
            {
                return WeldmWhxck;
            }
        }

        public virtual Register SERIAL_BYTE_2_1
        {
            get
            {
                return OcMdDfLYwe;
            }
        }

        public virtual Register SERIAL_BYTE_3_0
        {
            get
            {
                return LpwdWb7xXH;
            }
        }

        public virtual Register SERIAL_BYTE_3_1
        {
            get
            {
                return PSod26Ndnb;
            }
        }

        public virtual Register SERIAL_BYTE_4_0
        {
            get
            {
                return g0GdX5jrKy;
            }
        }

        public virtual Register SERIAL_BYTE_4_1
        {
            get
            {
                return MeEdwkkIG4;
            }
        }

        public virtual Register SERIAL_BYTE_5_0
        {
            get
            {
                return KTodbyW9m3;
            }
        }

        public virtual Register SERIAL_BYTE_5_1
        {
            get
            {
                return qXBdfLF5yF;
            }
        }

        public virtual Register SERIAL_BYTE_6_0
        {
            get
            {
                return OoZd8i4nKH;
            }
        }

        public virtual Register SERIAL_BYTE_6_1
        {
            get
            {
                return LV2dLclIm1;
            }
        }

        public virtual Register SERIAL_BYTE_7_0
        {
            get
            {
                return QuGdyMklIm;
            }
        }

        public virtual Register SERIAL_BYTE_7_1
        {
            get
            {
                return QPwd90l7JQ;
            }
        }

        /// <summary>
        /// SOFT_RESET is exposed like any other register. Nothing in this getter orders or guards a
        /// write to it, so any required sequencing is up to the caller.
        /// </summary>
        public virtual Register SOFT_RESET
        {
            get
            {
                return H3Fd5A1VXZ;
            }
        }
    }
}
