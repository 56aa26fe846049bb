namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;


    public sealed class SharcXIBeepSource : BeepSource, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// Passes Legacy false, yet the builder's output does not depend on either argument.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return this.SharcXIAlgorithmCode(false, "");
            }
        }
        /// <summary>
        /// Always an empty string; this class puts its generated text behind the Code getters
        /// instead.
        /// </summary>
        public string CSource
        {
            get { return ""; }
        }
        /// <summary>
        /// Fixed at two words. This and the three-word parameter size do not scale with any
        /// repetition count, and every other size property returns 0.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 2;
            }
        }
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeParamMem
        {
            get
            {
                return 3;
            }
        }
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeCirc48Mem     //The size (in 32 bit words) of the 48 bit circular buffer memory required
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
        public DortaTor.TypeDefinitions.Plugins.EAlgorithmSource SourceType
        {
            get
            {
                return DortaTor.TypeDefinitions.Plugins.EAlgorithmSource.InternalC;
            }
        }
        public System.Collections.Generic.ICollection<string> Properties
        {
            get
            {
                // A fresh empty collection is returned on each read, so caller changes do not
                // persist.
                return (new System.Collections.ObjectModel.Collection<string>());
            }
        }

        /// <summary>
        /// Passes Legacy true, but the result matches the ISharcXIAlgorithm getter exactly.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return this.SharcXIAlgorithmCode(true, string.Empty);
            }
        }
        public override EProcessingType ProcessingType
        {
            get
            {
                // Per-sample processing, in contrast to the RMS index's block mode.
                return EProcessingType.Sample;
            }
        }

        public override string Name
        {
            get
            {
                return "Beep Algorithm";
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
        /// Neither Legacy nor symbolPrefix is read, so every call produces the same text.
        /// AppendLine ends each piece with Environment.NewLine, and the empty lines at the start
        /// and end pad the declaration block.
        /// </summary>
        private string SharcXIAlgorithmCode(bool Legacy, string symbolPrefix)
        {
            StringBuilder code = new StringBuilder();

            code.AppendLine("");
            code.AppendLine("#pragma retain_name");
            code.AppendLine("#pragma file_attr  libGroup=sourcesample.h");
            code.AppendLine("                void sourcesample (float *state, float *param, float *sample);");
            code.AppendLine("");

            return code.ToString();
        }
    }
}
