/*
 * Generates target code text for a block-wise value-hold algorithm from Cr.U resource fragments,
 * and also supplies a C source listing built from a fixed fragment list. Both explicit Code
 * properties call CodeHelperFunction. It emits a fixed sequence of lines with the string argument,
 * the block size and the instance Uid inserted. The block requests one word of 32-bit state memory
 * and no other memory.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    public sealed class SharcXIValueHold : ValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Public Interface

        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            // The ISharcXIAlgorithm path inserts the Cr.U("Code") fragment into the generated
            // lines. The ISharc46xAlgorithm path below passes an empty string, so those lines hold
            // only their surrounding fragments.
            get { return CodeHelperFunction(false, Cr.U("Code")); }
        }

        public string CSource
        {
            // BaseAlgorithm.ArrayListToString converts the fragment list in list order.
            get { return BaseAlgorithm.ArrayListToString(CSourceFieldData()); }
        }

        /// <summary>
        /// One 32-bit state word is reserved; every other memory size in this class is zero.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 1; }
        }

        public long SizeParamMem
        {
            get { return 0; }
        }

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

        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        /// <summary>
        /// A new empty collection is built on each read, so caller additions are not kept.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        #endregion Public Interface

        #region Overrides

        string DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm.Code
        {
            get { return CodeHelperFunction(true, string.Empty); }
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        public override string Name
        {
            get { return Cr.U("Name"); }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion Overrides

        #region Instantiations

        /// <summary>
        /// Entries are emitted in list order. Fragments _11 and _14 each appear twice, wrapping _12
        /// and _15 respectively, so removing or reordering an entry changes the emitted source.
        /// </summary>
        private ArrayList CSourceFieldData()
        {
            return new ArrayList {
                Cr.U("CSourceFieldData_1"),
                Cr.U("CSourceFieldData_2"),
                Cr.U("CSourceFieldData_3"),
                Cr.U("CSourceFieldData_4"),
                Cr.U("CSourceFieldData_5"),
                Cr.U("CSourceFieldData_6"),
                Cr.U("CSourceFieldData_7"),
                Cr.U("CSourceFieldData_8"),
                Cr.U("CSourceFieldData_9"),
                Cr.U("CSourceFieldData_10"),
                Cr.U("CSourceFieldData_11"),
                Cr.U("CSourceFieldData_12"),
                Cr.U("CSourceFieldData_11"),
                Cr.U("CSourceFieldData_13"),
                Cr.U("CSourceFieldData_14"),
                Cr.U("CSourceFieldData_15"),
                Cr.U("CSourceFieldData_14"),
                Cr.U("CSourceFieldData_16"),
                 };
        }

        /// <summary>
        /// The sequence has no branches, so the output varies only with s, BlockSize and Uid.
        /// Fragment _4 closes every line that carries s.
        /// </summary>
        private string CodeHelperFunction(bool e, string s)
        {
            var sb = new StringBuilder();
            sb.AppendLine(Cr.U("CodeHelperFunction_1"));
            sb.AppendLine(Cr.U("CodeHelperFunction_2"));
            // s appears on four lines (_3, _7, _10 and _19). With the empty string from the
            // ISharc46xAlgorithm path, each of these lines is just its fragment followed by _4.
            sb.AppendLine(Cr.U("CodeHelperFunction_3") + s + Cr.U("CodeHelperFunction_4"));
            sb.AppendLine(Cr.U("CodeHelperFunction_5"));
            sb.AppendLine(Cr.U("CodeHelperFunction_6"));
            sb.AppendLine(Cr.U("CodeHelperFunction_7") + s + Cr.U("CodeHelperFunction_4"));
            sb.AppendLine(Cr.U("CodeHelperFunction_8"));
            sb.AppendLine(Cr.U("CodeHelperFunction_9"));
            sb.AppendLine(Cr.U("CodeHelperFunction_10") + s + Cr.U("CodeHelperFunction_4"));
            // BlockSize is formatted with the current culture and then joined with the Uid. For
            // BlockSize 64 and Uid U, the line is _11 + "64" + _12 + U + _13.
            sb.AppendLine(Cr.U("CodeHelperFunction_11") + BlockSize.ToString(CultureInfo.CurrentCulture) + Cr.U("CodeHelperFunction_12") + Uid + Cr.U("CodeHelperFunction_13"));
            sb.AppendLine(Cr.U("CodeHelperFunction_14"));
            sb.AppendLine(Cr.U("CodeHelperFunction_15"));
            sb.AppendLine(Cr.U("CodeHelperFunction_16"));
            sb.AppendLine(Cr.U("CodeHelperFunction_17"));
            // _20 is emitted between _17 and the Uid line, out of numeric order; the emitted order
            // matters, not the fragment numbering.
            sb.AppendLine(Cr.U("CodeHelperFunction_20"));
            // This line starts with the Uid rather than with a fragment.
            sb.AppendLine(Uid + Cr.U("CodeHelperFunction_18"));

            sb.AppendLine(Cr.U("CodeHelperFunction_19") + s + Cr.U("CodeHelperFunction_4"));
            return sb.ToString();
        }

        #endregion Instantiations
    }
}
