/*
 * Defines a block-processing reverb algorithm that presents one set of members to both the
 * ISharcXIAlgorithm and ISharc46xAlgorithm interfaces. The constructor fills coef and then appends
 * ten module parameters at offsets 0 to 9, the last of which carries coef. CSource builds a text
 * listing line by line from EncodedStrings lookups, integer literals and blank entries, and hands
 * the list to BaseAlgorithm.ArrayListToString. The Size properties report fixed memory sizes, and
 * only the parameter and State32 sizes are nonzero. Both Code properties return an empty string,
 * and SourceType reports InternalC.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Public members such as CSource, the Size properties, SourceType and Properties serve both
    /// Sharc interfaces at once. Only Code is implemented separately for each interface, because
    /// both interfaces declare it.
    /// </summary>
    public sealed class SharcXIReverb : Reverb, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Holds 49 values that mirror around the centre entry 0.45: index i equals index 48 - i,
        /// so indices 0 and 48 are both 2.55919E-05 and indices 4 and 44 are both 0. It is assigned
        /// once in the constructor and is also the Values of the offset 9 parameter.
        /// </summary>
        private double[] coef;

        /// <summary>
        /// Runs the parameterless base constructor first, because the body reads Uid and
        /// _moduleParameters, which are inherited rather than declared here.
        /// </summary>
        public SharcXIReverb()
            : base()
        {
            // This assignment has to come before the array parameter is created below, since that
            // parameter reads coef. If the order were reversed, Values would receive null.
            coef = new double[] 
            { 
                2.55919E-05, 0.0001050072, -7.4733E-05, -0.0004284461, 0, 0.0010992041, 0.0005115999, -0.0021185769, -0.001950514, 0.0031977117, 0.0048870984, -0.0036022422, -0.009773953, 0.0020585917, 
                0.0167022967, 0.0032962578, -0.025210405, -0.0151573667, 0.0342467936, 0.038511951, -0.04234446, -0.0894071147, 0.0479790832, 0.3124536899, 0.45, 0.3124536899, 0.0479790832, 
                -0.0894071147, -0.04234446, 0.038511951, 0.0342467936, -0.0151573667, -0.025210405, 0.0032962578, 0.0167022967, 0.0020585917, -0.009773953, -0.0036022422, 0.0048870984, 
                0.0031977117, -0.001950514, -0.0021185769, 0.0005115999, 0.0010992041, 0, -0.0004284461, -7.4733E-05, 0.0001050072, 2.55919E-05 
            };

            // Offsets 0 to 7 are scalars that start at 0. Every parameter here uses MemWrite and
            // the group text id 717990, and each one is appended in Offset order, so list position
            // matches Offset.
            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(717970), Value = 0, ModuleId = Uid, Offset = 0, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718006), Value = 0, ModuleId = Uid, Offset = 1, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718024), Value = 0, ModuleId = Uid, Offset = 2, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718042), Value = 0, ModuleId = Uid, Offset = 3, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718050), Value = 0, ModuleId = Uid, Offset = 4, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718062), Value = 0, ModuleId = Uid, Offset = 5, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718070), Value = 0, ModuleId = Uid, Offset = 6, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718086), Value = 0, ModuleId = Uid, Offset = 7, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            // Its Value of 49 equals coef.Length. This is the only parameter in the constructor
            // that is given an explicit DataFormat, Integer32.
            _moduleParameters.Add(new NumericParameter { Name = EncodedStrings.Get(718106), Value = 49, ModuleId = Uid, DataFormat = EDataFormat.Integer32, Offset = 8, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });

            // Placed at offset 9, after the nine scalars at offsets 0 to 8. Nine scalars plus 49
            // coef entries gives 58, the figure SizeParamMem returns.
            _moduleParameters.Add(new NumericArrayParameter { Name = EncodedStrings.Get(718128), Values = coef, ModuleId = Uid, Offset = 9, Mode = EPackageMode.MemWrite, Group = EncodedStrings.Get(717990) });
        }
        #region ISharcXIAlgorithm Members
        /// <summary>
        /// Reachable only through an ISharcXIAlgorithm reference, and returns an empty string on
        /// every call.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Nothing is cached, so every get rebuilds the whole listing and repeats all the
        /// EncodedStrings lookups. The result depends only on the ids and literals written below,
        /// not on any parameter values.
        /// </summary>
        public string CSource
        {
            get
            {
                // A local helper, so that each entry below reads as Text(id) instead of the full
                // EncodedStrings.Get call.
                string Text(int id)
                {
                    return EncodedStrings.Get(id);
                }

                // Joins four pieces: the prefix text, the value as decimal digits, the text for id
                // 725104, the literal 5781, and then the suffix text. For example, Entry(726128,
                // 36, 726174) yields Text(726128) + "36" + Text(725104) + "5781" + Text(726174).
                string Entry(int prefix, int value, int suffix)
                {
                    return Text(prefix) + value + Text(725104) + 5781 + Text(suffix);
                }

                // Each entry is a single string, and the order of Add calls is the order in which
                // entries reach ArrayListToString. Reordering, inserting or removing a call
                // therefore changes the resulting text.
                ArrayList strings = new ArrayList();
                // Empty strings are entries with no text of their own. They are kept as separate
                // items in the list.
                strings.Add("");
                strings.Add("");
                strings.Add(Text(718144));
                strings.Add(Text(718250));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(718386));
                strings.Add(Text(718504));
                strings.Add(Text(718622));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(718748));
                strings.Add(Text(718784));
                strings.Add(Text(718932));
                strings.Add(Text(718998));
                strings.Add(Text(719220));
                strings.Add(Text(719338));
                strings.Add(Text(719384));
                strings.Add(Text(719542));
                strings.Add(Text(719590));
                strings.Add(Text(719744));
                strings.Add(Text(719788));
                strings.Add(Text(719926));
                strings.Add(Text(719972));
                strings.Add(Text(720142));
                strings.Add(Text(720170));
                strings.Add(Text(720304));
                strings.Add(Text(720370));
                strings.Add(Text(720646));
                strings.Add(Text(719926));
                strings.Add(Text(720922));
                strings.Add(Text(720142));
                strings.Add(Text(721080));
                strings.Add(Text(719926));
                strings.Add(Text(721158));
                strings.Add(Text(720142));
                strings.Add(Text(721316));
                strings.Add("");
                strings.Add("");
                strings.Add("");
                strings.Add(Text(721410));
                strings.Add(Text(721486));
                strings.Add(Text(721598));
                strings.Add(Text(721710));
                strings.Add(Text(721826));
                strings.Add("");
                strings.Add(Text(721942));
                // Four entries place the literals 5783, 5832, 5881 and 5931 between two texts, and
                // each ends with the text for id 152498, the same suffix most Entry calls use.
                strings.Add(Text(722032) + 5783 + Text(152498));
                strings.Add(Text(722162) + 5832 + Text(152498));
                strings.Add(Text(722292) + 5881 + Text(152498));
                strings.Add(Text(722422) + 5931 + Text(152498));
                strings.Add("");
                strings.Add(Text(722552));
                strings.Add(Text(722606));
                strings.Add(Text(722692));
                strings.Add(Text(722740));
                strings.Add(Text(722788));
                strings.Add(Text(722836));
                strings.Add(Text(722884));
                strings.Add(Text(722932));
                strings.Add(Text(722980));
                strings.Add(Text(723028));
                strings.Add(Text(723136));
                // Places the literal 5782 here. The same literal appears again in the last entry
                // of the listing.
                strings.Add(Text(723180) + 5782 + Text(152498));
                strings.Add(Text(648198));
                strings.Add(Text(723268));
                strings.Add("");
                strings.Add(Text(723408));
                strings.Add(Text(723554));
                // Ids such as 37390, 91200 and 91256 are much lower than their neighbours and
                // recur later. They are looked up the same way as every other id.
                strings.Add(Text(37390));
                strings.Add(Text(723652));
                strings.Add(Text(723792));
                strings.Add(Text(723834));
                strings.Add(Text(723876));
                strings.Add(Text(723944));
                strings.Add("");
                strings.Add(Text(724012));
                strings.Add(Text(724118));
                strings.Add(Text(91200));
                strings.Add(Text(724206));
                strings.Add(Text(724336));
                strings.Add(Text(91256));
                strings.Add("");
                strings.Add(Text(724466));
                strings.Add(Text(724524));
                strings.Add(Text(91200));
                strings.Add(Text(724624));
                strings.Add(Text(724724));
                strings.Add(Text(91256));
                strings.Add(Text(724824));
                strings.Add(Text(724900));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(724976));
                strings.Add("");
                strings.Add("");
                // These Entry values, 4110, 4375, 4947 and 5209, each share the suffix 152498.
                // Near the end of the listing, entries carry 4109, 4374, 4946 and 5208, each one
                // less than these.
                strings.Add(Entry(725030, 4110, 152498));
                strings.Add(Entry(725116, 4375, 152498));
                strings.Add(Entry(725190, 4947, 152498));
                strings.Add(Entry(725264, 5209, 152498));
                strings.Add(Text(725338));
                strings.Add(Text(725540));
                strings.Add(Text(725668));
                strings.Add(Text(725788));
                strings.Add(Text(725916));
                strings.Add(Text(726036));
                // Prefix 726128 is reused many times with different values and suffixes. Here the
                // values 36 and 89 go through the same Entry pattern as every other call.
                strings.Add(Entry(726128, 36, 726174));
                strings.Add(Entry(726128, 89, 726204));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(726234));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(726288));
                // A value of 0 is written as the single digit "0" between the prefix text and the
                // text for id 725104.
                strings.Add(Entry(726384, 0, 152498));
                strings.Add(Entry(726454, 37, 152498));
                strings.Add(Text(726524));
                strings.Add(Text(726654));
                strings.Add(Text(726778));
                strings.Add(Text(726908));
                strings.Add(Text(727032));
                // Values 196 and 283 are each one less than 197 and 284, which appear in later
                // Entry calls with suffix 152498.
                strings.Add(Entry(726128, 196, 727124));
                strings.Add(Entry(726128, 283, 727154));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(727184));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(727240));
                strings.Add(Entry(727338, 90, 152498));
                strings.Add(Entry(727408, 197, 152498));
                strings.Add(Text(727478));
                strings.Add(Text(727594));
                strings.Add(Text(727726));
                strings.Add(Text(727842));
                strings.Add(Text(727974));
                strings.Add(Entry(726128, 562, 728060));
                strings.Add(Entry(726128, 797, 728084));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(728108));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(728162));
                strings.Add(Entry(728260, 284, 152498));
                strings.Add(Entry(728324, 563, 152498));
                strings.Add(Entry(728388, 798, 152498));
                strings.Add(Entry(728456, 1189, 152498));
                strings.Add(Text(728524));
                strings.Add(Text(728602));
                strings.Add(Text(728684));
                strings.Add(Text(728762));
                // These entries use 1188 and 1559, while the nearby Entry calls with suffix 152498
                // use 1189 and 1560.
                strings.Add(Entry(726128, 1188, 728844));
                strings.Add(Entry(726128, 1559, 728872));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(728900));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(728936));
                strings.Add(Text(729056));
                strings.Add(Text(729176));
                strings.Add(Text(729296));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(729416));
                strings.Add("");
                strings.Add("");
                // From here on, the Entry values step by two in each group of four (1560, 1562,
                // then 1561, 1563, and so on up to 1575), with the even and odd halves using
                // different suffixes.
                strings.Add(Entry(729490, 1560, 152498));
                strings.Add(Entry(729564, 1562, 152498));
                strings.Add(Text(729642));
                strings.Add(Text(729766));
                strings.Add(Text(729914));
                strings.Add(Entry(726128, 1561, 730042));
                strings.Add(Entry(726128, 1563, 730076));
                strings.Add("");
                strings.Add(Entry(730114, 1564, 152498));
                strings.Add(Entry(730188, 1566, 152498));
                strings.Add(Text(730266));
                strings.Add(Text(730390));
                strings.Add(Text(730538));
                strings.Add(Entry(726128, 1565, 730642));
                strings.Add(Entry(726128, 1567, 730676));
                strings.Add("");
                strings.Add(Entry(730714, 1568, 152498));
                strings.Add(Entry(730788, 1570, 152498));
                strings.Add(Text(730866));
                strings.Add(Text(730990));
                strings.Add(Text(731138));
                strings.Add(Entry(726128, 1569, 731266));
                strings.Add(Entry(726128, 1571, 731300));
                strings.Add("");
                strings.Add(Entry(731338, 1572, 152498));
                strings.Add(Entry(731412, 1574, 152498));
                strings.Add(Text(731490));
                strings.Add(Text(731614));
                strings.Add(Text(731762));
                strings.Add(Entry(726128, 1573, 731866));
                strings.Add(Entry(726128, 1575, 731900));
                // Values 2747 and 3072 are each one less than 2748 and 3073, which appear in later
                // Entry calls.
                strings.Add(Entry(726128, 2747, 731938));
                strings.Add(Entry(726128, 3072, 731962));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(731986));
                strings.Add("");
                strings.Add("");
                strings.Add(Entry(732026, 1576, 152498));
                strings.Add(Entry(732094, 1884, 152498));
                strings.Add(Entry(732162, 2267, 152498));
                strings.Add(Entry(732226, 2748, 152498));
                strings.Add(Text(732290));
                strings.Add(Text(732368));
                strings.Add(Text(732450));
                strings.Add(Text(732528));
                strings.Add(Entry(726128, 1883, 732610));
                strings.Add(Entry(726128, 2266, 732638));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(728900));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(732666));
                strings.Add(Text(732794));
                strings.Add(Text(732908));
                strings.Add(Text(733036));
                // Same prefix pattern, with values 3173 and 3338. Later calls with suffix 152498
                // use 3174 and 3339.
                strings.Add(Entry(726128, 3173, 733150));
                strings.Add(Entry(726128, 3338, 733174));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(731986));
                strings.Add("");
                strings.Add("");
                strings.Add(Entry(733198, 3073, 152498));
                strings.Add(Entry(733262, 3174, 152498));
                strings.Add(Entry(733326, 3339, 152498));
                strings.Add(Entry(733394, 3540, 152498));
                strings.Add(Text(733462));
                strings.Add(Text(733540));
                strings.Add(Text(733622));
                strings.Add(Text(733700));
                // Values 3539 and 3616 pair with 3540 and 3617, used in the Entry calls just
                // before and just after this group.
                strings.Add(Entry(726128, 3539, 733782));
                strings.Add(Entry(726128, 3616, 733810));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(728900));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(733838));
                strings.Add(Text(733964));
                strings.Add(Text(734078));
                strings.Add(Text(734204));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(731986));
                strings.Add("");
                strings.Add("");
                strings.Add(Entry(734318, 3617, 152498));
                strings.Add(Entry(734396, 3880, 152498));
                strings.Add(Text(734474));
                strings.Add(Text(734592));
                strings.Add(Text(734698));
                strings.Add(Text(734816));
                strings.Add(Entry(726128, 3879, 734922));
                strings.Add(Entry(726128, 4109, 734960));
                strings.Add("");
                strings.Add("");
                // Values 4374, 4946, 5208 and 5780 are each one less than 4375, 4947 and 5209 used
                // earlier, and one less than the 5781 that Entry always inserts.
                strings.Add(Entry(726128, 4374, 734998));
                strings.Add(Entry(726128, 4946, 735066));
                strings.Add(Entry(726128, 5208, 735134));
                strings.Add(Entry(726128, 5780, 735202));
                strings.Add("");
                strings.Add("");
                strings.Add(Text(735270));
                strings.Add(Text(735350));
                strings.Add(Text(735422));
                strings.Add(Text(735468));
                strings.Add(Text(735540));
                strings.Add("");
                strings.Add(Text(735586));
                strings.Add(Text(735668));
                strings.Add(Text(735704));
                strings.Add(Text(735740));
                strings.Add(Text(735778));
                strings.Add("");
                strings.Add(Text(735816));
                // Id 215338 is another low id, and it appears only once in the listing.
                strings.Add(Text(215338));
                strings.Add(Text(735886));
                strings.Add(Text(91200));
                strings.Add(Text(735974));
                strings.Add(Text(736092));
                strings.Add(Text(736218));
                strings.Add(Text(736340));
                strings.Add(Text(736466));
                strings.Add(Text(91256));
                strings.Add("");
                strings.Add(Text(736588));
                strings.Add(Text(736644));
                strings.Add(Text(91200));
                strings.Add(Text(736734));
                strings.Add(Text(736830));
                strings.Add(Text(91256));
                strings.Add("");
                strings.Add(Text(736926));
                strings.Add(Text(737050));
                strings.Add(Text(737106));
                strings.Add(Text(737172));
                strings.Add(Text(737228));
                strings.Add("");
                strings.Add(Text(737294));
                strings.Add(Text(737382));
                // Places the literal 5781 directly, the same number that Entry appends after the
                // text for id 725104.
                strings.Add(Text(737412) + 5781 + Text(16222));
                strings.Add(Text(91200));
                strings.Add(Text(737450));
                strings.Add(Text(91256));
                strings.Add(Text(37422));
                strings.Add(Text(737492));
                // The final entry places 5782 between two texts, the same literal used earlier in
                // the listing.
                strings.Add(Text(737572) + 5782 + Text(737650));
                // The ArrayList is passed whole to BaseAlgorithm.ArrayListToString, and what it
                // returns becomes the value of CSource.
                return BaseAlgorithm.ArrayListToString(strings);
            }
        }

        /// <summary>
        /// Equals the nine scalar parameters at offsets 0 to 8 plus the 49 coef entries.
        /// </summary>
        public long SizeParamMem
        {
            get { return 58; }
        }

        /// <summary>
        /// A fixed value that is not computed from coef or from the parameters.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 5990; }
        }

        /// <summary>
        /// This and every Size property after it return 0. Among the sizes, only SizeParamMem and
        /// SizeState32Mem report memory.
        /// </summary>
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
            get { return 0; }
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

        /// <summary>
        /// Reports InternalC, while both Code properties return an empty string.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Every get returns a new, empty collection, so items added by a caller are not seen by
        /// later reads.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }
        
        /// <summary>
        /// Reachable only through an ISharc46xAlgorithm reference. Like the ISharcXIAlgorithm
        /// version, it returns an empty string.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return string.Empty; }
        }
        #endregion

        #region IAlgorithmImplementation Members
        /// <summary>
        /// Reports Block processing for this algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// The name is a text lookup by id 737676, repeated on every get.
        /// </summary>
        public override string Name
        {
            get { return EncodedStrings.Get(737676); }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
    }
}
