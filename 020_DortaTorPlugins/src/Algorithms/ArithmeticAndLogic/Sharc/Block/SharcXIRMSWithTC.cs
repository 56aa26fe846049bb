/*
 * Generates, for a block-processing RMS-with-time-constant algorithm, the assembly text for each
 * qualifying pin and a fixed C source listing, through two interface implementations that share
 * one generator. The constructor caches the length of the base class's LogCoeff array, and that
 * count sets the parameter memory size and several numbers written into the generated code. Both
 * Code getters call GenerateCode, differing only in a flag and a suffix string. The memory-size
 * properties report one 32-bit state word, parameter words equal to the coefficient count plus
 * one, and zero for every other region.
 */
using System.Globalization;
using System.Text;
using System;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc;
using DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    public sealed class SharcXIRMSWithTC : RMSWithTCAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Read once in the constructor, so SizeParamMem and every operand GenerateCode derives
        /// from it use the same count for the life of the instance.
        /// </summary>
        private readonly int _logCoeffCount;

        public SharcXIRMSWithTC()
        {
            // With a LogCoeff array of 8 entries this is 8, giving SizeParamMem 9 and the offsets
            // -9 and 9 in the generated code.
            _logCoeffCount = RMSWithTCAlgorithm.LogCoeff.Length;
        }

        string ISharcXIAlgorithm.Code
        {
            // Passes false, so the extra repeated line is not emitted, and inserts the resolved
            // suffix into each line that takes one.
            get { return GenerateCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240)); }
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        public override string Name { get { return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(630884); } }

        public override Version VersionNumber
        {
            get { return new Version(major: 1, minor: 0, build: 0, revision: 0); }
        }

        /// <summary>
        /// Built anew on each read by joining the fixed list from GetCSourceLines.
        /// </summary>
        public string CSource { get { return BaseAlgorithm.ArrayListToString(GetCSourceLines()); } }

        /// <summary>
        /// One 32-bit state word per instance; all other state, circular, scratch and table regions
        /// are zero.
        /// </summary>
        public long SizeState32Mem { get { return 1; } }

        public long SizeState48Mem { get { return 0; } }

        public long SizeParamMem { get { return _logCoeffCount + 1; } }

        public long SizeCirc32Mem { get { return 0; } }

        public long SizeCirc48Mem { get { return 0; } }

        public long SizeSIMDCirc32Mem { get { return 0; } }

        public long SizeScratchMem { get { return 0; } }

        public long SizeScratchExtPreMem { get { return 0; } }

        public long SizeScratchMemPM { get { return 0; } }

        public long SizeTableMem { get { return 0; } }

        public long SizeState32BMem { get { return 0; } }

        public long SizeState32CMem { get { return 0; } }

        /// <summary>
        /// Marks the algorithm as backed by external C, which CSource supplies.
        /// </summary>
        public EAlgorithmSource SourceType { get { return EAlgorithmSource.ExternalC; } }

        /// <summary>
        /// Returns a new empty collection on each read, so items added by a caller are not kept.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        string ISharc46xAlgorithm.Code
        {
            // Passes true, which adds one repeated line per pin, and no suffix text.
            get { return GenerateCode(true, string.Empty); }
        }

        /// <summary>
        /// Generates the assembly code for every target pin of the block.
        /// </summary>
        string GenerateCode(bool isSharc46x, string suffix)
        {
            var t = new StringBuilder();
            // The loop index x is the pin's position in _pinDefinitions and is written into labels
            // and names, so the same pin always yields the same identifiers.
            for (var x = 0; x < _pinDefinitions.Count; x++)
            {
                if (_pinDefinitions[x].IsTarget && _pinDefinitions[x].DataType == EDataType.Control)
                {
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));

                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + (x + 1) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(546328));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(190626));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(507412));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631034));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631158));
                    // Writes BlockSize - 1 as text with invariant culture, e.g. 63 for a block
                    // size of 64, together with a name built from Uid, a fixed piece and the pin
                    // index.
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (BlockSize - 1u).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(546704) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(56016));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631308));

                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(497844));
                    t.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(546704) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631458));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(498142));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(498174));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(498264));
                    // The product is taken as a long so the negative result is written as a signed
                    // number, e.g. -64 for a block size of 64, followed by the suffix.
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(122096) + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35160));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
                    // On the 46x target the line from 103 is emitted a second time; the XI target
                    // gets it once.
                    if (isSharc46x == true)
                    {
                        t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
                    }
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(490966));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(490988));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(491064));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (BlockSize / 2u).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(489338) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(56016));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(547042));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(482546));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(491322));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(482672));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(547134));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(507778));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(191436) + _logCoeffCount.ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119770) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(547248));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(507886));
                    t.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119770) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(547274));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(458362));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(491812));
                    // Writes the negated parameter-word total, e.g. -9 for 8 coefficients, the
                    // same magnitude as SizeParamMem.
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16174) + (-1 * (_logCoeffCount + 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(507996));

                    t.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(489338) + x + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(547386));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36204));
                    t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(547480) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                }
            }

            // Appended once after the loop, even when no pin qualified, carrying the positive
            // parameter-word total, e.g. 9 for 8 coefficients.
            t.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16174) + (_logCoeffCount + 1).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            return t.ToString();
        }

        /// <summary>
        /// Returns a new list of fixed lines on each call; its contents depend on neither
        /// BlockSize, the pins nor the coefficient count.
        /// </summary>
        private ArrayList GetCSourceLines()
        => new ArrayList
                {
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631612), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(516818), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631656), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631730),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(548064), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631794), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(209140), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(249272),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(631902), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632030), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(118374), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8212),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632206), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632324), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(549444), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(11928),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632440), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632622), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(267796), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(12044),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(85730), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8212), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632682), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(549104),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(549444), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(11928), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632734), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461146),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632788), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461238), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(632920), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633014),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461408), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633068), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461536), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633250),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461650), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(441292), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633328), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461760),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(461868), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(11928), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633394), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(12044),
                    rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633562), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(633766), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(12044), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8250)
                };
    }
}
