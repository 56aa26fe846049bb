/*
 * Describes one block-processing algorithm to its host. It reports how much memory of each kind
 * the algorithm needs and produces generated code text and C source text for it. Every result is
 * recomputed on each read from PluginProperties, RepCount, BlockSize, Uid and _pinDefinitions, so
 * values follow whatever the host has set at that moment. A precision setting read through
 * GetPrecision chooses between two code generators and two C source lists, and it moves the state
 * size between the 32 and 48 state pools. Several numbers the generators emit use the same terms
 * as the size formulas, so a change to one side should be checked against the other.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	/// <summary>
	/// Sealed class that adds the GSOwVarParamLookupSlew behaviour to both the ISharcXIAlgorithm
	/// and ISharc46xAlgorithm contracts. The two explicit Code properties differ only in the
	/// arguments they pass to the shared generators. Every other member serves both contracts
	/// alike. No field is declared here, so every answer is derived from base-class state on each
	/// call.
	/// </summary>
	public sealed class SharcXIGSOwVarParamLookupSlew : GSOwVarParamLookupSlew,
		ISharcXIAlgorithm,
		ISharc46xAlgorithm
	{
		/// <summary>
		/// Curve count, parsed on every read from the plug-in property whose name equals the
		/// nZBLdlGRo8(890582) text. The name match is exact and case-sensitive, unlike the
		/// case-insensitive match in GetPrecision, so a property whose name differs only in case is
		/// not found here. SizeParamMem is the only reader in this class.
		/// </summary>
		public int NoOfCurves
		{
			get
			{
				// ToList() copies the properties before the search. Single throws
				// InvalidOperationException when no property, or more than one, carries the name,
				// so a missing or duplicated entry fails here instead of falling back to a
				// default. Convert.ToInt32 turns a null Value into 0 and throws FormatException
				// for text that is not an integer under the current culture.
				return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890582)).Value, CultureInfo.CurrentCulture);
			}
		}


		/// <summary>
		/// Size of the 32 state pool. For any precision setting exactly one of this property and
		/// SizeState48Mem is nonzero, and both use the same formula. The total state size is
		/// therefore fixed by RepCount, and the precision setting only decides which pool holds it.
		/// </summary>
		public long SizeState32Mem
		{
			get
			{
				// GetPrecision's value is lowered with the current culture and then compared
				// ordinally with ==. The branch is taken only when the lowered setting equals the
				// nZBLdlGRo8(219012) text character for character. The same test picks the
				// generator in both Code properties and the source list in CSource, which keeps
				// the reported sizes and the generated code on the same variant.
				if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(219012))
				{
					return 0;
				}
				// Nine fixed units plus four per repetition. RepCount 1 gives 13, RepCount 3 gives
				// 9 + 12 = 21. SizeState48Mem returns this same value when the precision test
				// matches.
				return 9 + 4 * RepCount;
			}
		}


		/// <summary>
		/// Mirror image of SizeState32Mem. It returns the state size only when the precision test
		/// matches and 0 otherwise, so this pool is filled exactly when
		/// GenerateExtendedPrecisionCode produces the code.
		/// </summary>
		public long SizeState48Mem
		{
			get
			{
				// Same test as in SizeState32Mem. The two tests must stay identical, or the state
				// would be counted in both pools or in neither.
				if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(219012))
				{
					return 9 + 4 * RepCount;
				}
				return 0;
			}
		}


		/// <summary>
		/// Parameter memory grows with the curve count and not with RepCount or BlockSize. Any
		/// exception raised by the NoOfCurves lookup surfaces through this property.
		/// </summary>
		public long SizeParamMem
		{
			get
			{
				// Five fixed units plus five per curve. Four curves give 5 + 20 = 25, and a curve
				// count of 0 (including a null property value, which NoOfCurves turns into 0)
				// gives 5.
				return 5 + 5 * NoOfCurves;
			}
		}


		/// <summary>
		/// Nothing is reserved in the circular 32 pool. SizeCirc48Mem below also returns 0.
		/// </summary>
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


		/// <summary>
		/// Scratch in the data pool: two units for each repetition after the first.
		/// </summary>
		public long SizeScratchMem
		{
			get
			{
				// Equals 2 * (RepCount - 1). The looped body of both generators emits the negated
				// value, -2 * (RepCount - 1), twice. RepCount 1 gives 0, which matches the
				// single-pass body that never emits that value. RepCount 4 gives 6.
				return 2 * RepCount - 2;
			}
		}


		/// <summary>
		/// Scratch in the PM pool. It grows with both BlockSize and RepCount, and unlike the
		/// data-pool scratch it stays nonzero when RepCount is 1.
		/// </summary>
		public long SizeScratchMemPM
		{
			get
			{
				// Five units per unit of BlockSize, plus two per repetition, plus one. BlockSize
				// 64 and RepCount 2 give 320 + 4 + 1 = 325. The looped body emits the matching
				// terms: RepCount * 2 + 1 with both signs, and -5 * BlockSize.
				return BlockSize * 5 + RepCount * 2 + 1;
			}
		}


		/// <summary>
		/// Zero. Nothing is reserved in this pool, and the same holds for the pre, table, 32B and
		/// 32C pools that follow.
		/// </summary>
		public long SizeSIMDCirc32Mem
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


		/// <summary>
		/// Code for the ISharcXIAlgorithm contract. It calls the same two generators as the
		/// ISharc46xAlgorithm version, passing false and the nZBLdlGRo8(6240) text as suffix where
		/// that version passes true and an empty suffix.
		/// </summary>
		string ISharcXIAlgorithm.Code
		{
			get
			{
				// Same precision test as the size properties. A match here goes together with the
				// state being reported in SizeState48Mem.
				if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(219012))
				{
					// The suffix is placed in every generated line that has a suffix slot: one
					// preamble line and the two lines of the looped body that carry 2 * RepCount +
					// 1. Only those lines differ from the ISharc46xAlgorithm output.
					return GenerateExtendedPrecisionCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240));
				}
				// Otherwise GenerateCode builds the text. Both generators return an empty string
				// when no pin is an audio target.
				return GenerateCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240));
			}
		}


		/// <summary>
		/// C source text, chosen by the same precision test as Code, so for a given setting the C
		/// text and the generated code come from matching variants. It does not depend on pins,
		/// RepCount or BlockSize.
		/// </summary>
		public string CSource
		{
			get
			{
				if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(219012))
				{
					// Each read builds a fresh list from the static method and passes it to
					// BaseAlgorithm.ArrayListToString, which turns the list into the returned
					// string.
					return BaseAlgorithm.ArrayListToString(GetExtendedPrecisionCSource());
				}
				// Standard-precision list, used whenever the lowered setting is anything other
				// than the nZBLdlGRo8(219012) text, including an empty setting.
				return BaseAlgorithm.ArrayListToString(GetCSource());
			}
		}


		/// <summary>
		/// Fixed at InternalC for both precision settings. It is the same for every instance.
		/// </summary>
		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}


		/// <summary>
		/// Returns a new, empty collection on every read, so anything a caller adds to it is gone
		/// on the next read.
		/// </summary>
		public System.Collections.Generic.ICollection<string> Properties
		{
			get
			{
				return new Collection<string>();
			}
		}


		/// <summary>
		/// Code for the ISharc46xAlgorithm contract. It passes true and string.Empty, so the suffix
		/// slots in the generated lines are left empty.
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			get
			{
				// Same precision test as everywhere else in the class, so both contracts switch
				// generators on the same setting.
				if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(219012))
				{
					return GenerateExtendedPrecisionCode(true, string.Empty);
				}
				return GenerateCode(true, string.Empty);
			}
		}


		/// <summary>
		/// Fixed text from nZBLdlGRo8(392172), independent of any setting or pin.
		/// </summary>
		public override string ComputeReference
		{
			get
			{
				return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392172);
			}
		}


		/// <summary>
		/// Block processing. The generated bodies and SizeScratchMemPM both scale with BlockSize.
		/// </summary>
		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}


		/// <summary>
		/// Display name from nZBLdlGRo8(392342), the same for every instance and every setting.
		/// </summary>
		public override string Name
		{
			get
			{
				return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392342);
			}
		}


		/// <summary>
		/// A new Version(1, 0, 0, 0) object on each read. Compare it by value, not by reference.
		/// </summary>
		public override System.Version VersionNumber
		{
			get
			{
				return new System.Version(1, 0, 0, 0);
			}
		}


		/// <summary>
		/// Reads the precision setting from the plug-in property whose name matches the
		/// nZBLdlGRo8(223536) text, ignoring case under the current culture. Every caller lowers
		/// the result and compares it with the nZBLdlGRo8(219012) text.
		/// </summary>
		private string GetPrecision()
		{
			// Single throws InvalidOperationException when no property matches, or when two names
			// match once case is ignored. Convert.ToString returns an empty string for a null
			// Value, and that fails the precision test in every caller, which then picks the
			// standard variant.
			return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(223536), StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
		}


		/// <summary>
		/// Builds the standard-precision generated code. Each pin that is both a target and carries
		/// Audio data gets one complete block of lines, and the blocks are concatenated in pin
		/// order. Every line starts from nZBLdlGRo8 lookups, with Uid, the suffix and numbers
		/// computed from RepCount and BlockSize spliced between them. Nothing in the class is
		/// changed by the call, so repeated reads with the same settings give the same text.
		/// </summary>
		private string GenerateCode(bool sharc46x, string suffix)
		{
			// One builder collects the text for all pins. Every line goes through AppendLine, so
			// the result ends with a line break whenever at least one pin qualified.
			StringBuilder stringBuilder = new StringBuilder();
			// Visits every pin. Two qualifying pins produce two full copies of the block, each
			// carrying the same Uid, because nothing in the block depends on the pin beyond the
			// filter.
			for (int x = 0; x < _pinDefinitions.Count; x++)
			{
				// Pins that are not targets, or that carry another data type, contribute nothing.
				// With no qualifying pin the method returns an empty string.
				if (_pinDefinitions[x].IsTarget && _pinDefinitions[x].DataType == EDataType.Audio)
				{
					// Start of the preamble shared by both RepCount paths. The same piece is
					// appended again near the end of the preamble.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34420));
					// The caller's suffix sits between two fixed pieces: the nZBLdlGRo8(6240) text
					// for the ISharcXIAlgorithm caller, nothing for the ISharc46xAlgorithm caller.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327276));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327362));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327394));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327520));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327642));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327678));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327718));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327734));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327890));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392496));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392674));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328292));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328384));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392760));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281054));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328484));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392832));
					// One extra preamble line, present only when the looped body follows (RepCount
					// other than 1).
					if (RepCount != 1)
					{
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328558));
					}
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328580));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328642));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328674));
					// First splice of Uid. Uid appears in many later lines of the same block, so a
					// change in how it is spliced has to be carried through all of them.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328706) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328740));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15614));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328780));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328872));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328930));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328988));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392886));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393052));
					// These two pieces repeat the pair just appended, so the output holds the pair
					// twice in a row.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(392886));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393052));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393218));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329504));
					// Uid opens this line directly, followed by a fixed piece.
					// GenerateExtendedPrecisionCode emits the same line.
					stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329566));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329640));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329712));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329772));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(121956));
					// Same piece that opened the preamble, appended again before the last part of
					// the shared section.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40296));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329856));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40474));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(166284));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330024));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330220));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393272));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330526));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393462));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330832));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393652));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331138));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(393842));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331444));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394032));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394216));
					// RepCount 1 takes a single-pass body counted by BlockSize. Any other value
					// takes the looped body, which emits one iteration per extra repetition and
					// two half-block passes.
					if (RepCount == 1)
					{
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331796));
						// Splices the count BlockSize, then Uid and a label. Here the label is
						// this object's ToString() result, while the looped body puts the literals
						// 0, 1 and 2 in the same slot. A later line repeats the same Uid and label
						// pair.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + BlockSize.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331884));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331990));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332100));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332232));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332338));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332474));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332554));
						// Uid and the ToString() label again, with a different pair of pieces
						// around them.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332576) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332612));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332644));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332728));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332816));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332840));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332864));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332888));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332912));
						// Repeats the Uid and label pair of this pass's opening line, beginning
						// with Uid itself.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332936));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(168896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333074));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394294));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(69164));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394374));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394454));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394534));
						// The single pass ends on the nZBLdlGRo8(309862) piece. The looped body
						// starts with the same piece.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
					}
					else
					{
						// Looped body. It opens with the same piece that closes the single pass
						// and then emits the RepCount-dependent numbers.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
						// Emits 2 * RepCount + 1 with the caller's suffix. RepCount 3 gives 7, the
						// RepCount * 2 + 1 term of SizeScratchMemPM.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84728) + (RepCount * 2 + 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394586));
						// The same value negated, RepCount 3 giving -7, formatted with
						// InvariantCulture so the minus sign is always the ASCII hyphen whatever
						// the current culture. The positive numbers use CurrentCulture, which for
						// plain integers yields only digits.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84728) + (-(RepCount * 2 + 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						// -5 * BlockSize, computed in long arithmetic because of the 5L literal.
						// BlockSize 64 gives -320, the 5 * BlockSize term of SizeScratchMemPM.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(245502) + (-5L * BlockSize).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						// First pass of the looped body: count BlockSize, Uid, label 0, in the
						// same layout as the single-pass opening line.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + BlockSize.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 0.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333730));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333842));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333878));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333990));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334026));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334138));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334174));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334286));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334322));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334434));
						// Repeats Uid with label 0, pairing with the opening line of this pass.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 0.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334470));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(168896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394664));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394854));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394936));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395050));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395130));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333074));
						// Piece emitted once before the per-repetition lines, even when the loop
						// below runs only once.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335190));
						// One iteration per repetition after the first. RepCount 2 runs it once.
						// RepCount 1 never reaches this branch.
						for (int eh = 1; eh < RepCount; eh++)
						{
							// Odd index 2 * eh + 1 here and even index 2 * eh + 2 on the next
							// line. RepCount 3 gives the pairs 3, 4 and then 5, 6. The indices
							// start at 3, just above the first pair.
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(315092) + (2 * eh + 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335244) + (2 * eh + 2).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
							// The two fixed lines that close each iteration carry no number, so
							// every iteration differs only in its two indices.
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335264));
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335352));
						}

						// -2 * (RepCount - 1), the negated SizeScratchMem. RepCount 3 gives -4.
						// The same value is emitted again after the label 2 pass.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(140480) + (-2 * (RepCount - 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335440));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335528));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(276700));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335572));
						// Splices the count RepCount - 1, equal to the number of iterations the
						// loop above emitted. RepCount 3 gives 2. Uid follows with its own closing
						// piece rather than a label.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (RepCount - 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335632));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331796));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335682));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335770));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335858));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335920));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336022));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336516));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336640));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Count BlockSize / 2 - 1 with label 1. Integer division makes BlockSize
						// 64 and BlockSize 65 both give 31.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 1.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337124));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337332));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337436));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337540));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337752));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337968));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338080));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Closes the label 1 pass, repeating Uid with label 1 as in its count
						// line.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 1.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338300));
						// After the label 1 pass, a run of fixed pieces, some of which appear
						// twice, leads into the label 2 pass.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338450));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338564));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338700));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338814));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338864));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338952));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339042));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339220));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339270));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(273210));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339442));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339502));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339220));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(280872));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395184));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394854));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395264));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395050));
						// Uid again with its own closing piece, ahead of the second half-block
						// pass.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395344));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331796));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335682));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335770));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339834));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336022));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336516));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336640));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Second half-block pass with the same count BlockSize / 2 - 1 and label
						// 2. Its pieces follow the label 1 pass with a few substitutions.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337124));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337332));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337436));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337540));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337752));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337968));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338080));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Closes the label 2 pass with the same closing piece used for label 1.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338300));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340162));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338564));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338700));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340250));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338952));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339042));
						// Second emission of -2 * (RepCount - 1). RepCount 3 gives -4 again.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(140480) + (-2 * (RepCount - 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340340));
						// 4 * RepCount + 1. RepCount 3 gives 13, RepCount 2 gives 9.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(140480) + (4 * RepCount + 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(69164));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395424));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394374));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394454));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395506));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(168896));
						// Final piece of the looped body. Both branches then fall through to the
						// next pin.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340694));
					}
				}
			}

			// Returns the text for every qualifying pin, or an empty string.
			return stringBuilder.ToString();
		}


		/// <summary>
		/// Extended-precision variant, chosen when the precision test matches. It keeps the
		/// skeleton of GenerateCode: the same pin filter, the same RepCount split, the same loop
		/// and the same computed numbers in the same order. It differs in a number of fixed pieces
		/// in the preamble and in both bodies. A change to a numeric splice belongs in both
		/// generators, or the two variants will disagree with each other and with the size
		/// properties.
		/// </summary>
		private string GenerateExtendedPrecisionCode(bool sharc46x, string suffix)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Same pin walk as GenerateCode. Each qualifying pin adds a full copy of the block,
			// and no pin yields an empty string.
			for (int x = 0; x < _pinDefinitions.Count; x++)
			{
				// Only target pins with Audio data produce output. The filter is the same as in
				// GenerateCode.
				if (_pinDefinitions[x].IsTarget && _pinDefinitions[x].DataType == EDataType.Audio)
				{
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34420));
					// Suffix slot in the preamble, filled as in GenerateCode: the nZBLdlGRo8(6240)
					// text for the ISharcXIAlgorithm caller, empty for the ISharc46xAlgorithm
					// caller.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327276));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327362));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327394));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327520));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327642));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327678));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(166284));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(327718));
					// From here the preamble uses pieces that GenerateCode does not, then rejoins
					// the shared pieces.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395590));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395760));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(395960));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396152));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328292));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328384));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396252));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(284788));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328484));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396338));
					// As in GenerateCode, the extra preamble line appears only when the looped
					// body follows.
					if (RepCount != 1)
					{
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328558));
					}
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328580));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328642));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328674));
					// Uid splice with the same pieces as in GenerateCode.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328706) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328740));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15614));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328780));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396406));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396478));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(328988));
					// This pair of pieces is appended twice in a row, as in GenerateCode but with
					// different pieces.
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329076));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329256));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329076));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329256));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329436));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329504));
					// Uid opens the line directly, as in GenerateCode.
					stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329566));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329640));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329712));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329772));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(121956));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40296));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(329856));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40474));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330024));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330220));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330322));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330526));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330628));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330832));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(330934));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331138));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331240));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331444));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331506));
					stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331704));
					// Same split as GenerateCode: RepCount 1 gives the single pass, anything else
					// the looped body.
					if (RepCount == 1)
					{
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331796));
						// Same count, Uid and ToString() label as the standard single pass. A
						// later line in this pass repeats the same pair.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + BlockSize.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331884));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331990));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332100));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332232));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332338));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332474));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332554));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332576) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332612));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332644));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332728));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332816));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332840));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332864));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332888));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332912));
						// Repeats the Uid and ToString() pair from this pass's opening line.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(332936));
						// From here the single pass uses pieces GenerateCode does not, and it
						// still ends on the nZBLdlGRo8(309862) piece that also opens the looped
						// body.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396550));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333226));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396622));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(168896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
					}
					else
					{
						// Looped body of the extended variant. It opens with the same piece and
						// the same numbers as in GenerateCode.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
						// 2 * RepCount + 1 with the suffix. RepCount 2 gives 5.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84728) + (RepCount * 2 + 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(394586));
						// The negated value, -5 for RepCount 2, formatted with InvariantCulture so
						// the minus sign does not vary with the current culture.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84728) + (-(RepCount * 2 + 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + suffix + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						// -5 * BlockSize in long arithmetic. BlockSize 32 gives -160.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(245502) + (-5L * BlockSize).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						// First pass with label 0. Its closing Uid line follows after the count
						// lines.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + BlockSize.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 0.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333730));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333842));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333878));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333990));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334026));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334138));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334174));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334286));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334322));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334434));
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 0.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334470));
						// Extra pieces not present in the standard looped body, emitted before the
						// per-repetition loop.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334600));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334804));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334900));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335028));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335122));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396550));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335190));
						// Same loop as in GenerateCode. RepCount 4 gives the index pairs 3, 4,
						// then 5, 6, then 7, 8.
						for (int eh = 1; eh < RepCount; eh++)
						{
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(315092) + (2 * eh + 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335244) + (2 * eh + 2).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335264));
							stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335352));
						}

						// Negated SizeScratchMem again. RepCount 4 gives -6.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(140480) + (-2 * (RepCount - 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335440));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335528));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(276700));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335572));
						// Count RepCount - 1, equal to the iterations just emitted. RepCount 4
						// gives 3.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (RepCount - 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335632));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331796));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335682));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335770));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335858));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335920));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336022));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336516));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336640));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Half-block pass with label 1, count BlockSize / 2 - 1. BlockSize 32
						// gives 15.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 1.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337124));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337332));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337436));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337540));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337752));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337968));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338080));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Closes the label 1 pass with its Uid and label pair.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 1.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338300));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338450));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338564));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338700));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338814));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338864));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338952));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339042));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339220));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339270));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(273210));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339442));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339502));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339220));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(280872));
						// The run before the label 2 pass differs from the standard variant in a
						// few pieces and ends with a Uid line.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339552));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(334804));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339646));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335028));
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339740));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(331796));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335682));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(335770));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339834));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336022));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336132));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336516));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336640));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Half-block pass with label 2 and the same count as the label 1 pass.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337124));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337332));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337436));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337540));
						// One piece of this pass differs from the standard label 2 pass; the rest
						// match.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340030));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(336772));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338080));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(337028));
						// Closes the label 2 pass with its Uid and label pair.
						stringBuilder.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + 2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338300));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340162));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338564));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338700));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340250));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(338952));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(339042));
						// Second emission of -2 * (RepCount - 1), as in GenerateCode.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(140480) + (-2 * (RepCount - 1)).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340340));
						// 4 * RepCount + 1. RepCount 4 gives 17.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(140480) + (4 * RepCount + 1).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
						// The tail of the extended looped body reuses pieces from the extended
						// single pass before the shared last piece.
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333226));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340514));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333320));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(333414));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(341142));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(168896));
						stringBuilder.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(340694));
					}
				}
			}

			// Returns the concatenated blocks, or an empty string when no pin qualified.
			return stringBuilder.ToString();
		}


		/// <summary>
		/// C source lines for the extended variant. The method is static, so the list never depends
		/// on BlockSize, RepCount, pins or Uid, and a new list is built on each call.
		/// </summary>
		private static ArrayList GetExtendedPrecisionCSource()
		{
			// Entries are kept in the order listed. CSource hands the list to
			// BaseAlgorithm.ArrayListToString in that order, so reordering entries reorders the C
			// text. Many entries also appear in GetCSource.
			return new ArrayList()
			{
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(248568),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396688),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396728),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396780),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396848),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(209140),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(249272),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396902),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396990),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397048),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397192),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(170120),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397240),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397288),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397368),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397506),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397564),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397658),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397742),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(289688),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(289792),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(290110),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(290124),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(290268),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(290572),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(254918),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397848),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397982),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398118),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398228),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398292),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398358),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398420),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(249676),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398476),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398534),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398570),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398602),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398656),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398706),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398746),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398796),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398856),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398916),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398972),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399026),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399086),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399100),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399178),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399256),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399334),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399412),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119230),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399490),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399548),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399624),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399702),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399986),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(165362),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400046),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(165884),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400130),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400194),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400224),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400362),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400552),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400742),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400932),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401122),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401312),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401390),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401468),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401546),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401624),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401702),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9968),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401778),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401844),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401910),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401976),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402042),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402108),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402174),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402244),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402314),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402384),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402454),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(10942),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402484),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(362090),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402548),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(178728),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402644),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402692),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402740),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402788),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(260000),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(165362),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402836),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402852),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402926),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403004),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403082),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403160),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403238),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403514),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403542),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403602),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403630),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403662),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(165884),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403726),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403772),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403818),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403864),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8250),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403910),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404002),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404094),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404186),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404278)
			};
		}


		/// <summary>
		/// C source lines for the standard variant. Like the extended list it is static and rebuilt
		/// on each call, and it shares many entries with that list. An edit to a shared entry
		/// usually belongs in both lists.
		/// </summary>
		private static ArrayList GetCSource()
		{
			// Listed order is the order the lines reach BaseAlgorithm.ArrayListToString through
			// CSource. Both literal entries and lookup results take part in that order.
			return new ArrayList()
			{
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(248568),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(248716),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(248774),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(248862),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404370),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404508),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404690),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404782),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404820),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404908),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397288),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397564),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(209140),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(249272),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(396902),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404966),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405114),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397848),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(397982),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398118),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405280),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405394),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405504),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405596),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405692),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398476),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398534),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398570),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398602),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398656),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398706),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398746),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398796),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(398856),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405812),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(405934),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406056),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399100),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399178),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399256),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399334),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399412),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(119230),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406170),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399548),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399624),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399702),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406328),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(165362),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400046),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(165884),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400130),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(400194),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(89894),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399702),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(399846),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406386),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406548),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406650),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406752),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406854),
				"",
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(406956),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407012),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407068),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407124),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407180),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407236),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9968),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401778),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401844),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401910),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(401976),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402042),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402108),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402174),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402244),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402314),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402384),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402454),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(10942),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402484),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407364),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8212),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407472),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(178728),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407634),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402692),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402740),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(402788),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407710),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8212),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407786),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407880),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407936),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(407992),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(408048),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(408104),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403514),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(408358),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403602),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403630),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(408396),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8250),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(408438),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403772),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403818),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(403864),
				"",
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(8250),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(408514),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404002),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404094),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404186),
				rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(404278)
			};
		}
	}
}
