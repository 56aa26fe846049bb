/*
 * Supplies the SHARC target view of the one-shot-fall block: the memory sizes the code generator
 * reserves for it and the assembly text it emits. Both explicit Code getters call GetSharcXCode,
 * which walks the inherited pin list and writes one snippet per target pin, tagged with the
 * block's Uid and the pin name. The XI and 46x outputs differ only in a blank line after the "//
 * Run" header.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    /// <summary>
    /// _pinDefinitions and Uid are not declared here and come from OneShotFall or its bases.
    /// </summary>
    public sealed class SharcXIOneShotFall : OneShotFall, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcAlgorithm Members

        string ISharcXIAlgorithm.Code
        {
            // The XI getter passes blockIsDefault true, so each pin's snippet gets an empty line
            // before its instructions.
            get { return GetSharcXCode(false, "pins", blockIsDefault: true); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// SizeParamMem reports 1 and SizeState32Mem reports 2; every other size below is zero, so
        /// no circular, scratch or table memory is requested.
        /// </summary>
        public long SizeParamMem
        {
            get { return 1; }
        }

        public long SizeState32Mem
        {
            get { return 2; }
        }

        public long SizeState48Mem
        {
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
                // A new empty collection is built on each read, so anything a caller adds is gone
                // on the next read.
                return new Collection<string>();
            }
        }

        string ISharc46xAlgorithm.Code
        {
            // The 46x getter passes blockIsDefault false, so it gets no blank line and is
            // otherwise identical to the XI text.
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
            get { return "One Shot Fall"; }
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
        /// Appends lines in pin-list order; pins that are not targets add nothing, and a block with
        /// no target pins yields an empty string. Example: Uid "B1" with one target pin "a"
        /// produces "// In = pins.B1_a_In", four more header comments, then the two instructions.
        /// </summary>
        private string GetSharcXCode(bool isFirst, string external, bool blockIsDefault)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    // Need to do unique labels for each block throughout design.
                    builder.AppendLine("\t"+"// In = pins." + Uid + "_" + _pinDefinitions[i].Name +"_In");
                    builder.AppendLine("\t" + "// Temp = i0, r0");
                    builder.AppendLine("\t" + "// States = inputState");
                    builder.AppendLine("\t" + "// Params = paramaterTable[0]");
                    builder.AppendLine("\t" + "// Run");

                    if (blockIsDefault == true)
                    {
                        builder.AppendLine("");
                    }

                    // This instruction pair does not depend on the pin, so two target pins emit it
                    // twice.
                    builder.AppendLine("\t"+"R0 = R0 - R1, M2 = R1;");
                    builder.AppendLine("\t" + "I4=r0;");
                }
            }

            return builder.ToString();
        }
        #endregion ISharcXXXAlgorithm Implementation
    }
}
