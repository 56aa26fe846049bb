/*
 * Generates per-pin assembly text so a DSPReadBackAlgorithm can be used through both
 * ISharcXIAlgorithm and ISharc46xAlgorithm. Both explicit Code getters route to
 * SharcXIDSPReadBackSetup. It reads the inherited pin list and Uid and writes a module header plus
 * two loads for each target pin. The block requests one parameter unit and zero for every other
 * pool.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIDSPReadBack : DSPReadBackAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// Explicit ISharcXIAlgorithm implementation. The ISharc46xAlgorithm getter further down
        /// passes true and an empty string to the same generator.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SharcXIDSPReadBackSetup(false, "1");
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
                // This is the block's only nonzero size; the state, circular, scratch and table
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
        public long SizeCirc32Mem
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
                // A new empty collection is built per read, so additions by a caller are lost.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SharcXIDSPReadBackSetup(true, string.Empty);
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
                return "DSP (State) Read Back";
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
        /// Returns an empty string when no pin is a target. For Uid 3 and target pins "a" then "b",
        /// the output is six lines: each pin's header, ending in _3_data_a01; and _3_data_b01;,
        /// followed by F0 = DM(I0,M1); and F4 = DM(I4,M1);.
        /// </summary>
        private string SharcXIDSPReadBackSetup(bool SimdEnable, string indentStr)
        {
            StringBuilder sb = new StringBuilder();

            // List order decides module order. The header joins Uid and pin name with fixed text,
            // so two target pins with the same name produce the same header.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + this.Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                    sb.AppendLine("F0 = DM(I0,M1);");
                    sb.AppendLine("F4 = DM(I4,M1);");
                }
            }
            return sb.ToString();
        }
    }
}
