/*
 * Supplies the SHARC target view of the one-shot-raise block: the fixed memory sizes the code
 * generator reserves and the assembly text emitted for it. Both explicit Code getters call
 * GetSharcXCode, which walks the inherited pin list in order and writes one snippet for each
 * target pin, labelled with Uid and the pin name. XI output carries an extra blank line after "//
 * Run", and the 46x output does not.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    /// <summary>
    /// _pinDefinitions and Uid are inherited from OneShotRaise or its bases, not declared here.
    /// </summary>
    public sealed class SharcXIOneShotRaise : OneShotRaise, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcAlgorithm Members

        string ISharcXIAlgorithm.Code
        {
            // blockIsDefault true here is what inserts the blank line into each snippet.
            get { return GetSharcXCode(false, "pins", blockIsDefault: true); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// One parameter entry and two 32-bit state entries are reported, and every other region
        /// below is zero.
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
                // Returns a new empty collection each time, so additions made by a caller do not
                // persist.
                return new Collection<string>();
            }
        }

        string ISharc46xAlgorithm.Code
        {
            // blockIsDefault false drops the blank line, and the rest of the text equals the XI
            // output.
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
            get { return "One Shot Raise"; }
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
        /// Each target pin adds five header comment lines, an optional blank line and two
        /// instructions. Non-target pins add nothing, and no target pins means an empty string.
        /// Example: Uid "K7" and target pin "in" give "// In = pins.K7_in_In" first.
        /// </summary>
        private string GetSharcXCode(bool isFirst, string external, bool blockIsDefault)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    // Need to do unique labels for each block throughout design.
                    builder.AppendLine("\t" + "// In = pins." + Uid + "_" +_pinDefinitions[i].Name + "_In");
                    builder.AppendLine("\t" + "// Temp = i0, r0");
                    builder.AppendLine("\t" + "// States = inputState");
                    builder.AppendLine("\t" + "// Params = paramaterTable[0]");
                    builder.AppendLine("\t" + "// Run");

                    if (blockIsDefault == true)
                    {
                        builder.AppendLine("");
                    }

                    // The same two instructions are written for every target pin whatever its
                    // name.
                    builder.AppendLine("\t" + "R0 = R0 - R1, M2 = R1;");
                    builder.AppendLine("\t" + "I4=r0;");
                }
            }

            return builder.ToString();
        }
        #endregion ISharcXXXAlgorithm Implementation
    }
}
