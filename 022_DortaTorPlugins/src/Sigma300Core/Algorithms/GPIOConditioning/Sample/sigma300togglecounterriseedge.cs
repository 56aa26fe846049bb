using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace Sigma300Core.Algorithms.GPIOConditioning.Sample
{
    public sealed class Sigma300ToggleCounterRiseEdge : DortaTor.Plugins.Algorithms.GPIOConditioning.ToggleCounter, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        public override string Name
        {
            get
            {
                return Global.StringLiterals.GPIO_SERVICE_SAMPLE_NAME;
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override string Caption
        {
            get
            {
                return ("Toggle Counter (Rising)");
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // The listing reads _pinDefinitions[0] through [3] by position, so it needs at
                // least four pin definitions; with fewer, building the list throws
                // ArgumentOutOfRangeException. Each position has a fixed role: 0 feeds the data
                // and H lines, 1 the second data line, and 2 and 3 the two call lines.
                ArrayList codeList = new ArrayList()
                {
                    string.Format(Global.StringLiterals.GPIO_SERVICE_AUTO_ENTRY + Uid),
                    Global.StringLiterals.GPIO_SERVICE_AUTO_NAME,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_VALUATION,
                    ".EXTERNAL " + Uid + "_intcall;\t\\",
                    ".EXTERNAL " + Uid + this._pinDefinitions[0].Name + ";\t\\",
                    Global.StringLiterals.AUTO_ENDSEQ,
                    ".EXTERNAL " + Uid + this._pinDefinitions[1].Name + ";\t\\",
                    ".EXTERNAL " + Uid + this._pinDefinitions[2].Name + ";\t\\",
                    ".EXTERNAL " + Uid + this._pinDefinitions[3].Name + ";\t\\",
                    string.Format(Global.StringLiterals.AUTO_FILTER_AUTO_NAME, Uid),
                    Global.StringLiterals.GPIO_SERVICE_AUTO_SEQ,
                    Global.StringLiterals.GPIO_AUTO_TOGGLE,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_DATA + Uid + this._pinDefinitions[0].Name + "_data, \t\\" ,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_H + Uid + this._pinDefinitions[0].Name  + "_data,\t\\",
                    Global.StringLiterals.GPIO_SERVICE_AUTO_FALSE,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_PRE_VALUE,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_WORD_COUNT,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_DATA + Uid + this._pinDefinitions[1].Name + "_data,\t\\",
                    Global.StringLiterals.GPIO_SERVICE_AUTO_SINGLE,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_CDONE,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_COUNTER_MAX,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_INTCALL,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_PM_MODULO,
                    Global.StringLiterals.GPIO_SERVICE_AUTO_CALL_1 + Uid + this._pinDefinitions[2].Name + "_intcall);\t\\",
                    Global.StringLiterals.GPIO_SERVICE_AUTO_CALL_1 + Uid + this._pinDefinitions[3].Name + "_intcall);\t\\",
                    Global.StringLiterals.AUTO_ENDSEQ
                };
                // The collected lines are joined into the returned string by
                // BaseAlgorithm.ArrayListToString.
                return BaseAlgorithm.ArrayListToString(codeList);
            }
        }

        /// <summary>
        /// Unlike the filter listing, which returns true, this one reports false.
        /// </summary>
        public bool DebugVisible { get { return false; } }

        /// <summary>
        /// Localized strings are registered in the constructor, so registration comes before any
        /// use of the instance's members.
        /// </summary>
        public Sigma300ToggleCounterRiseEdge()
        {
            LegacyStringLocalizer.Instance.RegisterLocalizedStrings();
        }
    }
}
