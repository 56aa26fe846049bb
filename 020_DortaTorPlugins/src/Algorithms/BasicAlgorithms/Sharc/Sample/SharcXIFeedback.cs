/*
 * Generates assembly text so a FeedbackAlgorithm can be used through both ISharcXIAlgorithm and
 * ISharc46xAlgorithm, with one module header and one dual load per target pin. Both explicit Code
 * getters call SharcXIFeedbackSetup, which reads the inherited pin list and Uid; non-target pins
 * produce nothing. The block requests one unit of 32-bit circular memory, zero elsewhere, and
 * lists a single property name.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIFeedback : FeedbackAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// Explicit ISharcXIAlgorithm implementation. The ISharc46xAlgorithm getter below passes
        /// true and an empty string to the same generator.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SharcXIFeedbackSetup(false, "1");
            }
        }
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeCirc32Mem
        {
            get
            {
                // This is the only nonzero memory request; the parameter, state, scratch and table
                // pools are all 0.
                return 1;
            }
        }
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }
        public System.Collections.Generic.ICollection<string> Properties
        {
            get
            {
                // A new collection holding the single name "Enable Cross Feedback" is built on
                // every read, so edits by a caller do not persist.
                return new System.Collections.ObjectModel.Collection<string>() { "Enable Cross Feedback" };
            }
        }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SharcXIFeedbackSetup(true, string.Empty);
            }
        }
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
                return "Feedback";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        /// <summary>
        /// Returns an empty string when no pin is a target. For Uid 4 and target pin "fb", it emits
        /// the header ending _4_data_fb01; followed by F12 = DM(I0,M1), F4 = DM(I4,M1);.
        /// </summary>
        private string SharcXIFeedbackSetup(bool SimdEnable, string indentStr)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + this.Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                    // Both loads share one instruction line, and each is post-modified by M1.
                    sb.AppendLine("F12 = DM(I0,M1), F4 = DM(I4,M1);");
                }
            }
            return sb.ToString();
        }
    }
}
