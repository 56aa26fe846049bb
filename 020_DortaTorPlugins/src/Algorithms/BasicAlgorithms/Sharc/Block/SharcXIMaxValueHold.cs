/*
 * Provides a max value hold algorithm for both the Sharc XI and Sharc 46x targets. The constructor
 * registers a user-setting repetition count (default 1, choices 1 to 20) and passes it to the base
 * class through Configure. Each target's Code getter calls GenerateCode with its own section
 * suffix, and GenerateCode builds the text by placing RepCount, BlockSize, Uid and the pin count
 * between fixed string pieces. SizeState32Mem follows the same RepCount, so changing the count
 * changes the generated text and the reported state size together. CSource joins a fixed list of
 * lines in order.
 */
using System;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Events;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
	public sealed class SharcXIMaxValueHold : MaxValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// This field is set to 1 before the property is built because it supplies the property's
		/// initial Value.
		/// </summary>
		private uint _defaultRepCount;

		public SharcXIMaxValueHold()
		{
			_defaultRepCount = 1u;
			// The event args act as the container for the new property; nothing takes effect until
			// Configure receives them.
			PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			// GenerateUIntCollection builds the choices from 1 to 20, which keeps the user's
			// repetition count within that range.
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(223470),
				Value = _defaultRepCount,
				PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
				Description = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(516186),
				ItemSource = BaseAlgorithm.GenerateUIntCollection(1u, 20u)
			});
			// Configure must run after the property is added to NewProperties, since these args
			// are the only way the property is handed on.
			Configure(this, pluginPropertyChangedEventArgs);
		}

		string ISharcXIAlgorithm.Code
		{
			get
			{
				// The Sharc XI variant passes a fixed suffix, which GenerateCode inserts into
				// every line that takes a section name.
				return GenerateCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240));
			}
		}

		public string CSource
		{
			get
			{
				return BaseAlgorithm.ArrayListToString(GetCSourceLines());
			}
		}

		public long SizeState32Mem
		{
			get
			{
				// State memory holds one word per repetition plus one more; for example, RepCount
				// 3 gives 4 words.
				return RepCount + 1;
			}
		}

		public long SizeParamMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState48Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeCirc32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeCirc48Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeSIMDCirc32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchExtPreMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchMemPM
		{
			get
			{
				return 0L;
			}
		}

		public long SizeTableMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState32BMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState32CMem
		{
			get
			{
				return 0L;
			}
		}

		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}

		public ICollection<string> Properties
		{
			get
			{
				return new Collection<string>();
			}
		}

		string ISharc46xAlgorithm.Code
		{
			get
			{
				// The Sharc 46x variant passes an empty suffix, so those lines contain only their
				// surrounding fixed pieces.
				return GenerateCode(true, string.Empty);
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
				return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(533812);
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
		/// Appends one line per step in a fixed order, so the output's line sequence matches the
		/// order of these calls. The sectionSuffix goes between the same two kinds of fixed pieces
		/// on five lines, and Uid ties the emitted names to this instance.
		/// </summary>
		private string GenerateCode(bool isSharc46x, string sectionSuffix)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82042));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + sectionSuffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
			// This concatenation formats RepCount with the current culture by default, the same as
			// the explicit call on the next line.
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(533962) + RepCount + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(533982));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + RepCount.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(108906));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40392));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82042));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40570) + sectionSuffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82042));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + sectionSuffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534020));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(74544));
			// BlockSize is formatted with the current culture here but with the invariant culture
			// on the negated form below.
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + base.BlockSize.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(190626));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(516466));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(502564));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(506026));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(506056));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534040));
			stringBuilder.AppendLine(base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(516622));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456122));
			// Emits the block size as a negative number; for example, a BlockSize of 64 produces
			// "-64" using invariant digits.
			stringBuilder.AppendLine(base.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(516730) + (-BlockSize).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + sectionSuffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
			// The pin count is negated the same way, so two pin definitions produce "-2".
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84728) + (-1 * base._pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + sectionSuffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
			stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(228310));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Builds a new list on every call, and its order is the order of the joined CSource text.
		/// Some keys appear more than once, so the same line can occur several times in the output.
		/// </summary>
		private ArrayList GetCSourceLines()
		{
			return new ArrayList(new string[]
			{
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(117474),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396688),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534170),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534332),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(249272),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534460),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405692),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534610),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534698),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8212),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534798),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534848),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(534988),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535128),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(118922),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535228),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535398),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535474),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535616),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535774),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(118922),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535876),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119250),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(535968),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(354966),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119250),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(536012),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8250),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(536116),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(536240)
			});
		}
	}
}
