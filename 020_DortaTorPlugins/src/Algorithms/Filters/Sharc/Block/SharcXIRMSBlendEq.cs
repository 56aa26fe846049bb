/*
 * Reports how much memory a block RMS blend-equaliser plugin needs and which C source it supplies,
 * for two processor families. A precision setting chooses between two memory layouts and two
 * source texts. The constructor publishes the setting as a user property with two options. Each
 * precision-dependent getter re-reads the current setting, compares it with the first option and
 * branches. Buffer sizes are built from the base class's RepCount, RepCount2, BlockSize and
 * LogTable, and most of the remaining size getters return zero.
 */
using System;

using System.Collections;

using System.Collections.Generic;

using System.Collections.ObjectModel;

using System.Linq;


using DortaTor.TypeDefinitions.Plugins;

using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	/// <summary>
	/// One class meets both processor-family interfaces. The explicitly implemented Code members
	/// let each interface keep its own value, and both are empty here.
	/// </summary>
	public sealed class SharcXIRMSBlendEq : RMSBlendEqAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// Holds the last precision read through GetAlgmPrecisionType. Every getter that uses it
		/// overwrites it first, so no getter relies on a value left by another.
		/// </summary>
		private string _precisionType;

		/// <summary>
		/// The two precision choices in a fixed order. Index 0 is the default and is also the value
		/// the getters test against; any other value counts as the second layout.
		/// </summary>
		private readonly Collection<string> _precisionOptions;

		/// <summary>
		/// Sets up the precision options and then announces the precision property, in that order.
		/// </summary>
		public SharcXIRMSBlendEq()
		{
			// Gives the field a non-null value before any getter runs, so Equals is never called
			// on null.
			_precisionType = string.Empty;
			_precisionOptions = new Collection<string>
			{
				StringTable.Get(223398),
				StringTable.Get(223432)
			};
			// Replaces whatever the inherited _precisionTypes list held, leaving exactly the two
			// options from this class.
			_precisionTypes.Clear();
			_precisionTypes.AddRange(_precisionOptions);
			// Builds an event that adds one plugin-specific user setting. Its default is the first
			// option, and its ItemSource is a copy of both options as objects.
			PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = StringTable.Get(223536),
				Value = _precisionOptions.ElementAt(0),
				PropertyUsage = EPropertyUsage.UserSetting,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
				Description = StringTable.Get(237392),
				ItemSource = _precisionOptions.ToList<object>()
			});
			// Hands the new property to the base configuration at construction time, after
			// _precisionTypes has already been filled.
			Configure(this, pluginPropertyChangedEventArgs);
		}

		/// <summary>
		/// Reads base.RepCount2, which is a separate count from RepCount. The memory formulas
		/// multiply the two together.
		/// </summary>
		public int IOCount
		{
			get
			{
				return base.RepCount2;
			}
		}

		string ISharc46xAlgorithm.Code
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Filled only when the first precision option is active; SizeState48Mem covers the other
		/// case with the same formula, so exactly one of the two is non-zero.
		/// </summary>
		public long SizeState32Mem
		{
			get
			{
				// The string comparison ignores case and uses the invariant culture, so a setting
				// that differs from the option only in letter case still matches.
				_precisionType = GetAlgmPrecisionType();
				if (_precisionType.Equals(StringTable.Get(223398), StringComparison.InvariantCultureIgnoreCase))
				{
					// Two words for each of RepCount, plus two more, for each IO, plus two
					// overall. Example: RepCount 3 and IOCount 2 give (6 + 2) * 2 + 2 = 18.
					return (2 * RepCount + 2) * IOCount + 2;
				}
				return 0L;
			}
		}

		public long SizeState48Mem
		{
			get
			{
				_precisionType = GetAlgmPrecisionType();
				if (_precisionType.Equals(StringTable.Get(223398), StringComparison.InvariantCultureIgnoreCase))
				{
					return 0L;
				}
				// Same count as the 32-bit state, used when the second option is active. Example:
				// RepCount 1 and IOCount 4 give (2 + 2) * 4 + 2 = 18.
				return (2 * RepCount + 2) * IOCount + 2;
			}
		}

		public long SizeParamMem
		{
			get
			{
				// Fifteen parameter words for each RepCount, five fixed words, and the whole log
				// table. Example: RepCount 2 with a 10-entry table gives 30 + 5 + 10 = 45.
				return RepCount * 15 + 5 + LogTable.Length;
			}
		}

		/// <summary>
		/// The circular-buffer sizes are zero for both word widths.
		/// </summary>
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

		/// <summary>
		/// Scratch space is needed only under the second option and only when there is more than
		/// one IO.
		/// </summary>
		public long SizeScratchMem
		{
			get
			{
				_precisionType = GetAlgmPrecisionType();
				if (_precisionType.Equals(StringTable.Get(223398), StringComparison.InvariantCultureIgnoreCase))
				{
					return 0L;
				}
				// Example: with the second option active, IOCount 1 gives 0, while IOCount 2 or 20
				// gives 2.
				if (IOCount == 1)
				{
					return 0L;
				}
				return 2L;
			}
		}

		/// <summary>
		/// A full block of pre-scratch is reserved only under the second option with an odd
		/// IOCount.
		/// </summary>
		public long SizeScratchExtPreMem
		{
			get
			{
				_precisionType = GetAlgmPrecisionType();
				if (_precisionType.Equals(StringTable.Get(223398), StringComparison.InvariantCultureIgnoreCase))
				{
					return 0L;
				}
				// Example: IOCount 4 gives 0, while IOCount 3, and also 1, returns BlockSize.
				if (IOCount % 2 == 0)
				{
					return 0L;
				}
				return BlockSize;
			}
		}

		/// <summary>
		/// This and the four getters after it return a fixed zero and do not depend on precision.
		/// </summary>
		public long SizeSIMDCirc32Mem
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

		string ISharcXIAlgorithm.Code
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Picks the source text that matches the current precision. The text must agree with the
		/// memory sizes above, because both are chosen by the same test on the first option.
		/// </summary>
		public string CSource
		{
			get
			{
				_precisionType = GetAlgmPrecisionType();
				if (_precisionType.Equals(StringTable.Get(223398), StringComparison.InvariantCultureIgnoreCase))
				{
					// Static, because the first-option text needs no instance data.
					return SharcXIRMSBlendEq.BuildDefaultPrecisionSource();
				}
				return BuildAlternatePrecisionSource();
			}
		}

		/// <summary>
		/// Marks the algorithm as supplied in internal C.
		/// </summary>
		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}

		/// <summary>
		/// Returns a new empty collection on each read, so callers that change it do not affect
		/// later reads.
		/// </summary>
		public ICollection<string> Properties
		{
			get
			{
				return new Collection<string>();
			}
		}

		/// <summary>
		/// Block processing, limited to 20 channels and 20 stages by the two overrides below.
		/// </summary>
		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}

		public override int MaxChannels
		{
			get
			{
				return 20;
			}
		}

		public override int MaxStages
		{
			get
			{
				return 20;
			}
		}

		public override string Name
		{
			get
			{
				return StringTable.Get(437798);
			}
		}

		/// <summary>
		/// A fixed version, built anew on each read.
		/// </summary>
		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		/// <summary>
		/// Builds the second-option source by joining table entries in list order. Many entries are
		/// shared with the first-option builder or repeated inside this list, so changing one table
		/// entry changes every place it appears. The literal empty strings are kept as separate
		/// list items.
		/// </summary>
		private string BuildAlternatePrecisionSource()
		{
			// The order of the entries defines the output text, so reordering, adding or removing
			// an item changes the source handed back through CSource.
			return BaseAlgorithm.ArrayListToString(new ArrayList
			{
				StringTable.Get(437928),
				StringTable.Get(353324),
				StringTable.Get(438062),
				StringTable.Get(353482),
				StringTable.Get(365778),
				StringTable.Get(353684),
				StringTable.Get(353804),
				StringTable.Get(438142),
				StringTable.Get(353968),
				StringTable.Get(438236),
				StringTable.Get(354090),
				StringTable.Get(438414),
				StringTable.Get(354208),
				StringTable.Get(354326),
				StringTable.Get(354470),
				StringTable.Get(354618),
				StringTable.Get(354820),
				StringTable.Get(354966),
				StringTable.Get(354976),
				StringTable.Get(89846),
				StringTable.Get(372982),
				StringTable.Get(355180),
				StringTable.Get(253470),
				StringTable.Get(438452),
				StringTable.Get(355564),
				StringTable.Get(254048),
				StringTable.Get(438672),
				StringTable.Get(355902),
				StringTable.Get(355982),
				StringTable.Get(254918),
				StringTable.Get(356072),
				StringTable.Get(178654),
				StringTable.Get(9968),
				StringTable.Get(438848),
				StringTable.Get(439016),
				StringTable.Get(439086),
				StringTable.Get(439156),
				StringTable.Get(439226),
				StringTable.Get(439296),
				StringTable.Get(439366),
				StringTable.Get(439436),
				StringTable.Get(439506),
				StringTable.Get(439576),
				StringTable.Get(439646),
				StringTable.Get(370212),
				StringTable.Get(439716),
				StringTable.Get(439792),
				StringTable.Get(439868),
				StringTable.Get(439926),
				StringTable.Get(356946),
				StringTable.Get(356992),
				StringTable.Get(357042),
				StringTable.Get(357092),
				StringTable.Get(370334),
				StringTable.Get(439998),
				StringTable.Get(357208),
				StringTable.Get(11928),
				StringTable.Get(440060),
				StringTable.Get(440158),
				StringTable.Get(440344),
				StringTable.Get(440428),
				StringTable.Get(440492),
				StringTable.Get(440590),
				StringTable.Get(440670),
				StringTable.Get(440740),
				StringTable.Get(440768),
				StringTable.Get(440872),
				StringTable.Get(440924),
				StringTable.Get(440952),
				StringTable.Get(441110),
				StringTable.Get(441144),
				StringTable.Get(441234),
				StringTable.Get(441292),
				StringTable.Get(441326),
				StringTable.Get(441414),
				StringTable.Get(441490),
				StringTable.Get(441564),
				StringTable.Get(440740),
				StringTable.Get(441640),
				StringTable.Get(440924),
				StringTable.Get(441758),
				StringTable.Get(441936),
				StringTable.Get(442050),
				StringTable.Get(440740),
				StringTable.Get(442126),
				StringTable.Get(440924),
				StringTable.Get(442198),
				StringTable.Get(442278),
				StringTable.Get(440740),
				StringTable.Get(442356),
				StringTable.Get(440924),
				"",
				StringTable.Get(442430),
				StringTable.Get(442522),
				StringTable.Get(440740),
				StringTable.Get(442600),
				StringTable.Get(440924),
				StringTable.Get(442682),
				StringTable.Get(440740),
				StringTable.Get(442770),
				StringTable.Get(440924),
				StringTable.Get(442852),
				StringTable.Get(440740),
				StringTable.Get(442886),
				StringTable.Get(440924),
				StringTable.Get(443022),
				StringTable.Get(363330),
				StringTable.Get(443124),
				StringTable.Get(443246),
				StringTable.Get(443368),
				StringTable.Get(443490),
				StringTable.Get(443612),
				StringTable.Get(443734),
				"",
				StringTable.Get(440060),
				StringTable.Get(443868),
				StringTable.Get(444030),
				"",
				StringTable.Get(444082),
				StringTable.Get(444148),
				StringTable.Get(444196),
				StringTable.Get(440740),
				StringTable.Get(440768),
				StringTable.Get(440872),
				StringTable.Get(440924),
				StringTable.Get(440952),
				StringTable.Get(441110),
				StringTable.Get(441144),
				StringTable.Get(441234),
				StringTable.Get(441292),
				StringTable.Get(441326),
				StringTable.Get(441414),
				StringTable.Get(441490),
				StringTable.Get(441564),
				StringTable.Get(440740),
				StringTable.Get(441640),
				StringTable.Get(440924),
				StringTable.Get(441758),
				StringTable.Get(441936),
				StringTable.Get(442050),
				StringTable.Get(440740),
				StringTable.Get(442126),
				StringTable.Get(440924),
				"",
				StringTable.Get(442198),
				StringTable.Get(442278),
				StringTable.Get(440740),
				StringTable.Get(442356),
				StringTable.Get(440924),
				"",
				StringTable.Get(444286),
				StringTable.Get(444416),
				StringTable.Get(441110),
				StringTable.Get(442600),
				StringTable.Get(441292),
				StringTable.Get(444500),
				StringTable.Get(441110),
				StringTable.Get(442770),
				StringTable.Get(441292),
				StringTable.Get(444594),
				StringTable.Get(441110),
				StringTable.Get(442886),
				StringTable.Get(441292),
				StringTable.Get(444634),
				StringTable.Get(444704),
				StringTable.Get(444830),
				StringTable.Get(444952),
				StringTable.Get(445074),
				StringTable.Get(445196),
				StringTable.Get(445318),
				StringTable.Get(445440),
				StringTable.Get(445616),
				StringTable.Get(445670),
				StringTable.Get(445728),
				StringTable.Get(445776),
				StringTable.Get(445826),
				StringTable.Get(445906),
				StringTable.Get(445992),
				StringTable.Get(446056),
				StringTable.Get(367208),
				StringTable.Get(367262),
				StringTable.Get(371660),
				StringTable.Get(446082),
				StringTable.Get(359494),
				StringTable.Get(12044),
				StringTable.Get(367390),
				StringTable.Get(359674),
				StringTable.Get(165884)
			});
		}

		/// <summary>
		/// Builds the first-option source in the same way as the second. Several of its entries are
		/// the same table entries used in the other builder, while others differ between the two
		/// precisions.
		/// </summary>
		private static string BuildDefaultPrecisionSource()
		{
			// Entries are passed in order to ArrayListToString. The empty strings stay as distinct
			// items, and repeated entries must stay where they are.
			return BaseAlgorithm.ArrayListToString(new ArrayList
			{
				StringTable.Get(446144),
				StringTable.Get(446258),
				StringTable.Get(359884),
				StringTable.Get(359982),
				StringTable.Get(360094),
				StringTable.Get(360206),
				StringTable.Get(360292),
				StringTable.Get(446338),
				StringTable.Get(446508),
				StringTable.Get(360482),
				StringTable.Get(360544),
				StringTable.Get(446602),
				StringTable.Get(360600),
				StringTable.Get(360742),
				StringTable.Get(360888),
				StringTable.Get(361088),
				StringTable.Get(361202),
				StringTable.Get(361318),
				StringTable.Get(118922),
				StringTable.Get(375262),
				StringTable.Get(361518),
				StringTable.Get(446634),
				StringTable.Get(361940),
				StringTable.Get(362014),
				StringTable.Get(362090),
				StringTable.Get(165362),
				StringTable.Get(446890),
				StringTable.Get(447030),
				StringTable.Get(447092),
				StringTable.Get(447154),
				StringTable.Get(447216),
				StringTable.Get(447278),
				StringTable.Get(447340),
				StringTable.Get(447402),
				StringTable.Get(447464),
				StringTable.Get(447526),
				StringTable.Get(447588),
				StringTable.Get(372606),
				StringTable.Get(447650),
				StringTable.Get(447718),
				StringTable.Get(447786),
				StringTable.Get(447836),
				StringTable.Get(362896),
				StringTable.Get(362940),
				StringTable.Get(362988),
				StringTable.Get(363036),
				StringTable.Get(372712),
				StringTable.Get(447900),
				StringTable.Get(363142),
				StringTable.Get(11928),
				StringTable.Get(440060),
				StringTable.Get(440158),
				StringTable.Get(440344),
				StringTable.Get(440428),
				StringTable.Get(440492),
				StringTable.Get(440590),
				StringTable.Get(440670),
				StringTable.Get(440740),
				StringTable.Get(447954),
				StringTable.Get(440872),
				StringTable.Get(440924),
				StringTable.Get(448058),
				StringTable.Get(441110),
				StringTable.Get(441144),
				StringTable.Get(441234),
				StringTable.Get(441292),
				StringTable.Get(448176),
				StringTable.Get(448244),
				StringTable.Get(441490),
				StringTable.Get(441564),
				StringTable.Get(440740),
				StringTable.Get(441640),
				StringTable.Get(440924),
				StringTable.Get(448300),
				StringTable.Get(441936),
				StringTable.Get(448478),
				StringTable.Get(440740),
				StringTable.Get(448554),
				StringTable.Get(440924),
				StringTable.Get(442198),
				StringTable.Get(448626),
				StringTable.Get(440740),
				StringTable.Get(448704),
				StringTable.Get(440924),
				StringTable.Get(442522),
				StringTable.Get(440740),
				StringTable.Get(448778),
				StringTable.Get(440924),
				StringTable.Get(442682),
				StringTable.Get(440740),
				StringTable.Get(448860),
				StringTable.Get(440924),
				StringTable.Get(442852),
				StringTable.Get(440740),
				StringTable.Get(442886),
				StringTable.Get(440924),
				StringTable.Get(363330),
				StringTable.Get(363452),
				StringTable.Get(363554),
				StringTable.Get(363656),
				StringTable.Get(363758),
				StringTable.Get(363860),
				StringTable.Get(363962),
				"",
				StringTable.Get(448942),
				StringTable.Get(448996),
				StringTable.Get(449146),
				StringTable.Get(440428),
				StringTable.Get(449186),
				StringTable.Get(449240),
				StringTable.Get(440670),
				StringTable.Get(440740),
				StringTable.Get(447954),
				StringTable.Get(440872),
				StringTable.Get(440924),
				StringTable.Get(448058),
				StringTable.Get(441110),
				StringTable.Get(441144),
				StringTable.Get(441234),
				StringTable.Get(441292),
				StringTable.Get(448176),
				StringTable.Get(448244),
				StringTable.Get(441490),
				StringTable.Get(441564),
				StringTable.Get(440740),
				StringTable.Get(441640),
				StringTable.Get(440924),
				StringTable.Get(448300),
				StringTable.Get(441936),
				StringTable.Get(448478),
				StringTable.Get(440740),
				StringTable.Get(448554),
				StringTable.Get(440924),
				StringTable.Get(442198),
				StringTable.Get(448626),
				StringTable.Get(440740),
				StringTable.Get(448704),
				StringTable.Get(440924),
				StringTable.Get(449276),
				StringTable.Get(267146),
				StringTable.Get(448778),
				StringTable.Get(267796),
				StringTable.Get(449350),
				StringTable.Get(267146),
				StringTable.Get(448860),
				StringTable.Get(267796),
				StringTable.Get(346994),
				StringTable.Get(267146),
				StringTable.Get(442886),
				StringTable.Get(267796),
				StringTable.Get(364062),
				StringTable.Get(364176),
				StringTable.Get(364278),
				StringTable.Get(364380),
				StringTable.Get(364482),
				StringTable.Get(364584),
				StringTable.Get(364686),
				StringTable.Get(364806),
				StringTable.Get(364848),
				StringTable.Get(364894),
				StringTable.Get(364930),
				StringTable.Get(364968),
				StringTable.Get(365014),
				StringTable.Get(365066),
				StringTable.Get(12044),
				StringTable.Get(368760),
				StringTable.Get(368812),
				StringTable.Get(372770),
				StringTable.Get(449434),
				StringTable.Get(365282),
				StringTable.Get(10942),
				StringTable.Get(368930),
				StringTable.Get(365458),
				StringTable.Get(89894)
			});
		}
	}
}
