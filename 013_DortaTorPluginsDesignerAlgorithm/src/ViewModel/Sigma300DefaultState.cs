/*
 * Builds, once, a fixed syntax-highlighting description and exposes it through static getters: a
 * list of nested lexer states, one whitespace token definition, and an ordered list of pattern
 * definitions. Every name and pattern string comes from StringTable by numeric id, so the text
 * lives there, not here. The static constructor fills all three fields before any member is first
 * used. The getters then hand back the same collection instances every time, so a change a caller
 * makes to one of them is seen by every other caller.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public static class Sigma300DefaultState
	{
		/// <summary>
		/// Nested state objects, in the order the static constructor adds them; ChildState returns
		/// this same instance.
		/// </summary>
		static readonly System.Collections.Generic.ICollection<ISyntaxTokenState> stateInfo;

		/// <summary>
		/// Single whitespace definition, made from two StringTable strings and an empty third
		/// argument.
		/// </summary>
		static readonly SyntaxTokenDefinition whiteSpace;

		/// <summary>
		/// Ordered list of token definitions. A name can occur in many entries, and the same
		/// pattern string can appear under more than one name.
		/// </summary>
		static readonly System.Collections.Generic.ICollection<SyntaxTokenDefinition> patternGroups;

		/// <summary>
		/// Gets the collection of state simple objects that define the default sigma300 state.
		/// </summary>
		public static System.Collections.Generic.ICollection<ISyntaxTokenState> ChildState
		{
			get { return stateInfo; }
		}

		/// <summary>
		/// Gets the white space description.
		/// </summary>
		public static SyntaxTokenDefinition WhiteSpaceToken
		{
			get { return whiteSpace; }
		}

		/// <summary>
		/// Gets the collection of supported keywords from the SigmaStudio language.
		/// </summary>
		public static System.Collections.Generic.ICollection<SyntaxTokenDefinition> PatternGroups
		{
			get { return patternGroups; }
		}

		public static string Name
		{
			// Looked up on each call rather than cached, so it reflects whatever StringTable
			// returns at that moment.
			get { return StringTable.Get(6888); }
		}

		/// <summary>
		/// Adds one definition per pattern id, in argument order, and all of them share the name
		/// from nameId and the same flag. With no pattern ids nothing is added. The name is fetched
		/// again for each entry.
		/// </summary>
		static void AddPatterns(System.Collections.Generic.ICollection<SyntaxTokenDefinition> target, int nameId, bool flag, params int[] patternIds)
		{
			foreach (int patternId in patternIds)
			{
				target.Add(new SyntaxTokenDefinition(StringTable.Get(nameId), StringTable.Get(patternId), flag));
			}
		}

		/// <summary>
		/// C# runs this once, before the first access to any member of the class. If a StringTable
		/// lookup throws here, the type fails to initialize and later uses of it throw as well.
		/// </summary>
		static Sigma300DefaultState()
		{
			// Nested lexer states, built once by the static constructor. The getters never rebuild
			// them, so every editor shares these same instances. The directive states that start
			// with # come before the comment state, which opens at any #.
			stateInfo = new System.Collections.ObjectModel.Collection<ISyntaxTokenState>()
			{
				new Sigma300MultiLineCommentState(),
				new Sigma300PreProcessorDirectiveState(),
				new Sigma300PreProcessorDirectiveState3(),
				new Sigma300CommentState(),
				new Sigma300TableState(),
				new Sigma300PreProcessorDirectiveState1(),
				new Sigma300PreProcessorDirectiveState4()
			};

			// Uses the overload with a string third argument, as do the direct Add calls below,
			// unlike AddPatterns, which passes a bool.
			whiteSpace = new SyntaxTokenDefinition(StringTable.Get(6916), StringTable.Get(6950), string.Empty);

			// Collection keeps insertion order, so the order of the calls below is the order
			// callers see when they enumerate PatternGroups.
			patternGroups = new System.Collections.ObjectModel.Collection<SyntaxTokenDefinition>();

			// The only entry added ahead of the AddPatterns groups; it goes in directly with an
			// empty string third argument.
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(6974), StringTable.Get(7016), string.Empty));
			AddPatterns(patternGroups, 7044, false, 7102);
			AddPatterns(patternGroups, 7108, false, 7168);
			AddPatterns(patternGroups, 7174, false, 7230);
			AddPatterns(patternGroups, 7236, false, 7294);
			AddPatterns(patternGroups, 7300, false, 7358);
			AddPatterns(patternGroups, 7364, false, 7424);
			// Example: ten pattern ids here yield ten consecutive entries, all carrying the name
			// for id 7430 and the flag false.
			AddPatterns(patternGroups, 7430, false,
				7462, 7490, 7508, 7526, 7544, 7560, 7578, 7594, 7612, 7626);
			AddPatterns(patternGroups, 7642, false,
				7680, 7696, 7714, 7728, 7740, 7750, 7762, 7772, 7782, 7792,
				7800, 7812, 7834, 7846, 7864, 7872, 7886, 7900, 7908, 7918,
				7928, 7940, 7948, 7956, 7970, 7982, 7994, 8004, 8014, 8024,
				8036, 8050, 8064, 8082);
			// Start of the entries that pass true as the flag; every group from here through the
			// 12858 group uses true.
			AddPatterns(patternGroups, 8098, true,
				8132, 8142, 8152, 8160, 8168, 8176, 8186, 8196, 8206, 8216,
				8224, 8232, 8240, 8248, 8258, 8268, 8280, 8292, 8304, 8316,
				8324, 8336, 8348, 8360, 8372, 8380, 8392, 8404, 8416, 8428,
				8436, 8448, 8460, 8472, 8484, 8492, 8504, 8516, 8528, 8540,
				8548, 8560, 8572, 8584, 8596, 8604, 8616, 8628, 8640, 8652,
				8660, 8672, 8684, 8696, 8708, 8716, 8728, 8740, 8752, 8764,
				8772, 8784, 8796, 8808, 8820, 8828, 8842, 8856, 8870, 8884,
				8894, 8908, 8922, 8936, 8950, 8960, 8974, 8988, 9002, 9016,
				9026, 9040, 9054, 9068, 9082, 9092, 9106, 9120, 9134, 9148,
				9158, 9172, 9186, 9200, 9214, 9224, 9232, 9240, 9250, 9258,
				9266, 9276, 9284, 9292, 9302, 9310, 9318, 9328, 9336, 9344,
				9354, 9362, 9370, 9380, 9388, 9396, 9406, 9414, 9422, 9432,
				9446, 9460, 9476, 9488, 9500, 9512, 9524, 9536, 9548, 9560,
				9572, 9586, 9594, 9602, 9612, 9626, 9640, 9656, 9668, 9680,
				9692, 9704, 9716, 9728, 9740, 9752, 9766, 9774, 9782, 9792,
				9806, 9820, 9836, 9848, 9860, 9872, 9884, 9896, 9908, 9920,
				9932, 9946, 9954, 9962, 9972, 9986, 10000, 10016, 10028, 10040,
				10052, 10064, 10076, 10088, 10100, 10112, 10126, 10134, 10142, 10152,
				10166, 10180, 10196, 10208, 10220, 10232, 10244, 10256, 10268, 10280,
				10292, 10306, 10314, 10322, 10332, 10346, 10360, 10376, 10388, 10400,
				10412, 10424, 10436, 10448, 10460, 10472, 10486, 10494, 10502, 10512,
				10526, 10540, 10556, 10568, 10580, 10592, 10604, 10616, 10628, 10640,
				10652, 10666, 10674, 10682, 10692, 10706, 10720, 10736, 10748, 10760,
				10772, 10784, 10796, 10808, 10820, 10832, 10846, 10854, 10862);
			AddPatterns(patternGroups, 10872, true, 10904);
			AddPatterns(patternGroups, 10930, true, 10970);
			AddPatterns(patternGroups, 11006, true, 11038);
			AddPatterns(patternGroups, 11064, true, 11098);
			AddPatterns(patternGroups, 11122, true, 11156);
			AddPatterns(patternGroups, 11184, true, 11208);
			AddPatterns(patternGroups, 11224, true, 11258);
			AddPatterns(patternGroups, 11286, true, 11328);
			AddPatterns(patternGroups, 11366, true, 11400);
			AddPatterns(patternGroups, 11428, true, 11464);
			AddPatterns(patternGroups, 11490, true, 11526);
			AddPatterns(patternGroups, 11556, true, 11582);
			AddPatterns(patternGroups, 11600, true, 11624);
			AddPatterns(patternGroups, 11648, true, 11670);
			AddPatterns(patternGroups, 11684, true, 11718);
			AddPatterns(patternGroups, 11744, true, 11784);
			AddPatterns(patternGroups, 11810, true, 11842);
			AddPatterns(patternGroups, 11858, true, 11882);
			// Name id 4244 is used again two calls later, with the 12028 group in between. Entries
			// with this name are therefore not contiguous in the list.
			AddPatterns(patternGroups, 4244, true, 11914, 11940, 11966, 11996);
			AddPatterns(patternGroups, 12028, true, 12050);
			AddPatterns(patternGroups, 4244, true, 12082);
			AddPatterns(patternGroups, 12106, true,
				12118, 12138, 12156, 12174, 12192, 12210, 12228, 12250, 12272, 12296,
				12320, 12346, 12374, 12398, 12422, 12446, 12470, 12494, 12520, 12548,
				12576, 12604, 12632, 12660, 12690);
			AddPatterns(patternGroups, 12706, true, 12734);
			AddPatterns(patternGroups, 12752, true, 12790);
			AddPatterns(patternGroups, 12818, true, 12844);
			AddPatterns(patternGroups, 12858, true, 12880);
			// The ids 8248 and 8258 also appear in the 8098 group, so those two pattern strings
			// end up in the list twice, once under each name.
			AddPatterns(patternGroups, 12900, false,
				12936, 12958, 12980, 13002, 13024, 13046, 13068, 13090, 13112, 13136,
				13160, 13184, 13208, 13232, 13256, 13280, 13304, 13328, 13352, 13376,
				13400, 13424, 13448, 13472, 13494, 13516, 13538, 13560, 13582, 13604,
				13626, 13648, 13670, 13692, 13714, 13736, 13758, 13780, 13802, 13824,
				13846, 13870, 13894, 13918, 13942, 13966, 13990, 14014, 14038, 14062,
				14086, 14110, 14134, 14158, 14182, 14206, 14228, 14250, 14272, 14294,
				14316, 14338, 14360, 14382, 8248, 8258, 14404, 14416, 14426, 14440,
				14454, 14468, 14484, 14506, 14514, 14526, 14540, 14558, 14576);
			AddPatterns(patternGroups, 14596, false,
				14626, 14636, 14646, 14654, 14662, 14668, 14674, 14682, 14690, 14698,
				14706, 14714, 14722, 14730, 14744, 14750, 14756, 14762, 14768, 14774,
				14798, 14806, 14822, 14830, 14838, 14852, 14858, 14864, 14870, 14892,
				14914, 14934, 14954, 14968, 14980, 14994, 15006);
			// Four ids give four entries with the name for 15012. Id 2778 lies well outside the
			// surrounding range but is looked up the same way.
			AddPatterns(patternGroups, 15012, false, 15048, 2778, 15054, 15060);
			// The final seven entries are added one by one with an empty string third argument,
			// each after every AddPatterns group.
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(15066), StringTable.Get(15096), string.Empty));
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(15122), StringTable.Get(15156), string.Empty));
			// Reuses name id 7430, the name of the ten-pattern group above, with a different
			// pattern and the string overload.
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(7430), StringTable.Get(15200), string.Empty));
			// Two consecutive entries share name id 15246 but have different pattern ids.
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(15246), StringTable.Get(15280), string.Empty));
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(15246), StringTable.Get(15352), string.Empty));
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(15406), StringTable.Get(15446), string.Empty));
			patternGroups.Add(new SyntaxTokenDefinition(StringTable.Get(15510), StringTable.Get(15556), string.Empty));
		}
	}

}
