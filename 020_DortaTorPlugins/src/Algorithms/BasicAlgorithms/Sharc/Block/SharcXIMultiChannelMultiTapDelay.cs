namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A simple multichannel Sharc-based multitap delay algorithm, includes both block and individual versions of the code
    /// </summary>
    public sealed class SharcXIMultiChannelMultiTapDelay : MultiChannelMultiTapDelay, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI interface asks for the generated text with bank prefix "pm" and with the explicit
        /// "M4 = 1;" line enabled. Only this path emits that line.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The first argument is false, but BuildSharcCode never reads that flag, so both
                // interfaces differ only in the prefix and the M4 switch.
                return this.BuildSharcCode(false, "pm", true);
            }
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the C code, returns an empty string
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the Parameter memory size
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // Two parameter words per tap plus one per channel. For example, 3 taps on 2
                // channels give 2*3 + 2 = 8 words.
                return (2 * this.MCount) + this.NCount;
            }
        }

        /// <summary>
        /// Gets the state 32 memory size, calls the base class methods as this value will be the same for both individual Sharc and Sharc 46x code
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // This reports the same DelaySize() value that the generated code writes into l4.
                // The two figures agree only while both come from that single call.
                return this.DelaySize();
            }
        }

        /// <summary>
        /// Gets the state 48 memory size
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the circular 32 memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support circular buffers, the value returned should be 0
        /// </remarks>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the circular 48 memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support 48 bit circular buffers, be the value returned should be 0.
        /// </remarks>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the single instruction multiple data (SIMD) 32 circular memory size, this is the same as the circ 32 size, assuming the processor doesn't support split or shifted buffers
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the algorithm source type tag
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.ADSP214xxASM;
            }
        }

        /// <summary>
        /// Gets the scratch memory size, one word per channel and per tap
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // One scratch word per channel plus one per tap. For example, 2 channels and 3
                // taps give 5.
                return (this.NCount + this.MCount);
            }
        }

        /// <summary>
        /// Gets the scratch external preload memory size, this is not supported to we return 0
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the scratch PM memory size, the same as the scratch memory size
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                // This must stay equal to SizeScratchMem, because both are computed from the same
                // NCount + MCount sum.
                return (this.NCount + this.MCount);
            }
        }

        /// <summary>
        /// Gets the table memory size, this isn't supported so we return 0
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the state 32B memory size, this isn't supported so we return 0
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the state 32C memory size, this isn't supported so we return 0
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The 46x interface passes an empty bank prefix and suppresses the "M4 = 1;" line.
        /// Directives built from the prefix then end in a bare ':' or ';', such as ".align ;".
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return this.BuildSharcCode(true, string.Empty, false);
            }
        }
        #endregion

        /// <summary>
        /// Gets the Properties collection for this algorithm.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on every read, so anything a caller adds to
                // it is discarded.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the processing type of the algorithm for the run-time engine.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the algorithm
        /// </summary>
        public override string Name
        {
            get
            {
                return "MultiChannel Multi Tap Delay(SHARC)";
            }
        }

        /// <summary>
        /// Gets the version number of the algorithm
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Function that creates the Sharc code for both the ISharc46xAlgorithm and ISharcXIAlgorithm interface calls
        /// </summary>
        /// <param name="e">Indicates which interface is using the result of this function</param>
        /// <param name="s">The prefix string defining which SHARC data memory bank to use</param>
        /// <param name="t">Flag enabling or disabling the explicit code generation lines</param>
        /// <returns>String containing the Sharc code</returns>
        private string BuildSharcCode(bool e, string s, bool t)
        {
            // Builds one text block for both code interfaces. The output depends on the pin
            // definitions, NCount, MCount, BlockSize, Uid and DelaySize().
            StringBuilder stringBuilder = new StringBuilder();

            // Declare local variables
            int inPinCount = 0;
            int outPinCount = 0;
            int j;

            stringBuilder.AppendLine(".local:");
            // Both the pin count and the prefix are placed straight into the directive. With an
            // empty prefix this line reads ".extern:N:;".
            stringBuilder.AppendLine(".extern:" + this._pinDefinitions.Count.ToString(CultureInfo.CurrentCulture) + ':' + s + ';');
            for (j = 0; j < this._pinDefinitions.Count; j++)
            {
                // Only target pins get an input slot. inPinCount numbers those slots 0, 1, 2 and
                // so on, with no gaps. The pointer label, by contrast, keeps the pin's own index
                // j.
                if (this._pinDefinitions[j].IsTarget)
                {
                    stringBuilder.AppendLine(".nonatomic;");
                    stringBuilder.AppendLine("_inpinPtr" + j.ToString(CultureInfo.CurrentCulture) + ":  .var;");
                    stringBuilder.AppendLine(".align " + s + ";");
                    stringBuilder.AppendLine(".data;");
                    // inPinCount must be read before it is incremented, so that the first slot is
                    // named _inpin0. The later "i0 = dm(_inpin0)" line refers to that name.
                    stringBuilder.AppendLine("_inpin" + inPinCount++ + ":  .var[BLOCK_SIZE];");
                }
            }

            stringBuilder.AppendLine(".local:;");
            stringBuilder.AppendLine(".local:  " + this.NCount.ToString(CultureInfo.CurrentCulture) + ';');
            stringBuilder.AppendLine(".section " + s + ';');
            for (j = 0; j < this._pinDefinitions.Count; j++)
            {
                // Source pins are labelled with "_outpinPtr"/"_outpin" names, and outPinCount
                // starts at 0.
                if (this._pinDefinitions[j].IsSource)
                {
                    stringBuilder.AppendLine(".nonatomic;");
                    stringBuilder.AppendLine("_outpinPtr" + j.ToString(CultureInfo.CurrentCulture) + ":  .var;");
                    stringBuilder.AppendLine(".align " + s + ";");
                    stringBuilder.AppendLine(".data;");
                    stringBuilder.AppendLine("_outpin" + outPinCount++ + ":  .var[BLOCK_SIZE];");
                }
            }

            stringBuilder.AppendLine(".global " + ":;");
            // j is reset so that the first scratch buffer is named _scratchSpace0. The loop below
            // then numbers buffers 1 to NCount-1.
            j = 0;
            stringBuilder.AppendLine("__numTaps" + ":  .var;");
            stringBuilder.AppendLine(".global " + "dm" + ":;");
            stringBuilder.AppendLine("_scratchSpace" + j.ToString(CultureInfo.CurrentCulture) + ":  .var[BLOCK_SIZE];");
            stringBuilder.AppendLine(".nonatomic;");
            stringBuilder.AppendLine("__delay0:  .var = " + this.BlockSize.ToString(CultureInfo.CurrentCulture) + ';');
            stringBuilder.AppendLine(".align dm;");

            // Each pass emits _loopStart(j-1) and then _scratchSpace j. With NCount <= 1 the loop
            // does not run, and only _scratchSpace0 and _loopStartLast are emitted.
            for (j = 1; j < this.NCount; j++)
            {
                stringBuilder.AppendLine("_loopStart" + (j - 1).ToString(CultureInfo.CurrentCulture) + ":  .var[BLOCK_SIZE];");
                stringBuilder.AppendLine(".local " + ":;");
                stringBuilder.AppendLine(".nonatomic;");
                stringBuilder.AppendLine(".align " + s + ";");
                stringBuilder.AppendLine(".global " + "dm" + ":;");
                stringBuilder.AppendLine("_scratchSpace" + j.ToString(CultureInfo.CurrentCulture) + ":  .var[BLOCK_SIZE];");
            }

            // This directive uses the default ToString() without a culture, unlike the
            // culture-formatted counts around it.
            stringBuilder.AppendLine(".extern:" + this.NCount.ToString() + ':' + s + ';');
            stringBuilder.AppendLine(".nonatomic;");
            stringBuilder.AppendLine("_loopStartLast:  .var[BLOCK_SIZE];");
            stringBuilder.AppendLine(".global pm:;");
            stringBuilder.AppendLine(".extern:" + this.NCount.ToString() + ':' + s + ';');
            stringBuilder.AppendLine("_pCircBufLengths:");
            stringBuilder.AppendLine(".var[" + this.MCount.ToString() + "]  =  (" + this.Uid + ", CIRC_BUF_L);");
            stringBuilder.AppendLine(".align pm;");
            stringBuilder.AppendLine(".nonatomic;");
            stringBuilder.AppendLine("i12 = dm(_pCircBufs);");
            stringBuilder.AppendLine("_circBufStates:  .var[MAX_CHANNELS * CIRC_BUF_OVERHEAD] = (NO_INIT);");
            stringBuilder.AppendLine("_pCircBufs:  .var[MAX_CHANNELS * (CIRC_BUF_OVERHEAD + MAX_BLOCKSIZE)] = (NO_INIT);");
            stringBuilder.AppendLine("i13 = dm(_pCircBufLengths);");
            stringBuilder.AppendLine("_theDelays:  .var[BUF_SIZE] = (NO_INIT);");
            stringBuilder.AppendLine(".var[BLOCK_SIZE] = BLOCK_SIZE;");
            stringBuilder.AppendLine(".var[MAX_CHANNELS] = MAX_CHANNELS;");
            stringBuilder.AppendLine(".var[MAX_TAPS] = MAX_TAPS;");
            stringBuilder.AppendLine(".var[NUM_CHANNELS] = NUM_CHANNELS;");
            stringBuilder.AppendLine(".var[CIRC_BUF_OVERHEAD] = CIRC_BUF_OVERHEAD;");
            stringBuilder.AppendLine(".header _pCircBufLengths;");
            stringBuilder.AppendLine(".external:" + s + ';');
            stringBuilder.AppendLine(".header _pCircBufs;");
            stringBuilder.AppendLine(".header _circBufStates;");
            stringBuilder.AppendLine(".header _theDelays;");
            stringBuilder.AppendLine(".header __delay0;");
            stringBuilder.AppendLine(".var[" + this.BlockSize.ToString(CultureInfo.CurrentCulture) + "]  =  (" + this.Uid + ", LOCATION);");
            stringBuilder.AppendLine(".external:_pinDefinitions;");
            stringBuilder.AppendLine(".external:_inpin0;");
            stringBuilder.AppendLine(".external:_outpin0;");
            stringBuilder.AppendLine(this.Uid + "_init:");
            stringBuilder.AppendLine(".global " + "dm" + ":;");
            stringBuilder.AppendLine("pop loop;");
            stringBuilder.AppendLine("rts;");
            stringBuilder.AppendLine("push sts;");
            stringBuilder.AppendLine("push loop;");
            // Only the XI path sets M4 here. On the 46x path, the store to __numTaps on the next
            // line writes whatever m4 already holds.
            if (t)
            {
                stringBuilder.AppendLine("M4 = 1;");
            }

            stringBuilder.AppendLine("dm(__numTaps) = m4;");
            stringBuilder.AppendLine(this.Uid + ":");
            stringBuilder.AppendLine("i0 = dm(_inpin0);");
            stringBuilder.AppendLine("m0 = dm(__numTaps);");
            // The emitted count is negative, -2 * MCount. For example, 3 taps give "-6".
            stringBuilder.AppendLine(".extern:" + (-2 * this.MCount).ToString(CultureInfo.InvariantCulture) + ':' + s + ';');
            stringBuilder.AppendLine("i1 = pm(_pDelayTimes0);");
            stringBuilder.AppendLine(".var[" + this.MCount.ToString() + "]  =  (" + this.Uid + ", NUM_TAPS);");
            stringBuilder.AppendLine("i8 = dm(_loopStart0);");
            stringBuilder.AppendLine("i12 = dm(_pCircBufs);");
            stringBuilder.AppendLine("i13 = dm(_pCircBufLengths);");
            stringBuilder.AppendLine("i14 = dm(_circBufStates);");
            stringBuilder.AppendLine(this.Uid + "_zeroDelayBufLoop:");
            stringBuilder.AppendLine("call circmultitapdelay.dsp.CMTD_BLOCK_PROC(db);");
            // The l4 value and SizeState32Mem must both use DelaySize() so that the code and the
            // reported state memory agree.
            stringBuilder.AppendLine("l4 = " + this.DelaySize().ToString(CultureInfo.CurrentCulture) + ':' + s + ';');
            // The count is negated before it is emitted. With 4 pin definitions the line reads "m4
            // = -4:" followed by the prefix.
            stringBuilder.AppendLine("m4 = " + (-this._pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ':' + s + ';');
            stringBuilder.AppendLine("pop sts;");
            stringBuilder.AppendLine("rts;");
            return stringBuilder.ToString();
        }
    }
}
