/*
 * Supplies the SHARC target view of the one-shot-fall-with-reset block: the memory sizes the code
 * generator reserves and the assembly text for the block. Both explicit Code getters call
 * GetSharcXCode, which writes text only for target pins whose data type is Logic, tagging each
 * with Uid and the pin name. Each snippet sets i0 to paramaterTable plus offset 0 and clears m0
 * before the shared instruction pair. The XI output differs from the 46x output only by a blank
 * line after the "// Reset" header.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    /// <summary>
    /// _pinDefinitions and Uid are used here without being declared, so they come from
    /// OneShotFallReset or its bases.
    /// </summary>
    public sealed class SharcXIOneShotFallReset : OneShotFallReset, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcAlgorithm Members

        string ISharcXIAlgorithm.Code
        {
            // blockIsDefault true adds the blank line; the 46x getter passes false.
            get { return GetSharcXCode(false, "pins", blockIsDefault: true); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        public long SizeParamMem
        {
            get { return 1; }
        }

        public long SizeState32Mem
        {
            // Two 32-bit state entries, matching the two names inputState and inputStateSet in the
            // snippet header.
            get { return 2; }
        }

        public long SizeState48Mem
        {
            // All remaining sizes are zero, so only parameter and 32-bit state memory are
            // requested.
            get { return 0; }
        }

        public long SizeCirc32Mem
        {
            get { return (0); }
        }

        public long SizeCirc48Mem
        {
            get { return (0); }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return (0); }
        }

        public long SizeScratchMem
        {
            get { return (0); }
        }

        public long SizeScratchExtPreMem
        {
            get { return (0); }
        }

        public long SizeScratchMemPM
        {
            get { return (0); }
        }

        public long SizeTableMem
        {
            get { return 0L; }
        }

        public long SizeState32BMem
        {
            get { return (0); }
        }

        public long SizeState32CMem
        {
            get { return (0); }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// List of implementation specific properties
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A fresh empty collection on every read; changes made by a caller are not kept.
                return new Collection<string>();
            }
        }

        string ISharc46xAlgorithm.Code
        {
            get { return GetSharcXCode(true, string.Empty, blockIsDefault: false); }
        }
        #endregion ISharcAlgorithm Members

        #region ISignalProcessingElement Members

        /// <summary>
        /// Get the algorithm type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public override string Name
        {
            get { return "One Shot Fall Reset"; }
        }

        /// <summary>
        /// Gets the version number for this design module
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion ISignalProcessingElement Members

        #region ISharcXXXAlgorithm Implementation
        /// <summary>
        /// Only Logic target pins produce output. Logic source pins and target pins of other types
        /// add nothing, so a block without such pins yields an empty string. Example: Uid "R2" and
        /// Logic target pin "x" yield "pins.R2_x_In", then "// In = pins.R2_x_In" and the rest of
        /// the snippet.
        /// </summary>
        private string GetSharcXCode(bool isFirst, string external, bool blockIsDefault)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // This test and the next are the same, so each qualifying pin's bare reference
                // line comes directly before its commented snippet.
                if (_pinDefinitions[i].IsTarget && 
                    _pinDefinitions[i].DataType == EDataType.Logic)
                {
                    builder.AppendLine("\t" + "pins." + Uid + "_" +  _pinDefinitions[i].Name + "_In");
                }
                if (_pinDefinitions[i].IsTarget &&
                _pinDefinitions[i].DataType == EDataType.Logic)
                {
                // Need to do unique labels for each block throughout design.
                    builder.AppendLine("\t" + "// In = pins." + Uid + "_" +_pinDefinitions[i].Name + "_In");
                    builder.AppendLine("\t" + "// Temp = i0, r0");
                    builder.AppendLine("\t" + "// States = inputState, inputStateSet");
                    builder.AppendLine("\t" + "// Params = paramaterTable[0]");
                    builder.AppendLine("\t" + "// Run");
                    // Offset 0 reaches the first parameter entry, and SizeParamMem reports just 1.
                    builder.AppendLine("\t" + "i0 = paramaterTable + 0;");
                    builder.AppendLine("\t" + "m0 = 0;");
                    builder.AppendLine("\t" + "// Reset");

                    // Only the XI getter reaches this with true.
                    if (blockIsDefault == true)
                    {
                        builder.AppendLine("");
                    }

                    builder.AppendLine("\t" + "R0 = R0 - R1, M2 = R1;");
                    builder.AppendLine("\t" + "I4=r0;");
                }
            }

            return builder.ToString();
        }
        #endregion ISharcXXXAlgorithm Implementation
    }
}
