/*
 * Produces generated code text and memory-size figures for a block-processing second-order filter
 * plugin built on GeneralSecondOrderAlgorithm, exposed through both ISharcXIAlgorithm and
 * ISharc46xAlgorithm. Both interface Code getters go through GenerateCode. It reads the current
 * precision type and IOCount, then picks one of six builders that join resource fragments with
 * loop counts, strides and offsets computed from RepCount, BlockSize and IOCount. The size getters
 * reread the precision type and apply the same case-insensitive test against Resources.DataType,
 * so emitted code and reported sizes follow the same split. _dataType32 is the only field, and
 * each of those reads overwrites it; the constructor registers the precision-type property with
 * the base class.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// Sealed. The filter description and property handling come from GeneralSecondOrderAlgorithm;
    /// this class adds code generation and memory sizing for two target interfaces.
    /// </summary>
    public sealed class SharcXIGeneralSecondOrder : GeneralSecondOrderAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm

        /// <summary>
        /// Explicit implementation, so it is reachable only through an ISharcXIAlgorithm reference.
        /// It passes doAppendPm false and Resources.CodeDataType, which fills every sDataType slot
        /// in whichever builder GenerateCode picks.
        /// </summary>
        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get { return this.GenerateCode(false, Resources.CodeDataType); }
        }

        /// <summary>
        /// Builds a fresh ArrayList on every read, holding the 47 numbered resource strings in
        /// ascending order. It returns whatever ArrayListToString makes of them. The list order is
        /// the order the pieces are handed over, so any new piece must be placed where it belongs
        /// in the sequence.
        /// </summary>
        public string CSource
        {
            get
            {
                ArrayList sourceArrLList = new ArrayList
                {
                    Resources.CSource01,
                    Resources.CSource02,
                    Resources.CSource03,
                    Resources.CSource04,
                    Resources.CSource05,
                    Resources.CSource06,
                    Resources.CSource07,
                    Resources.CSource08,
                    Resources.CSource09,
                    Resources.CSource10,
                    Resources.CSource11,
                    Resources.CSource12,
                    Resources.CSource13,
                    Resources.CSource14,
                    Resources.CSource15,
                    Resources.CSource16,
                    Resources.CSource17,
                    Resources.CSource18,
                    Resources.CSource19,
                    Resources.CSource20,
                    Resources.CSource21,
                    Resources.CSource22,
                    Resources.CSource23,
                    Resources.CSource24,
                    Resources.CSource25,
                    Resources.CSource26,
                    Resources.CSource27,
                    Resources.CSource28,
                    Resources.CSource29,
                    Resources.CSource30,
                    Resources.CSource31,
                    Resources.CSource32,
                    Resources.CSource33,
                    Resources.CSource34,
                    Resources.CSource35,
                    Resources.CSource36,
                    Resources.CSource37,
                    Resources.CSource38,
                    Resources.CSource39,
                    Resources.CSource40,
                    Resources.CSource41,
                    Resources.CSource42,
                    Resources.CSource43,
                    Resources.CSource44,
                    Resources.CSource45,
                    Resources.CSource46,
                    Resources.CSource47
                };

                // ArrayListToString comes from the base class; this property only chooses and
                // orders its input.
                return ArrayListToString(sourceArrLList);
            }
        }
        public EAlgorithmSource SourceType
        {
            // Fixed value, independent of precision type, IOCount or RepCount.
            get { return EAlgorithmSource.InternalC; }

        }
        /// <summary>
        /// Returns a new empty collection on each call, so anything a caller adds is lost and the
        /// next call is empty again.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Every branch in this class keys on this value. A value of 1 selects the single-stage
        /// builders, an even value selects the pair builders, and any other odd value selects the
        /// pair builders plus a trailing single stage. It simply returns RepCount2 from the base
        /// class.
        /// </summary>
        public int IOCount
        {
            get { return RepCount2; }
        }

        /// <summary>
        /// Starts _dataType32 empty; every getter that uses it replaces it first. It then describes
        /// one user-settable precision-type property and hands it to the base class.
        /// </summary>
        public SharcXIGeneralSecondOrder()
        {
            _dataType32 = string.Empty;

            // The default value is the first entry of PrecisionTypesSupported, and the choice list
            // holds all entries. If that sequence is empty, ElementAt(0) throws
            // ArgumentOutOfRangeException and construction fails.
            PluginPropertyChangedEventArgs PluginArgs = new PluginPropertyChangedEventArgs();
            PluginArgs.NewProperties.Add(new PluginProperty()
            {
                Name = Block.PluginProperties.PropertyDataType,
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "Select the hardware data type for 32 bit peripherals",
                ItemSource = PrecisionTypesSupported.ToList<object>()
            });
            // Passes this instance together with the arguments to the base class; in this class it
            // is the only configuration step.
            base.Configure(this, PluginArgs);
        }

        #endregion

        #region ISharc46xAlgorithm

        /// <summary>
        /// Uses the same builders as the ISharcXIAlgorithm getter, but with doAppendPm true and an
        /// empty data-type string. Every sDataType slot therefore contributes nothing, and the
        /// DataType-precision pair builders emit EntryWaitSlug twice.
        /// </summary>
        string DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm.Code
        {
            get { return GenerateCode(true, string.Empty); }
        }

        #endregion
        #region ISharcXIAlgorithm & ISharc46xAlgorithm

        /// <summary>
        /// Block processing. BlockSize drives the loop counts and wrap offsets written into the
        /// generated code.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        /// <summary>
        /// Nonzero only when the precision type equals Resources.DataType, ignoring case. One IO
        /// gives RepCount*4. An even IOCount gives 4+4*RepCount per pair. An odd count above 1 adds
        /// a single stage of RepCount*4 to its pairs. Example: IOCount 5 with RepCount 2 gives
        /// (4+8)*2+8 = 32; IOCount 4 with RepCount 2 gives 12*2 = 24.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // Refreshes the shared field on every read. GetAlgmPrecisionType must not return
                // null, or the Equals call throws NullReferenceException.
                _dataType32 = GetAlgmPrecisionType();
                if (_dataType32.Equals(Resources.DataType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // IOCount 1 is tested first, so the odd branch only sees counts such as 3, 5
                    // or 7. For those, (IOCount-1)/2 pairs are followed by one single stage. An
                    // IOCount of 0 lands in the even branch and gives 0.
                    if (IOCount == 1)
                        return RepCount * (4);
                    else if (IOCount != 1 && IOCount % 2 != 0)
                        return (4 + RepCount * (4)) * (((IOCount - 1) / 2)) + RepCount * (4);
                    else
                        return (4 + RepCount * (4)) * (((IOCount) / 2));
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Mirror of SizeState32Mem: zero for the Resources.DataType precision and nonzero
        /// otherwise. Single stages take 5 per repetition, and the multi-IO results add one extra
        /// unit. Each multi-IO result is one more than the state size that _Odd2stage40 or
        /// _Even2stage40 writes into its Sec8StateDecl line.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                _dataType32 = GetAlgmPrecisionType();
                if (_dataType32.Equals(Resources.DataType, StringComparison.InvariantCultureIgnoreCase))
                    return 0;
                else
                {
                    if (IOCount == 1)
                        return RepCount * 5;
                    else if (IOCount != 1 && IOCount % 2 != 0)
                    {
                        // The RepCount 1 branch gives the same number as the general formula,
                        // since 4+1*4 is 8. For example, IOCount 3 gives 1*8+5+1 = 14 either way.
                        // With RepCount 2 and IOCount 3 the result is 12*1+10+1 = 23.
                        if (RepCount == 1)
                            return (((IOCount - 1) / 2) * 8) + 5 + 1;
                        else
                            return (4 + RepCount * (4)) * (((IOCount - 1) / 2)) + RepCount * 5 + 1;
                    }
                    else
                    {
                        // Even IOCount example: IOCount 4 with RepCount 1 gives 2*8+1 = 17, and
                        // with RepCount 3 gives (4+12)*2+1 = 33.
                        if (RepCount == 1)
                            return ((IOCount) / 2) * 8 + 1;
                        else
                            return (4 + RepCount * (4)) * (((IOCount) / 2)) + 1;
                    }
                }
            }
        }
        /// <summary>
        /// Five parameter slots per repetition, independent of precision and IOCount. The same
        /// RepCount*5 appears in the builders as the Sec6ParamRewind and Sec6ParamAdvance offsets
        /// and as the Sec9ParamDecl size. For example, RepCount 4 gives 20.
        /// </summary>
        public long SizeParamMem
        {
            get { return RepCount * 5; }
        }

        #endregion
        #region ISharc468

        /// <summary>
        /// Circular-buffer sizes are zero in every configuration.
        /// </summary>
        public long SizeCirc32Mem { get { return 0; } }
        public long SizeCirc48Mem { get { return 0; } }

        /// <summary>
        /// Scratch is requested only for the non-DataType precision with an IOCount other than 1.
        /// It is then exactly 2, whatever RepCount or BlockSize.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                _dataType32 = GetAlgmPrecisionType();
                if (_dataType32.Equals(Resources.DataType, StringComparison.InvariantCultureIgnoreCase))
                    return 0;
                else
                {
                    if (IOCount == 1)
                        return 0;
                    else
                        return 2;
                }
            }
        }
        /// <summary>
        /// Whole-block scratch of BlockSize units is requested only for the non-DataType precision
        /// with an odd IOCount, which includes IOCount 1. An even count or the DataType precision
        /// gives zero. For example, BlockSize 64 with IOCount 3 gives 64.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                _dataType32 = GetAlgmPrecisionType();
                if (_dataType32.Equals(Resources.DataType, StringComparison.InvariantCultureIgnoreCase))
                    return 0;
                else if (IOCount % 2 == 0)
                    return 0;
                else
                    return BlockSize;
            }
        }
        #endregion
        #region ISharc46x
        /// <summary>
        /// These sizes are zero in every configuration, whatever the precision type, IOCount or
        /// RepCount.
        /// </summary>
        public long SizeSIMDCirc32Mem { get { return 0; } }
        public long SizeScratchMemPM { get { return 0; } }
        public long SizeTableMem { get { return 0; } }
        public long SizeState32BMem { get { return 0; } }
        public long SizeState32CMem { get { return 0; } }
        #endregion

        #region AlgorithmDescription

        /// <summary>
        /// Fixed limit of 20. The size formulas and builders in this class do not check RepCount or
        /// IOCount against it.
        /// </summary>
        public override int MaxChannels
        {
            get { return 20; }
        }


        public override int MaxStages
        {
            get
            {
                return 20;
            }
        }


        public override string Name
        {
            get
            {
                return @"General Biquad (1 Stage)";
            }
        }

        /// <summary>
        /// Creates a new Version object on each read; its value is always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        #endregion

        /// <summary>
        /// Holds the precision type from the most recent read by GenerateCode or a size getter.
        /// Each of them overwrites it before comparing, so between calls it only reflects that last
        /// read.
        /// </summary>
        private string _dataType32;
        /// <summary>
        /// Dispatches on two tests. The first is whether the precision equals Resources.DataType,
        /// ignoring case; the second is whether IOCount is 1, even, or another odd value. For
        /// example, DataType precision with IOCount 6 goes to _Even_2stage, and another precision
        /// with IOCount 3 goes to _Odd2stage40. IOCount 0 counts as even and reaches a pair builder
        /// whose pair count is zero. Both arguments pass through unchanged.
        /// </summary>
        private string GenerateCode(bool doAppendPm, string sDataType)
        {
            _dataType32 = GetAlgmPrecisionType();
            if (_dataType32.Equals(Resources.DataType, StringComparison.InvariantCultureIgnoreCase))
            {
                if (IOCount == 1)
                {
                    return _1_1stage(doAppendPm, sDataType);
                }
                else if (IOCount % 2 == 0)
                {
                    return _Even_2stage(doAppendPm, sDataType);
                }
                else
                {
                    return _Odd_2stage(doAppendPm, sDataType);
                }
            }
            else
            {
                if (IOCount == 1)
                {
                    return _1stage40bit(doAppendPm, sDataType);
                }
                else if (IOCount % 2 == 0)
                {
                    return _Even2stage40(doAppendPm, sDataType);
                }
                else
                {
                    return _Odd2stage40(doAppendPm, sDataType);
                }
            }
        }
        /// <summary>
        /// Single-IO builder for the DataType precision. It writes a fixed prologue and splices
        /// sDataType into two declaration lines. Only when RepCount is not 1 does it add a loop
        /// header that runs RepCount times and a matching wrap step near the end.
        /// </summary>
        private string _1_1stage(bool doAppendPm, string sDataType)
        {
            StringBuilder code = new StringBuilder();
            // Fragments are emitted in a fixed order, each ended by AppendLine. The order here is
            // the line order of the generated text, so swapping two calls swaps those lines in the
            // output.
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.Sec4Beg);
            // Every use of sDataType has this shape: prefix fragment, then sDataType, then
            // Sec4Slug. An empty sDataType simply joins the two fragments.
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec5Beg);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            if (RepCount != 1)
            {
                // Loop headers take the form Sec1CBegin + count + First32WriteLoopEnd + Uid +
                // label fragment. Each loop is therefore tied to this instance's Uid, and other
                // label lines such as Uid + Sec1EndLabel carry the same prefix.
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1Circ32ReGen);
            }
            code.AppendLine(Resources.Sec1Pm);
            code.AppendLine(Resources.Sec1EntryWait);
            code.AppendLine(Resources.SequenceEntryWait);
            code.AppendLine(Resources.Sec1ClearStates);
            code.AppendLine(Resources.Sec1Loop);
            code.AppendLine(Resources.Sec1Insn);
            code.AppendLine(Resources.Sec1Comment);
            code.AppendLine(Resources.Sec1EbufBCond);
            code.AppendLine(Resources.Sec1ElseJump);
            code.AppendLine(Resources.Sec1ExtReset);
            code.AppendLine(Resources.Sec1MbufBCond);
            code.AppendLine(Resources.Sec1MrReReset);
            // The count is half the block minus one, using integer division. BlockSize 64 gives
            // 31, and an odd BlockSize of 65 also gives 31.
            code.AppendLine(Resources.Sec1CBegin + ((BlockSize / 2) - 1).ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGen);
            code.AppendLine(Resources.Sec1MsReReset);
            code.AppendLine(Resources.Sec1ExtExpand);
            code.AppendLine(Resources.Sec1MyiReset);
            code.AppendLine(Resources.Sec1MxiReset);
            code.AppendLine(Resources.Sec1MulF0);
            code.AppendLine(Resources.Sec1MulF1);
            code.AppendLine(Resources.Sec1AddF2);
            code.AppendLine(Resources.Sec1AddF3);
            // Sec1MrReReset appears twice in this body: once before the half-block loop header and
            // again after the add steps.
            code.AppendLine(Resources.Sec1MrReReset);
            code.AppendLine(Uid + Resources.Sec1ExtCondense);
            code.AppendLine(Resources.Sec1MyReset);
            code.AppendLine(Resources.Sec1StoreF0);
            code.AppendLine(Resources.Sec1StoreF1);
            code.AppendLine(Resources.Sec1Yield);
            if (RepCount != 1)
            {
                // The offset is minus BlockSize, computed as a long and formatted with the
                // invariant culture. The minus sign is therefore the plain hyphen whatever the
                // current culture. For example, BlockSize 64 gives -64.
                code.AppendLine(Resources.Sec6CWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec1WrapInsn);
            }
            code.AppendLine(Resources.Sec1ExitWait);
            code.AppendLine(Resources.Sec1End);
            code.AppendLine(Resources.Sec1Return);
            // The closing label carries the same Uid prefix as the loop headers above it.
            code.AppendLine(Uid + Resources.Sec1EndLabel);
            return code.ToString();
        }
        /// <summary>
        /// Builder for the DataType precision when IOCount is odd and above 1. An outer loop runs
        /// the two-stage body (IOCount-1)/2 times; IOCount 5 gives 2. After that body comes a
        /// Sec6ParamRewind of RepCount*-5, then a single-stage section close to _1_1stage's body,
        /// and finally an IO rewind. Fragments with an Odd suffix keep its labels distinct from
        /// _Even_2stage's.
        /// </summary>
        private string _Odd_2stage(bool doAppendPm, string sDataType)
        {
            StringBuilder code = new StringBuilder();
            int stage2 = (IOCount - 1) / 2;
            // stage2.ToString() with no culture argument uses the current culture, like the counts
            // that pass CurrentCulture explicitly.
            code.AppendLine(Resources.Sec1CBegin + stage2.ToString() + Resources.First32WriteLoopEnd + Uid + Resources.Sec2StageLoop);
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.SecB0Slug);
            code.AppendLine(Resources.SecB1Slug);
            code.AppendLine(Resources.SecB2Slug);
            code.AppendLine(Resources.SecI0Slug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec2Ext);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.SecI1Slug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.PmSlug);
            code.AppendLine(Resources.EntryWaitSlug);
            // Only the ISharc46xAlgorithm Code getter passes true, so only its output has
            // EntryWaitSlug twice at this point.
            if (doAppendPm)
            {
                code.AppendLine(Resources.EntryWaitSlug);
            }
            if (RepCount != 1)
            {
                // This loop header uses the Odd variant of the fragment. The trailing single-stage
                // section further down uses the plain Sec1Circ32ReGen, as _1_1stage does.
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1Circ32ReGenOdd);
            }
            code.AppendLine(Resources.ClearStates);
            code.AppendLine(Resources.Sec6Loop);
            code.AppendLine(Resources.Sec6ExtPre);
            code.AppendLine(Resources.Sec6C2M);
            code.AppendLine(Resources.Sec6Insn);
            code.AppendLine(Resources.Sec6M2M);
            code.AppendLine(Resources.Sec6ClearMR);
            code.AppendLine(Resources.Sec6MyReset);
            code.AppendLine(Resources.Sec6F0F2);
            code.AppendLine(Resources.Sec6F1F3);
            code.AppendLine(Resources.Sec6SwapS);
            // Same half-block-minus-one count as in _1_1stage; BlockSize 128 gives 63. The label
            // uses the Odd fragment here.
            code.AppendLine(Resources.Sec1CBegin + ((BlockSize / 2) - 1).ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGenOdd);
            code.AppendLine(Resources.Sec6Swap);
            code.AppendLine(Resources.Sec6M2C);
            code.AppendLine(Resources.Sec6ExtCondense);
            code.AppendLine(Resources.Sec6ExtExpand);
            code.AppendLine(Resources.Sec6Insn);
            // Sec6F1_3F2_3 is emitted at several points in this body, after Sec6F1_3F2_3_01, after
            // Sec6End and after Sec6EndLabelOdd. Each occurrence becomes its own copy in the
            // output.
            code.AppendLine(Resources.Sec6F0_1F2_3);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6F1_3F2_3_01);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6F1_3F2_3_02);
            code.AppendLine(Resources.Sec6F0F2);
            code.AppendLine(Resources.Sec6F1F3);
            code.AppendLine(Uid + Resources.Sec6ExcapeInoutOdd0);
            code.AppendLine(Resources.Sec6ExcapeInout1);
            code.AppendLine(Resources.Sec6Comment);
            code.AppendLine(Resources.Sec6End);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6Wait);
            // Both wrap lines use the same minus-BlockSize offset, formatted invariantly, so they
            // step back by the same amount.
            code.AppendLine(Resources.Sec6OutWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec6CWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec6WrapInsn);
            code.AppendLine(Resources.Sec6Yield);
            code.AppendLine(Resources.SecCircWaitSeq);
            code.AppendLine(Uid + Resources.Sec6EndLabelOdd);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6ExitWait);
            code.AppendLine(Resources.Sec6Return);
            // The offset is RepCount*-5, the negative of SizeParamMem; RepCount 3 gives -15. It
            // sits between Sec6Return and Sec6Next.
            code.AppendLine(Uid + Resources.Sec6ParamRewind + (RepCount * -5).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec6Next);
            // From here the text matches _1_1stage's body, except that Sec2Beg stands where
            // _1_1stage has Sec4Beg and Sec5Beg. This is the one single stage an odd IOCount
            // leaves after its pairs.
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1Circ32ReGen);
            }
            code.AppendLine(Resources.Sec1Pm);
            code.AppendLine(Resources.Sec1EntryWait);
            code.AppendLine(Resources.SequenceEntryWait);
            code.AppendLine(Resources.Sec1ClearStates);
            code.AppendLine(Resources.Sec1Loop);
            code.AppendLine(Resources.Sec1Insn);
            code.AppendLine(Resources.Sec1Comment);
            code.AppendLine(Resources.Sec1EbufBCond);
            code.AppendLine(Resources.Sec1ElseJump);
            code.AppendLine(Resources.Sec1ExtReset);
            code.AppendLine(Resources.Sec1MbufBCond);
            code.AppendLine(Resources.Sec1MrReReset);
            code.AppendLine(Resources.Sec1CBegin + ((BlockSize / 2) - 1).ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGen);
            code.AppendLine(Resources.Sec1MsReReset);
            code.AppendLine(Resources.Sec1ExtExpand);
            code.AppendLine(Resources.Sec1MyiReset);
            code.AppendLine(Resources.Sec1MxiReset);
            code.AppendLine(Resources.Sec1MulF0);
            code.AppendLine(Resources.Sec1MulF1);
            code.AppendLine(Resources.Sec1AddF2);
            code.AppendLine(Resources.Sec1AddF3);
            code.AppendLine(Resources.Sec1MrReReset);
            code.AppendLine(Uid + Resources.Sec1ExtCondense);
            code.AppendLine(Resources.Sec1MyReset);
            code.AppendLine(Resources.Sec1StoreF0);
            code.AppendLine(Resources.Sec1StoreF1);
            code.AppendLine(Resources.Sec1Yield);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec6CWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec1WrapInsn);
            }
            code.AppendLine(Resources.Sec1ExitWait);
            code.AppendLine(Resources.Sec1End);
            code.AppendLine(Resources.Sec1Return);
            code.AppendLine(Uid + Resources.Sec1EndLabel);
            // A single IO rewind of minus twice IOCount covers both sections; IOCount 5 gives -10.
            code.AppendLine(Resources.SecIoRewind + (-1 * (IOCount * 2)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            return code.ToString();
        }
        /// <summary>
        /// Builder for the DataType precision with an even IOCount. The outer loop runs IOCount/2
        /// times (IOCount 6 gives 3), and there is no trailing single stage. It differs from
        /// _Odd_2stage in its label fragments, which lack the Odd suffix. After Sec6Next it also
        /// emits a Sec6ParamAdvance of RepCount*5 before the IO rewind.
        /// </summary>
        private string _Even_2stage(bool doAppendPm, string sDataType)
        {
            StringBuilder code = new StringBuilder();
            // Integer division; IOCount 0 gives a loop count of 0 here.
            int stage2 = (IOCount) / 2;
            code.AppendLine(Resources.Sec1CBegin + stage2.ToString() + Resources.First32WriteLoopEnd + Uid + Resources.Sec2StageLoop);
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.SecB0Slug);
            code.AppendLine(Resources.SecB1Slug);
            code.AppendLine(Resources.SecB2Slug);
            code.AppendLine(Resources.SecI0Slug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec2Ext);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.SecI1Slug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec2Beg);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.PmSlug);
            code.AppendLine(Resources.EntryWaitSlug);
            if (doAppendPm)
            {
                // Appended only when doAppendPm is true, which only the ISharc46xAlgorithm getter
                // passes.
                code.AppendLine(Resources.EntryWaitSlug);
            }
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1Circ32ReGen);
            }
            code.AppendLine(Resources.ClearStates);
            code.AppendLine(Resources.Sec6Loop);
            code.AppendLine(Resources.Sec6ExtPre);
            code.AppendLine(Resources.Sec6C2M);
            code.AppendLine(Resources.Sec6Insn);
            code.AppendLine(Resources.Sec6M2M);
            code.AppendLine(Resources.Sec6ClearMR);
            code.AppendLine(Resources.Sec6MyReset);
            code.AppendLine(Resources.Sec6F0F2);
            code.AppendLine(Resources.Sec6F1F3);
            code.AppendLine(Resources.Sec6SwapS);
            // Half-block-minus-one count with the plain Sec1ExternalMemReGen label, as in
            // _1_1stage.
            code.AppendLine(Resources.Sec1CBegin + ((BlockSize / 2) - 1).ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGen);
            code.AppendLine(Resources.Sec6Swap);
            code.AppendLine(Resources.Sec6M2C);
            code.AppendLine(Resources.Sec6ExtCondense);
            code.AppendLine(Resources.Sec6ExtExpand);
            code.AppendLine(Resources.Sec6Insn);
            code.AppendLine(Resources.Sec6F0_1F2_3);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6F1_3F2_3_01);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6F1_3F2_3_02);
            code.AppendLine(Resources.Sec6F0F2);
            code.AppendLine(Resources.Sec6F1F3);
            code.AppendLine(Uid + Resources.Sec6ExcapeInout0);
            code.AppendLine(Resources.Sec6ExcapeInout1);
            code.AppendLine(Resources.Sec6Comment);
            code.AppendLine(Resources.Sec6End);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6Wait);
            code.AppendLine(Resources.Sec6OutWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec6CWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec6WrapInsn);
            code.AppendLine(Resources.Sec6Yield);
            code.AppendLine(Resources.SecCircWaitSeq);
            code.AppendLine(Uid + Resources.Sec6EndLabel);
            code.AppendLine(Resources.Sec6F1_3F2_3);
            code.AppendLine(Resources.Sec6ExitWait);
            code.AppendLine(Resources.Sec6Return);
            code.AppendLine(Uid + Resources.Sec6ParamRewind + (RepCount * -5).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec6Next);
            // Advance by RepCount*5, formatted with the current culture. It is the positive
            // counterpart of the RepCount*-5 rewind emitted two lines earlier; RepCount 2 gives
            // -10 there and 10 here.
            code.AppendLine(Resources.Sec6ParamAdvance + (RepCount * 5).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            // IO rewind of minus twice IOCount; IOCount 4 gives -8.
            code.AppendLine(Resources.SecIoRewind + (-1 * (IOCount * 2)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            return code.ToString();
        }
        /// <summary>
        /// Builder for the non-DataType precision with an odd IOCount above 1. It starts with a
        /// state declaration sized for all pairs plus one single stage. An outer loop of
        /// (IOCount-1)/2 pairs follows, with a body in one of two forms chosen by RepCount, then
        /// state-offset steps around the output lines and a Sec9ParamDecl of RepCount*5. It ends
        /// with a single-stage section close to _1stage40bit's, using Odd labels, and an IO rewind.
        /// </summary>
        private string _Odd2stage40(bool doAppendPm, string sDataType)
        {
            StringBuilder code = new StringBuilder();
            int stage2 = (IOCount - 1) / 2;
            // The declared state size is 4+4*RepCount per pair plus 5*RepCount. IOCount 5 with
            // RepCount 2 gives 12*2+10 = 34, one less than SizeState48Mem's 35 for the same
            // settings.
            code.AppendLine(Resources.Sec8StateDecl + ((4 + RepCount * (4)) * stage2 + RepCount * 5).ToString(CultureInfo.CurrentCulture) + Resources.ClearMyLM);
            code.AppendLine(Resources.Sec7Pm);
            code.AppendLine(Resources.Sec1CBegin + stage2.ToString() + Resources.First32WriteLoopEnd + Uid + Resources.Sec8StageLoopOdd);
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.SecB1Slug);
            code.AppendLine(Resources.Sec8Coeff0);
            code.AppendLine(Resources.Sec8Coeff1);
            code.AppendLine(Resources.Sec8Coeff2);
            code.AppendLine(Resources.Sec8Coeff3);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec8Coeff4);
            code.AppendLine(Resources.Sec8Coeff5);
            code.AppendLine(Resources.Sec8Coeff1);
            code.AppendLine(Resources.Sec8Coeff2);
            code.AppendLine(Resources.Sec8Coeff6);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            // RepCount 1 emits a straight-line body. Any other RepCount emits two inner loops that
            // each run RepCount times, plus stride lines derived from RepCount.
            if (RepCount == 1)
            {
                code.AppendLine(Resources.Sec7EntryWait);
                code.AppendLine(Resources.Sec8Pm);
                code.AppendLine(Resources.Sec8EntryWait);
                code.AppendLine(Resources.Sec8ClearStates);
                code.AppendLine(Resources.Sec8Loop);
                code.AppendLine(Resources.Sec8Insn);
                code.AppendLine(Resources.Sec8SingleInsn);
                code.AppendLine(Resources.Sec8Read);
                // Here the count is the full BlockSize, not the half-block-minus-one used by the
                // DataType builders; BlockSize 64 gives 64.
                code.AppendLine(Resources.Sec1CBegin + BlockSize.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec8ReadLoopOdd);
                code.AppendLine(Resources.Sec7Insn0);
                code.AppendLine(Resources.Sec7Insn1);
                code.AppendLine(Resources.Sec8M0);
                code.AppendLine(Resources.Sec8M1);
                code.AppendLine(Resources.Sec8M2);
                code.AppendLine(Resources.Sec8M3);
                code.AppendLine(Resources.Sec8M4);
                code.AppendLine(Resources.Sec8M5);
                code.AppendLine(Resources.Sec7Insn1);
                code.AppendLine(Resources.Sec8M6);
                code.AppendLine(Resources.Sec8M7);
                code.AppendLine(Resources.Sec8M2);
                code.AppendLine(Resources.Sec8M8);
                code.AppendLine(Resources.Sec8M9);
                code.AppendLine(Resources.Sec8M10);
                code.AppendLine(Uid + Resources.Sec8EndLabelOdd);
                // The offset is 4+4*RepCount, which is 8 in this RepCount 1 branch, one pair's
                // share of the declared state.
                code.AppendLine(Uid + Resources.Sec8StateRewindOdd + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec7ExitWait);
            }
            else
            {
                code.AppendLine(Resources.Sec7EntryWait);
                code.AppendLine(Resources.Sec8Pm);
                code.AppendLine(Resources.Sec8EntryWait);
                code.AppendLine(Resources.Sec8ClearStates);
                // Stride of 4+4*RepCount; RepCount 3 gives 16.
                code.AppendLine(Resources.Sec8RepStride + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec8Insn);
                // Negative stride of 5*RepCount+1; RepCount 3 gives -16. Invariant formatting
                // keeps the minus sign plain.
                code.AppendLine(Resources.Sec8ParamStride + (-(5 * RepCount + 1)).ToString(CultureInfo.InvariantCulture) + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec8RepBeg);
                code.AppendLine(Resources.Sec1CBegin + BlockSize.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec8ReadLoopOdd);
                code.AppendLine(Resources.Sec8Read);
                code.AppendLine(Resources.Sec8RepRead);
                // This loop and the Sec8RepLoop1Odd loop below each run RepCount times. Label
                // lines built from Uid + Sec8RepLabel0Odd and Uid + Sec8RepLabel1Odd follow their
                // bodies.
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec8RepLoop0Odd);
                code.AppendLine(Resources.Sec8RepM0);
                code.AppendLine(Resources.Sec8RepM1);
                code.AppendLine(Resources.Sec8RepM2);
                code.AppendLine(Resources.Sec8RepM3);
                code.AppendLine(Resources.Sec8RepM4);
                code.AppendLine(Uid + Resources.Sec8RepLabel0Odd);
                code.AppendLine(Resources.Sec8RepM5);
                code.AppendLine(Resources.Sec1EntryWait);
                code.AppendLine(Resources.Sec8RepM6);
                code.AppendLine(Resources.Sec8RepM7);
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec8RepLoop1Odd);
                code.AppendLine(Resources.Sec8RepM0);
                code.AppendLine(Resources.Sec7Insn2);
                code.AppendLine(Resources.Sec8RepM8);
                code.AppendLine(Resources.Sec8RepM3);
                code.AppendLine(Resources.Sec8RepM4);
                code.AppendLine(Uid + Resources.Sec8RepLabel1Odd);
                code.AppendLine(Resources.Sec8RepM9);
                code.AppendLine(Resources.Sec8RepM10);
                code.AppendLine(Resources.Sec8RepM11);
                code.AppendLine(Uid + Resources.Sec8RepLabel2Odd);
                code.AppendLine(Uid + Resources.Sec8StateRewindOdd + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                // A fixed offset of -1, emitted only in the form used when RepCount is not 1.
                code.AppendLine(Resources.Sec8ScratchRewind + (-1).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec7ExitWait);
            }
            code.AppendLine(Resources.Sec8Store0);
            code.AppendLine(Resources.Sec8Store1);
            code.AppendLine(Resources.Sec7End);
            // Steps back by 4+4*RepCount before the three output lines and forward by the same
            // amount after them, so the two Sec8StateModify lines net to zero. RepCount 2 gives
            // -12, then 12.
            code.AppendLine(Resources.Sec8StateModify + (-(4 + RepCount * (4))).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec8Out0);
            code.AppendLine(Resources.Sec8Out1);
            code.AppendLine(Resources.Sec8Out2);
            code.AppendLine(Resources.Sec8StateModify + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            // Parameter declaration sized RepCount*5, matching SizeParamMem; the lines after it
            // open the trailing single-stage section.
            code.AppendLine(Resources.Sec9ParamDecl + (RepCount * 5).ToString() + Resources.Sec9ParamDeclEnd);
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.SecB1Slug);
            code.AppendLine(Resources.Sec8Coeff2);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.SecB1Slug);
            code.AppendLine(Resources.Sec8Coeff2);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            // The RepCount != 1 tests are split into separate blocks, but every one applies the
            // same condition. With RepCount 1 none of the Rep lines appear, and the multiply and
            // add steps fall back to Sec7SingleMul and Sec1Yield.
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepSetup);
            }
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepCount + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.Sec4Slug);
            }
            // Sec7Pm is emitted a second time here; the first copy comes right after the state
            // declaration at the top.
            code.AppendLine(Resources.Sec7Beg);
            code.AppendLine(Resources.Sec7Pm);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec7Circ32ReGenOdd);
            }
            code.AppendLine(Resources.Sec7EntryWait);
            code.AppendLine(Resources.Sec7ClearStates);
            code.AppendLine(Resources.Sec7Loop);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepLoad);
            }
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepStore);
            }
            code.AppendLine(Resources.Sec1EntryWait);
            code.AppendLine(Resources.Sec7Insn0);
            code.AppendLine(Resources.Sec7Insn1);
            code.AppendLine(Resources.Sec7Insn2);
            code.AppendLine(Resources.Sec7Insn3);
            code.AppendLine(Resources.Sec7Insn4);
            code.AppendLine(Resources.Sec7DataSlug + sDataType + Resources.Sec4Slug);
            // The read loop runs BlockSize-1 times; BlockSize 64 gives 63.
            code.AppendLine(Resources.Sec1CBegin + (BlockSize - 1).ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec7ReadLoopOdd);
            code.AppendLine(Resources.Sec7M2I);
            code.AppendLine(Resources.Sec7ExtExpand);
            code.AppendLine(Resources.Sec7MyReset);
            if (RepCount != 1)
                code.AppendLine(Resources.Sec7RepMul);
            else
                code.AppendLine(Resources.Sec7SingleMul);
            // Odd-suffixed fragments keep this condense label and the end label below distinct
            // from _1stage40bit's.
            code.AppendLine(Uid + Resources.Sec7ExtCondenseOdd);
            code.AppendLine(Resources.Sec7F0F2);
            code.AppendLine(Resources.Sec7StateSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec7F1F3);
            if (RepCount != 1)
                code.AppendLine(Resources.Sec7RepAdd);
            else
                code.AppendLine(Resources.Sec1Yield);
            code.AppendLine(Resources.Sec7Mac0);
            code.AppendLine(Resources.Sec7Mac1);
            code.AppendLine(Resources.Sec7Mac2);
            code.AppendLine(Resources.Sec7Mac3);
            code.AppendLine(Resources.Sec7Mac4);
            code.AppendLine(Resources.Sec7Mac5);
            code.AppendLine(Resources.Sec7Mac6);
            code.AppendLine(Resources.Sec7Mac7);
            code.AppendLine(Resources.Sec7Mac8);
            code.AppendLine(Resources.Sec7Store);
            if (RepCount != 1)
            {
                // The output wrap by minus BlockSize is emitted only when there are several
                // repetitions.
                code.AppendLine(Resources.Sec6OutWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec6WrapInsn);
            }
            code.AppendLine(Resources.Sec7ExitWait);
            code.AppendLine(Uid + Resources.Sec7EndLabelOdd + sDataType + Resources.Sec4Slug);
            // IO rewind of minus twice IOCount, placed before the closing Sec7End; IOCount 3 gives
            // -6.
            code.AppendLine(Resources.SecIoRewind + (-1 * (IOCount * 2)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec7End);
            return code.ToString();
        }
        /// <summary>
        /// Single-IO builder for the non-DataType precision. It opens with the same prologue as
        /// _1_1stage. When RepCount is not 1 it adds repetition setup and a RepCount loop. Then
        /// come a read loop of BlockSize-1, a multiply step chosen by RepCount, a nine-line Mac
        /// sequence and a store. No IO rewind line is emitted.
        /// </summary>
        private string _1stage40bit(bool doAppendPm, string sDataType)
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.Sec4Beg);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec5Beg);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepSetup);
            }
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepCount + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.Sec4Slug);
            }
            code.AppendLine(Resources.Sec7Beg);
            code.AppendLine(Resources.Sec7Pm);
            if (RepCount != 1)
            {
                // Uses the plain Sec1Circ32ReGen label fragment, the same one _1_1stage uses.
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1Circ32ReGen);
            }
            code.AppendLine(Resources.Sec7EntryWait);
            code.AppendLine(Resources.Sec7ClearStates);
            code.AppendLine(Resources.Sec7Loop);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepLoad);
            }
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec7RepStore);
            }
            code.AppendLine(Resources.Sec1EntryWait);
            code.AppendLine(Resources.Sec7Insn0);
            code.AppendLine(Resources.Sec7Insn1);
            code.AppendLine(Resources.Sec7Insn2);
            code.AppendLine(Resources.Sec7Insn3);
            code.AppendLine(Resources.Sec7Insn4);
            code.AppendLine(Resources.Sec7DataSlug + sDataType + Resources.Sec4Slug);
            // The read-loop label reuses Sec1ExternalMemReGen, the fragment the DataType builders
            // give their half-block loop, but the count here is BlockSize-1.
            code.AppendLine(Resources.Sec1CBegin + (BlockSize - 1).ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGen);
            code.AppendLine(Resources.Sec7M2I);
            code.AppendLine(Resources.Sec7ExtExpand);
            code.AppendLine(Resources.Sec7MyReset);
            // RepCount 1 picks Sec7SingleMul and any other count picks Sec7RepMul. The Sec7RepAdd
            // versus Sec1Yield choice below follows the same test.
            if (RepCount != 1)
                code.AppendLine(Resources.Sec7RepMul);
            else
                code.AppendLine(Resources.Sec7SingleMul);
            code.AppendLine(Uid + Resources.Sec7ExtCondense);
            code.AppendLine(Resources.Sec7F0F2);
            code.AppendLine(Resources.Sec7StateSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec7F1F3);
            if (RepCount != 1)
                code.AppendLine(Resources.Sec7RepAdd);
            else
                code.AppendLine(Resources.Sec1Yield);
            code.AppendLine(Resources.Sec7Mac0);
            code.AppendLine(Resources.Sec7Mac1);
            code.AppendLine(Resources.Sec7Mac2);
            code.AppendLine(Resources.Sec7Mac3);
            code.AppendLine(Resources.Sec7Mac4);
            code.AppendLine(Resources.Sec7Mac5);
            code.AppendLine(Resources.Sec7Mac6);
            code.AppendLine(Resources.Sec7Mac7);
            code.AppendLine(Resources.Sec7Mac8);
            code.AppendLine(Resources.Sec7Store);
            if (RepCount != 1)
            {
                code.AppendLine(Resources.Sec6OutWrap + ((-1L * BlockSize)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec6WrapInsn);
            }
            code.AppendLine(Resources.Sec7ExitWait);
            // Unlike the DataType builders' end labels, this one is followed by sDataType and
            // Sec4Slug.
            code.AppendLine(Uid + Resources.Sec7EndLabel + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec7End);
            return code.ToString();
        }
        /// <summary>
        /// Builder for the non-DataType precision with an even IOCount. It declares state for
        /// IOCount/2 pairs and runs the pair body IOCount/2 times, in one of two forms chosen by
        /// RepCount. It then emits the same store and state-offset steps as _Odd2stage40, a
        /// Sec7Store and an IO rewind. There is no Sec9ParamDecl and no trailing single stage.
        /// </summary>
        private string _Even2stage40(bool doAppendPm, string sDataType)
        {
            StringBuilder code = new StringBuilder();
            // Size is (4+4*RepCount)*(IOCount/2); IOCount 4 with RepCount 1 gives 16, one less
            // than SizeState48Mem's 17.
            code.AppendLine(Resources.Sec8StateDecl + ((4 + RepCount * (4)) * (IOCount / 2)).ToString(CultureInfo.CurrentCulture) + Resources.ClearMyLM);
            int stage2 = (IOCount) / 2;
            code.AppendLine(Resources.Sec7Pm);
            // Uses Sec2StageLoop, the pair-loop label fragment shared with the DataType builders,
            // rather than Sec8StageLoopOdd.
            code.AppendLine(Resources.Sec1CBegin + stage2.ToString() + Resources.First32WriteLoopEnd + Uid + Resources.Sec2StageLoop);
            code.AppendLine(Resources.Sec1Beg);
            code.AppendLine(Resources.SecB1Slug);
            code.AppendLine(Resources.Sec8Coeff0);
            code.AppendLine(Resources.Sec8Coeff1);
            code.AppendLine(Resources.Sec8Coeff2);
            code.AppendLine(Resources.Sec8Coeff3);
            code.AppendLine(Resources.NoSecSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec1Ext);
            code.AppendLine(Resources.Sec8Coeff4);
            code.AppendLine(Resources.Sec8Coeff5);
            code.AppendLine(Resources.Sec8Coeff1);
            code.AppendLine(Resources.Sec8Coeff2);
            code.AppendLine(Resources.Sec8Coeff6);
            code.AppendLine(Resources.Sec5Slug + sDataType + Resources.Sec4Slug);
            if (RepCount == 1)
            {
                code.AppendLine(Resources.Sec7EntryWait);
                code.AppendLine(Resources.Sec8Pm);
                code.AppendLine(Resources.Sec8EntryWait);
                code.AppendLine(Resources.Sec8ClearStates);
                code.AppendLine(Resources.Sec8Loop);
                code.AppendLine(Resources.Sec8Insn);
                code.AppendLine(Resources.Sec8SingleInsn);
                code.AppendLine(Resources.Sec8Read);
                // Full-BlockSize read loop labelled with Sec1ExternalMemReGen; _Odd2stage40 uses
                // Sec8ReadLoopOdd at this point.
                code.AppendLine(Resources.Sec1CBegin + BlockSize.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGen);
                code.AppendLine(Resources.Sec7Insn0);
                code.AppendLine(Resources.Sec7Insn1);
                code.AppendLine(Resources.Sec8M0);
                code.AppendLine(Resources.Sec8M1);
                code.AppendLine(Resources.Sec8M2);
                code.AppendLine(Resources.Sec8M3);
                code.AppendLine(Resources.Sec8M4);
                code.AppendLine(Resources.Sec8M5);
                code.AppendLine(Resources.Sec7Insn1);
                code.AppendLine(Resources.Sec8M6);
                code.AppendLine(Resources.Sec8M7);
                code.AppendLine(Resources.Sec8M2);
                code.AppendLine(Resources.Sec8M8);
                code.AppendLine(Resources.Sec8M9);
                code.AppendLine(Resources.Sec8M10);
                code.AppendLine(Uid + Resources.Sec8EndLabel);
                code.AppendLine(Uid + Resources.Sec8StateRewind + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec7ExitWait);
                // Only the RepCount 1 form emits Sec8OutSlug; the other form emits a parameter
                // advance of 5*RepCount instead.
                code.AppendLine(Resources.Sec8OutSlug + sDataType + Resources.Sec4Slug);
            }
            else
            {
                code.AppendLine(Resources.Sec7EntryWait);
                code.AppendLine(Resources.Sec8Pm);
                code.AppendLine(Resources.Sec8EntryWait);
                code.AppendLine(Resources.Sec8ClearStates);
                // Same stride of 4+4*RepCount and parameter stride of minus (5*RepCount+1) as in
                // _Odd2stage40; RepCount 2 gives 12 and -11.
                code.AppendLine(Resources.Sec8RepStride + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec8Insn);
                code.AppendLine(Resources.Sec8ParamStride + (-(5 * RepCount + 1)).ToString(CultureInfo.InvariantCulture) + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec8RepBeg);
                code.AppendLine(Resources.Sec1CBegin + BlockSize.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec1ExternalMemReGen);
                code.AppendLine(Resources.Sec8Read);
                code.AppendLine(Resources.Sec8RepRead);
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec8RepLoop0);
                code.AppendLine(Resources.Sec8RepM0);
                code.AppendLine(Resources.Sec8RepM1);
                code.AppendLine(Resources.Sec8RepM2);
                code.AppendLine(Resources.Sec8RepM3);
                code.AppendLine(Resources.Sec8RepM4);
                code.AppendLine(Uid + Resources.Sec8RepLabel0);
                code.AppendLine(Resources.Sec8RepM5);
                code.AppendLine(Resources.Sec1EntryWait);
                code.AppendLine(Resources.Sec8RepM6);
                code.AppendLine(Resources.Sec8RepM7);
                code.AppendLine(Resources.Sec1CBegin + RepCount.ToString(CultureInfo.CurrentCulture) + Resources.First32WriteLoopEnd + Uid + Resources.Sec8RepLoop1);
                code.AppendLine(Resources.Sec8RepM0);
                code.AppendLine(Resources.Sec7Insn2);
                code.AppendLine(Resources.Sec8RepM8);
                code.AppendLine(Resources.Sec8RepM3);
                code.AppendLine(Resources.Sec8RepM4);
                code.AppendLine(Uid + Resources.Sec8RepLabel1);
                code.AppendLine(Resources.Sec8RepM9);
                code.AppendLine(Resources.Sec8RepM10);
                code.AppendLine(Resources.Sec8RepM11);
                code.AppendLine(Uid + Resources.Sec8RepLabel2);
                code.AppendLine(Uid + Resources.Sec8StateRewind + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                // Positive advance of 5*RepCount, current culture; RepCount 3 gives 15.
                code.AppendLine(Resources.Sec6ParamAdvance + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec8ScratchRewind + (-1).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
                code.AppendLine(Resources.Sec7ExitWait);
            }
            code.AppendLine(Resources.Sec8Store0);
            code.AppendLine(Resources.Sec8Store1);
            code.AppendLine(Resources.Sec7End);
            // Same net-zero pair of state offsets as in _Odd2stage40; RepCount 1 gives -8, then 8.
            code.AppendLine(Resources.Sec8StateModify + (-(4 + RepCount * (4))).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec8Out0);
            code.AppendLine(Resources.Sec8Out1);
            code.AppendLine(Resources.Sec8Out2);
            code.AppendLine(Resources.Sec8StateModify + (4 + RepCount * (4)).ToString(CultureInfo.CurrentCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            code.AppendLine(Resources.Sec7Store);
            // IO rewind of minus twice IOCount; IOCount 6 gives -12.
            code.AppendLine(Resources.SecIoRewind + (-1 * (IOCount * 2)).ToString(CultureInfo.InvariantCulture) + Resources.SecCircBufSlug + sDataType + Resources.Sec4Slug);
            return code.ToString();
        }

    }
}
