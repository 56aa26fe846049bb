/*
 * Generates assembly text and memory-size figures so an AbsMaxValueHoldAlgorithm can be used
 * through both ISharcXIAlgorithm and ISharc46xAlgorithm. The constructor first runs the inherited
 * Configure with a Vectors = 1 setting. Both explicit Code getters then call one private
 * generator, which walks the inherited _pinDefinitions and writes a module for each target pin.
 * The Size properties report one unit of 32-bit state and zero for every other pool.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIAbsMaxValueHold : AbsMaxValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXIAbsMaxValueHold()
        {
            // The event carries a single entry in NewProperties and nothing else, so Configure
            // sees only Vectors = 1, tagged as a user setting.
            var e = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new PluginProperty() { Name = "Vectors", Value = 1, PropertyUsage = EPropertyUsage.UserSetting});
            // This runs inside the constructor, so the setting is applied before any Code getter
            // or Size property can read the instance.
            Configure(this, e);
        }

        /// <summary>
        /// Explicit implementation, reachable only through an ISharcXIAlgorithm reference. It
        /// passes false and "1", while the ISharc46xAlgorithm getter below passes true and an empty
        /// string to the same generator.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SharcXIMaxMinVectorHold(false, "1");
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
                // This is the block's only nonzero memory request; every other Size property below
                // returns 0.
                return 1;
            }
        }
        public long SizeParamMem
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
                // A new empty collection is built on each read, so anything a caller adds to it is
                // not kept on the instance.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SharcXIMaxMinVectorHold(true, string.Empty);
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
                return "SIMD: Abs Peak Detect";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0); ;
            }
        }

        /// <summary>
        /// Emits one module per target pin: a header, the load/store body and one closing line.
        /// With no target pins the result is an empty string.
        /// </summary>
        private string SharcXIMaxMinVectorHold(bool SimdEnable, string indentStr)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;

            // Pins are visited in list order, so modules appear in the same order as the target
            // pins, and non-target pins add nothing. For example, Uid 7 and a target pin "out"
            // give the header .MODULE /SEG=rt_proc_dm_sigma300_instance_7_data_out01; followed by
            // the three load/store lines, a blank line and .ENDMOD;.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    if (first)
                    {
                        sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + this.Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                        // Each of the two load lines reads through I0 and I4, both post-modified
                        // by M1. The third line then writes DUMMY back through the same two
                        // pointers.
                        sb.AppendLine("F0 = DM(I0,M1),F4 = DM(I4,M1);");
                        sb.AppendLine("F12 = DM(I0,M1),F8 = DM(I4,M1);");
                        sb.AppendLine("DM(I4,M1) = DUMMY,DM(I0,M1) = DUMMY;");
                        sb.AppendLine();
                        sb.AppendLine(".ENDMOD;");
                        first = false;
                    }
                    else
                    {
                        sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + this.Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                        sb.AppendLine("F0 = DM(I0,M1),F4 = DM(I4,M1);");
                        sb.AppendLine("F12 = DM(I0,M1),F8 = DM(I4,M1);");
                        sb.AppendLine("DM(I4,M1) = DUMMY,DM(I0,M1) = DUMMY;");
                        sb.AppendLine();
                        sb.AppendLine(".ENDMOD;");
                    }
                }
            }
            return sb.ToString();
        }
    }
}
