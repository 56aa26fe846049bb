/*
 * Produces a fixed assembly listing so a CounterAlgorithm can be used through both
 * ISharcXIAlgorithm and ISharc46xAlgorithm; the listing does not depend on pins, Uid or any other
 * instance data. Both explicit Code getters call the static SharcXICounterSetup, which builds the
 * same lines on every call. The block requests two units of 32-bit state and five of parameters,
 * with every other pool at 0. Its property list is empty.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXICounter : CounterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Explicit ISharcXIAlgorithm implementation. The ISharc46xAlgorithm getter below calls the
        /// same setup with true and an empty string.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SharcXICounterSetup(false, "1");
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
                // Together with the five parameter units in SizeParamMem, these are the only
                // nonzero memory requests of this block.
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
                return 5;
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
                // A fresh empty collection is returned per read, so caller edits do not persist.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SharcXICounterSetup(true, string.Empty);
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
                return "Counter - 48-bit";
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
        /// This method is static and appends only literal strings, so repeated calls and different
        /// instances all yield identical text.
        /// </summary>
        private static string SharcXICounterSetup(bool SimdEnable, string indentStr)
        {
            var sb = new StringBuilder();
            // The listing opens with two conditional jumps to one label: the first on the ne
            // condition, the second when FLAG3 is not set. The lines after them run only when both
            // tests fall through.
            sb.AppendLine("if ne jump ENDCountericulationasd;");
            sb.AppendLine("if not testflag(FLAG3) jump ENDCountericulationasd;");
            // The // line is part of the emitted assembly text, not a C# comment.
            sb.AppendLine("//up, down, externalL, internalL, external, internal, random");
            // m6 is copied from i2 before call (pc, m6), so the call offset comes from whatever i2
            // holds when this code runs.
            sb.AppendLine("i6 = ^instance_comp_name_method_table;");
            sb.AppendLine("m6 = i2 ;");
            sb.AppendLine("call (pc, m6) ;");
            sb.AppendLine("//load local state");
            // b2 and l2 both take the address of the same symbol. i1 is then read from memory at
            // that address, so i1 holds the stored value rather than the address.
            sb.AppendLine("b2 = ^rt_proc_dm_sigma300_instance_inst_ptr_state;");
            sb.AppendLine("l2 = ^rt_proc_dm_sigma300_instance_inst_ptr_state;");
            sb.AppendLine("i1 = DM (^rt_proc_dm_sigma300_instance_inst_ptr_state);");
            // The up label heads the last two lines: one load through i1 with modifier m2, then
            // rts to return.
            sb.AppendLine("up:");
            sb.AppendLine("r4 = dm(i1, m2);");
            sb.AppendLine("rts;");
            return sb.ToString();
        }
    }
}
