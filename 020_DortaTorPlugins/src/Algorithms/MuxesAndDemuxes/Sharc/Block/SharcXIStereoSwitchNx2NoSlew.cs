using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    /// <summary>
    /// SharcXI Stereo StreamSwitch Plugin Algorithm Class.
    /// </summary>
    public sealed class SharcXIStereoSwitchNx2NoSlew : StereoSwitchNx2NoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region Properties

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Built with an empty s and without the export lines, the same as the state
                // machine's SharcXI path.
                return this.CreateAsmCode(false, "");
            }
        }

        #endregion

        #region Constructor, Public Methods

        #region "Constructor"

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SharcXIStereoSwitchNx2NoSlew()
            : base()
        {
        }

        #endregion

        #region "CCode"

        /// <summary>
        /// C Source code for external compiler.
        /// </summary>
        public string CSource
        {
            get
            {
                //C source files
                ArrayList files = FilesStereoSwitchNx2StreamSwitchRuntimeAndSwitch();

                //Return files
                return BaseAlgorithm.ArrayListToString(files);
            }
        }
        #endregion


        #endregion

        #region datasheet computations

        /// <summary>
        /// Gets the assembly Param memory data size.
        /// </summary>
        /// <value>The assembly Param memory data size.</value>
        public long SizeParamMem
        {
            get
            {
                // Always one word of parameter memory, however many inputs the switch has.
                return 1;
            }
        }

        /// <summary>
        /// Gets the assembly State32 Mem data size.
        /// </summary>
        /// <value>The assembly State32 memory data size.</value>
        public long SizeState32Mem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly State48 Mem data size.
        /// </summary>
        /// <value>The assembly State48 memory data size.</value>
        public long SizeState48Mem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly Circ32 memory data size.
        /// </summary>
        /// <value>The assembly Circ32 memory data size.</value>
        public long SizeCirc32Mem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly Circ48 memory data size.
        /// </summary>
        /// <value>The assembly Circ48 memory data size.</value>
        public long SizeCirc48Mem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly SIMD Circ memory data size.
        /// </summary>
        /// <value>The assembly SIMD Circ memory data size.</value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly Scratch memory data size.
        /// </summary>
        /// <value>The assembly scratch memory data size.</value>
        public long SizeScratchMem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly ScratchExt memory data size.
        /// </summary>
        /// <value>The assembly scratchExt memory data size.</value>
        public long SizeScratchExtPreMem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        /// <summary>
        /// Gets the assembly ScratchPM memory data size.
        /// </summary>
        /// <value>The assembly scratch memory data size.</value>
        public long SizeScratchMemPM
        {
            get
            {
                long size = 0;

                return size;
            }
        }
        /// <summary>
        // Gets the assembly Table memory data size.
        /// </summary>
        /// <value>The assembly Table memory data size.</value>
        public long SizeTableMem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                long size = 0;

                return size;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                long size = 0;

                return size;
            }
        }
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }



        public ICollection<String> Properties
        {
            get
            {
                return new Collection<String>();
            }
        }
        #endregion

        #region "AsmCode"

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Only this path adds the export line, placed just before the final line.
                return this.CreateAsmCode(true, string.Empty);
            }
        }
        #endregion

        #region "Processing Type"
        /// <summary>
        /// Gets a value indicating whether processing type: algorithm or control.
        /// </summary>
        /// <value>
        ///   <c>true</c> if processing type is a control processing type, otherwise <c>false</c> (i.e. if the processing type is Algorithm.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Reported as a control block, the same as the state machine.
                return EProcessingType.Block;
            }
        }
        #endregion

        #region "Name"

        public override string Name
        {
            get { return "Audio Gear 2"; }
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Create .asm code based on the assembly to be used.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [export] and export command lines will be added.</param>
        /// <param name="s">The s.</param>
        /// <returns>
        /// .asm code as a string.
        /// </returns>
        private string CreateAsmCode(bool e, string s)
        {
            // Unlike the state machine, this emits a single fixed section whatever the pin layout
            // is. The only parts that vary are s, BlockSize and Uid.
            StringBuilder sport = new StringBuilder();

            sport.AppendLine("/* asm 09 */");
            sport.AppendLine("/* asm 33 */");
            sport.AppendLine("/* asm 10 */" + s + "/* asm 04 */");
            sport.AppendLine("/* asm 05 */");
            sport.AppendLine("/* asm 33 */");
            sport.AppendLine("/* asm 08 */" + s + "/* asm 04 */");
            sport.AppendLine("/* asm 34 */");
            sport.AppendLine("/* asm 35 */");
            sport.AppendLine("/* asm 36 */");
            sport.AppendLine("/* asm 16 */");
            sport.AppendLine("/* asm 37 */");
            sport.AppendLine("/* asm 38 */");
            sport.AppendLine("/* asm 01 */");
            sport.AppendLine("/* asm 03 */" + s + "/* asm 04 */");
            sport.AppendLine("/* asm 39 */");
            sport.AppendLine("/* asm 38 */");
            sport.AppendLine("/* asm 40 */");
            sport.AppendLine("/* asm 41 */" + s + "/* asm 04 */");
            // The count is half the block size, with nothing subtracted, unlike the state machine.
            // For example, a BlockSize of 64 gives 32, and a BlockSize of 1 gives 0. It is
            // formatted with the current culture.
            sport.AppendLine("/* asm 24 */" + (base.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + "/* asm 25 */" + base.Uid + "/* asm 42 */");
            sport.AppendLine("/* asm 43 */");
            sport.AppendLine("/* asm 44 */");
            sport.AppendLine("/* asm 45 */");
            // The label uses Uid alone, so two blocks with the same Uid would emit clashing names.
            sport.AppendLine(base.Uid + "/* asm 46 */");
            sport.AppendLine("/* asm 32 */");
            sport.AppendLine("/* asm 47 */" + s + "/* asm 04 */");
            // When set, one extra line goes in before the closing line. That line is emitted
            // whether or not the flag is set.
            if (e)
            {
                sport.AppendLine("/* asm 17 */");
            }
            sport.AppendLine("/* asm 48 */");

            //Return asm code
            return sport.ToString();
        }

        /// <summary>
        /// Gets the C source files of the stream switch runtime and switch.
        /// </summary>
        /// <returns>The list of files.</returns>
        private static ArrayList FilesStereoSwitchNx2StreamSwitchRuntimeAndSwitch()
        {
            // The names are fixed and in a fixed order, with no duplicates. They are returned in
            // the order listed.
            return new ArrayList{
                "switch_file_01",
                "switch_file_02",
                "switch_file_03",
                "switch_file_04",
                "switch_file_05",
                "switch_file_06",
                "switch_file_07",
                "switch_file_08",
                "switch_file_09",
                "switch_file_10",
                "switch_file_11",
                "switch_file_12",
                "switch_file_13",
                "switch_file_14"
            };
        }
        #endregion
    }
}
