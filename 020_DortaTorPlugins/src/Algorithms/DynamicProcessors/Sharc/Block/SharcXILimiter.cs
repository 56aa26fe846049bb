namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;
    using SC = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS;

    /// <summary>
    /// A limiter that controls the peaks of a signal exceeding a specified 
    /// value by reducing its volume.
    /// </summary>
    public sealed class SharcXILimiter : LimiterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Global code containing assembler macros and code.
        /// </summary>
        string ISharcXIAlgorithm.Code => this.GenerateCode(false, SC.nZBLdlGRo8(6240));

        /// <summary>
        /// Gets the source code that is used in the instruction memory.
        /// </summary>
        /// <value>
        /// The source code that is used in the instruction memory.
        /// </value>
        public string CSource => ArrayListToString(InstructionMemory());

        /// <summary>
        /// Gets the size (32-bit) of the state memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the state memory.
        /// </value>
        public long SizeState32Mem => 2;

        /// <summary>
        /// Gets the size (32-bit) of the parameter memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the parameter memory.
        /// </value>
        public long SizeParamMem => 3;

        /// <summary>
        /// Gets the size (48-bit) of the state memory.
        /// </summary>
        /// <value>
        /// The size (48-bit) of the state memory.
        /// </value>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the circular 32-bit memory requirements.
        /// </summary>
        /// <value>
        /// The circular 32-bit memory requirements.
        /// </value>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the circular 48-bit memory requirements.
        /// </summary>
        /// <value>
        /// The circular 48-bit memory requirements.
        /// </value>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the circular SIMD 32-bit memory requirements.
        /// </summary>
        /// <value>
        /// The circular SIMD 32-bit memory requirements.
        /// </value>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size (32-bit) of the scratch memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the scratch memory.
        /// </value>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the external scratch pre memory requirements.
        /// </summary>
        /// <value>
        /// The external scratch pre memory requirements.
        /// </value>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size (32-bit) of the PM scratch memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the PM scratch memory.
        /// </value>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size (32-bit) of the table memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the table memory.
        /// </value>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size (32-bit) of the B state memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the B state memory.
        /// </value>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size (32-bit) of the C state memory.
        /// </summary>
        /// <value>
        /// The size (32-bit) of the C state memory.
        /// </value>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the type of algorithm code.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the properties of the algorithm.
        /// </summary>
        /// <value>
        /// The properties of the algorithm.
        /// </value>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Global code containing assembler macros and code.
        /// </summary>
        string ISharc46xAlgorithm.Code => this.GenerateCode(true, string.Empty);

        /// <inheritdoc />
        /// <value>The type of the processing.</value>
        public override EProcessingType ProcessingType => default(EProcessingType);

        /// <summary>
        /// Gets the name of the processing as which will be used in the resulting 
        /// SigmaStudioFW project.
        /// </summary>
        /// <value>
        /// The name of the processing.
        /// </value>
        public override string Name => SC.nZBLdlGRo8(467566);

        /// <summary>
        /// Gets the algorithm version number.
        /// </summary>
        /// <value>
        /// The algorithm version number.
        /// </value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the shared assembler text for both SHARC targets. The 46x variant differs only in
        /// passing an empty inPlaceDefinition and appending two extra fragments. The lines are
        /// emitted in a fixed order, and the repeated groups below are intentional, so reordering
        /// or deduplicating them changes the generated program.
        /// </summary>
        private string GenerateCode(bool isSharc46X, string inPlaceDefinition)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(SC.nZBLdlGRo8(40126));
            builder.AppendLine(SC.nZBLdlGRo8(34420));
            // inPlaceDefinition is spliced between the same two fragments here and below. For the
            // XI target it carries a fixed string, and for the 46x target it is empty, so those
            // lines then contain only the surrounding fragments.
            builder.AppendLine(SC.nZBLdlGRo8(40206) + inPlaceDefinition + SC.nZBLdlGRo8(15412));
            builder.AppendLine(SC.nZBLdlGRo8(34340));
            builder.AppendLine(SC.nZBLdlGRo8(40296));
            builder.AppendLine(SC.nZBLdlGRo8(34516) + inPlaceDefinition + SC.nZBLdlGRo8(15412));
            builder.AppendLine(SC.nZBLdlGRo8(40392));
            builder.AppendLine(SC.nZBLdlGRo8(424818));
            builder.AppendLine(SC.nZBLdlGRo8(467710));
            builder.AppendLine(SC.nZBLdlGRo8(103026));
            builder.AppendLine(SC.nZBLdlGRo8(103056));
            builder.AppendLine(SC.nZBLdlGRo8(40570) + inPlaceDefinition + SC.nZBLdlGRo8(15412));
            builder.AppendLine(SC.nZBLdlGRo8(467776));
            builder.AppendLine(SC.nZBLdlGRo8(467830));
            builder.AppendLine(SC.nZBLdlGRo8(467926));
            builder.AppendLine(SC.nZBLdlGRo8(468098));
            builder.AppendLine(SC.nZBLdlGRo8(468216));
            builder.AppendLine(SC.nZBLdlGRo8(468330));
            builder.AppendLine(SC.nZBLdlGRo8(468450));
            builder.AppendLine(SC.nZBLdlGRo8(468572));
            // The count is derived in unsigned arithmetic. BlockSize 64 gives 64 / 4 - 1 = 15, and
            // 66 gives 16 - 1 = 15 because the division truncates. A BlockSize below 4 gives 0 -
            // 1, which wraps to 4294967295 as a uint.
            builder.AppendLine(SC.nZBLdlGRo8(35380) + (this.BlockSize / 4u - 1u).ToString(CultureInfo.CurrentCulture) + SC.nZBLdlGRo8(35400) + base.Uid + SC.nZBLdlGRo8(468692));
            // This four-line group repeats below, and each copy is followed by different text. The
            // copies must stay identical and in this order.
            builder.AppendLine(SC.nZBLdlGRo8(468742));
            builder.AppendLine(SC.nZBLdlGRo8(468890));
            builder.AppendLine(SC.nZBLdlGRo8(469012));
            builder.AppendLine(SC.nZBLdlGRo8(469134));
            builder.AppendLine(SC.nZBLdlGRo8(468572));
            builder.AppendLine(SC.nZBLdlGRo8(469286));
            builder.AppendLine(SC.nZBLdlGRo8(468742));
            builder.AppendLine(SC.nZBLdlGRo8(468890));
            builder.AppendLine(SC.nZBLdlGRo8(469012));
            builder.AppendLine(SC.nZBLdlGRo8(469134));
            builder.AppendLine(SC.nZBLdlGRo8(468572));
            // Embeds base.Uid, so the emitted text differs for each block Uid. The same holds for
            // every other line that concatenates Uid.
            builder.AppendLine(base.Uid + SC.nZBLdlGRo8(469410));
            builder.AppendLine(SC.nZBLdlGRo8(468742));
            builder.AppendLine(SC.nZBLdlGRo8(468890));
            builder.AppendLine(SC.nZBLdlGRo8(469012));
            builder.AppendLine(SC.nZBLdlGRo8(469134));
            builder.AppendLine(SC.nZBLdlGRo8(184606));
            builder.AppendLine(SC.nZBLdlGRo8(469286));
            builder.AppendLine(SC.nZBLdlGRo8(469562));
            builder.AppendLine(SC.nZBLdlGRo8(469622));
            builder.AppendLine(SC.nZBLdlGRo8(469654));
            builder.AppendLine(SC.nZBLdlGRo8(469688));
            builder.AppendLine(SC.nZBLdlGRo8(469812));
            builder.AppendLine(SC.nZBLdlGRo8(469904));
            // Multiplying by the long -1L widens BlockSize before negation, so the value is a
            // negative long rather than a wrapped uint. For example, 64 gives -64.
            builder.AppendLine(SC.nZBLdlGRo8(122096) + (-1L * base.BlockSize).ToString(CultureInfo.InvariantCulture) + SC.nZBLdlGRo8(16222) + inPlaceDefinition + SC.nZBLdlGRo8(15412));
            // BlockSize + 1u is added as a uint before the widening. BlockSize 64 gives -65, but
            // uint.MaxValue would wrap to 0 first and give 0.
            builder.AppendLine(SC.nZBLdlGRo8(181258) + (-1L * (base.BlockSize + 1u)).ToString(CultureInfo.InvariantCulture) + SC.nZBLdlGRo8(16222) + inPlaceDefinition + SC.nZBLdlGRo8(15412));
            builder.AppendLine(SC.nZBLdlGRo8(469990));
            builder.AppendLine(SC.nZBLdlGRo8(470156));
            builder.AppendLine(SC.nZBLdlGRo8(470204));
            // Unlike the earlier count, this one has no "- 1". BlockSize 64 gives 16 here, against
            // 15 above.
            builder.AppendLine(SC.nZBLdlGRo8(35380) + (this.BlockSize / 4u).ToString(CultureInfo.CurrentCulture) + SC.nZBLdlGRo8(35400) + base.Uid + SC.nZBLdlGRo8(470326));
            // This five-line group is emitted twice in a row, with a different line between the
            // copies. Both copies must stay identical.
            builder.AppendLine(SC.nZBLdlGRo8(470378));
            builder.AppendLine(SC.nZBLdlGRo8(470498));
            builder.AppendLine(SC.nZBLdlGRo8(470532));
            builder.AppendLine(SC.nZBLdlGRo8(470656));
            builder.AppendLine(SC.nZBLdlGRo8(470776));
            builder.AppendLine(SC.nZBLdlGRo8(470810));
            builder.AppendLine(SC.nZBLdlGRo8(470378));
            builder.AppendLine(SC.nZBLdlGRo8(470498));
            builder.AppendLine(SC.nZBLdlGRo8(470532));
            builder.AppendLine(SC.nZBLdlGRo8(470656));
            builder.AppendLine(SC.nZBLdlGRo8(470776));
            builder.AppendLine(base.Uid + SC.nZBLdlGRo8(470934));
            builder.AppendLine(SC.nZBLdlGRo8(103896));
            builder.AppendLine(SC.nZBLdlGRo8(471088));
            // Uses the same -(BlockSize + 1) value as the second offset line above. BlockSize 64
            // gives -65.
            builder.AppendLine(SC.nZBLdlGRo8(122096) + (-1L * (base.BlockSize + 1u)).ToString(CultureInfo.InvariantCulture) + SC.nZBLdlGRo8(16222) + inPlaceDefinition + SC.nZBLdlGRo8(15412));
            builder.AppendLine(SC.nZBLdlGRo8(471174));
            builder.AppendLine(SC.nZBLdlGRo8(67742));
            builder.AppendLine(SC.nZBLdlGRo8(35160));
            builder.AppendLine(SC.nZBLdlGRo8(17500));
            // The 46x variant repeats the preceding fragment once, so it appears twice in a row
            // only for that target.
            if (isSharc46X)
            {
                builder.AppendLine(SC.nZBLdlGRo8(17500));
            }

            builder.AppendLine(SC.nZBLdlGRo8(471258));
            builder.AppendLine(SC.nZBLdlGRo8(471282));
            builder.AppendLine(SC.nZBLdlGRo8(48644));
            builder.AppendLine(SC.nZBLdlGRo8(471300));
            builder.AppendLine(SC.nZBLdlGRo8(471394));
            // Same BlockSize / 4 count as the earlier loop line, but with a different Uid suffix.
            // BlockSize 64 gives 16.
            builder.AppendLine(SC.nZBLdlGRo8(35380) + (this.BlockSize / 4u).ToString(CultureInfo.CurrentCulture) + SC.nZBLdlGRo8(35400) + base.Uid + SC.nZBLdlGRo8(471478));
            builder.AppendLine(SC.nZBLdlGRo8(471526));
            builder.AppendLine(SC.nZBLdlGRo8(471618));
            builder.AppendLine(SC.nZBLdlGRo8(471684));
            builder.AppendLine(SC.nZBLdlGRo8(471726));
            builder.AppendLine(SC.nZBLdlGRo8(471768));
            builder.AppendLine(SC.nZBLdlGRo8(471892));
            // This ten-line sequence is emitted twice verbatim. The second copy must match the
            // first line for line.
            builder.AppendLine(SC.nZBLdlGRo8(456570));
            builder.AppendLine(SC.nZBLdlGRo8(472016));
            builder.AppendLine(SC.nZBLdlGRo8(472044));
            builder.AppendLine(SC.nZBLdlGRo8(472072));
            builder.AppendLine(SC.nZBLdlGRo8(472104));
            builder.AppendLine(SC.nZBLdlGRo8(472132));
            builder.AppendLine(SC.nZBLdlGRo8(456510));
            builder.AppendLine(SC.nZBLdlGRo8(472164));
            builder.AppendLine(SC.nZBLdlGRo8(456544));
            builder.AppendLine(SC.nZBLdlGRo8(472202));
            builder.AppendLine(SC.nZBLdlGRo8(456570));
            builder.AppendLine(SC.nZBLdlGRo8(472016));
            builder.AppendLine(SC.nZBLdlGRo8(472044));
            builder.AppendLine(SC.nZBLdlGRo8(472072));
            builder.AppendLine(SC.nZBLdlGRo8(472104));
            builder.AppendLine(SC.nZBLdlGRo8(472132));
            builder.AppendLine(SC.nZBLdlGRo8(456510));
            builder.AppendLine(SC.nZBLdlGRo8(472164));
            builder.AppendLine(SC.nZBLdlGRo8(456544));
            builder.AppendLine(SC.nZBLdlGRo8(472202));
            builder.AppendLine(SC.nZBLdlGRo8(472230));
            builder.AppendLine(SC.nZBLdlGRo8(472258));
            builder.AppendLine(SC.nZBLdlGRo8(472288));
            builder.AppendLine(SC.nZBLdlGRo8(472324));
            builder.AppendLine(SC.nZBLdlGRo8(472364));
            builder.AppendLine(SC.nZBLdlGRo8(472390));
            builder.AppendLine(SC.nZBLdlGRo8(472420));
            builder.AppendLine(SC.nZBLdlGRo8(472540));
            builder.AppendLine(SC.nZBLdlGRo8(472574));
            builder.AppendLine(SC.nZBLdlGRo8(472700));
            builder.AppendLine(SC.nZBLdlGRo8(472734));
            builder.AppendLine(SC.nZBLdlGRo8(472830));
            builder.AppendLine(SC.nZBLdlGRo8(472924));
            builder.AppendLine(base.Uid + SC.nZBLdlGRo8(473022));
            builder.AppendLine(SC.nZBLdlGRo8(36204));
            builder.AppendLine(SC.nZBLdlGRo8(88854));
            // The 46x variant appends one more copy of the same fragment as the earlier 46x-only
            // line, after the closing lines.
            if (isSharc46X)
            {
                builder.AppendLine(SC.nZBLdlGRo8(17500));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns the C source lines in emission order, and ArrayListToString joins them in that
        /// order. The method is static and reads no instance state, so CSource is the same text for
        /// every block regardless of BlockSize or Uid.
        /// </summary>
        private static ArrayList InstructionMemory()
        {
            // A new list is built on every call, so callers can modify the result without
            // affecting later calls.
            ArrayList arrayList = new ArrayList();
            arrayList.Add(SC.nZBLdlGRo8(473142));
            arrayList.Add(SC.nZBLdlGRo8(473328));
            arrayList.Add(SC.nZBLdlGRo8(473370));
            arrayList.Add(SC.nZBLdlGRo8(46834));
            arrayList.Add(SC.nZBLdlGRo8(6998));
            arrayList.Add(SC.nZBLdlGRo8(473398));
            arrayList.Add(SC.nZBLdlGRo8(473496));
            arrayList.Add(SC.nZBLdlGRo8(473572));
            arrayList.Add(SC.nZBLdlGRo8(473688));
            arrayList.Add(SC.nZBLdlGRo8(473856));
            arrayList.Add(SC.nZBLdlGRo8(460570));
            arrayList.Add(SC.nZBLdlGRo8(460628));
            arrayList.Add(SC.nZBLdlGRo8(8714));
            arrayList.Add(SC.nZBLdlGRo8(8060));
            arrayList.Add(SC.nZBLdlGRo8(8784));
            arrayList.Add(SC.nZBLdlGRo8(8212));
            arrayList.Add(SC.nZBLdlGRo8(460722));
            arrayList.Add(SC.nZBLdlGRo8(8250));
            arrayList.Add(SC.nZBLdlGRo8(8956));
            arrayList.Add(SC.nZBLdlGRo8(8212));
            arrayList.Add(SC.nZBLdlGRo8(460838));
            arrayList.Add(SC.nZBLdlGRo8(8250));
            arrayList.Add(SC.nZBLdlGRo8(8260));
            arrayList.Add(SC.nZBLdlGRo8(473986));
            arrayList.Add(SC.nZBLdlGRo8(460966));
            arrayList.Add(SC.nZBLdlGRo8(8714));
            arrayList.Add(SC.nZBLdlGRo8(8060));
            arrayList.Add(SC.nZBLdlGRo8(474046));
            arrayList.Add(SC.nZBLdlGRo8(8212));
            arrayList.Add(SC.nZBLdlGRo8(474106));
            arrayList.Add(SC.nZBLdlGRo8(8250));
            arrayList.Add(SC.nZBLdlGRo8(474164));
            arrayList.Add(SC.nZBLdlGRo8(474208));
            arrayList.Add(SC.nZBLdlGRo8(474294));
            arrayList.Add(SC.nZBLdlGRo8(474398));
            arrayList.Add(SC.nZBLdlGRo8(474444));
            // The fragments at 89846 and 89894 enclose several different lines below. Each opening
            // one must keep its matching closing one, so moving either changes the structure of
            // the emitted C.
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(474478));
            arrayList.Add(SC.nZBLdlGRo8(165884));
            arrayList.Add(SC.nZBLdlGRo8(474528));
            arrayList.Add(SC.nZBLdlGRo8(474606));
            arrayList.Add(SC.nZBLdlGRo8(474674));
            arrayList.Add(SC.nZBLdlGRo8(474730));
            arrayList.Add(SC.nZBLdlGRo8(474796));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(474832));
            arrayList.Add(SC.nZBLdlGRo8(474868));
            arrayList.Add(SC.nZBLdlGRo8(474960));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(474984));
            arrayList.Add(SC.nZBLdlGRo8(475012));
            arrayList.Add(SC.nZBLdlGRo8(475036));
            arrayList.Add(SC.nZBLdlGRo8(475084));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(475116));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(119230));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(475166));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(475222));
            arrayList.Add(SC.nZBLdlGRo8(475312));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(89860));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(119230));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(475346));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(475378));
            arrayList.Add(SC.nZBLdlGRo8(475084));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(475468));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(119230));
            arrayList.Add(SC.nZBLdlGRo8(89846));
            arrayList.Add(SC.nZBLdlGRo8(475502));
            arrayList.Add(SC.nZBLdlGRo8(89894));
            arrayList.Add(SC.nZBLdlGRo8(475542));
            arrayList.Add(SC.nZBLdlGRo8(255778));
            arrayList.Add(SC.nZBLdlGRo8(8260));
            return arrayList;
        }
    }
}
