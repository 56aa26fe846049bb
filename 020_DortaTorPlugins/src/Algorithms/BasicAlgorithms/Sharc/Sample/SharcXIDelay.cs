/*
 * Generates assembly text and memory sizes so a DelayAlgorithm can be used through both
 * ISharcXIAlgorithm and ISharc46xAlgorithm; the buffer size and the emitted modifier both come
 * from the inherited GetMaxDelay. SizeCirc32Mem reserves RepCount times (maximum delay + 1).
 * SharcXIDelaySetup writes one module per target pin and puts an m2 assignment with that same
 * per-repetition length only in the first module. One parameter unit is requested, and the
 * remaining pools are 0.
 */
using System;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIDelay : DelayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Explicit ISharcXIAlgorithm implementation. The ISharc46xAlgorithm getter below calls the
        /// same setup with true and an empty string.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SharcXIDelaySetup(false, "1");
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
                return 1;
            }
        }
        public long SizeCirc32Mem
        {
            get
            {
                // Each repetition reserves one slot more than the maximum delay. For RepCount 2
                // and a maximum delay of 99, this reports 2 * 100 = 200.
                return (RepCount * (GetMaxDelay() + 1u));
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
                // A new empty collection is built per read, so anything added to it is not kept.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SharcXIDelaySetup(true, string.Empty);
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
                return "Delay";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        private string SharcXIDelaySetup(bool SimdEnable, string indentStr)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;

            // Pins are visited in list order and non-target pins add nothing, so the result is an
            // empty string when no pin is a target.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    sb.AppendLine(".MODULE /SEG=rt_proc_dm_sigma300_instance_" + this.Uid + "_data_" + _pinDefinitions[i].Name + "01;");
                    // Only the first target pin's module gets the blank line and the m2
                    // assignment; later modules go straight to the DAG1 lines. With a maximum
                    // delay of 99, that line reads m2 = 100;, the same length SizeCirc32Mem uses
                    // per repetition.
                    if (first)
                    {
                        sb.AppendLine();
                        sb.AppendLine("m2 = " + (GetMaxDelay() + 1u).ToString(CultureInfo.CurrentCulture) + ";");
                        first = false;
                    }
                    sb.AppendLine("DAG1[0] = 1;");
                    sb.AppendLine("DAG1[5] = 4;");
                    sb.AppendLine("F0 = DM(I0,M1);");
                    // The I4 load is post-modified by M2, while the I0 load above uses M1.
                    sb.AppendLine("F4 = DM(I4,M2);");
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }
    }
}
