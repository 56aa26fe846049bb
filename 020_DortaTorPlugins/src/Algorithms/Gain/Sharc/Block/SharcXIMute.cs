/*
 * Describes a block-processing mute for two target families and produces its code as text.
 * Memory-size properties report one parameter word and no other memory. Each explicit Code
 * property calls _getSigmaStudioFile with a family flag and a placeholder, and the assembly text
 * is built on each access. That text takes its loop counts from the StateOffset plugin property,
 * BlockSize and the pin count, and its labels from Uid. CSource joins a fixed list of C fragments
 * that holds no per-instance values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    /// <summary>
    /// Implements both algorithm interfaces, so one instance serves either family; the Code text
    /// differs only by the family flag and placeholder.
    /// </summary>
    public sealed class SharcXIMute : MuteAlgo, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXIMute() : base()
        {
            // Runs after the base constructor, so this block reports no slew type support whatever
            // the base sets.
            IsSlewTypeSupported = false;
        }

        #region IBlock

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Matches the entry label written into the assembly text by _getSigmaStudioFile.
        /// </summary>
        public override string Name
        {
            get
            {
                return @"HRMTX_V1P2_IP_LC";
            }
        }

        public override System.Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override string Caption
        {
            get
            {
                return @"Standard Mute Block";
            }
        }
        #endregion

        #region MuteAlgo Overrides

        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The only nonzero size; it agrees with the 1 that follows the parameter memory pointer in
        /// the C descriptor.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 1;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// A new empty collection is returned on every read, so items added by a caller are not
        /// kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        #endregion

        #region Code
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The placeholder string is copied verbatim into the three wait lines of the
                // assembly text; it is not parsed here.
                return _getSigmaStudioFile(false, @"0x000F6BA0");
            }
        }

        public string CSource
        {
            get
            {
                // The list is rebuilt on every read and joined by ArrayListToString, so both
                // families get the same C text.
                return ArrayListToString(_getCFile());
            }
        }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // An empty placeholder leaves only spaces and the trailing comment on each wait
                // line.
                return _getSigmaStudioFile(true, String.Empty);
            }
        }

        /// <summary>
        /// Builds the assembly listing line by line in a fixed order. The is46x flag adds ENDMOD
        /// lines: the 46x output has three and the other has one. Labels use Uid, so each instance
        /// gets distinct loop labels.
        /// </summary>
        private string _getSigmaStudioFile(bool is46x, string nopMemPlaceholder)
        {
            var sigmaStudioFile = new StringBuilder();
            sigmaStudioFile.AppendLine(@"MODULE/RELOCATABLE/DATA_MEM_VARIABLES $HRMTX_V1P2_HFAE$PM $NEXTDM;");
            sigmaStudioFile.AppendLine(@"ENDMOD;");
            if (is46x)
            {
                sigmaStudioFile.AppendLine(@"ENDMOD;");
            }
            sigmaStudioFile.AppendLine(@"MODULE/RELOCATABLE/CODE $HRMTX_V1P2_HFAE_PR $NEXTPM (MEMINIT);");
            // The outer loop count is read from the StateOffset property on each call. For
            // example, StateOffset "2" and Uid 5 give "LCNTR=2, DO KX51 UNTIL LCE;", which ends at
            // the KX51 label written further down.
            sigmaStudioFile.AppendLine(@"    LCNTR=" + _startPinCount.ToString(CultureInfo.InvariantCulture) + @", DO KX" + Uid + @"1 UNTIL LCE;");
            sigmaStudioFile.AppendLine(@"   JUSTIFY(ALIGN32);");
            // The init and wait pair appears twice, once before and once after the entry label.
            sigmaStudioFile.AppendLine(@"    MF=R0=F0;                 // Init -> KX1");
            sigmaStudioFile.AppendLine(@"    " + nopMemPlaceholder + @"          // wait for all simd data to arrive");
            sigmaStudioFile.AppendLine(@"    $HRMTX_V1P2_IP_LC:NOP;");
            sigmaStudioFile.AppendLine(@"    MF=R0=F0;                 // Init -> KX1");
            sigmaStudioFile.AppendLine(@"        " + nopMemPlaceholder + @"          // wait for all simd data to arrive");
            // The inner loop count is a quarter of BlockSize, so a block size of 64 writes
            // LCNTR=16. The loop ends at label KX{Uid}100.
            sigmaStudioFile.AppendLine(@"    LCNTR=" + (BlockSize / 4u).ToString(CultureInfo.InvariantCulture) + @", DO KX" + Uid + @"100 UNTIL LCE;");
            sigmaStudioFile.AppendLine(@"        // k0 -> k1");
            sigmaStudioFile.AppendLine(@"        MR=MR-MR,    F0=PM(I7,M7);");
            sigmaStudioFile.AppendLine(@"        DM(I4,M4)=MR0,   MR=SR*F0(SSF)(RND);");
            // The loop end labels carry the Uid and are written ahead of the comment markers.
            sigmaStudioFile.AppendLine(@"KX" + Uid + @"100:    // _HRMTX_V1P2_IP_LC0_END");
            sigmaStudioFile.AppendLine(@"KX" + Uid + @"1:    // restore Mode RND, Scale");
            sigmaStudioFile.AppendLine(@"    RTS (DB);");
            // Writes the negated pin count, for example "M4=-3;" for three pins, followed by the
            // placeholder on the same line.
            sigmaStudioFile.AppendLine(@"    M4=" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + @";" + nopMemPlaceholder + @"          // wait for all simd data to arrive");
            if (is46x)
            {
                sigmaStudioFile.AppendLine(@"ENDMOD;");
            }
            return sigmaStudioFile.ToString();
        }

        /// <summary>
        /// Returns C source fragments in emit order: the defines, the state table, the memory
        /// pointers, the descriptor, the setup, and a per-sample loop over no, which expands to
        /// options-&gt;BlockSize. Each fragment is one list element with its own line breaks.
        /// </summary>
        private static ArrayList _getCFile()
        {
            return new ArrayList
            {
                @"#define no (options->BlockSize)",
                @"#define _HRMTX_V1P2_state 14",
                @"TABINT _HRMTX_V1P205[ _HRMTX_V1P2_state] = {
    0,	// dmState - i2		Delay (2 SL) float mem Pointer for state of dmState
    0,	// dmState - i3		Delay (1 SL) float mem Pointer for state of dmState
    0,	//          c2 			Coefficients
    0,	//          c3 			Coefficients
    -1, //          c4      Polarity of output (mult by -1) -- set using update op
    0,	// dmState - i4		Delay (2 SL)
    0,	//          i2		Delay (2 SL)
    0,	// dmState - i3		Delay (1 SL)
    0,	//          i3		Delay (1 SL)
    0,	//          i4		Delay (2 SL)
    0,	//          i4		Delay (2 SL)
    0,	//          ?? scr?		Output
    0	//          ?? scr?		Output
};",
                @"REAL* _HRMTX_V1P204_StateMem;",
                @"REAL* _HRMTX_V1P204_ParameterMem;",
                @"REAL* _HRMTX_V1P204_CircularMem;",
                @"REAL* _HRMTX_V1P204_Circular48Mem;",
                @"ON_LINE_ALGORITHM _HRMTX_V1P208_lc = {
    &_HRMTX_V1P204_StateMem,
    48,
    &_HRMTX_V1P204_ParameterMem,
    1,
    &_HRMTX_V1P204_CircularMem,
    0,
    NULL,
    0,
    &_HRMTX_V1P204_Circular48Mem,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0,
    NULL,
    0
};",
                @"	pdoutRes = out.samples[0];
	pdinSigSource = in.samples[0];
	kx0  = pdoutRes;
	memcpy(dmIn,dmOut, sizeof(_HRMTX_V1P2_state) * sizeof(REAL));",
                @"#undef _HRMTX_V1P2_state",
                @"	// Loop start",
                @"	for (i = 0; i < no; i++)",
                @"	{",
                @"		ay0 = (REAL)(i == 0 ? 0 : 1);

		m1 = ay1;
		x  = ax0 = pdinSigSource[i];
	
		r = MULTIPLIER_INTR_FRACT(m0, ax0, m1, ay1) ;
		dmIn[2]= m1;",
                @"		m1 = 2.0;
		x = SATURATE_BITS(r, 39);

		r = MULTIPLIER_INTR_FRACT(m0, ax1, m1, ay1) ;
		dmIn[3]= m1;",
                @"		ay1 = ax1 = x;
		r       = MAC(0, 0, m0, ax0, m0, ax1, 0);
		ax1 = ax0;
		dmIn[1]=m0;

		m0 = -1.0;
		dmIn[4]=m0;
		x = QUANT(r, REAL_MAX_24, REAL_MIN_24);
		dmIn[0]=ax1;

		pdoutRes[i] = x;",
                @"	}
} //  _HRMTX_V1P208"
            };
        }

        #endregion

        #region Private properties

        private int _startPinCount
        {
            get
            {
                // Single throws if no property or more than one property is named StateOffset.
                // Names are compared ignoring case under the current culture. The value is
                // converted with the current culture on every read, so a value that cannot be
                // converted throws when the assembly text is built.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("StateOffset", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        #endregion
    }
}
