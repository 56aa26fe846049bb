namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Square root block that emits loop code for two processor families and a fixed C source; the
    /// 4.6x variant differs only by an empty time text and two extra closing braces.
    /// </summary>
    public sealed class SharcXISquareRoot : SquareRootAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region "ISharcXIAlgorithm members"
        /// <summary>
        /// Gets the code to initialize the algorithm in the sharc code.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI variant passes false, so the extra closing braces are left out, and
                // appends the XI suffix after the sampling rate and state space lines.
                return this.GetAlgorithmCode(false, Resources.Resource.SharcXISuffix);
            }
        }
        #endregion
        #region "ISharc46xAlgorithm members"
        /// <summary>
        /// Gets the code to initialize the algorithm in the sharc code.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 4.6x variant passes an empty time text, so those lines end directly in the
                // end-line text, and it asks for the extra closing braces.
                return this.GetAlgorithmCode(true, string.Empty);
            }
        }
        #endregion
        #region "IAlgorithm Members"
        /// <summary>
        /// Gets the processing type 
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Block processing: the generated loop walks a whole block per call rather than
                // one sample.
                return EProcessingType.Block;
            }
        }
        /// <summary>
        /// Gets the name of the Algorithm
        /// </summary>
        public override string Name
        {
            get
            {
                return Resources.Resource.SharcXISquareRootName;
            }
        }
        /// <summary>
        /// Gets the version number of the Algorithm
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
        #region "IPlugin members"
        #region "BaseAlgorithm Members"
        /// <summary>
        /// Gets the sharc C source code for the algorithm
        /// </summary>
        public string CSource
        {
            get
            {
                // The C source is rebuilt from the resource list on each read, so the order of
                // entries in the list is the order of the output text.
                return BaseAlgorithm.ArrayListToString(this.GetCSource());
            }
        }
        /// <summary>
        /// Gets the highest type size 32 bit memory in the RAM used by the algorithm.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // All memory sizes are reported as zero, so the layout step reserves no state,
                // parameter, circular, scratch or table space for this block.
                return 0;
            }
        }

        /// <summary>
        /// Gets the highest type size 48 bit memory in the RAM used by the algorithm.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total 32 bit parameter memory used in ROM by the algorithm.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total 32 bit circular circular buffer memory used in RAM by the algorithm.
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total 48 bit circular circular buffer memory used in RAM by the algorithm.
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total simd 32 bit circular circular buffer memory used in RAM by the algorithm.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the scratch memory used in RAM by the algorithm.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the External PreScratch memory used in RAM by the algorithm.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the extra memory used in RAM by the algorithm.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total extra memory used in RAM by the algorithm.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total B 32 bit state space memory used in RAM by the algorithm.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the total C 32 bit state space memory used in RAM by the algorithm.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the code source for the algorithm
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Reported as C source, which pairs this block with the CSource text rather than
                // hand-written assembly.
                return EAlgorithmSource.InternalC;
            }
        }


        /// <summary>
        /// Gets the properties for the algorithm
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection on each call; adding to the returned collection changes
                // nothing in the block.
                return new Collection<string>();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Gets the required portion of the algorithm source code.
        /// </summary>
        /// <param name="isSharc46xAlgo">flag to identify if 4.6x algo code required or not</param>
        /// <param name="time">text inserted into the generated sharc code lines.</param>
        /// <returns>Algorithm code</returns>
        private string GetAlgorithmCode(bool isSharc46xAlgo, string time)
        {
            // The emitted text depends on the order of these lines, so the appends must keep their
            // sequence.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Resources.Resource.UidAlgorithm);
            builder.AppendLine(Resources.Resource.CountSlot);
            // The time text goes between the sampling rate text and the end-line text; with an
            // empty time the two join directly.
            builder.AppendLine(Resources.Resource.SamplingRate + time + Resources.Resource.EndLine);
            builder.AppendLine(Resources.Resource.MaxChannelInput);
            builder.AppendLine(Resources.Resource.MaxChannelOutput);
            builder.AppendLine(Resources.Resource.StateSpaceSize + time + Resources.Resource.EndLine);
            builder.AppendLine(Resources.Resource.ProcessName);
            builder.AppendLine(Resources.Resource.CloseBraces);
            // The first extra brace closes the 4.6x block before the assembly part; it must stay
            // paired with the one after the init text.
            if (isSharc46xAlgo)
            {
                builder.AppendLine(Resources.Resource.CloseBraces);
            }
            builder.AppendLine(Resources.Resource.MC0Asm);
            builder.AppendLine(Resources.Resource.MM0Asm);
            builder.AppendLine(Resources.Resource.ARASTATAsm);
            // The loop count is half the block size, using integer division, so an odd size drops
            // the remainder: a block size of 64 gives 32 and 65 also gives 32. A block size of 0
            // or 1 gives a count of 0.
            builder.AppendLine(Resources.Resource.DoLoop + (base.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Resources.Resource.WriteTo + base.Uid + Resources.Resource.DoLoopEnd);
            // The compare, update and conditional steps below repeat three times in the same
            // order; the number of repeats is fixed, not taken from any setting.
            builder.AppendLine(Resources.Resource.MQTASM1);
            builder.AppendLine(Resources.Resource.DoLoopInit);
            builder.AppendLine(Resources.Resource.CompareAsm1);
            builder.AppendLine(Resources.Resource.CCCMP1Asm);
            builder.AppendLine(Resources.Resource.MR1MCheckAsm);
            builder.AppendLine(Resources.Resource.MCUpdateAsm);
            builder.AppendLine(Resources.Resource.CCCMP2Asm);
            builder.AppendLine(Resources.Resource.CCCMP3Asm);
            builder.AppendLine(Resources.Resource.MR1MCheckAsm);
            builder.AppendLine(Resources.Resource.MCUpdateAsm);
            builder.AppendLine(Resources.Resource.CCCMP2Asm);
            builder.AppendLine(Resources.Resource.CCCMP3Asm);
            builder.AppendLine(Resources.Resource.MR1MCheckAsm);
            builder.AppendLine(Resources.Resource.MCUpdateAsm);
            builder.AppendLine(Resources.Resource.CCCMP2Asm);
            builder.AppendLine(Resources.Resource.CCCMP3Asm);
            builder.AppendLine(Resources.Resource.MWUpdateAsm);
            // The output text is prefixed with this block's Uid so that each instance writes to
            // its own symbol.
            builder.AppendLine(base.Uid + Resources.Resource.OutputPin1Data);
            builder.AppendLine(Resources.Resource.Init);
            builder.AppendLine(Resources.Resource.CloseBraces);
            // This closes the brace opened by the matching 4.6x test above, so the two tests must
            // change together.
            if (isSharc46xAlgo)
            {
                builder.AppendLine(Resources.Resource.CloseBraces);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Gets the total algorithm C source
        /// </summary>
        private ArrayList GetCSource()
        {
            // Fixed text pieces joined in list order; nothing depends on block size or Uid, so
            // every instance gets the same C source.
            return new ArrayList
            {
                Resources.Resource.InputPin1Dag,
                Resources.Resource.InputPin1,
                Resources.Resource.Str0x0000,
                Resources.Resource.ClockDefine,
                Resources.Resource.Maximum,
                Resources.Resource.Sram,
                Resources.Resource.Keep,
                Resources.Resource.Str0x00000004,
                Resources.Resource.Comma,
                Resources.Resource.SemiColon,
                Resources.Resource.InputPin2Dag,
                Resources.Resource.InputPin2,
                Resources.Resource.SemiColon,
                Resources.Resource.OutputPin1Dag,
                Resources.Resource.RightBraces,
                Resources.Resource.OutputPin1,
                Resources.Resource.TempDataDag,
                Resources.Resource.TempData,
                Resources.Resource.Str0x00000005,
                Resources.Resource.SemiColon,
                Resources.Resource.DoNotInitialize,
                Resources.Resource.Process,
                Resources.Resource.Assign,
                Resources.Resource.RightBraces,
                Resources.Resource.SquareRootName,
                Resources.Resource.Str0x00000078,
                Resources.Resource.CloseParenthesis,
                Resources.Resource.RightBraces
            };
        }

    }
}
