/*
 * Reports to the Sharc XI and 46x code generators how much memory this block needs, and builds the
 * block's generated code as text. Both explicit Code properties call CodeTable. The two outputs
 * differ only in the library text passed in, which CodeTable splices into two of its lines.
 * CodeTable walks the inherited _pinDefinitions list and emits one fixed block of lines per target
 * pin, filling in the block's Uid, the pin name, the length of Logcoeffs and the inherited
 * TableSize. Only parameter memory and 32-bit state memory are nonzero; every other memory region
 * is reported as zero.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using Fx = DortaTor.Fx;
using System.Text;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIRMSTable : RMSTableAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The 46x form passes string.Empty as the library text, so the lines in CodeTable that
        /// splice includelibrarystr get nothing extra between their fragments.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return CodeTable(true, string.Empty);
            }
        }
        /// <summary>
        /// Three 32-bit state slots are requested; this constant does not depend on the number of
        /// pins or coefficients.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 3; }
        }
        public long SizeState48Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// Adds the coefficient count, the inherited table size and 3. For example, 8 coefficients
        /// with a table size of 64 give 8 + 64 + 3 = 75.
        /// </summary>
        public long SizeParamMem
        {
            get { return Logcoeffs.Length + TableSize + 3; }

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
        /// The XI form passes Resources.SharcXIUtilityInplementCode, which CodeTable inserts into
        /// the two lines built from TableSize and from the library text.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return CodeTable(false, Resources.SharcXIUtilityInplementCode);
            }
        }
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }
        /// <summary>
        /// A new empty collection is built on every read, so items added to the returned collection
        /// are not kept by this block.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new System.Collections.ObjectModel.Collection<string>(); }
        }
        public string CSource
        {
            get { return string.Empty; }
        }
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        public override string Name
        {
            get { return Resources.SharcXIRMSTableName; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Builds the code text in a single pass over the pins, appending one line per AppendLine
        /// call. The result depends only on the current pins, Uid, Logcoeffs length, TableSize and
        /// the library text passed in.
        /// </summary>
        private string CodeTable(bool bfixed, string includelibrarystr)
        {
            StringBuilder str = new StringBuilder();

            // Pins that are not targets add nothing, so a block with no target pins produces an
            // empty string.
            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // The opening line of each pin's block joins fixed fragments with this block's
                    // Uid and the target pin's name, which keeps the text distinct per block and
                    // per pin.
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15310) + this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15344) + this._pinDefinitions[i].Name + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(22918));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(455548));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(455740));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(455774));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457562));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457646));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457756));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457786));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457922));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458034));
                    // Embeds the number of log coefficients together with the Uid; the count is
                    // formatted with CurrentCulture.
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(191436) + this.Logcoeffs.Length.ToString(System.Globalization.CultureInfo.CurrentCulture) + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(35400) + this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(191456));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(483024));
                    // This line starts with the Uid itself rather than a fixed fragment.
                    str.AppendLine(this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508422));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458292));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458362));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507966));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(491874));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458446));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458468));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458504));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508550));

                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508666));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508750));

                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458904));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(466768));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(456062));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(456090));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508858));

                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(459206));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508902));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(17500));

                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509012));

                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(206390));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(273210));
                    // Inserts both TableSize and the caller's library text into one line. In the
                    // 46x form the library text is empty, so only the fragments around it remain.
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(46228) + RMSTableAlgorithm.TableSize.ToString(CultureInfo.CurrentCulture) + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(16222) + includelibrarystr + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15412));
                    // Uses the same closing fragment as the line above, with the library text
                    // spliced in again.
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(83204) + includelibrarystr + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15412));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509124));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509244));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509362));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509484));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509514));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(509544));
                    str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(459906));
                }
            }
            // Returns the blocks in the order of the target pins in _pinDefinitions.
            return str.ToString();
        }
    }
}
