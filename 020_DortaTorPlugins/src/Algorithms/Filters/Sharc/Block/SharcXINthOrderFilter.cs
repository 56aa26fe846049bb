/*
 * Describes a block-processing nth-order filter plugin for two SHARC algorithm interfaces. Its
 * state and parameter memory sizes scale with the biquad count, which is worked out again from the
 * plugin's NumCoefficients property on every read. The other memory sizes are fixed constants. The
 * C source is built from a fixed list of file names passed to the inherited ArrayListToString
 * helper, and both explicit Code properties return empty strings.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    public sealed class SharcXINthOrderFilter : NthOrderFilterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "НМагистральный фильтр" ;

        public override Version VersionNumber => new Version(1,0,0,0);
        string ISharc46xAlgorithm.Code { get { return string.Empty; } }
        public long SizeState32Mem => 0;

        /// <summary>
        /// Four 48-bit state words per biquad per repetition: with NumCoefficients 8 and RepCount
        /// 2, this is 4 * 2 * 4 = 32.
        /// </summary>
        public long SizeState48Mem => 4 * RepCount * GetNumBiquads();

        /// <summary>
        /// With NumCoefficients 8 there are 4 biquads, so this gives 1 + 5 * 4 = 21.
        /// </summary>
        public long SizeParamMem => 1 + 5 * GetNumBiquads(); //5* - for coeffs, 1 - for repCount

        public long SizeCirc32Mem => 0;

        public long SizeCirc48Mem => 0;

        public long SizeScratchMem => 0;

        public long SizeScratchExtPreMem => 64;

        public long SizeScratchMemPM => 0;

        public long SizeTableMem => 0;

        public long SizeState32BMem => 0;

        public long SizeState32CMem => 0;

        public long SizeSIMDCirc32Mem => 0;

        string ISharcXIAlgorithm.Code
        {
            get
            {
                var str = new StringBuilder();
                return str.ToString();
            }
        }

        /// <summary>
        /// Exactly one property named NumCoefficients, matched ignoring case, must exist, or Single
        /// throws. Its value is parsed with the current culture and halved by integer division, so
        /// 7 gives 3 biquads.
        /// </summary>
        private long GetNumBiquads()
        {
            return Convert.ToInt32(PluginProperties.ToList().Where(x=>x.Name.Equals("NumCoefficients", StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture) / 2;
        }

        public string CSource => CombineToCFile();

        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        public ICollection<string> Properties => new Collection<string>();

        private static string CombineToCFile()
        {
            // Names, including the empty entries, are handed to ArrayListToString in this order
            // without change.
            ArrayList filess = new ArrayList
            {
                "nthorder",
                "nthorder_def",
                "sharc.h",
                "arm_FilterTypes",
                "","frames_complex.h","PQM_common.h","__disable_irq_sp.h","__enable_irq_sp.h","biquad_f.h",
                "","fract.h","GMagnMfilters_nth.h","GMagnMfilters_nth_emb.h","GMagnMfilters_nth_fract.h","filter.h","fract_emb.h",
                "frames_complex.c","PQM_common.c","nthorder.c","nthorder_def.c","__disable_irq_sp.asm","__enable_irq_sp.asm","biquad_f.asm","fract.c","GMagnMfilters_nth.asm","GMagnMfilters_nth_emb.asm","GMagnMfilters_nth_fract.asm","filter.asm","fract_emb.asm",
            };
            return ArrayListToString(filess);
        }
    }
    
}
