/*
 * Builds the view model's register-group table. The outer keys are strings returned by
 * EncryptedStrings.Decode, and the inner Dictionary<string, int> tables come from the
 * CreateRegisterGroup001 to CreateRegisterGroup191 methods of this partial class.
 * InitializeRegisterGroups makes a fresh outer dictionary and stores it in the shared
 * registerGroups field. It then adds 191 entries, one per factory, in factory-number order. A
 * lookup by group name finds these tables only after this method has run, and each call decodes
 * every key and runs every factory again.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Takes no input and returns nothing; its only effect is the new value of registerGroups.
		/// Each call replaces the field's reference, so entries added elsewhere to an earlier table
		/// do not carry over. The field is assigned before any Add. An exception from Decode, a
		/// factory or Add therefore leaves registerGroups holding a partly filled dictionary with
		/// only the groups added before the failure.
		/// </summary>
		private void InitializeRegisterGroups()
		{
			// No comparer is passed, so string keys use the default comparer: exact,
			// case-sensitive, ordinal text. A lookup name that differs from a decoded key only in
			// letter case is not found.
			this.registerGroups = new Dictionary<string, Dictionary<string, int>>();
			// C# evaluates arguments left to right, so Decode runs before the factory, and a
			// throwing Decode means that factory is never called. Unlike the indexer, Add throws
			// ArgumentException when the key is already present. Every decoded string in this list
			// must therefore differ from all the others, or initialization stops at the duplicate.
			// A null key throws ArgumentNullException. The stored value is the reference the
			// factory returns, so changes made through either reference show through the other.
			this.registerGroups.Add(EncryptedStrings.Decode(167518), this.CreateRegisterGroup001());
			this.registerGroups.Add(EncryptedStrings.Decode(167562), this.CreateRegisterGroup002());
			this.registerGroups.Add(EncryptedStrings.Decode(167606), this.CreateRegisterGroup003());
			this.registerGroups.Add(EncryptedStrings.Decode(167650), this.CreateRegisterGroup004());
			this.registerGroups.Add(EncryptedStrings.Decode(167694), this.CreateRegisterGroup005());
			this.registerGroups.Add(EncryptedStrings.Decode(167738), this.CreateRegisterGroup006());
			this.registerGroups.Add(EncryptedStrings.Decode(167782), this.CreateRegisterGroup007());
			this.registerGroups.Add(EncryptedStrings.Decode(167826), this.CreateRegisterGroup008());
			this.registerGroups.Add(EncryptedStrings.Decode(167870), this.CreateRegisterGroup009());
			this.registerGroups.Add(EncryptedStrings.Decode(167918), this.CreateRegisterGroup010());
			this.registerGroups.Add(EncryptedStrings.Decode(167970), this.CreateRegisterGroup011());
			this.registerGroups.Add(EncryptedStrings.Decode(168022), this.CreateRegisterGroup012());
			this.registerGroups.Add(EncryptedStrings.Decode(168066), this.CreateRegisterGroup013());
			this.registerGroups.Add(EncryptedStrings.Decode(168110), this.CreateRegisterGroup014());
			this.registerGroups.Add(EncryptedStrings.Decode(168154), this.CreateRegisterGroup015());
			this.registerGroups.Add(EncryptedStrings.Decode(168198), this.CreateRegisterGroup016());
			this.registerGroups.Add(EncryptedStrings.Decode(168242), this.CreateRegisterGroup017());
			this.registerGroups.Add(EncryptedStrings.Decode(168286), this.CreateRegisterGroup018());
			this.registerGroups.Add(EncryptedStrings.Decode(168330), this.CreateRegisterGroup019());
			// From here on, the Decode arguments no longer rise with the factory number. A key is
			// tied to its table only by sharing a line with the factory call. Moving an argument
			// to another line therefore makes that name point at a different group.
			this.registerGroups.Add(EncryptedStrings.Decode(31358), this.CreateRegisterGroup020());
			this.registerGroups.Add(EncryptedStrings.Decode(7952), this.CreateRegisterGroup021());
			this.registerGroups.Add(EncryptedStrings.Decode(31678), this.CreateRegisterGroup022());
			this.registerGroups.Add(EncryptedStrings.Decode(31838), this.CreateRegisterGroup023());
			this.registerGroups.Add(EncryptedStrings.Decode(8396), this.CreateRegisterGroup024());
			this.registerGroups.Add(EncryptedStrings.Decode(8454), this.CreateRegisterGroup025());
			this.registerGroups.Add(EncryptedStrings.Decode(8504), this.CreateRegisterGroup026());
			this.registerGroups.Add(EncryptedStrings.Decode(33776), this.CreateRegisterGroup027());
			this.registerGroups.Add(EncryptedStrings.Decode(34206), this.CreateRegisterGroup028());
			this.registerGroups.Add(EncryptedStrings.Decode(9672), this.CreateRegisterGroup029());
			this.registerGroups.Add(EncryptedStrings.Decode(9596), this.CreateRegisterGroup030());
			this.registerGroups.Add(EncryptedStrings.Decode(34660), this.CreateRegisterGroup031());
			this.registerGroups.Add(EncryptedStrings.Decode(34914), this.CreateRegisterGroup032());
			this.registerGroups.Add(EncryptedStrings.Decode(35168), this.CreateRegisterGroup033());
			this.registerGroups.Add(EncryptedStrings.Decode(35422), this.CreateRegisterGroup034());
			this.registerGroups.Add(EncryptedStrings.Decode(35676), this.CreateRegisterGroup035());
			this.registerGroups.Add(EncryptedStrings.Decode(35930), this.CreateRegisterGroup036());
			this.registerGroups.Add(EncryptedStrings.Decode(36184), this.CreateRegisterGroup037());
			this.registerGroups.Add(EncryptedStrings.Decode(36438), this.CreateRegisterGroup038());
			this.registerGroups.Add(EncryptedStrings.Decode(36656), this.CreateRegisterGroup039());
			this.registerGroups.Add(EncryptedStrings.Decode(36874), this.CreateRegisterGroup040());
			this.registerGroups.Add(EncryptedStrings.Decode(37104), this.CreateRegisterGroup041());
			// These arguments sit well below the surrounding values and are not in ascending
			// order. The code puts only one rule on them: each must decode to a string that no
			// other line in this method produces.
			this.registerGroups.Add(EncryptedStrings.Decode(9784), this.CreateRegisterGroup042());
			this.registerGroups.Add(EncryptedStrings.Decode(9864), this.CreateRegisterGroup043());
			this.registerGroups.Add(EncryptedStrings.Decode(9920), this.CreateRegisterGroup044());
			this.registerGroups.Add(EncryptedStrings.Decode(9988), this.CreateRegisterGroup045());
			this.registerGroups.Add(EncryptedStrings.Decode(9730), this.CreateRegisterGroup046());
			this.registerGroups.Add(EncryptedStrings.Decode(9546), this.CreateRegisterGroup047());
			this.registerGroups.Add(EncryptedStrings.Decode(38096), this.CreateRegisterGroup048());
			this.registerGroups.Add(EncryptedStrings.Decode(38268), this.CreateRegisterGroup049());
			this.registerGroups.Add(EncryptedStrings.Decode(38446), this.CreateRegisterGroup050());
			this.registerGroups.Add(EncryptedStrings.Decode(38642), this.CreateRegisterGroup051());
			this.registerGroups.Add(EncryptedStrings.Decode(38802), this.CreateRegisterGroup052());
			this.registerGroups.Add(EncryptedStrings.Decode(38962), this.CreateRegisterGroup053());
			this.registerGroups.Add(EncryptedStrings.Decode(39122), this.CreateRegisterGroup054());
			this.registerGroups.Add(EncryptedStrings.Decode(39282), this.CreateRegisterGroup055());
			this.registerGroups.Add(EncryptedStrings.Decode(39442), this.CreateRegisterGroup056());
			this.registerGroups.Add(EncryptedStrings.Decode(39602), this.CreateRegisterGroup057());
			this.registerGroups.Add(EncryptedStrings.Decode(39762), this.CreateRegisterGroup058());
			this.registerGroups.Add(EncryptedStrings.Decode(39922), this.CreateRegisterGroup059());
			this.registerGroups.Add(EncryptedStrings.Decode(40060), this.CreateRegisterGroup060());
			this.registerGroups.Add(EncryptedStrings.Decode(40198), this.CreateRegisterGroup061());
			this.registerGroups.Add(EncryptedStrings.Decode(40348), this.CreateRegisterGroup062());
			// To add a group, insert another Add with a new distinct key and its factory. Its
			// position among these lines changes only the order in which the calls run, not how a
			// lookup by key behaves. Dictionary<TKey,TValue> does not specify an enumeration
			// order, so code that walks registerGroups should not treat this call order as a
			// guaranteed listing order.
			this.registerGroups.Add(EncryptedStrings.Decode(8888), this.CreateRegisterGroup063());
			this.registerGroups.Add(EncryptedStrings.Decode(9472), this.CreateRegisterGroup064());
			this.registerGroups.Add(EncryptedStrings.Decode(43336), this.CreateRegisterGroup065());
			this.registerGroups.Add(EncryptedStrings.Decode(43456), this.CreateRegisterGroup066());
			this.registerGroups.Add(EncryptedStrings.Decode(43606), this.CreateRegisterGroup067());
			this.registerGroups.Add(EncryptedStrings.Decode(43764), this.CreateRegisterGroup068());
			this.registerGroups.Add(EncryptedStrings.Decode(44222), this.CreateRegisterGroup069());
			this.registerGroups.Add(EncryptedStrings.Decode(44316), this.CreateRegisterGroup070());
			this.registerGroups.Add(EncryptedStrings.Decode(44418), this.CreateRegisterGroup071());
			this.registerGroups.Add(EncryptedStrings.Decode(44516), this.CreateRegisterGroup072());
			// Factories 073 to 086 and 087 to 100 take their arguments from two interleaved runs.
			// For example, 073 uses 24414 and 087 uses 24470, and the next pair is 24566 and
			// 24622. An entry inserted into either run must still decode to a key distinct from
			// both.
			this.registerGroups.Add(EncryptedStrings.Decode(24414), this.CreateRegisterGroup073());
			this.registerGroups.Add(EncryptedStrings.Decode(24566), this.CreateRegisterGroup074());
			this.registerGroups.Add(EncryptedStrings.Decode(24718), this.CreateRegisterGroup075());
			this.registerGroups.Add(EncryptedStrings.Decode(24870), this.CreateRegisterGroup076());
			this.registerGroups.Add(EncryptedStrings.Decode(25022), this.CreateRegisterGroup077());
			this.registerGroups.Add(EncryptedStrings.Decode(25174), this.CreateRegisterGroup078());
			this.registerGroups.Add(EncryptedStrings.Decode(25326), this.CreateRegisterGroup079());
			this.registerGroups.Add(EncryptedStrings.Decode(25478), this.CreateRegisterGroup080());
			this.registerGroups.Add(EncryptedStrings.Decode(25630), this.CreateRegisterGroup081());
			this.registerGroups.Add(EncryptedStrings.Decode(25782), this.CreateRegisterGroup082());
			this.registerGroups.Add(EncryptedStrings.Decode(25936), this.CreateRegisterGroup083());
			this.registerGroups.Add(EncryptedStrings.Decode(26094), this.CreateRegisterGroup084());
			this.registerGroups.Add(EncryptedStrings.Decode(26252), this.CreateRegisterGroup085());
			this.registerGroups.Add(EncryptedStrings.Decode(26410), this.CreateRegisterGroup086());
			// This line starts the second of the two interleaved runs. Its argument lies between
			// those of factories 073 and 074 rather than after 086. The pairing of argument and
			// factory on the same line is what decides which table this key reaches.
			this.registerGroups.Add(EncryptedStrings.Decode(24470), this.CreateRegisterGroup087());
			this.registerGroups.Add(EncryptedStrings.Decode(24622), this.CreateRegisterGroup088());
			this.registerGroups.Add(EncryptedStrings.Decode(24774), this.CreateRegisterGroup089());
			this.registerGroups.Add(EncryptedStrings.Decode(24926), this.CreateRegisterGroup090());
			this.registerGroups.Add(EncryptedStrings.Decode(25078), this.CreateRegisterGroup091());
			this.registerGroups.Add(EncryptedStrings.Decode(25230), this.CreateRegisterGroup092());
			this.registerGroups.Add(EncryptedStrings.Decode(25382), this.CreateRegisterGroup093());
			this.registerGroups.Add(EncryptedStrings.Decode(25534), this.CreateRegisterGroup094());
			this.registerGroups.Add(EncryptedStrings.Decode(25686), this.CreateRegisterGroup095());
			this.registerGroups.Add(EncryptedStrings.Decode(25838), this.CreateRegisterGroup096());
			this.registerGroups.Add(EncryptedStrings.Decode(25994), this.CreateRegisterGroup097());
			this.registerGroups.Add(EncryptedStrings.Decode(26152), this.CreateRegisterGroup098());
			this.registerGroups.Add(EncryptedStrings.Decode(26310), this.CreateRegisterGroup099());
			this.registerGroups.Add(EncryptedStrings.Decode(26468), this.CreateRegisterGroup100());
			// Factories 101 to 124 use a block of lower arguments. The arguments mostly rise with
			// the factory number here, but that order carries no meaning for lookups; only key
			// uniqueness is required.
			this.registerGroups.Add(EncryptedStrings.Decode(12736), this.CreateRegisterGroup101());
			this.registerGroups.Add(EncryptedStrings.Decode(12798), this.CreateRegisterGroup102());
			this.registerGroups.Add(EncryptedStrings.Decode(12860), this.CreateRegisterGroup103());
			this.registerGroups.Add(EncryptedStrings.Decode(12922), this.CreateRegisterGroup104());
			this.registerGroups.Add(EncryptedStrings.Decode(12984), this.CreateRegisterGroup105());
			this.registerGroups.Add(EncryptedStrings.Decode(13050), this.CreateRegisterGroup106());
			this.registerGroups.Add(EncryptedStrings.Decode(13116), this.CreateRegisterGroup107());
			this.registerGroups.Add(EncryptedStrings.Decode(13182), this.CreateRegisterGroup108());
			this.registerGroups.Add(EncryptedStrings.Decode(13248), this.CreateRegisterGroup109());
			this.registerGroups.Add(EncryptedStrings.Decode(13314), this.CreateRegisterGroup110());
			this.registerGroups.Add(EncryptedStrings.Decode(13380), this.CreateRegisterGroup111());
			this.registerGroups.Add(EncryptedStrings.Decode(13446), this.CreateRegisterGroup112());
			this.registerGroups.Add(EncryptedStrings.Decode(13512), this.CreateRegisterGroup113());
			this.registerGroups.Add(EncryptedStrings.Decode(13582), this.CreateRegisterGroup114());
			this.registerGroups.Add(EncryptedStrings.Decode(13652), this.CreateRegisterGroup115());
			this.registerGroups.Add(EncryptedStrings.Decode(13722), this.CreateRegisterGroup116());
			this.registerGroups.Add(EncryptedStrings.Decode(13792), this.CreateRegisterGroup117());
			this.registerGroups.Add(EncryptedStrings.Decode(13858), this.CreateRegisterGroup118());
			this.registerGroups.Add(EncryptedStrings.Decode(13924), this.CreateRegisterGroup119());
			this.registerGroups.Add(EncryptedStrings.Decode(13990), this.CreateRegisterGroup120());
			this.registerGroups.Add(EncryptedStrings.Decode(14056), this.CreateRegisterGroup121());
			this.registerGroups.Add(EncryptedStrings.Decode(14126), this.CreateRegisterGroup122());
			this.registerGroups.Add(EncryptedStrings.Decode(14196), this.CreateRegisterGroup123());
			this.registerGroups.Add(EncryptedStrings.Decode(14266), this.CreateRegisterGroup124());
			// Factory 125 takes an argument larger than those of factories 126 to 133, and 134 to
			// 136 are also out of sequence. These lines are still valid as written, because
			// nothing in the method depends on arguments being sorted.
			this.registerGroups.Add(EncryptedStrings.Decode(14824), this.CreateRegisterGroup125());
			this.registerGroups.Add(EncryptedStrings.Decode(14336), this.CreateRegisterGroup126());
			this.registerGroups.Add(EncryptedStrings.Decode(14400), this.CreateRegisterGroup127());
			this.registerGroups.Add(EncryptedStrings.Decode(14464), this.CreateRegisterGroup128());
			this.registerGroups.Add(EncryptedStrings.Decode(14504), this.CreateRegisterGroup129());
			this.registerGroups.Add(EncryptedStrings.Decode(14576), this.CreateRegisterGroup130());
			this.registerGroups.Add(EncryptedStrings.Decode(14648), this.CreateRegisterGroup131());
			this.registerGroups.Add(EncryptedStrings.Decode(14720), this.CreateRegisterGroup132());
			this.registerGroups.Add(EncryptedStrings.Decode(14768), this.CreateRegisterGroup133());
			this.registerGroups.Add(EncryptedStrings.Decode(14944), this.CreateRegisterGroup134());
			this.registerGroups.Add(EncryptedStrings.Decode(14988), this.CreateRegisterGroup135());
			this.registerGroups.Add(EncryptedStrings.Decode(14888), this.CreateRegisterGroup136());
			this.registerGroups.Add(EncryptedStrings.Decode(15032), this.CreateRegisterGroup137());
			this.registerGroups.Add(EncryptedStrings.Decode(15096), this.CreateRegisterGroup138());
			this.registerGroups.Add(EncryptedStrings.Decode(15160), this.CreateRegisterGroup139());
			this.registerGroups.Add(EncryptedStrings.Decode(15224), this.CreateRegisterGroup140());
			this.registerGroups.Add(EncryptedStrings.Decode(15290), this.CreateRegisterGroup141());
			this.registerGroups.Add(EncryptedStrings.Decode(15356), this.CreateRegisterGroup142());
			this.registerGroups.Add(EncryptedStrings.Decode(15414), this.CreateRegisterGroup143());
			this.registerGroups.Add(EncryptedStrings.Decode(15472), this.CreateRegisterGroup144());
			this.registerGroups.Add(EncryptedStrings.Decode(15530), this.CreateRegisterGroup145());
			this.registerGroups.Add(EncryptedStrings.Decode(15588), this.CreateRegisterGroup146());
			this.registerGroups.Add(EncryptedStrings.Decode(15644), this.CreateRegisterGroup147());
			this.registerGroups.Add(EncryptedStrings.Decode(15700), this.CreateRegisterGroup148());
			this.registerGroups.Add(EncryptedStrings.Decode(15756), this.CreateRegisterGroup149());
			this.registerGroups.Add(EncryptedStrings.Decode(15812), this.CreateRegisterGroup150());
			this.registerGroups.Add(EncryptedStrings.Decode(15868), this.CreateRegisterGroup151());
			this.registerGroups.Add(EncryptedStrings.Decode(15924), this.CreateRegisterGroup152());
			this.registerGroups.Add(EncryptedStrings.Decode(15976), this.CreateRegisterGroup153());
			this.registerGroups.Add(EncryptedStrings.Decode(16028), this.CreateRegisterGroup154());
			// Factories 155 to 186 form blocks of three high arguments followed by one low one.
			// Factory 158 below takes 11822, then 162 takes 11944, and so on in steps of 122 up to
			// 186 with 12676. Breaking this pattern has no effect by itself, as long as every key
			// stays distinct.
			this.registerGroups.Add(EncryptedStrings.Decode(146200), this.CreateRegisterGroup155());
			this.registerGroups.Add(EncryptedStrings.Decode(146356), this.CreateRegisterGroup156());
			this.registerGroups.Add(EncryptedStrings.Decode(146530), this.CreateRegisterGroup157());
			// This is the first of the low-argument entries placed after each group of three. Like
			// every line here, it fails the whole build if its decoded key matches one already
			// added, or if its factory throws.
			this.registerGroups.Add(EncryptedStrings.Decode(11822), this.CreateRegisterGroup158());
			this.registerGroups.Add(EncryptedStrings.Decode(147668), this.CreateRegisterGroup159());
			this.registerGroups.Add(EncryptedStrings.Decode(147810), this.CreateRegisterGroup160());
			this.registerGroups.Add(EncryptedStrings.Decode(147948), this.CreateRegisterGroup161());
			this.registerGroups.Add(EncryptedStrings.Decode(11944), this.CreateRegisterGroup162());
			this.registerGroups.Add(EncryptedStrings.Decode(148992), this.CreateRegisterGroup163());
			this.registerGroups.Add(EncryptedStrings.Decode(149134), this.CreateRegisterGroup164());
			this.registerGroups.Add(EncryptedStrings.Decode(149272), this.CreateRegisterGroup165());
			this.registerGroups.Add(EncryptedStrings.Decode(12066), this.CreateRegisterGroup166());
			this.registerGroups.Add(EncryptedStrings.Decode(150316), this.CreateRegisterGroup167());
			this.registerGroups.Add(EncryptedStrings.Decode(150458), this.CreateRegisterGroup168());
			this.registerGroups.Add(EncryptedStrings.Decode(150596), this.CreateRegisterGroup169());
			this.registerGroups.Add(EncryptedStrings.Decode(12188), this.CreateRegisterGroup170());
			this.registerGroups.Add(EncryptedStrings.Decode(151640), this.CreateRegisterGroup171());
			this.registerGroups.Add(EncryptedStrings.Decode(151782), this.CreateRegisterGroup172());
			this.registerGroups.Add(EncryptedStrings.Decode(151920), this.CreateRegisterGroup173());
			this.registerGroups.Add(EncryptedStrings.Decode(12310), this.CreateRegisterGroup174());
			this.registerGroups.Add(EncryptedStrings.Decode(152964), this.CreateRegisterGroup175());
			this.registerGroups.Add(EncryptedStrings.Decode(153106), this.CreateRegisterGroup176());
			this.registerGroups.Add(EncryptedStrings.Decode(153244), this.CreateRegisterGroup177());
			this.registerGroups.Add(EncryptedStrings.Decode(12432), this.CreateRegisterGroup178());
			this.registerGroups.Add(EncryptedStrings.Decode(154288), this.CreateRegisterGroup179());
			this.registerGroups.Add(EncryptedStrings.Decode(154430), this.CreateRegisterGroup180());
			this.registerGroups.Add(EncryptedStrings.Decode(154568), this.CreateRegisterGroup181());
			this.registerGroups.Add(EncryptedStrings.Decode(12554), this.CreateRegisterGroup182());
			this.registerGroups.Add(EncryptedStrings.Decode(155612), this.CreateRegisterGroup183());
			this.registerGroups.Add(EncryptedStrings.Decode(155754), this.CreateRegisterGroup184());
			this.registerGroups.Add(EncryptedStrings.Decode(155892), this.CreateRegisterGroup185());
			this.registerGroups.Add(EncryptedStrings.Decode(12676), this.CreateRegisterGroup186());
			// The last five entries, 187 to 191, return to the same high argument range used by
			// the first nineteen entries, factories 001 to 019. Keys drawn from both ends of the
			// list must still differ from one another and from every key in between.
			this.registerGroups.Add(EncryptedStrings.Decode(168374), this.CreateRegisterGroup187());
			this.registerGroups.Add(EncryptedStrings.Decode(168424), this.CreateRegisterGroup188());
			this.registerGroups.Add(EncryptedStrings.Decode(168480), this.CreateRegisterGroup189());
			this.registerGroups.Add(EncryptedStrings.Decode(168546), this.CreateRegisterGroup190());
			// Once this Add returns without an exception, the dictionary holds exactly 191
			// entries, one per factory. The method neither copies nor wraps the result, so later
			// code can still add, remove or change groups through registerGroups or through the
			// inner dictionaries.
			this.registerGroups.Add(EncryptedStrings.Decode(168612), this.CreateRegisterGroup191());
		}
	}
}
