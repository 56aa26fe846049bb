using DortaTor.TypeDefinitions.Data;
namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// RX user-data right channel continues from indices 0 to 6; every receive and transmit
        /// group here runs from index 0 to 11, twelve registers per channel.
        /// </summary>
        public virtual Register SPDIF_RX_UD_RIGHT_7
        {
            get
            {
                return aqwSqHjZ1k;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_8
        {
            get
            {
                return NRKSZDpSVI;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_9
        {
            get
            {
                return ey4STaPOmx;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_10
        {
            get
            {
                return RCxSK6L3Uy;
            }
        }
        public virtual Register SPDIF_RX_UD_RIGHT_11
        {
            get
            {
                return IyUSIVnk6G;
            }
        }
        /// <summary>
        /// Receiver validity bits, left channel. Each group keeps the same 0 to 11 numbering, so
        /// callers that iterate by index can map left and right one to one.
        /// </summary>
        public virtual Register SPDIF_RX_VB_LEFT_0
        {
            get
            {
                return WsGSUlycaX;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_1
        {
            get
            {
                return ayVS3XOL3j;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_2
        {
            get
            {
                return QedSkr7DNq;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_3
        {
            get
            {
                return uQiSdbaFDn;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_4
        {
            get
            {
                return b11SRnsQBd;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_5
        {
            get
            {
                return UyySBVqIXt;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_6
        {
            get
            {
                return FhRSlPkOSs;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_7
        {
            get
            {
                return ljkSHq5Lix;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_8
        {
            get
            {
                return P6RSYuZMsJ;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_9
        {
            get
            {
                return Bp0SvYuJHp;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_10
        {
            get
            {
                return qOySSF8EUl;
            }
        }
        public virtual Register SPDIF_RX_VB_LEFT_11
        {
            get
            {
                return KbOSmbyGyP;
            }
        }
        /// <summary>
        /// Receiver validity bits, right channel; the order and count match the left channel group
        /// above.
        /// </summary>
        public virtual Register SPDIF_RX_VB_RIGHT_0
        {
            get
            {
                return bm2SDK85C5;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_1
        {
            get
            {
                return VgdSWZM0oN;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_2
        {
            get
            {
                return i0rS2OndRN;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_3
        {
            get
            {
                return EbfSXjtgaU;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_4
        {
            get
            {
                return p4GSw8MdBh;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_5
        {
            get
            {
                return nU7Sb5075M;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_6
        {
            get
            {
                return e3kSfkDY7T;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_7
        {
            get
            {
                return UQ2S8PGWIl;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_8
        {
            get
            {
                return g3lSLGQOuq;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_9
        {
            get
            {
                return YdDSyqqjPA;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_10
        {
            get
            {
                return MMOS9MntYA;
            }
        }
        public virtual Register SPDIF_RX_VB_RIGHT_11
        {
            get
            {
                return QAsS5j9i0b;
            }
        }
        /// <summary>
        /// Transmitter channel status, left channel. These getters have no setter, so the register
        /// set is fixed once the backing fields are assigned.
        /// </summary>
        public virtual Register SPDIF_TX_CS_LEFT_0
        {
            get
            {
                return X8VSokM994;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_1
        {
            get
            {
                return ruwS0kR04b;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_2
        {
            get
            {
                return o5bSiBmpmc;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_3
        {
            get
            {
                return DCtSPnpB09;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_4
        {
            get
            {
                return s4cSAHVLEw;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_5
        {
            get
            {
                return valSnfTjll;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_6
        {
            get
            {
                return gdlSe5ryIZ;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_7
        {
            get
            {
                return n0lShwtSeC;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_8
        {
            get
            {
                return A21SxUjWfs;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_9
        {
            get
            {
                return AOrSsrxn4o;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_10
        {
            get
            {
                return A6MSaMqnX4;
            }
        }
        public virtual Register SPDIF_TX_CS_LEFT_11
        {
            get
            {
                return aiuSpsuj16;
            }
        }
        /// <summary>
        /// Transmitter channel status, right channel, with twelve entries numbered like the left
        /// channel.
        /// </summary>
        public virtual Register SPDIF_TX_CS_RIGHT_0
        {
            get
            {
                return UIJSQdDLX6;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_1
        {
            get
            {
                return xIiSOnl8nZ;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_2
        {
            get
            {
                return qRKS4Jntfm;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_3
        {
            get
            {
                return zE2SE7mROP;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_4
        {
            get
            {
                return vFQSC81YGI;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_5
        {
            get
            {
                return OsKScW2aDh;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_6
        {
            get
            {
                return f1GStqQe8v;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_7
        {
            get
            {
                return i5lSV0edMn;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_8
        {
            get
            {
                return HaKSJFnjjV;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_9
        {
            get
            {
                return HHBSummB04;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_10
        {
            get
            {
                return p5aS6HaOsi;
            }
        }
        public virtual Register SPDIF_TX_CS_RIGHT_11
        {
            get
            {
                return UBrSFc2I1n;
            }
        }
        /// <summary>
        /// Transmitter parity bits, left channel.
        /// </summary>
        public virtual Register SPDIF_TX_PB_LEFT_0
        {
            get
            {
                return de0SMu1SgD;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_1
        {
            get
            {
                return UWhSz5bZl4;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_2
        {
            get
            {
                return bBymr5KL7P;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_3
        {
            get
            {
                return GqxmjXVPW1;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_4
        {
            get
            {
                return Lbqm7cNQ1h;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_5
        {
            get
            {
                return GeMmGo0aMc;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_6
        {
            get
            {
                return QGjmg1OtHj;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_7
        {
            get
            {
                return HM2m1bUcdb;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_8
        {
            get
            {
                return AMSmNHxgve;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_9
        {
            get
            {
                return MLKmqA9Yj3;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_10
        {
            get
            {
                return PvVmZWfT6V;
            }
        }
        public virtual Register SPDIF_TX_PB_LEFT_11
        {
            get
            {
                return WvMmTrHjZR;
            }
        }
        /// <summary>
        /// Transmitter parity bits, right channel.
        /// </summary>
        public virtual Register SPDIF_TX_PB_RIGHT_0
        {
            get
            {
                return q2amKDu5Ty;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_1
        {
            get
            {
                return gbEmIfZdWb;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_2
        {
            get
            {
                return qmimUK1uCm;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_3
        {
            get
            {
                return xDYm3SSQ7M;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_4
        {
            get
            {
                return xNXmk0VakY;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_5
        {
            get
            {
                return or3mdv7kWn;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_6
        {
            get
            {
                return ukjmRClNMn;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_7
        {
            get
            {
                return sq5mBTwSOF;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_8
        {
            get
            {
                return HiKmlPWM7q;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_9
        {
            get
            {
                return f62mHxAdVE;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_10
        {
            get
            {
                return jFBmYqJ3hS;
            }
        }
        public virtual Register SPDIF_TX_PB_RIGHT_11
        {
            get
            {
                return uBLmvaXKOq;
            }
        }
        /// <summary>
        /// Transmitter user data, left channel.
        /// </summary>
        public virtual Register SPDIF_TX_UD_LEFT_0
        {
            get
            {
                return Mb7mS5xyan;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_1
        {
            get
            {
                return zO6mmeEV7d;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_2
        {
            get
            {
                return nG6mDWlpUp;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_3
        {
            get
            {
                return thWmWE0r7T;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_4
        {
            get
            {
                return qqXm2n6KNW;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_5
        {
            get
            {
                return EdMmXRplUN;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_6
        {
            get
            {
                return zSrmwxD0DP;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_7
        {
            get
            {
                return KgjmbB0K5M;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_8
        {
            get
            {
                return MgqmfHGGGT;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_9
        {
            get
            {
                return onfm8969En;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_10
        {
            get
            {
                return xYFmLwXkZX;
            }
        }
        public virtual Register SPDIF_TX_UD_LEFT_11
        {
            get
            {
                return gv9myRXXxG;
            }
        }
        /// <summary>
        /// Transmitter user data, right channel.
        /// </summary>
        public virtual Register SPDIF_TX_UD_RIGHT_0
        {
            get
            {
                return xx7m9OhV3e;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_1
        {
            get
            {
                return wEom54Eq9W;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_2
        {
            get
            {
                return gkZmo8K6es;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_3
        {
            get
            {
                return gdZm0ipYPa;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_4
        {
            get
            {
                return hRxmiuqDfl;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_5
        {
            get
            {
                return CKLmPnAcLR;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_6
        {
            get
            {
                return GvhmAQHYEi;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_7
        {
            get
            {
                return YSsmnFIdtd;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_8
        {
            get
            {
                return Kh4meT1PdT;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_9
        {
            get
            {
                return Kv3mhXGUV0;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_10
        {
            get
            {
                return vTZmxXf4u7;
            }
        }
        public virtual Register SPDIF_TX_UD_RIGHT_11
        {
            get
            {
                return on8msY30Dv;
            }
        }
        /// <summary>
        /// Transmitter validity bits, left channel.
        /// </summary>
        public virtual Register SPDIF_TX_VB_LEFT_0
        {
            get
            {
                return N1KmaRfNdl;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_1
        {
            get
            {
                return po3mp0PEWI;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_2
        {
            get
            {
                return dQamQCWfxN;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_3
        {
            get
            {
                return z0ImOmwIqp;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_4
        {
            get
            {
                return UPbm4vBxyn;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_5
        {
            get
            {
                return b9tmEKKrsd;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_6
        {
            get
            {
                return eRHmCc14ZB;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_7
        {
            get
            {
                return x5emcYCre4;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_8
        {
            get
            {
                return FUFmtkV3VH;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_9
        {
            get
            {
                return PnKmVZWmP7;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_10
        {
            get
            {
                return h8kmJAFGKL;
            }
        }
        public virtual Register SPDIF_TX_VB_LEFT_11
        {
            get
            {
                return jOQmumOq9R;
            }
        }
        /// <summary>
        /// Transmitter validity bits, right channel; this is the last indexed group before the soft
        /// reset register.
        /// </summary>
        public virtual Register SPDIF_TX_VB_RIGHT_0
        {
            get
            {
                return mfAm6vG6FB;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_1
        {
            get
            {
                return ss4mFHiGeq;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_2
        {
            get
            {
                return csYmMfD8ka;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_3
        {
            get
            {
                return AsymzQhFAo;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_4
        {
            get
            {
                return w9MDrQNF8F;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_5
        {
            get
            {
                return mFyDj08RZG;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_6
        {
            get
            {
                return vXZD7ZTgIc;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_7
        {
            get
            {
                return RRaDG9aIxm;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_8
        {
            get
            {
                return VqYDgSkaH4;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_9
        {
            get
            {
                return UeND1OOne2;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_10
        {
            get
            {
                return YyvDNRvia6;
            }
        }
        public virtual Register SPDIF_TX_VB_RIGHT_11
        {
            get
            {
                return oiJDqMvLuh;
            }
        }
        /// <summary>
        /// Soft reset register. It is exposed like the others, as a virtual getter with no side
        /// effect, so reading the property never triggers a reset by itself.
        /// </summary>
        public virtual Register SOFT_RESET
        {
            get
            {
                return sXWDZM1YRw;
            }
        }
    }
}
