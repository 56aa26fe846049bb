/*
 * Builds the SHARC assembly text for an input block. It loops over indexes 0 to RepCount − 1 and,
 * for each index that IsChannelActive accepts, appends a fixed group of register setup lines. If
 * no index qualifies, the text is a single "// no active channels" comment instead. The
 * ISharcXIAlgorithm and ISharc46xAlgorithm Code properties both return this same text, built with
 * an empty extra-info string. Every memory size is reported as zero, processing is block based,
 * and Properties carries the single entry "LoopWithStart".
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;
namespace DortaTor.Plugins.Algorithms.IO.Sharc.Sample
{
    [ComVisible(false),
    Guid("6E29694F-F470-434b-94E4-EC102032A253")]
    public sealed class SharcXIInput : InputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Passing an empty string makes each per-channel comment line read like "// i0=;".
                return GetSharcASMCode(string.Empty);
            }
        }

        public string CSource
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Each size property here returns zero, so the block requests no state, circular, scratch,
        /// table or parameter memory.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeParamMem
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

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A fresh collection is built on every read, so a caller that edits it does not
                // change what later reads return.
                Collection<string> r = new Collection<string>();
                r.Add("LoopWithStart");
                return r;
            }
        }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Same call as the XI Code property, so both targets receive identical code.
                return GetSharcASMCode(String.Empty);
            }
        }

        #region IAlgorithm Members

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
                return "Input";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Example: with RepCount 3 and only index 1 active, the result is one group:
        /// "/codeconcat/", then "// i1=;", then the four B0/L0/M6/modify lines.
        /// </summary>
        private string GetSharcASMCode(string moreInfoDefinition)
        {
            var result = new StringBuilder();
            // Records whether any group was written, so the fallback comment appears only when the
            // loop emitted nothing, including when RepCount is zero or negative and the loop never
            // runs.
            var singlechannelactive = false;
            for (var i = 0; i < RepCount; i++)
            {
                if (IsChannelActive(i))
                {
                    result.AppendLine("/codeconcat/");
                    // The index is formatted with the current culture and placed in a comment
                    // line, so it does not affect the register lines that follow.
                    result.AppendLine("// i" + i.ToString(CultureInfo.CurrentCulture) + "=" + moreInfoDefinition + ";");
                    result.AppendLine("B0 = B4;");
                    result.AppendLine("L0 = L4;");
                    result.AppendLine("M6 = 1;");
                    result.AppendLine("modify(i0, m6);");
                    singlechannelactive = true;
                }
            }
            if (singlechannelactive == false)
                result.AppendLine("// no active channels");
            return result.ToString();
        }

        #endregion
    }
}
