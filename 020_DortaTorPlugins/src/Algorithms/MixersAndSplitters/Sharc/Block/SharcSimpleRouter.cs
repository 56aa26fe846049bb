/*
 * Builds a block-processing router plugin that emits code text for two processor families through
 * two explicit Code properties, both of which call one GenerateCode with a flag and a suffix. The
 * emitted text is assembled from fixed fragments, the pin definitions, BlockSize and Uid, so those
 * must be set on the instance before Code is read. All memory-size properties report zero except
 * the parameter, scratch and PM-scratch sizes, which come from named entries in PluginProperties.
 * GenerateCode embeds the same PM-scratch and doubled parameter sizes, so the sizes reported here
 * and the sizes written into the code come from one source.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Text;
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    public sealed class SharcSimpleRouter : SimpleRouterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Passes false and a fixed suffix fragment; GenerateCode inserts that suffix into the
        /// header line and into every per-pin block.
        /// </summary>
        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get
            {
                return GenerateCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240));
            }
        }
        public string CSource
        {
            get
            {
                return GetCSource();
            }
        }
        /// <summary>
        /// A zero here reports that the region is not needed by this algorithm.
        /// </summary>
        public long SizeState32Mem => 0;
        public long SizeState48Mem => 0;
        /// <summary>
        /// Doubles the configured parameter size, so a property value of 8 reports 16; the last
        /// line of GenerateCode writes the same doubled figure.
        /// </summary>
        public long SizeParamMem => GetParamSize() * 2;
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        /// <summary>
        /// Read from PluginProperties on every access, so a changed property is reflected at once,
        /// and a missing property throws here.
        /// </summary>
        public long SizeScratchMem => GetScratchSize();
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => GetScratchPMSize();
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        /// <summary>
        /// A new empty collection is created on each get, so items a caller adds are not kept.
        /// </summary>
        public ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// Emits a header carrying the total pin count, then one block per target pin, then one
        /// block per source pin, then a fixed body that embeds the PM-scratch size, BlockSize / 4
        /// and Uid, and ends with the doubled parameter size.
        /// </summary>
        private string GenerateCode(bool isSharc46x, string suffix)
        {
            System.Text.StringBuilder code = new System.Text.StringBuilder();
            // Targets and sources are numbered separately from zero, whatever their position in
            // _pinDefinitions. For pins [source, target, target], the targets at indices 1 and 2
            // get ordinals 0 and 1, and the source at index 0 gets ordinal 0.
            int targetCount = 0;
            int sourceCount = 0;
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86692));
            // Counts every pin definition, not only the targets or only the sources.
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86774) + _pinDefinitions.Count.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            int index;
            // All target blocks are written before any source block, whatever order the pins are
            // stored in; within each group the stored order is kept.
            for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
            {
                if (_pinDefinitions[pinIndex].IsTarget)
                {
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
                    // Writes the pin's position in _pinDefinitions, which can differ from its
                    // ordinal among targets.
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + pinIndex.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86830));
                    StringBuilder builder = code;
                    string prefix = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516);
                    // Post-increment: index takes the current ordinal, then the counter advances
                    // for the next target.
                    index = targetCount++;
                    builder.AppendLine(prefix + index.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
                }
            }
            // Second pass over the same list. A pin with both IsTarget and IsSource set gets a
            // block from each loop.
            for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
            {
                if (_pinDefinitions[pinIndex].IsSource)
                {
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + pinIndex.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128346));
                    StringBuilder builder = code;
                    string prefix = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86934);
                    index = sourceCount++;
                    builder.AppendLine(prefix + index.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(174950));
                }
            }
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128598));
            // Embeds the same value that SizeScratchMemPM reports.
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175008) + GetScratchPMSize().ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175028));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128696));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175082) + GetScratchPMSize().ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175096));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128976));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175214));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175238));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175356));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175450));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175500));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(87418));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35160));
            // Integer division truncates, so a BlockSize of 64 or 66 both give 16.
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175592) + (base.BlockSize / 4U).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175614));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175666));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175786));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(175898));
            code.AppendLine(base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176014));
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36204));
            code.AppendLine(base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176134));
            // Writes the same figure as SizeParamMem: a parameter property of 8 gives 16.
            code.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16174) + (2 * GetParamSize()).ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176198) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            return code.ToString();
        }
        /// <summary>
        /// Passes true and an empty suffix, so the lines that take the suffix get nothing added.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GenerateCode(true, string.Empty);
            }
        }
        public override EProcessingType ProcessingType => EProcessingType.Block;

        [SpecialName]
        private string GetCSource()
        {
            return ArrayListToString(new ArrayList { rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(134076), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(134322), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(146708), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(134440), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(70062), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(134592), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176206), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176272), "", rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(135118), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(37390), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(135196), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176312), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176376), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176434), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176516), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176602), "", rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176710), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91200), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176814), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(176922), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91256), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(37422) });
        }

        /// <summary>
        /// Single throws if no property or more than one property has this name. The value is
        /// converted as a 32-bit integer using the current culture and then widened to long.
        /// </summary>
        private long GetParamSize()
        {
            return Convert.ToInt32((from property in PluginProperties.ToList() where property.Name == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890386) select property).Single().Value, CultureInfo.CurrentCulture);
        }

        private long GetScratchSize()
        {
            return Convert.ToInt32((from property in PluginProperties.ToList() where property.Name == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890364) select property).Single().Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Looks up the same property name as GetParamSize, so the two return equal values. The
        /// same Single and conversion rules apply.
        /// </summary>
        private long GetScratchPMSize()
        {
            return Convert.ToInt32((from property in PluginProperties.ToList() where property.Name == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890386) select property).Single().Value, CultureInfo.CurrentCulture);
        }

        public override string Name => rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(174794);
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
