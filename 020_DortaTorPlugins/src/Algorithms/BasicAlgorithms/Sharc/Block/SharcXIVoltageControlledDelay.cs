/*
 * Generates target code text for a block-wise voltage-controlled delay from Cr.U resource
 * fragments, inserting the block size, repetition count, maximum delay and instance Uid as
 * numbers. Both explicit Code properties call CodeHelperFunction. The ISharcXIAlgorithm path
 * passes a fragment string and turns on one extra line, while the ISharc46xAlgorithm path passes
 * an empty string and leaves that line out. The block asks for one parameter word and BlockSize +
 * MaxDelay + 1 words of 32-bit state, and the BlockSize + MaxDelay sum also appears in the
 * generated code.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    public sealed class SharcXIVoltageControlledDelay : VoltageControlledDelayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Public Interface

        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            // The third argument, true, makes CodeHelperFunction append the code_26 line; the
            // ISharc46xAlgorithm path below passes false.
            get { return CodeHelperFunction(false, Cr.U("Code"), true ); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        public long SizeState32Mem
        {
            // Covers one block plus the longest delay plus one word: with BlockSize 64 and
            // MaxDelay 100, this is 165 words.
            get { return ((BlockSize + MaxDelay) + 1); }
        }

        public long SizeParamMem
        {
            // One parameter word is requested; every remaining size in this class is zero.
            get { return 1; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0;}
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        /// <summary>
        /// A new empty collection is built on each read, so caller additions are not kept.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        #endregion Public Interface

        #region Overrides

        string DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm.Code
        {
            get { return CodeHelperFunction(true, string.Empty, false); }
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
        public override string ComputeReference { get { return Cr.U("ComputeReference"); } }
        public override string Name { get { return Cr.U("Name"); } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        #endregion Overrides

        #region Instantiations

        /// <summary>
        /// Builds the text as one fixed line sequence whose only branch is the code_26 line,
        /// controlled by t. s is inserted before code_2 or code_29 on several lines and is empty on
        /// the ISharc46xAlgorithm path.
        /// </summary>
        private string CodeHelperFunction(bool e, string s, bool t)
        {
            // In the opening lines the negated BlockSize is formatted with the invariant culture,
            // so BlockSize 64 always writes "-64" with a plain hyphen. RepCount and the positive
            // sizes use the current culture.
            var code = new StringBuilder();
            // Block Size
            code.AppendLine(Cr.U("code_1") + BlockSize.ToString(CultureInfo.CurrentCulture) + Cr.U("code_2"));
            // State base address
            code.AppendLine(Cr.U("code_3"));
            // State base page
            code.AppendLine(Cr.U("code_4"));
            // Mix enabled
            code.AppendLine(Cr.U("code_5"));
            // Mix Amount
            code.AppendLine(Cr.U("code_6"));
            // Number of channels
            code.AppendLine(Cr.U("code_7"));
            // Mix linear gain
            code.AppendLine(Cr.U("code_8") + s + Cr.U("code_2"));

            // Indices at which i/o update should end has to be updated each iteration
            // this is the max of the channel's actual delays + 1
            code.AppendLine(Cr.U("code_9") + (-BlockSize).ToString(CultureInfo.InvariantCulture) + Cr.U("code_2"));
            // Number of repetitions of the loop.
            code.AppendLine(Cr.U("code_11") + RepCount.ToString(CultureInfo.CurrentCulture) + Cr.U("code_12") + Uid + Cr.U("code_13"));
            // Indices at which i/o update will start
            code.AppendLine(Cr.U("code_14"));
            // code_7 is emitted three times in this sequence, each time as its own line. The
            // repeats are part of the output and must not be merged.
            code.AppendLine(Cr.U("code_7"));

            // Pointer to parameter for each channel.
            code.AppendLine(Cr.U("code_16") + s + Cr.U("code_2"));

            // Index in channel's output
            code.AppendLine(Cr.U("code_17"));
            code.AppendLine(Cr.U("code_7"));
            code.AppendLine(Cr.U("code_19") + s + Cr.U("code_2"));
            code.AppendLine(Cr.U("code_20"));
            code.AppendLine(Cr.U("code_21"));
            code.AppendLine(Cr.U("code_22"));
            code.AppendLine(Cr.U("code_23"));
            code.AppendLine(Cr.U("code_24"));
            code.AppendLine(Cr.U("code_25"));
            code.AppendLine(Cr.U("code_34"));
            code.AppendLine(Cr.U("code_35") + s + Cr.U("code_2"));
            code.AppendLine(Cr.U("code_36"));
            code.AppendLine(Cr.U("code_37"));
            code.AppendLine(Cr.U("code_38"));
            // Follows the same code_11/code_12 pattern as the earlier repetition-count line, but
            // carries BlockSize and ends with code_39 instead of code_13.
            code.AppendLine(Cr.U("code_11") + BlockSize.ToString(CultureInfo.CurrentCulture) + Cr.U("code_12") + Uid + Cr.U("code_39"));
            code.AppendLine(Cr.U("code_40"));
            code.AppendLine(Cr.U("code_41"));
            code.AppendLine(Cr.U("code_42"));
            // These two lines begin with the Uid rather than with a fragment.
            code.AppendLine(Uid + Cr.U("code_43"));
            code.AppendLine(Uid + Cr.U("code_44"));
            code.AppendLine(Cr.U("code_45"));
            code.AppendLine(Cr.U("code_46"));
            code.AppendLine(Cr.U("code_47"));

            // Add pass-through code if needed
            if (t)
            {
                code.AppendLine(Cr.U("code_26"));
            }

            // Next iteration of loop
            code.AppendLine(Cr.U("code_27"));


            // Inserts MaxDelay + BlockSize. With MaxDelay 100 and BlockSize 64 this writes 164,
            // one less than the 165 reported by SizeState32Mem.
            code.AppendLine(Cr.U("code_28") + (MaxDelay + BlockSize).ToString(CultureInfo.CurrentCulture) + Cr.U("code_29") + s + Cr.U("code_2"));
            // Writes -(2 * RepCount + 1) using the invariant culture; a RepCount of 3 gives -7.
            code.AppendLine(Cr.U("code_30") + (-(2 * RepCount + 1)).ToString(CultureInfo.InvariantCulture) + Cr.U("code_29") + s + Cr.U("code_2"));
            code.AppendLine(Cr.U("code_31"));
            code.AppendLine(Cr.U("code_32"));
            code.AppendLine(Cr.U("code_33"));

            return code.ToString();
        }

        #endregion Instantiations
    }
}
