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
    /// SharcXI StateMachine Plugin.
    /// </summary>
    public sealed class SharcXIStateMachine : StateMachine, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region Properties

        /// <summary>
        /// Code for the SharcXI family is built without the extra lines that the export flag adds,
        /// and with an empty s, so every line that splices s in carries nothing between its fixed
        /// parts.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return this.CreateAsmCode(false, "");
            }
        }

        #endregion

        #region Constructor, Public Methods

        #region "Constructor"

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SharcXIStateMachine()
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
            // The list is fixed and ignores the instance state. Entries repeat (source_file_17 and
            // source_file_19 each appear twice) and are handed on as they stand, with nothing
            // removed.
            get
            {
                // C source files
                ArrayList files = new ArrayList{
                "I2S_Tx_GPIO_StreamSwitch_target.c",
                "I2S_Tx_GPIO_switch_wrapper.c",
                "I2S_Tx_GPIO_StreamSwitch_target.h",
                "source_file_04",
                "source_file_05",
                "source_file_06",
                "source_file_07",
                "source_file_08",
                "source_file_09",
                "source_file_10",
                "source_file_11",
                "source_file_12",
                "source_file_13",
                "source_file_14",
                "source_file_15",
                "source_file_16",
                "source_file_17",
                "source_file_18",
                "source_file_19",
                "source_file_20",
                "source_file_17",
                "source_file_22",
                "source_file_19",
                "source_file_24",
                "source_file_25"
            };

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
                // Two words per RepCount. For example, a RepCount of 4 gives 8. A RepCount of zero
                // gives zero, and no bound is checked here.
                return RepCount * 2;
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
        /// Gets the assembly Table memory data size.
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

        /// <summary>
        /// With no source type, the block takes its code only from the asm generators and the file
        /// list.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }



        public ICollection<String> Properties
        {
            get
            {
                // A new empty collection is returned on each read, so a caller that adds to it
                // changes nothing held by the block.
                return new Collection<String>();
            }
        }
        #endregion

        #region "AsmCode"

        /// <summary>
        /// The Sharc46x family gets the same code as SharcXI, plus the extra lines under the export
        /// flag in each pin section.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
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
                // Reported as a control block rather than an audio algorithm, though the generated
                // code still walks the audio target pins.
                return EProcessingType.Block;
            }
        }
        #endregion

        #region "Name"

        public override string Name
        {
            get { return "Audio Format Convert 2"; }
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
            StringBuilder sport = new StringBuilder();

            // One code section is emitted per pin that is a target and carries AUDIO data. The
            // index i is the pin's place among all pin definitions, not a count of the matching
            // pins, so pins of other kinds leave gaps in the numbers. If no pin matches, the
            // result is an empty string.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    sport.AppendLine("/* asm 01 */");
                    sport.AppendLine("/* asm 02 */");
                    sport.AppendLine("/* asm 03 */" + s + "/* asm 04 */");
                    sport.AppendLine("/* asm 05 */");
                    sport.AppendLine("/* asm 06 */" + i.ToString() + "/* asm 07 */");
                    sport.AppendLine("/* asm 08 */" + s + "/* asm 04 */");
                    sport.AppendLine("/* asm 09 */");
                    // The next index, i + 1, is emitted here. It is written even for the last pin,
                    // so with 3 definitions and a match at i = 2 the value 3 appears.
                    sport.AppendLine("/* asm 06 */" + (i + 1).ToString() + "/* asm 07 */");
                    sport.AppendLine("/* asm 10 */" + s + "/* asm 04 */");
                    sport.AppendLine("/* asm 11 */");
                    sport.AppendLine("/* asm 12 */");
                    sport.AppendLine("/* asm 13 */");
                    sport.AppendLine("/* asm 14 */");
                    sport.AppendLine("/* asm 15 */");
                    sport.AppendLine("/* asm 16 */");
                    sport.AppendLine("/* asm 17 */");
                    // The export flag adds this line a second time, right after the one above. The
                    // same happens at the end of the section.
                    if (e)
                    {
                        sport.AppendLine("/* asm 17 */");
                    }
                    sport.AppendLine("/* asm 18 */");
                    sport.AppendLine("/* asm 19 */");
                    sport.AppendLine("/* asm 20 */");
                    sport.AppendLine("/* asm 21 */");
                    sport.AppendLine("/* asm 22 */");
                    sport.AppendLine("/* asm 23 */");
                    sport.AppendLine("/* asm 18 */");
                    // The emitted count is half the block size less one. For example, a BlockSize
                    // of 64 gives 31. The arithmetic is unsigned, so a BlockSize of 0 or 1 wraps
                    // round to 4294967295 and is not rejected. The number is formatted with the
                    // current culture, so the text can vary between machines.
                    sport.AppendLine("/* asm 24 */" + (base.BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + "/* asm 25 */" + base.Uid + "/* asm 26 */" + i.ToString() + "/* asm 27 */");
                    sport.AppendLine("/* asm 28 */");
                    sport.AppendLine("/* asm 19 */");
                    sport.AppendLine("/* asm 21 */");
                    sport.AppendLine("/* asm 29 */");
                    // A label-like name built from Uid and the pin index. It keeps sections for
                    // different pins and blocks apart, so both parts must stay in it.
                    sport.AppendLine(base.Uid + "/* asm 26 */" + i.ToString() + "/* asm 30 */");
                    sport.AppendLine("/* asm 31 */");
                    sport.AppendLine("/* asm 32 */");
                    sport.AppendLine("/* asm 17 */");
                    if (e)
                    {
                        sport.AppendLine("/* asm 17 */");
                    }
                }
            }

            //Return Code
            return sport.ToString();
        }
        #endregion
    }
}
