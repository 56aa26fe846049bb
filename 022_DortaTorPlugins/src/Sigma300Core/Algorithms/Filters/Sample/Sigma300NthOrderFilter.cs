/*
 * Generates the text of a cascaded filter for the Sigma300 target as one string, built line by
 * line from Global.StringLiterals pieces stamped with the instance's Uid, pin names and loop
 * indices. The filter order is split into second-order sections. Each section adds its own
 * coefficient lines, per-channel state lines and processing lines. Pins are sorted into target and
 * source lists as they are declared, and those lists drive the per-channel loops that follow. The
 * host reads the result through the ISigma300Algorithm.Code property, after the constructor has
 * registered localized strings.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.TypeDefinitions.Plugins;

namespace Sigma300Core.Algorithms.Filters.Sample
{
    public sealed class Sigma300NthOrderFilter : NthOrderFilterAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return Global.StringLiterals.NTH_ORDER_SERVICE_SAMPLE_NAME; }
        }

        
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Registration happens in the constructor, so it has run before any other member of the
        /// instance is used.
        /// </summary>
        public Sigma300NthOrderFilter()
        {
            LegacyStringLocalizer.Instance.RegisterLocalizedStrings();
        }

        /// <summary>
        /// Each read rebuilds the whole listing from the current _order and pin definitions, with
        /// nothing cached, so changes to either show up on the next read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var codeList = new ArrayList();
                // Two orders make one second-order section, and the cast truncates: order 4 gives
                // 2 sections, order 5 gives 2.5 cut to 2, and order 1 gives 0, which leaves every
                // per-section loop below empty.
                var numOfSections = (int)(this._order / 2.0);
                List<PinDefinition> targetPins = new List<PinDefinition>();
                List<PinDefinition> sourcePins = new List<PinDefinition>();

                codeList.Add(string.Format(Global.StringLiterals.AUTO_FILTER_NAME, Name, Uid));

                // Both branches emit the same external declaration. They differ only in whether
                // the pin lands in targetPins or sourcePins, and its position in that list becomes
                // the channel number i used by the later loops.
                for (var a = 0; a < PinDefinitions.Count; a++)
                {
                    if (_pinDefinitions[a].IsTarget)
                    {
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_EXTERN + Uid + _pinDefinitions[a].Name + Global.StringLiterals.AUTO_EXTERN);
                        targetPins.Add(_pinDefinitions[a]);
                    }
                    else
                    {
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_EXTERN + Uid + _pinDefinitions[a].Name + Global.StringLiterals.AUTO_EXTERN);
                        sourcePins.Add(_pinDefinitions[a]);
                    }
                }

                codeList.Add(string.Format(Global.StringLiterals.AUTO_FILTER_AUTO_NAME, Uid));
                codeList.Add(Global.StringLiterals.AUTO_FILTER_TRIPLE_NUM_CHANNELS);
                codeList.Add(Global.StringLiterals.AUTO_FILTER_NUM_CHANNELS_START);

                //This loop builds up the number of sections.
                for (var j = 0; j < numOfSections; j++)
                {
                    // There are five coefficient lines per section, each suffixed with the section
                    // index j, so order 4 yields indices 0 and 1 and ten lines in all.
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_FILTERB + j + Global.StringLiterals.AUTO_EXTERN);
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_FILTERB1 + j + Global.StringLiterals.AUTO_EXTERN);
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_FILTERB2 + j + Global.StringLiterals.AUTO_EXTERN);
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_FILTERA1 + j + Global.StringLiterals.AUTO_EXTERN);
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_FILTERA2 + j + Global.StringLiterals.AUTO_EXTERN);
                }

                codeList.Add(Global.StringLiterals.AUTO_FILTER_MODULO);
                codeList.Add(Global.StringLiterals.AUTO_FILTER_CIRC);

                // Iterate through the target pins, build up their state variables.
                for (var i = 0; i < targetPins.Count; i++)
                {
                    for (var j = 0; j < numOfSections; j++)
                    {
                        // State names combine Uid, channel i and section j, with three lines per
                        // channel per section; two target pins and two sections give twelve lines.
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_INPUT + j + Global.StringLiterals.AUTO_FILTER_S1);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_INPUT + j + Global.StringLiterals.AUTO_FILTER_S2);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_INPUT + j + Global.StringLiterals.AUTO_EXTERN);
                    }
                }

                codeList.Add(Global.StringLiterals.AUTO_FILTER_MODULO);
                // For each channel this emits one length line, then six X/Y state lines per
                // section, then a closing modulo line, in that order.
                for (var i = 0; i < targetPins.Count; i++)
                {
                    codeList.Add(Global.StringLiterals.AUTO_LENGTH_S);
                    for (var j = 0; j < numOfSections; j++)
                    {
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_STATE_X + j + Global.StringLiterals.AUTO_FILTER_S1);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_STATE_Y + j + Global.StringLiterals.AUTO_FILTER_S1);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_STATE_X + j + Global.StringLiterals.AUTO_FILTER_S2);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_STATE_Y + j + Global.StringLiterals.AUTO_FILTER_S2);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_STATE_X + j + Global.StringLiterals.AUTO_EXTERN);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FILDEL + Uid + i + Global.StringLiterals.AUTO_FILTER_STATE_Y + j + Global.StringLiterals.AUTO_EXTERN);
                    }
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_MODULO);
                }

                // Now we generate the call parameters.
                for (var i = 0; i < targetPins.Count; i++)
                {
                    // Call parameters pair each target pin's name with its channel index i,
                    // matching the per-channel state names generated above.
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_CALL + Uid + targetPins[i].Name + Global.StringLiterals.AUTO_FILTER_COUNTER_C);
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_PARAM + Uid + i + Global.StringLiterals.AUTO_FILTER_PARAM_C);
                }

                codeList.Add(Global.StringLiterals.AUTO_FILTER_NUM_CHANNELS_C + Uid + Global.StringLiterals.AUTO_FILTER_NUM_CHANNELS_END);
                codeList.Add(Global.StringLiterals.AUTO_FILTER_NUM_SECTIONS_C + Uid + Global.StringLiterals.AUTO_FILTER_NUM_SECTIONS_END);

                for (var i = 0; i < targetPins.Count; i++)
                {
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_DM + Uid + Global.StringLiterals.AUTO_FILTER_DM_END);
                    for (var j = 0; j < numOfSections; j++)
                    {
                        // The first section takes the fixed AUTO_FILTER_FIRST_SECTION line, while
                        // each later section j refers to the input name built for section j, which
                        // chains the sections in sequence.
                        if (j > 0)
                        {
                            codeList.Add(Global.StringLiterals.AUTO_FILTER_PARAM + Uid + i + Global.StringLiterals.AUTO_FILTER_INPUT + j + Global.StringLiterals.AUTO_FILTER_PARAM_END);
                        }
                        else
                        {
                            codeList.Add(Global.StringLiterals.AUTO_FILTER_FIRST_SECTION);
                        }

                        codeList.Add(Global.StringLiterals.AUTO_FILTER_SECTION_S1);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_SECTION_S2);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_LENGTH_S1);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_LENGTH_S2);
                        codeList.Add(Global.StringLiterals.AUTO_FILTER_FIL_B0);
                    }
                    // sourcePins is read at the target index i, so the listing needs at least as
                    // many source pins as target pins; with fewer, the List indexer throws
                    // ArgumentOutOfRangeException.
                    codeList.Add(Global.StringLiterals.AUTO_FILTER_PARAM + Uid + sourcePins[i].Name + Global.StringLiterals.AUTO_FILTER_PARAM_END);
                }
                codeList.Add(Global.StringLiterals.AUTO_FILTER_S);

                // The collected lines are joined into the returned string by
                // BaseAlgorithm.ArrayListToString.
                return BaseAlgorithm.ArrayListToString(codeList);
            }
        }
        public bool DebugVisible { get { return true; } }
    }
}
