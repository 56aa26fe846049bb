/*
 * Generates assembly text so a DataControlledClipAlgorithm can be used through both
 * ISharcXIAlgorithm and ISharc46xAlgorithm; what each pin gets depends on whether it is a target
 * and on its data type. Both explicit Code getters call SharcXImaxminData. That method walks the
 * inherited pins once, emitting a header-only line for audio target pins and a full module with
 * two stores for control target pins. Every reported memory size is 0 and the property list is
 * empty.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIDataControlledClip : DataControlledClipAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Explicit ISharc46xAlgorithm implementation. It passes true and an empty string, while
        /// the ISharcXIAlgorithm getter below passes false and "1" to the same generator.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SharcXImaxminData(true, string.Empty);
            }
        }
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SharcXImaxminData(false, "1");
            }
        }
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }
        public long SizeState32Mem
        {
            get
            {
                // This block requests no memory in any pool; all Size properties here return 0.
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
                // A fresh empty collection is returned on each read, so caller edits are not kept.
                return new System.Collections.ObjectModel.Collection<string>();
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
                return "Data Controlled Clipper";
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
        /// Each pin is tested against both conditions independently; non-target pins, and target
        /// pins of any other data type, add nothing. For example, pins [audio target "in", control
        /// target "lim"] with Uid 5 give one header ending _5_data_in01;, then the header ending
        /// _5_data_lim01;, the two store lines and .ENDMOD;.
        /// </summary>
        private string SharcXImaxminData(bool SimdEnable, string indentStr)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // An audio target pin contributes only its .MODULE header line; no body or .ENDMOD
                // is written for it here.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    if (first)
                    {
                        sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                        first = false;
                    }
                    else
                    {
                        sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                    }
                }
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                    // These lines store l10 at the I0 address and l2 at the I4 address, each
                    // post-modified by M1, and then close the module.
                    sb.AppendLine("DM(I0,M1) = l10;");
                    sb.AppendLine("DM(I4,M1) = l2;");
                    sb.AppendLine(".ENDMOD;");
                }
            }
            return sb.ToString();
        }
    }
}
