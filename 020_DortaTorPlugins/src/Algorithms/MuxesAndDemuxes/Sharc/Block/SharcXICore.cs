using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    #region MultiChSwitchNx6NoSlew

    /// <summary>
    /// Implements a multiplexer/demultiplexer. The gain of each output channel is controlled by a gain parameter.
    /// </summary>
    /// <seealso cref="MultiChSwitchMuxNoSlew" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
    public sealed class SharcXIMultiChSwitchNx6NoSlew : MultiChSwitchMuxNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the channel configuration count (number of inputs + number of outputs), as supported by this algorithm.
        /// </summary>
        /// <value>
        /// The maximum allowed input channels.
        /// </value>
        protected override int ChannelConfiguration
        {
            get
            {
                // This counts inputs plus outputs together, not inputs alone. The Nx8 variant
                // differs from this one only here, in its name and in its caption.
                return 6;
            }
        }

        /// <summary>
        /// Gets the maximum growth allowed for this algorithm.
        /// </summary>
        protected override uint MaxGrowth
        {
            get
            {
                // This is the same growth limit as in the Nx8 variant.
                return 10;
            }
        }

        /// <summary>
        /// Gets the type of processing performed by this algorithm.
        /// </summary>
        /// <returns>The processing type.</returns>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Frame processing matches the block-sized input array emitted in the generated
                // code.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the plug-in.
        /// </summary>
        /// <returns>The plug-in name.</returns>
        public override string Name
        {
            get
            {
                return "MultiChSwitchNx6NoSlew32_block";
            }
        }

        /// <summary>
        /// Gets the version number of the plug-in.
        /// </summary>
        /// <returns>The plug-in version string.</returns>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <returns>The algorithm caption.</returns>
        public override string Caption
        {
            get
            {
                return "Multi-ch Switch N x 6 no Slew";
            }
        }

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target asks for the single-block form. Keep this false; the 46x accessor
                // passes true and gets the extra end marker.
                return this.GetKernalText(false, "");
            }
        }

        /// <summary>
        /// Gets the C code source.
        /// </summary>
        /// <returns>
        /// The SHARC+ source text.
        /// </returns>
        public string CSource
        {
            get
            {
                // This switch carries no separate C source text. All generated code is returned
                // through the two explicit Code accessors instead.
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the number of constant memory parameters required.
        /// </summary>
        /// <value>
        /// Constant memory size in bytes.
        /// </value>
        public long SizeParamMem
        {
            get
            {
                // One constant parameter is reported, and the count does not depend on the channel
                // count or the settings.
                return 1L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in DMOV1 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// DMOV1 memory size in bytes.
        /// </value>
        public long SizeState32Mem
        {
            get
            {
                // No state memory is reported. The only per-instance state declared is the
                // Uid_state line in the generated text.
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in B0 and/or M1 when
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// 48-bit memory size in bytes.
        /// </value>
        public long SizeState48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of space that must be allocated in 32-bit configurable
        /// memory when using internal DM or PM memory.
        /// </summary>
        /// <value>
        /// Circular buffer memory size in bytes.
        /// </value>
        public long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of space that must be allocated in 48-bit configurable
        /// memory when using internal DM or PM memory.
        /// </summary>
        /// <value>
        /// Circular buffer memory size in bytes.
        /// </value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in DM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in DM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in EXT.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in PM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of memory required for tables.
        /// </summary>
        /// <value>
        /// Table memory size in bytes.
        /// </value>
        public long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in I7 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// I7 memory size in bytes.
        /// </value>
        public long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in I6 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// I6 memory size in bytes.
        /// </value>
        public long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Indicate where the source file for this algorithm originated.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // This is reported as Block, while the solo block reports File, even though both
                // build their text in code.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Get a collection of properties (documents) associated with this algorithm.
        /// </summary>
        /// <value>
        /// A collection of property file names.
        /// </value>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on every call, so anything a caller adds to
                // it is not kept.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x target asks for the multi-block form, which adds a second
                // switch_block_exit end marker.
                return this.GetKernalText(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the kernal text.
        /// </summary>
        /// <param name="multiBlock">if set to <c>true</c> [multi block].</param>
        /// <param name="multiIndex">Index of the multi.</param>
        /// <returns></returns>
        private string GetKernalText(bool multiBlock, string multiIndex)
        {
            // AppendLine uses Environment.NewLine, so the line endings in the generated text
            // follow the host platform.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("#include \"app_cfg.h\"");
            sb.AppendLine("#include <filter.h>");
            sb.AppendLine("#include <fract_typedef.h>");
            sb.AppendLine("#include \"signal_chain_internal.h\"");
            sb.AppendLine("#include \"sru_algo.h\"");
            // Uid is pasted straight into C declarations here and below, so it must already be a
            // valid C identifier. No escaping or checking is done, and whatever Uid holds reaches
            // the generated source unchanged.
            sb.AppendLine("switch_block_state " + base.Uid + "_state;");
            sb.AppendLine("#pragma section(\"seg_sdram\")");
            sb.AppendLine("#pragma default_section(DATA1)");
            // Both callers pass an empty multiIndex, so the tag is always exactly
            // switch_blockoptions. A non-empty index would be appended with no separator and must
            // match the C_BLOCK_END tag below.
            sb.AppendLine("C_BLOCK_START(switch_blockoptions" + multiIndex + ")");
            sb.AppendLine("#pragma default_section(DATA1, \"seg_sdram\")");
            sb.AppendLine("#pragma default_section(PROGRAM, \"seg_l1_code\")");
            sb.AppendLine("#pragma default_section(DATA1)");
            // This tag must stay identical to the C_BLOCK_START tag above, including the
            // multiIndex suffix.
            sb.AppendLine("C_BLOCK_END(switch_blockoptions" + multiIndex + ")");
            // BlockSize is divided by 4 with integer division, so the array length truncates. For
            // example, 64 gives 16 and 66 also gives 16. The same length is emitted for every
            // instance, and each declaration of in__pflt_data is static to the generated file.
            sb.AppendLine("static float in__pflt_data[" + (base.BlockSize / 4).ToString(CultureInfo.CurrentCulture) + "]; float *const " + base.Uid + "_in = in__pflt_data;");
            sb.AppendLine("#pragma section(\"seg_dmda\")");
            sb.AppendLine("ADI_FRAMEWORK_EXIO_PARAMS EIO_PARAMS;");
            sb.AppendLine("#pragma section(\"seg_dmda\")");
            sb.AppendLine(base.Uid + " = (switch_block*)&param;");
            sb.AppendLine(base.Uid + "_state;");
            sb.AppendLine("void switch_block(switch_block *const me);");
            sb.AppendLine("C_BLOCK_END(switch_block_exit)");
            // This is true only when called through ISharc46xAlgorithm.Code. In that case the
            // switch_block_exit end marker is written a second time, so the 46x text is always one
            // line longer than the XI text.
            if (multiBlock)
            {
                sb.AppendLine("C_BLOCK_END(switch_block_exit)");
            }

            return sb.ToString();
        }
    }

    #endregion

    #region SharcXIMultiChSwitchNx8NoSlew
    /// <summary>
    /// Implements a multiplexer/demultiplexer. The gain of each output channel is controlled by a gain parameter.
    /// </summary>
    /// <seealso cref="MultiChSwitchMuxNoSlew" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
    public sealed class SharcXIMultiChSwitchNx8NoSlew : MultiChSwitchMuxNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the channel configuration count (number of inputs + number of outputs), as supported by this algorithm.
        /// </summary>
        /// <value>
        /// The maximum allowed input channels.
        /// </value>
        protected override int ChannelConfiguration
        {
            get
            {
                // This counts inputs plus outputs together and is the only setting that differs
                // from the Nx6 variant's code.
                return 8;
            }
        }

        /// <summary>
        /// Gets the maximum growth allowed for this algorithm.
        /// </summary>
        protected override uint MaxGrowth
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Gets the type of processing performed by this algorithm.
        /// </summary>
        /// <returns>The processing type.</returns>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the plug-in.
        /// </summary>
        /// <returns>The plug-in name.</returns>
        public override string Name
        {
            get
            {
                return "MultiChSwitchNx8NoSlew32_block";
            }
        }

        /// <summary>
        /// Gets the version number of the plug-in.
        /// </summary>
        /// <returns>The plug-in version string.</returns>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <returns>The algorithm caption.</returns>
        public override string Caption
        {
            get
            {
                return "Multi-ch Switch N x 8 no Slew";
            }
        }

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // This is the single-block form for the XI target.
                return this.GetKernalText(false, "");
            }
        }

        /// <summary>
        /// Gets the C code source.
        /// </summary>
        /// <returns>
        /// The SHARC+ source text.
        /// </returns>
        public string CSource
        {
            get
            {
                // All generated text comes through the Code accessors, so this is always empty.
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the number of constant memory parameters required.
        /// </summary>
        /// <value>
        /// Constant memory size in bytes.
        /// </value>
        public long SizeParamMem
        {
            get
            {
                // One constant parameter is reported, the same as the six-channel variant.
                return 1L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in DMOV1 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// DMOV1 memory size in bytes.
        /// </value>
        public long SizeState32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in B0 and/or M1 when
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// 48-bit memory size in bytes.
        /// </value>
        public long SizeState48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of space that must be allocated in 32-bit configurable
        /// memory when using internal DM or PM memory.
        /// </summary>
        /// <value>
        /// Circular buffer memory size in bytes.
        /// </value>
        public long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of space that must be allocated in 48-bit configurable
        /// memory when using internal DM or PM memory.
        /// </summary>
        /// <value>
        /// Circular buffer memory size in bytes.
        /// </value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in DM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in DM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in EXT.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in PM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of memory required for tables.
        /// </summary>
        /// <value>
        /// Table memory size in bytes.
        /// </value>
        public long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in I7 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// I7 memory size in bytes.
        /// </value>
        public long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in I6 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// I6 memory size in bytes.
        /// </value>
        public long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Indicate where the source file for this algorithm originated.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // This is reported as Block, in line with the six-channel variant.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Get a collection of properties (documents) associated with this algorithm.
        /// </summary>
        /// <value>
        /// A collection of property file names.
        /// </value>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each call, and additions are not kept.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // This is the multi-block form for the 46x target.
                return this.GetKernalText(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the kernal text.
        /// </summary>
        /// <param name="multiBlock">if set to <c>true</c> [multi block].</param>
        /// <param name="multiIndex">Index of the multi.</param>
        /// <returns></returns>
        private string GetKernalText(bool multiBlock, string multiIndex)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("#include \"app_cfg.h\"");
            sb.AppendLine("#include <filter.h>");
            sb.AppendLine("#include <fract_typedef.h>");
            sb.AppendLine("#include \"signal_chain_internal.h\"");
            sb.AppendLine("#include \"sru_algo.h\"");
            // Uid is inserted unescaped and must be a valid C identifier.
            sb.AppendLine("switch_block_state " + base.Uid + "_state;");
            sb.AppendLine("#pragma section(\"seg_sdram\")");
            sb.AppendLine("#pragma default_section(DATA1)");
            // multiIndex is empty from both callers, so the tag is switch_blockoptions. The
            // C_BLOCK_END tag must match it.
            sb.AppendLine("C_BLOCK_START(switch_blockoptions" + multiIndex + ")");
            sb.AppendLine("#pragma default_section(DATA1, \"seg_sdram\")");
            sb.AppendLine("#pragma default_section(PROGRAM, \"seg_l1_code\")");
            sb.AppendLine("#pragma default_section(DATA1)");
            sb.AppendLine("C_BLOCK_END(switch_blockoptions" + multiIndex + ")");
            // This uses the same integer division as the six-channel variant. BlockSize 64 gives
            // 16, and any remainder is dropped.
            sb.AppendLine("static float in__pflt_data[" + (base.BlockSize / 4).ToString(CultureInfo.CurrentCulture) + "]; float *const " + base.Uid + "_in = in__pflt_data;");
            sb.AppendLine("#pragma section(\"seg_dmda\")");
            sb.AppendLine("ADI_FRAMEWORK_EXIO_PARAMS EIO_PARAMS;");
            sb.AppendLine("#pragma section(\"seg_dmda\")");
            sb.AppendLine(base.Uid + " = (switch_block*)&param;");
            sb.AppendLine(base.Uid + "_state;");
            sb.AppendLine("void switch_block(switch_block *const me);");
            sb.AppendLine("C_BLOCK_END(switch_block_exit)");
            // This is true only for the 46x accessor, which then gets a second switch_block_exit
            // end marker.
            if (multiBlock)
            {
                sb.AppendLine("C_BLOCK_END(switch_block_exit)");
            }

            return sb.ToString();
        }
    }
    #endregion

    #region SharcXISolo
    /// <summary>
    /// SHARC+ C kernal
    /// </summary>
    /// <seealso cref="Solo" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
    public sealed class SharcXISolo : Solo, ISharcXIAlgorithm, ISharc46xAlgorithm
    {      
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // For the solo block this is reversed: Code is empty and the generated text comes
                // only from CSource.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the C code source.
        /// </summary>
        /// <returns>
        /// The SHARC+ source text.
        /// </returns>
        public string CSource
        {
            get
            {
                // The text is rebuilt on every read, so a change to the EnableSolo setting shows
                // up on the next read.
                return this.GetCCode();
            }
        }

        /// <summary>
        /// Get the number of constant memory parameters required.
        /// </summary>
        /// <value>
        /// Constant memory size is bytes.
        /// </value>
        public long SizeParamMem
        {
            get
            {
                // This equals the three-element m_Solo_mute array declared in the generated text.
                // The two must change together.
                return 3L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in DMOV1 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// DMOV1 memory size in bytes.
        /// </value>
        public long SizeState32Mem
        {
            get
            {
                // State scales with RepCount, one word per repetition, while every other size
                // stays fixed.
                return base.RepCount;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in B0 and/or M1 when
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// 48-bit memory size in bytes.
        /// </value>
        public long SizeState48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of space that must be allocated in 32-bit configurable
        /// memory when using internal DM or PM memory.
        /// </summary>
        /// <value>
        /// Circular buffer memory size in bytes.
        /// </value>
        public long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of space that must be allocated in 48-bit configurable
        /// memory when using internal DM or PM memory.
        /// </summary>
        /// <value>
        /// Circular buffer memory size in bytes.
        /// </value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in DM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in DM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in EXT.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of scratch memory required in PM.
        /// </summary>
        /// <value>
        /// Scratch memory size in bytes.
        /// </value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the amount of memory required for tables.
        /// </summary>
        /// <value>
        /// Table memory size in bytes.
        /// </value>
        public long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in I7 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// I7 memory size in bytes.
        /// </value>
        public long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Get the number of 32-bit words required in I6 when 
        /// using a internal memory.
        /// </summary>
        /// <value>
        /// I6 memory size in bytes.
        /// </value>
        public long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Indicate where the source file for this algorithm originated.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // This is File rather than Block, unlike the two switch variants.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Get a collection of properties (documents) associated with this algorithm.
        /// </summary>
        /// <value>
        /// A collection of property file names.
        /// </value>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned per call, and additions are not kept.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // This is empty for the same reason as the XI accessor; the text is delivered
                // through CSource.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        /// <value>
        /// The type of the processing.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get
            {
                // This matches the frame processing reported by the switch variants.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the plug-in.
        /// </summary>
        /// <returns>The plug-in name.</returns>
        public override string Name
        {
            get
            {
                // This is the same name regardless of EnableSolo or RepCount.
                return "Solo_block";
            }
        }

        /// <summary>
        /// Gets the version number of the plug-in.
        /// </summary>
        /// <returns>The plug-in version string.</returns>
        public override Version VersionNumber
        {
            get
            {
                // The version is fixed and does not reflect the chosen EnableSolo setting.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Determines whether [is enable solo] [the specified in enable solo].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is enable solo] [the specified in enable solo]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsEnableSolo()
        {
            // This is an ordinal, case-sensitive comparison. Only the exact text "Off" disables
            // solo, so "off" or "OFF" count as enabled.
            return this.EnableSolo != "Off";
        }

        /// <summary>
        /// Gets the enable solo.
        /// </summary>
        /// <value>
        /// The enable solo.
        /// </value>
        private string EnableSolo
        {
            get
            {
                // Single throws InvalidOperationException when no property is named EnableSolo or
                // when more than one is. The property list must hold exactly one entry with that
                // name.
                return Convert.ToString((from t in this._pluginProperties
                                         where t.Name == "EnableSolo"
                                         select t).Single().Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Returns the C code contents.
        /// </summary>
        /// <returns>The C code</returns>
        private string GetCCode()
        {
            // The setting is read once, so both branches below see the same value even if the
            // property changes during the build.
            bool soloEnabled = this.IsEnableSolo();
            StringBuilder sb = new StringBuilder();
            // Unlike the switch blocks, this text does not depend on Uid. Every instance produces
            // the same names, and only the EnableSolo setting changes the output.
            sb.AppendLine("#include \"app_cfg.h\"");
            sb.AppendLine("#include <fract_typedef.h>");
            sb.AppendLine("#include <sru.h>");
            sb.AppendLine("#define SFORCE_MUTE");
            sb.AppendLine("#include \"Solo.h\"");
            sb.AppendLine("C_BLOCK_START(Solo_extern)");
            sb.AppendLine("#pragma file_attr(\"ExternalMemory=Solo_mute\")");
            // The array length of 3 matches SizeParamMem. Both must change together.
            sb.AppendLine("static int m_Solo_mute[3];");
            sb.AppendLine("C_BLOCK_END(Solo_extern)");
            sb.AppendLine("C_BLOCK_START(Solo_blockoptions)");
            sb.AppendLine("#pragma default_section(DATA1, \"seg_sdram\")");
            sb.AppendLine("#pragma default_section(PROGRAM, \"seg_l1_code\")");
            // The 4 here equals the INPUTSIZE value defined in the enabled branch. Keep the two in
            // step.
            sb.AppendLine("static const SoloParams_t Solo_paramInit = { 1, 4, (int) m_Solo_mute };");
            sb.AppendLine("#pragma default_section(DATA1)");
            sb.AppendLine("#pragma section(\"seg_extprgm\")");
            sb.AppendLine("#pragma default_section(PROGRAM)");
            sb.AppendLine("SoloParams_t *const Solo = (SoloParams_t *)(&Solo_paramInit);");
            // This branch is taken only when EnableSolo is exactly "Off". It emits the reset and
            // mute layout instead of the state buffer.
            if (!soloEnabled)
            {
                sb.AppendLine("#pragma file_attr(\"ExternalMemory=Solo_resetmute\")");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("static int m_Solo_mute[3];");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("#pragma file_attr(\"ExternalMemoryEnd\")");
                sb.AppendLine("");
                sb.AppendLine("");
                // The Solo_exit block is opened and closed inside this branch, so each branch
                // writes its own exit block.
                sb.AppendLine("C_BLOCK_START(Solo_exit)");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("static int m_Solo_mute[3];");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("C_BLOCK_END(Solo_exit)");
                sb.AppendLine("");
                sb.AppendLine("");
            }
            else
            {
                // This branch is taken for any value other than "Off". It declares the input
                // buffer and the state record sized by INPUTSIZE.
                sb.AppendLine("#pragma file_attr(\"ExternalMemory=Solo_state\")");
                // The buffer length is fixed at 4 and does not follow BlockSize or RepCount.
                sb.AppendLine("#define INPUTSIZE 4");
                sb.AppendLine("float SoloInData[INPUTSIZE];");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("SoloState_t Solo_state = { INPUTSIZE, SoloInData, };");
                sb.AppendLine("");
                sb.AppendLine("#pragma file_attr(\"ExternalMemory=Solo_mute\")");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("extern SoloState_t Solo_state;");
                sb.AppendLine("");
                sb.AppendLine("C_BLOCK_START(Solo_exit)");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("signed int Solo_mute;");
                sb.AppendLine("");
                sb.AppendLine("static int m_Solo_mute[3];");
                sb.AppendLine("#pragma section(\"seg_extprgm\")");
                sb.AppendLine("#pragma file_attr(\"ExternalMemoryEnd\")");
                sb.AppendLine("ADI_FRAMEWORK_EXIO_PARAMS EIO_PARAMS;");
                // The Solo prototype is written only in the enabled branch; the disabled branch
                // never emits it.
                sb.AppendLine("void Solo(SoloParams_t *const myparams, SoloState_t *const mystate);");
                sb.AppendLine("");
                sb.AppendLine("C_BLOCK_END(Solo_exit)");
            }

            // A trailing blank line is always appended, whichever branch was taken.
            sb.AppendLine("");
            return sb.ToString();
        }
    }
    #endregion
}
