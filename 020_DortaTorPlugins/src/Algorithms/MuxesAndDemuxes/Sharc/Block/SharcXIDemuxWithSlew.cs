using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    public sealed class SharcXIDemuxWithSlew : IndexSelectableDemuxWithSlewAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Both processor families get empty code here, so unlike the cross-mux there is no
        /// define-based variant between them.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return string.Empty;
            }
        }

        string ISharcXIAlgorithm.Code
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The text is rebuilt on each read from string literals only, and its first line is blank.
        /// </summary>
        public  string CSource
        {
            get
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine("#pragma file_attr(\"libGroup=-L\")");
                stringBuilder.AppendLine("#pragma file_attr(\"liveRanges={($ctxVr0..$ctxVr2)}\")");
                stringBuilder.AppendLine("#pragma file_attr(\"FuncSpin=true\")");
                stringBuilder.AppendLine("#pragma file_attr(\"alwaysCompile=none\")");
                stringBuilder.AppendLine("#pragma file_attr(\"optLevel=100\")");
                stringBuilder.AppendLine("#pragma file_attr(\"onlyOnSymbols={void IOProc1(ADI_SAE_BUFFER *, ADI_SAE_BUFFER *, void *)}\")");
                stringBuilder.AppendLine("#pragma optimize_for_speed");
                stringBuilder.AppendLine("#include <math.h>");
                stringBuilder.AppendLine("#include <stdint.h>");
                stringBuilder.AppendLine("#include <sae.h>");
                stringBuilder.AppendLine("#include <sae_stream.h>");
                stringBuilder.AppendLine("#pragma file_attr(\"sectionType= nosection\")");
                stringBuilder.AppendLine("#pragma align 4");
                stringBuilder.AppendLine("static int state_initialized_pm = 0;");
                // The scalar copy prototype is declared only in small-vector builds. The vector
                // copy prototype after it is always declared.
                stringBuilder.AppendLine("#ifdef SMALL_VECTOR_USED");
                stringBuilder.AppendLine("void MemCopy32_sc(const void * const in, volatile void * out, const int elements);");
                stringBuilder.AppendLine("#endif");
                stringBuilder.AppendLine("void MemCopy32_v(const void * const in, volatile void * out, const int elements);");
                // A right shift by one halves `VECTOR_SIZE` with truncation: 2 gives 1, and 1
                // gives 0.
                stringBuilder.AppendLine("#ifdef SMALL_VECTOR_USED");
                stringBuilder.AppendLine("#define HALF_SIMD_WIDTH ((unsigned long int) (VECTOR_SIZE >> 1))");
                stringBuilder.AppendLine("#endif");
                stringBuilder.AppendLine("void MemCopy32r_v(float *out, float *in, int elements, unsigned long inStride);");
                // The length of `_SRCV` follows the same macro: 1 element in small-vector builds
                // and 2 otherwise.
                stringBuilder.AppendLine("struct SourceArray {");
                stringBuilder.AppendLine("	float k;");
                stringBuilder.AppendLine("	SaeStreamFloatScalar** _SRC;");
                stringBuilder.AppendLine("#ifdef SMALL_VECTOR_USED");
                stringBuilder.AppendLine("	float _SRCV[ 1 ];");
                stringBuilder.AppendLine("#else");
                stringBuilder.AppendLine("	float _SRCV[ 2 ];");
                stringBuilder.AppendLine("#endif");
                stringBuilder.AppendLine("};");
                // This single global uses a fixed name. Generated units that include this text
                // more than once would declare the same symbol.
                stringBuilder.AppendLine("struct SourceArray _internalIO;");
                stringBuilder.AppendLine("#pragma file_attr(\"RequiresAlignment=4\")");
                stringBuilder.AppendLine("static int state_initialized = 0;");
                stringBuilder.AppendLine("static int extPtrCount = 0;");
                stringBuilder.AppendLine("SaeStreamFloatScalar* _INDEX;");
                stringBuilder.AppendLine("unsigned long _strideIndex;");
                // Unlike `SourceArray`, the `_SRCV` length here is fixed at 2 and ignores
                // `SMALL_VECTOR_USED`.
                stringBuilder.AppendLine("struct SourceArrayPM { float k; SaeStreamFloatScalar** _SRC; float _SRCV[ 2 ];");
                stringBuilder.AppendLine("};");
                stringBuilder.AppendLine("struct SourceArrayPM __internalIO;");
                stringBuilder.AppendLine("static int _INDEXER;");
                stringBuilder.AppendLine("#pragma file_attr(\"RequiresAlignment=4\")");
                stringBuilder.AppendLine("static int _OUTSIZE;");
                return stringBuilder.ToString();
            }
        }
        
        /// <summary>
        /// State grows with `RepCount`. For example, a `RepCount` of 8 reports 8.
        /// </summary>
        public  long SizeState32Mem
        {
            get
            {
                return this.RepCount;
            }
        }

        public  long SizeState48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// One parameter word is reported regardless of channel count or block size.
        /// </summary>
        public  long SizeParamMem
        {
            get
            {
                return 1L;
            }
        }

        public  long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeScratchMem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        public  long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        public  EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// A new empty collection is returned on each read, so caller changes do not persist.
        /// </summary>
        public  ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        public override  EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override  string Name
        {
            get
            {
                // This display name differs from the class name and is what `Name` reports to
                // callers.
                return "Index Selectable Demux With Slew";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
	}
}
