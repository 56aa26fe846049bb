/*
 * Builds a block-processing single-control mixer plugin that emits code text for two processor
 * families through two explicit Code properties sharing one GenerateCode. The emitted text is
 * assembled from fixed fragments, RepCount, BlockSize, Uid, the pin count and a suffix. The 46x
 * path appends one extra closing line. Only parameter memory is reported, as one word, and every
 * other region is zero. CSource joins a static fixed list of lines, so it does not depend on
 * instance state.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Text;
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    public sealed class SharcXISingleControlMixerNoSlew : SingleControlMixerNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get
            {
                // Passes false and a fixed suffix fragment that GenerateCode inserts into four of
                // the emitted lines.
                return GenerateCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240));
            }
        }
        public string CSource
        {
            get
            {
                return ArrayListToString(GetCSourceLines());
            }
        }
        /// <summary>
        /// Reports exactly one word of parameter memory, fixed and independent of pins or block
        /// size.
        /// </summary>
        public long SizeParamMem => 1;
        public long SizeState32Mem => 0;
        public long SizeState48Mem => 0;
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0;
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        /// <summary>
        /// Returns a new empty collection on each get, so additions by a caller are lost.
        /// </summary>
        public ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// Writes a source section with its suffix, a RepCount and Uid line, a target section with
        /// its suffix, and a body using half of BlockSize. It closes with lines carrying the
        /// negative BlockSize and the negative pin count, plus one extra line when isSharc46x is
        /// true.
        /// </summary>
        private string GenerateCode(bool isSharc46x, string suffix)
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35160));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82042));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(177194));
            // RepCount is formatted with the current culture and followed by a fragment, then Uid.
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + RepCount.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(108906));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82042));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(129754));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(87650));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(159524));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(159644));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(159674));
            // Half the block size minus one, using integer division: a BlockSize of 64 gives 31,
            // and 65 also gives 31.
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (base.BlockSize / 2U - 1U).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(68146));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(159524));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(159792));
            code.AppendLine(base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(159910));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36030));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(160060));
            // The negated block size is formatted with the invariant culture so the minus sign is
            // the ASCII hyphen whatever the current locale. A BlockSize of 64 writes "-64".
            code.AppendLine(base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(160082) + (-1L * base.BlockSize).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36204));
            // Negated pin count, again invariant: three pin definitions write "-3".
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84728) + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            // Only the 46x path gets this extra line; the XI output ends one line earlier.
            if (isSharc46x)
            {
                code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            }
            return code.ToString();
        }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Passes true and an empty suffix, which also enables the extra closing line in
                // GenerateCode.
                return GenerateCode(true, string.Empty);
            }
        }
        public override EProcessingType ProcessingType => EProcessingType.Block;

        [SpecialName]
        private static ArrayList GetCSourceLines()
        {
            return new ArrayList { rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(160170), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(162510), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(162754), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(162792), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(161416), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(177306), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89774), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(118922), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(161502), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(118922), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(161572), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(161664), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(161696), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119230), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(177348), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(177372), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119250), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8250) };
        }

        /// <summary>
        /// Fixed display name; VersionNumber is likewise fixed at 1.0.0.0.
        /// </summary>
        public override string Name => rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(177014);
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
