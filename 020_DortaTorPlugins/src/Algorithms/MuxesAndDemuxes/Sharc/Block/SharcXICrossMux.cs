/*
 * Describes a block-processing cross-mux: it reports how much memory it needs in each region and
 * builds C source text for the generated program. Both `Code` properties call `BuildSource`, which
 * reads the current pin definitions, `Uid`, `BlockSize`, `NumberOfOutputs` and `RepCount`. The two
 * calls differ only in whether a `PROCESSOR_46X` define is emitted. `CSource` returns a fixed list
 * of include and macro lines from `GetIncludes`, the same for every instance. The sizes follow two
 * base values: 32-bit state and PM scratch follow `NumberOfOutputs`, parameter and scratch memory
 * follow `RepCount`, and every other region is zero.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
	public sealed class SharcXICrossMux : CrossMux, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// This is an explicit interface member, so it can only be reached through an
		/// `ISharcXIAlgorithm` reference. Passing false leaves out the `PROCESSOR_46X` define.
		/// </summary>
		string ISharcXIAlgorithm.Code
		{
			get
			{
				return this.BuildSource(false, "");
			}
		}

		/// <summary>
		/// `GetIncludes` is static and takes no instance data, so every cross-mux instance returns
		/// identical text here.
		/// </summary>
		public  string CSource
		{
			get
			{
				return BaseAlgorithm.ArrayListToString(GetIncludes());
			}
		}

		/// <summary>
		/// This grows with the output count, the same count that sizes the `NUM_OUTPUTS` array
		/// `BuildSource` declares. For example, 4 outputs report 4.
		/// </summary>
		public  long SizeState32Mem
		{
			get
			{
				return base.NumberOfOutputs;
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
		/// This matches `SizeScratchMem`: both report `RepCount`, the same count that sizes the
		/// `REP_COUNT` array in the generated text.
		/// </summary>
		public  long SizeParamMem
		{
			get
			{
				return this.RepCount;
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

		public  long SizeScratchMem
		{
			get
			{
				return this.RepCount;
			}
		}

		public  long SizeScratchMemPM
		{
			get
			{
				return base.NumberOfOutputs;
			}
		}

		public  long SizeSIMDCirc32Mem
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
		/// A new empty collection is created on each read, so anything a caller adds to it is lost.
		/// </summary>
		public  ICollection<string> Properties
		{
			get
			{
				return new Collection<string>();
			}
		}

		/// <summary>
		/// Passing true adds `#define PROCESSOR_46X` to the text. Otherwise the output is identical
		/// to the `ISharcXIAlgorithm` variant.
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			get
			{
				return this.BuildSource(true, string.Empty);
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
				return "Cross-Mux";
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
		/// `e` chooses whether the processor define is written, and `s` is spliced verbatim into
		/// several declarations. The opening comment block records the pin-to-output mapping in two
		/// passes: target pins first, then source pins, each pass numbering its outputs from 0.
		/// </summary>
		private string BuildSource(bool e, string s)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("/*");
			// The array length written here is the total pin count, covering both target and
			// source pins.
			stringBuilder.AppendLine("in_ptr[" + this._pinDefinitions.Count.ToString(CultureInfo.CurrentCulture) + "] = " + s + ";");
			// The two counters are independent, so the source section restarts at `out_ptr[0]`.
			// For pins [target, source, target], the target section maps `in_ptr[0]` to 0 and
			// `in_ptr[2]` to 1, and the source section maps `in_ptr[1]` to 0.
			int targetOutputIndex = 0;
			int sourceOutputIndex = 0;
			int index;
			for (index = 0; index < this._pinDefinitions.Count; index++)
			{
				if (this._pinDefinitions[index].IsTarget)
				{
					stringBuilder.AppendLine("------------------------------------------------------------");
					stringBuilder.AppendLine("in_ptr[" + index.ToString(CultureInfo.CurrentCulture) + "]");
					stringBuilder.AppendLine("target " + s + ";");
					stringBuilder.AppendLine("------------------------------------------------------------");
					// The postfix increment formats the value before the increment, so the first
					// target pin is written as 0.
					stringBuilder.AppendLine("out_ptr[" + targetOutputIndex++.ToString(CultureInfo.CurrentCulture) + "]");
				}
			}
			for (index = 0; index < this._pinDefinitions.Count; index++)
			{
				if (this._pinDefinitions[index].IsSource)
				{
					stringBuilder.AppendLine("in_ptr[" + index.ToString(CultureInfo.CurrentCulture) + "]");
					stringBuilder.AppendLine("out_ptr[" + sourceOutputIndex++.ToString(CultureInfo.CurrentCulture) + "]");
				}
			}
			stringBuilder.AppendLine("*/");
			stringBuilder.AppendLine("#pragma file_attr(\"liveRanges={($ctxVr0..$ctxVr1)}\")");
			// Appending `Uid` to the symbol name keeps the generated arrays of different instances
			// from sharing a name.
			stringBuilder.AppendLine("static float state" + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "[REP_COUNT];");
			stringBuilder.AppendLine("#pragma file_attr(\"alwaysCompile=none\")");
			stringBuilder.AppendLine("#pragma file_attr(\"FuncSpin=true\")");
			stringBuilder.AppendLine("#pragma file_attr(\"prefersMemNum=0\")");
			stringBuilder.AppendLine("#pragma file_attr(\"optLevel=-1\")");
			stringBuilder.AppendLine("#pragma file_attr(\"onlyOnSymbols={void IOProc1(ADI_SAE_BUFFER *, ADI_SAE_BUFFER *, void *)}\")");
			stringBuilder.AppendLine("#pragma file_attr( \"libName=libmux.dlb\")");
			stringBuilder.AppendLine("#pragma file_attr( \"libGroup=-L -dep\")");
			stringBuilder.AppendLine("#include <math.h>");
			stringBuilder.AppendLine("#include <stdint.h>\n#include <sae.h>\n#include <sae_stream.h>");
			stringBuilder.AppendLine("static int state_initialized" + s + ";");
			// Unsigned integer division truncates. For example, a block size of 64 or 65 both give
			// 32 in the symbol name.
			stringBuilder.AppendLine("static float state" + (base.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "[BLOCK_SIZE];");
			stringBuilder.AppendLine("#pragma file_attr(\"RequiresAlignment=4\")");
			stringBuilder.AppendLine(base.Uid + " /* state stream */");
			stringBuilder.AppendLine("#pragma align 4");
			stringBuilder.AppendLine(base.Uid + " /* stride */");
			stringBuilder.AppendLine("static unsigned long _STRIDE;");
			stringBuilder.AppendLine("static int _SIZE;");
			stringBuilder.AppendLine("/* PM */");
			stringBuilder.AppendLine("static float state" + base.NumberOfOutputs.ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "[NUM_OUTPUTS];");
			stringBuilder.AppendLine("SaeStreamFloatScalar* _STATE_PM;");
			stringBuilder.AppendLine("static unsigned long _STRIDE_PM;");
			stringBuilder.AppendLine("static int _SIZE_PM;");
			stringBuilder.AppendLine("/* initialization */");
			stringBuilder.AppendLine("static int state_initialized_pm" + base.Uid + " = 0;");
			stringBuilder.AppendLine("#pragma file_attr(\"alwaysCompile=none\")");
			stringBuilder.AppendLine("#include <math.h>");
			stringBuilder.AppendLine("#include <stdint.h>\n#include <sae.h>\n#include <sae_stream.h>");
			stringBuilder.AppendLine("static int state_initialized" + s + ";");
			// A quarter of the block size, truncated: 64 gives 16, and 66 also gives 16.
			stringBuilder.AppendLine("static float state" + (base.BlockSize / 4u).ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "[BLOCK_SIZE_4];");
			stringBuilder.AppendLine("SaeStreamFloatScalar* _OUT_STATE;");
			stringBuilder.AppendLine(base.Uid + " /* output stride */");
			stringBuilder.AppendLine("#pragma align 4");
			stringBuilder.AppendLine(base.Uid + " /* output size */");
			// This is true only on the `ISharc46xAlgorithm.Code` path.
			if (e)
			{
				stringBuilder.AppendLine("#define PROCESSOR_46X");
			}
			stringBuilder.AppendLine(base.Uid + " /* process */");
			stringBuilder.AppendLine("float *in_state[" + base.NumberOfOutputs.ToString(CultureInfo.CurrentCulture) + "] = " + s + ";");
			stringBuilder.AppendLine("float *out_state[" + (-this.RepCount).ToString(CultureInfo.InvariantCulture) + "] = " + s + ";");
			stringBuilder.AppendLine("/* end of cross mux */");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// A new list is built on each call. The `SMALL_VECTOR_USED` conditionals choose between
		/// scalar and vector stream headers and set `VECTOR_SIZE` and `SIMD_WIDTH` to 1 or 2 to
		/// match.
		/// </summary>
		private static  ArrayList GetIncludes()
		{
			return new ArrayList
			{
				"#include <stdint.h>",
				"#include <cassert>",
				"#include <cstdlib>",
				"#include <sae_error.h>",
				"#include <sae_sharc.h>",
				"#include <vector>",
				"#include <sae_system.h>",
				"#include <sae_sharc_cycle_counts.h>",
				"#ifdef SMALL_VECTOR_USED",
				"#include <sae_stream_sharc_float_scalar.h>",
				"#include <sae_stream_sharc_fixed_scalar.h>",
				"#define VECTOR_SIZE 1",
				"#define HALF_SIMD_WIDTH 1",
				"#define SIMD_WIDTH 1",
				"#else",
				"#include <sae_stream_sharc_float_vector.h>",
				"#endif",
				"",
				"#include <cstdint>",
				"#include <sae_stream_sharc_vector_float_accumulator.h>",
				"#ifdef SMALL_VECTOR_USED",
				"#include <sae_memcpy_intrinsic.h>",
				"#include <sae_math_intrinsic.h>",
				"#else",
				"#include <sae_stream_sharc_fixed_vector.h>",
				"#define VECTOR_SIZE 2",
				"#define SIMD_WIDTH 2",
				"#include <SpinCompat.h>",
				"#endif",
				"#include <sae_stream.h>",
				""
			};
		}
	}
}
