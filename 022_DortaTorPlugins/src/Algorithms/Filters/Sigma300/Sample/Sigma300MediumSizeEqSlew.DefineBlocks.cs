/*
 * Builds the text of one Sigma300 define block for a medium-size EQ with slew, as an ordered list
 * of comment and #define lines joined into one string. It walks _pinDefinitions once and splits
 * the pins into bypass controls (target pins) and slew names (all other pins). It then emits a
 * param RAM entry per control, biquad coefficient defines split by stage parity into two blocks
 * for a normal and a target set, and cascade sizes that split RepCount into two halves. Last, it
 * groups the controls into pairs, plus a final triple when needed. The grouping indexes the lists
 * filled by the first loop, so both the pin order and the list positions decide what is emitted.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns string with define blocks.
        /// </summary>
        /// <returns>A string containing the define blocks.</returns>
        string BuildDefineBlocks()
        {
            // The lines keep their insertion order, so the order of the Add calls below is the
            // order of the emitted script.
            ArrayList mOutputLines = new ArrayList();
            mOutputLines.Add(string.Format("# \tMedium size EQ filter " + Uid));

            List<string> mControlNames = new List<string>();
            List<string> mSlewNames = new List<string>();
            // RepCount is read once so every section below sees the same number of biquad stages;
            // for example, 5 stages give coefficient defines for stage indices 0 to 4.
            int repCount = RepCount;

            // Each pin goes into exactly one of two lists: target pins become bypass controls, and
            // the rest become slew names. The grouping section later pairs a control with a slew
            // name by their positions in these lists, not by pin index.
            for (int pIndex = 0; pIndex < _pinDefinitions.Count; pIndex++)
            {
                if (_pinDefinitions[pIndex].IsTarget)
                {
                    // Uid and the pin name are joined with no separator, so Uid "A" and pin "Out"
                    // give the define value SlewControlAOut_0_MOD_m_fOutputbypass.
                    string controlName2 = Uid + _pinDefinitions[pIndex].Name;
                    mOutputLines.Add("# \tAudio EQ slew control");
                    mOutputLines.Add(string.Format("# \tAudio EQ bypass slew mode for 'Eq{0}', line 00", Uid, mControlNames.Count));
                    mOutputLines.Add(string.Format("# \tAudio EQ bypass control for 'Eq{0}', line 00", Uid, mControlNames.Count));
                    mOutputLines.Add("\t#define CELL_NAME_BYPASS_VAR SlewControl" + controlName2 + "_0_MOD_m_fOutputbypass");

                    // The stored name matches the text just written into CELL_NAME_BYPASS_VAR. Its
                    // index in mControlNames is the control number used for the param RAM name and
                    // for the group position later.
                    mControlNames.Add(string.Format("SlewControl{0}_0_MOD_m_fOutputbypass", controlName2, mControlNames.Count));
                }
                else
                {
                    string slewName3 = Uid + _pinDefinitions[pIndex].Name;
                    mSlewNames.Add(slewName3);
                    // Unlike the bypass define, this value is written inside double quotes.
                    mOutputLines.Add("\t#define CELL_NAME_SLEW \"SlewControl" + slewName3 + "\"");
                }
            }

            mOutputLines.Add(string.Format("# \tParam RAM block for 'Eq{0}', line: 00", Uid));

            List<string> mParamRamList = new List<string>();
            // One param RAM entry is written per target pin, numbered by its position in
            // mControlNames; with no target pins only the heading appears. Even positions use the
            // base NO_OF_CHANNELS(1) block and odd positions add 32, so entries 0, 1 and 2 get
            // base, +32 and base.
            for (int cCount2 = 0; cCount2 < mControlNames.Count; cCount2++)
            {
                string ParamRamName2 = string.Format("Eq_ParamRam_{0}_MOD_m_fbe", cCount2);
                mParamRamList.Add(ParamRamName2);
                if (cCount2 % 2 == 0)
                {
                    mOutputLines.Add("\t#define PARAM_RAM_BLOCK NO_OF_CHANNELS(1)");
                    // The offset depends only on repCount and not on the control index, so every
                    // entry gets the same level offset; for example, 3 stages give
                    // PARAM_RAM_BASE_ADDR + 12.
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BYPASS_LEVEL {0} PARAM_RAM_BASE_ADDR + {1}", ParamRamName2, 4 * repCount));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BYPASS_VALUE {0}", cCount2));
                }
                else
                {
                    mOutputLines.Add("\t#define PARAM_RAM_BLOCK NO_OF_CHANNELS(1) + 32");
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BYPASS_LEVEL {0} PARAM_RAM_BASE_ADDR + {1}", ParamRamName2, 4 * repCount));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BYPASS_VALUE {0}", cCount2));
                }
            }
            mOutputLines.Add("# \tBiQuad coefficient block A");

            // Stage coefficients are split by parity: even stage indices go under this block A
            // heading, and odd ones under block B next. With 4 stages, block A holds stages 0 and
            // 2 and block B holds stages 1 and 3.
            for (int jn = 0; jn < repCount; jn++)
            {
                if (jn % 2 == 0)
                {
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_B0", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_B1", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_B2", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_A1", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_A2", jn));
                }
            }
            mOutputLines.Add("###########################################################\r\n");

            // A single stage has no odd index, so the second block and its separator are left out
            // entirely when repCount is 1 or less.
            if (repCount > 1)
            {
                mOutputLines.Add("# \tBiQuad coefficient block B");
                for (int jn = 0; jn < repCount; jn++)
                {
                    if (jn % 2 != 0)
                    {
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_B0", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_B1", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_B2", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_A1", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_{0}_A2", jn));
                    }
                }
                mOutputLines.Add("###########################################################\r\n");
            }

            // The target coefficient set repeats the same parity split with the headings swapped:
            // even target stages are written under the block B heading and odd ones under block A.
            mOutputLines.Add("# \tBiQuad coefficient block B");
            for (int jn = 0; jn < repCount; jn++)
            {
                if (jn % 2 == 0)
                {
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_B0", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_B1", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_B2", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_A1", jn));
                    mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_A2", jn));
                }
            }
            mOutputLines.Add("###########################################################\r\n");

            if (repCount > 1)
            {
                mOutputLines.Add("# \tBiQuad coefficient block A");
                for (int jn = 0; jn < repCount; jn++)
                {
                    if (jn % 2 != 0)
                    {
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_B0", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_B1", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_B2", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_A1", jn));
                        mOutputLines.Add(string.Format("\t#define CELL_NAME_BIQUAD_TARGET_{0}_A2", jn));
                    }
                }
                mOutputLines.Add("###########################################################\r\n");
            }

            #region Calculate Cascaded Biquad Coefficients

            mOutputLines.Add(string.Format("# \tCalculate Cascaded Biquad Coefficients OUT_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER"));

            // The stage count is split into two cascade halves, and the first half takes the extra
            // stage when the count is odd: 5 gives 3 and 2, 4 gives 2 and 2, and 1 gives 1 and 0.
            int mplus = 0;
            int mminus = 0;
            if (repCount % 2 == 0)
            {
                mplus = (int)repCount / 2;
                mminus = (int)repCount / 2;
            }
            else
            {
                mplus = (int)repCount / 2 + 1;
                mminus = (int)repCount / 2;
            }

            mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define start here"));
            // These reset notes appear only for cascades of more than one stage.
            if (repCount > 1)
            {
                mOutputLines.Add(string.Format("# \tReset to Sequentially corresponding to Cascaded Biquad Coefficients OUT_ADDRESS_POINTER ochane"));
            }
            mOutputLines.Add(string.Format("#   Calculate Cascaded Biquad Coefficients by Python Function, Note: OUT_ADDRESS_POINTER"));
            if (repCount > 1)
            {
                mOutputLines.Add(string.Format("#       Reset to Sequentially corresponding to Cascaded Biquad Coefficients SAF_IN_ADDRESS_POINTER changei"));
            }
            mOutputLines.Add(string.Format("#   Calculate Cascaded Biquad Coefficients by Python Function, Note: SAF_IN_ADDRESS_POINTER"));

            // The first half is always written; when repCount is 0 it declares 0 filters.
            mOutputLines.Add(string.Format("\t#define NO_OF_FILTERS_IN_CASCADE {0}", mplus));
            mOutputLines.Add("# \tFirst cascade half: OUT_ADDRESS_POINTER");
            mOutputLines.Add("#\tInclude SAF HW generation script file");
            mOutputLines.Add("#   INCLUDE=\"ADE146_EQ_Cascaded_SAF_HW_Gen.dspscript\"");
            mOutputLines.Add("# \tFirst cascade half: OUT_ADDRESS_POINTER done");
            mOutputLines.Add("# \tFirst cascade half: SAF_IN_ADDRESS_POINTER");
            mOutputLines.Add("#\tInclude SAF HW generation script file for SAF_IN_ADDRESS_POINTER");
            mOutputLines.Add("#   INCLUDE=\"ADE146_EQ_Cascaded_SAF_HW_Gen.dspscript\"");
            mOutputLines.Add("# \tFirst cascade half: SAF_IN_ADDRESS_POINTER done");
            mOutputLines.Add("\r\n");
            mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define start here"));

            // The second half is emitted only with at least two stages, so the mminus value
            // written here is never 0.
            if (repCount > 1)
            {
                mOutputLines.Add(string.Format("\t#define NO_OF_FILTERS_IN_CASCADE {0}", mminus));
                mOutputLines.Add("# \tSecond cascade half: OUT_ADDRESS_POINTER");
                mOutputLines.Add("#\tInclude SAF HW generation script file for the second cascade half");
                mOutputLines.Add("#   INCLUDE=\"ADE146_EQ_Cascaded_SAF_HW_Gen.dspscript\"");
                mOutputLines.Add("# \tSecond cascade half: OUT_ADDRESS_POINTER done");
                mOutputLines.Add("# \tSecond cascade half: SAF_IN_ADDRESS_POINTER");
                mOutputLines.Add("#\tInclude SAF HW generation script file for the second SAF_IN_ADDRESS_POINTER");
                mOutputLines.Add("#   INCLUDE=\"ADE146_EQ_Cascaded_SAF_HW_Gen.dspscript\"");
                mOutputLines.Add("# \tSecond cascade half: SAF_IN_ADDRESS_POINTER done");
                mOutputLines.Add("\r\n");
                mOutputLines.Add(string.Format("# \tReset to Sequentially corresponding to Cascaded Biquad Coefficients OUT_ADDRESS_POINTER ochane"));
            }

            bool targetValue9998 = false;
            // Controls are grouped into pairs. When the count is odd and at least 3, the last three
            // form one triple and the rest form pairs; a single control forms no group. For
            // example, 5 controls give the pair (0,1) and the
            // triple (2,3,4), and 7 give pairs (0,1), (2,3) and the triple (4,5,6).
            int alengths = mControlNames.Count;
            // A lone control has no partner, so setting the count to 0 drops it from grouping and
            // leaves the triple flag unset.
            if (alengths == 1)
            {
                alengths = 0;
            }
            else if (alengths % 2 != 0)
            {
                // With exactly 3 controls this leaves 0 for the pair loop, so only the triple (0,
                // 1, 2) is written.
                alengths -= 3;// 单数做一个3连(SAF_3)，做偶数连续
                targetValue9998 = true;// mark
            }

            if (repCount % 2 == 0)
            {
                mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define out through the mounted SAF1_REORDER manually(rlane4) away.\r\n", (int)(repCount / 2 - 1)));
            }
            else
            {
                mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define out through the mounted SAF1_REORDER manually(rlane4) away.\r\n", (int)(repCount / 2)));
            }

            // Each pass writes one pair starting at jo and reads mParamRamList, mControlNames and
            // mSlewNames at jo and jo+1. There must therefore be at least as many non-target pins
            // as grouped target pins, or the list indexer throws ArgumentOutOfRangeException.
            for (int jo = 0; jo < alengths; jo += 2)
            {
                mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define start here"));
                // The heading depends only on whether there are several stages, not on which pair
                // is being written.
                if (repCount > 1)
                {
                    mOutputLines.Add(string.Format("# \tReset to Sequentially corresponding to Cascaded Biquad Coefficients OUT_ADDRESS_POINTER ochane"));
                }
                else
                {
                    mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define throughi item."));
                }

                mOutputLines.Add("\t#define PARAM_RAM_BLOCK_CAS \"" + mParamRamList[jo] + "\"");
                mOutputLines.Add("\t#define PARAM_RAM_BLOCK_CAS_1 \"" + mParamRamList[jo + 1] + "\"");
                mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0 \"" + mControlNames[jo] + "\"");

                // The stage-count parity picks the SAF ordering for every group alike. An even
                // count gives NORMAL with plain _CASCADE_OUT suffixes, and an odd count gives
                // REVERSED with _REV suffixes, so 3 stages give REVERSED.
                if (repCount % 2 == 0)
                {
                    mOutputLines.Add("\t#define SAF_ORDER NORMAL");
                    mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0_1 \"" + mControlNames[jo + 1] + "\"");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[jo] + "_CASCADE_OUT");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[jo + 1] + "_CASCADE_OUT_1");
                }
                else
                {
                    mOutputLines.Add("\t#define SAF_ORDER REVERSED");
                    mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0_1 \"" + mControlNames[jo + 1] + "\"");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[jo] + "_CASCADE_OUT_REV");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[jo + 1] + "_CASCADE_OUT_REV_1");
                }
            }

            // The triple starts right after the last pair, at index alengths, and reads three
            // consecutive entries from each list; with 5 controls these are indices 2, 3 and 4.
            if (targetValue9998)
            {
                mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define start here"));
                if (repCount > 1)
                {
                    mOutputLines.Add(string.Format("# \tReset to Sequentially corresponding to Cascaded Biquad Coefficients OUT_ADDRESS_POINTER ochane"));
                }
                else
                {
                    mOutputLines.Add(string.Format("# \tFIL_GAIN and MASTER_VOLUME_ADDRESS_POINTER & SAF_IN_ADDRESS_POINTER define throughi item."));
                }

                mOutputLines.Add("\t#define PARAM_RAM_BLOCK_CAS \"" + mParamRamList[alengths] + "\"");
                mOutputLines.Add("\t#define PARAM_RAM_BLOCK_CAS_1 \"" + mParamRamList[alengths + 1] + "\"");
                mOutputLines.Add("\t#define PARAM_RAM_BLOCK_CAS_2 \"" + mParamRamList[alengths + 2] + "\"");
                // In a triple the control names fill slots _0_1 and _0_2, then _0_3 after the
                // order line, whereas a pair uses _0 and _0_1.
                mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0_1 \"" + mControlNames[alengths] + "\"");
                mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0_2 \"" + mControlNames[alengths + 1] + "\"");

                // The same parity rule as for pairs applies, using the _3 variants of the order
                // names and a third slew define with suffix _2.
                if (repCount % 2 == 0)
                {
                    mOutputLines.Add("\t#define SAF_ORDER NORMAL_3");
                    mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0_3 \"" + mControlNames[alengths + 2] + "\"");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[alengths] + "_CASCADE_OUT");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[alengths + 1] + "_CASCADE_OUT_1");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[alengths + 2] + "_CASCADE_OUT_2");
                }
                else
                {
                    mOutputLines.Add("\t#define SAF_ORDER REVERSED_3");
                    mOutputLines.Add("\t#define CELL_NAME_SAF_OUT_0_3 \"" + mControlNames[alengths + 2] + "\"");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[alengths] + "_CASCADE_OUT_REV");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[alengths + 1] + "_CASCADE_OUT_REV_1");
                    mOutputLines.Add("\t#define SlewControl" + mSlewNames[alengths + 2] + "_CASCADE_OUT_REV_2");
                }
            }

            // The closing separator is written whether or not any group was emitted.
            mOutputLines.Add("###########################################################\r\n");

            #endregion

            // Only the joined string leaves the method; the name lists built above are local to
            // this call.
            return BaseAlgorithm.ArrayListToString(mOutputLines);
        }
    }
}
