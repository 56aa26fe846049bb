/*
 * Builds a two-level lookup table for the view model. The outer dictionary is keyed by strings
 * from ProtectedStrings.Get, and each value is a string-to-int map returned by the CreateFieldMap
 * method paired with that key. The single method runs straight through: it first replaces the
 * outer dictionary, then adds one entry per line in a fixed order. On every line the integer
 * passed to Get equals the numeric suffix of the factory beside it. Entries appear one at a time
 * while the method runs, so code elsewhere in the class has a complete table only after it
 * returns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
		// Methods
		private void InitializeRegisterFieldMaps()
		{
			// The outer dictionary is created with no comparer, so keys use default string
			// equality, which is ordinal and case-sensitive: a lookup must use exactly the string
			// Get produced. The new instance is assigned before any Add. A second call therefore
			// discards the earlier table completely. If any later line throws, the member is left
			// holding a partly filled table, not the old one.
			dictionary = new Dictionary<string, Dictionary<string, int>>();
			// Arguments are evaluated left to right, so Get runs before the factory; if Get
			// throws, that factory is never called and no later line runs. Add throws
			// ArgumentException when the key is already present and ArgumentNullException when it
			// is null. Every Get result here must therefore be non-null and distinct from all the
			// others, or construction stops at that line. Keep each new entry's Get argument equal
			// to its factory's suffix, as every line here does, so the pairing stays checkable by
			// eye.
			dictionary.Add(ProtectedStrings.Get(167518), this.CreateFieldMap167518());
			dictionary.Add(ProtectedStrings.Get(167562), this.CreateFieldMap167562());
			dictionary.Add(ProtectedStrings.Get(167606), this.CreateFieldMap167606());
			dictionary.Add(ProtectedStrings.Get(167650), this.CreateFieldMap167650());
			dictionary.Add(ProtectedStrings.Get(167694), this.CreateFieldMap167694());
			dictionary.Add(ProtectedStrings.Get(167738), this.CreateFieldMap167738());
			dictionary.Add(ProtectedStrings.Get(167782), this.CreateFieldMap167782());
			dictionary.Add(ProtectedStrings.Get(167826), this.CreateFieldMap167826());
			dictionary.Add(ProtectedStrings.Get(167870), this.CreateFieldMap167870());
			dictionary.Add(ProtectedStrings.Get(167918), this.CreateFieldMap167918());
			dictionary.Add(ProtectedStrings.Get(167970), this.CreateFieldMap167970());
			dictionary.Add(ProtectedStrings.Get(168022), this.CreateFieldMap168022());
			dictionary.Add(ProtectedStrings.Get(168066), this.CreateFieldMap168066());
			dictionary.Add(ProtectedStrings.Get(168110), this.CreateFieldMap168110());
			dictionary.Add(ProtectedStrings.Get(168154), this.CreateFieldMap168154());
			dictionary.Add(ProtectedStrings.Get(168198), this.CreateFieldMap168198());
			dictionary.Add(ProtectedStrings.Get(168242), this.CreateFieldMap168242());
			dictionary.Add(ProtectedStrings.Get(168286), this.CreateFieldMap168286());
			dictionary.Add(ProtectedStrings.Get(168330), this.CreateFieldMap168330());
			// Numeric order of the arguments plays no part in lookups, because a Dictionary finds
			// entries by hashing the key string. So 260250 following 168330 changes nothing about
			// how either entry is retrieved. Line order only decides the order in which factories
			// run and which line fails first if something throws.
			dictionary.Add(ProtectedStrings.Get(260250), this.CreateFieldMap260250());
			dictionary.Add(ProtectedStrings.Get(31358), this.CreateFieldMap31358());
			// Small and large arguments are mixed freely from here on (7952 follows 31358). The
			// integers are only passed through to Get and are never compared or combined in this
			// method, so as far as this code is concerned they need not fall in any range.
			dictionary.Add(ProtectedStrings.Get(7952), this.CreateFieldMap7952());
			dictionary.Add(ProtectedStrings.Get(31678), this.CreateFieldMap31678());
			dictionary.Add(ProtectedStrings.Get(31838), this.CreateFieldMap31838());
			dictionary.Add(ProtectedStrings.Get(8396), this.CreateFieldMap8396());
			dictionary.Add(ProtectedStrings.Get(8454), this.CreateFieldMap8454());
			dictionary.Add(ProtectedStrings.Get(8504), this.CreateFieldMap8504());
			dictionary.Add(ProtectedStrings.Get(9672), this.CreateFieldMap9672());
			dictionary.Add(ProtectedStrings.Get(9596), this.CreateFieldMap9596());
			dictionary.Add(ProtectedStrings.Get(34660), this.CreateFieldMap34660());
			dictionary.Add(ProtectedStrings.Get(34914), this.CreateFieldMap34914());
			dictionary.Add(ProtectedStrings.Get(35168), this.CreateFieldMap35168());
			dictionary.Add(ProtectedStrings.Get(35422), this.CreateFieldMap35422());
			dictionary.Add(ProtectedStrings.Get(35676), this.CreateFieldMap35676());
			dictionary.Add(ProtectedStrings.Get(35930), this.CreateFieldMap35930());
			dictionary.Add(ProtectedStrings.Get(36184), this.CreateFieldMap36184());
			dictionary.Add(ProtectedStrings.Get(36438), this.CreateFieldMap36438());
			dictionary.Add(ProtectedStrings.Get(36656), this.CreateFieldMap36656());
			dictionary.Add(ProtectedStrings.Get(36874), this.CreateFieldMap36874());
			dictionary.Add(ProtectedStrings.Get(37104), this.CreateFieldMap37104());
			dictionary.Add(ProtectedStrings.Get(9784), this.CreateFieldMap9784());
			dictionary.Add(ProtectedStrings.Get(9864), this.CreateFieldMap9864());
			dictionary.Add(ProtectedStrings.Get(9920), this.CreateFieldMap9920());
			dictionary.Add(ProtectedStrings.Get(9988), this.CreateFieldMap9988());
			dictionary.Add(ProtectedStrings.Get(9730), this.CreateFieldMap9730());
			dictionary.Add(ProtectedStrings.Get(9546), this.CreateFieldMap9546());
			// Each factory is called exactly once per run of this method, and its return value is
			// stored as is under the key. This method never reads, copies or checks the inner map,
			// so an empty or null map is stored just the same, and anyone reading an entry later
			// must handle those cases.
			dictionary.Add(ProtectedStrings.Get(38096), this.CreateFieldMap38096());
			dictionary.Add(ProtectedStrings.Get(38268), this.CreateFieldMap38268());
			dictionary.Add(ProtectedStrings.Get(38446), this.CreateFieldMap38446());
			dictionary.Add(ProtectedStrings.Get(38642), this.CreateFieldMap38642());
			dictionary.Add(ProtectedStrings.Get(38802), this.CreateFieldMap38802());
			dictionary.Add(ProtectedStrings.Get(38962), this.CreateFieldMap38962());
			dictionary.Add(ProtectedStrings.Get(39122), this.CreateFieldMap39122());
			dictionary.Add(ProtectedStrings.Get(39282), this.CreateFieldMap39282());
			dictionary.Add(ProtectedStrings.Get(39442), this.CreateFieldMap39442());
			dictionary.Add(ProtectedStrings.Get(39602), this.CreateFieldMap39602());
			dictionary.Add(ProtectedStrings.Get(39762), this.CreateFieldMap39762());
			dictionary.Add(ProtectedStrings.Get(39922), this.CreateFieldMap39922());
			dictionary.Add(ProtectedStrings.Get(40060), this.CreateFieldMap40060());
			dictionary.Add(ProtectedStrings.Get(40198), this.CreateFieldMap40198());
			dictionary.Add(ProtectedStrings.Get(40348), this.CreateFieldMap40348());
			dictionary.Add(ProtectedStrings.Get(8888), this.CreateFieldMap8888());
			dictionary.Add(ProtectedStrings.Get(9472), this.CreateFieldMap9472());
			dictionary.Add(ProtectedStrings.Get(168942), this.CreateFieldMap168942());
			dictionary.Add(ProtectedStrings.Get(262616), this.CreateFieldMap262616());
			dictionary.Add(ProtectedStrings.Get(262900), this.CreateFieldMap262900());
			dictionary.Add(ProtectedStrings.Get(263184), this.CreateFieldMap263184());
			dictionary.Add(ProtectedStrings.Get(263468), this.CreateFieldMap263468());
			dictionary.Add(ProtectedStrings.Get(263752), this.CreateFieldMap263752());
			dictionary.Add(ProtectedStrings.Get(264036), this.CreateFieldMap264036());
			dictionary.Add(ProtectedStrings.Get(264320), this.CreateFieldMap264320());
			dictionary.Add(ProtectedStrings.Get(264604), this.CreateFieldMap264604());
			dictionary.Add(ProtectedStrings.Get(264888), this.CreateFieldMap264888());
			dictionary.Add(ProtectedStrings.Get(169038), this.CreateFieldMap169038());
			dictionary.Add(ProtectedStrings.Get(265360), this.CreateFieldMap265360());
			dictionary.Add(ProtectedStrings.Get(265644), this.CreateFieldMap265644());
			dictionary.Add(ProtectedStrings.Get(265928), this.CreateFieldMap265928());
			dictionary.Add(ProtectedStrings.Get(266212), this.CreateFieldMap266212());
			dictionary.Add(ProtectedStrings.Get(266496), this.CreateFieldMap266496());
			dictionary.Add(ProtectedStrings.Get(266780), this.CreateFieldMap266780());
			dictionary.Add(ProtectedStrings.Get(267064), this.CreateFieldMap267064());
			dictionary.Add(ProtectedStrings.Get(267348), this.CreateFieldMap267348());
			dictionary.Add(ProtectedStrings.Get(267632), this.CreateFieldMap267632());
			// Entries are added in the order written, but callers that enumerate the outer table
			// should not treat that order as meaningful, because Dictionary does not promise any
			// enumeration order. Anything order-sensitive should sort the keys or look entries up
			// by key.
			dictionary.Add(ProtectedStrings.Get(169134), this.CreateFieldMap169134());
			dictionary.Add(ProtectedStrings.Get(268026), this.CreateFieldMap268026());
			dictionary.Add(ProtectedStrings.Get(268232), this.CreateFieldMap268232());
			dictionary.Add(ProtectedStrings.Get(268438), this.CreateFieldMap268438());
			dictionary.Add(ProtectedStrings.Get(268644), this.CreateFieldMap268644());
			dictionary.Add(ProtectedStrings.Get(268850), this.CreateFieldMap268850());
			dictionary.Add(ProtectedStrings.Get(269056), this.CreateFieldMap269056());
			dictionary.Add(ProtectedStrings.Get(269262), this.CreateFieldMap269262());
			dictionary.Add(ProtectedStrings.Get(269468), this.CreateFieldMap269468());
			dictionary.Add(ProtectedStrings.Get(269674), this.CreateFieldMap269674());
			dictionary.Add(ProtectedStrings.Get(169230), this.CreateFieldMap169230());
			dictionary.Add(ProtectedStrings.Get(269990), this.CreateFieldMap269990());
			dictionary.Add(ProtectedStrings.Get(270196), this.CreateFieldMap270196());
			dictionary.Add(ProtectedStrings.Get(270402), this.CreateFieldMap270402());
			dictionary.Add(ProtectedStrings.Get(270608), this.CreateFieldMap270608());
			dictionary.Add(ProtectedStrings.Get(270814), this.CreateFieldMap270814());
			dictionary.Add(ProtectedStrings.Get(271020), this.CreateFieldMap271020());
			dictionary.Add(ProtectedStrings.Get(271226), this.CreateFieldMap271226());
			dictionary.Add(ProtectedStrings.Get(271432), this.CreateFieldMap271432());
			dictionary.Add(ProtectedStrings.Get(271638), this.CreateFieldMap271638());
			dictionary.Add(ProtectedStrings.Get(169326), this.CreateFieldMap169326());
			dictionary.Add(ProtectedStrings.Get(272030), this.CreateFieldMap272030());
			dictionary.Add(ProtectedStrings.Get(272232), this.CreateFieldMap272232());
			dictionary.Add(ProtectedStrings.Get(272434), this.CreateFieldMap272434());
			dictionary.Add(ProtectedStrings.Get(272636), this.CreateFieldMap272636());
			dictionary.Add(ProtectedStrings.Get(272838), this.CreateFieldMap272838());
			dictionary.Add(ProtectedStrings.Get(273040), this.CreateFieldMap273040());
			dictionary.Add(ProtectedStrings.Get(273320), this.CreateFieldMap273320());
			dictionary.Add(ProtectedStrings.Get(273522), this.CreateFieldMap273522());
			dictionary.Add(ProtectedStrings.Get(273724), this.CreateFieldMap273724());
			dictionary.Add(ProtectedStrings.Get(273926), this.CreateFieldMap273926());
			dictionary.Add(ProtectedStrings.Get(274128), this.CreateFieldMap274128());
			// A factory that reads the outer member while this method runs sees only the entries
			// added by the lines above it. The member already points at the new, still-filling
			// dictionary, so a factory lower in the list can see this entry and one higher up
			// cannot.
			dictionary.Add(ProtectedStrings.Get(169420), this.CreateFieldMap169420());
			dictionary.Add(ProtectedStrings.Get(274404), this.CreateFieldMap274404());
			dictionary.Add(ProtectedStrings.Get(274538), this.CreateFieldMap274538());
			dictionary.Add(ProtectedStrings.Get(274672), this.CreateFieldMap274672());
			dictionary.Add(ProtectedStrings.Get(274806), this.CreateFieldMap274806());
			dictionary.Add(ProtectedStrings.Get(274940), this.CreateFieldMap274940());
			dictionary.Add(ProtectedStrings.Get(275074), this.CreateFieldMap275074());
			dictionary.Add(ProtectedStrings.Get(275208), this.CreateFieldMap275208());
			dictionary.Add(ProtectedStrings.Get(275342), this.CreateFieldMap275342());
			dictionary.Add(ProtectedStrings.Get(275476), this.CreateFieldMap275476());
			dictionary.Add(ProtectedStrings.Get(169480), this.CreateFieldMap169480());
			dictionary.Add(ProtectedStrings.Get(275738), this.CreateFieldMap275738());
			dictionary.Add(ProtectedStrings.Get(275926), this.CreateFieldMap275926());
			dictionary.Add(ProtectedStrings.Get(276114), this.CreateFieldMap276114());
			dictionary.Add(ProtectedStrings.Get(276302), this.CreateFieldMap276302());
			dictionary.Add(ProtectedStrings.Get(276490), this.CreateFieldMap276490());
			dictionary.Add(ProtectedStrings.Get(276678), this.CreateFieldMap276678());
			dictionary.Add(ProtectedStrings.Get(276866), this.CreateFieldMap276866());
			dictionary.Add(ProtectedStrings.Get(277054), this.CreateFieldMap277054());
			dictionary.Add(ProtectedStrings.Get(277242), this.CreateFieldMap277242());
			dictionary.Add(ProtectedStrings.Get(169540), this.CreateFieldMap169540());
			dictionary.Add(ProtectedStrings.Get(277504), this.CreateFieldMap277504());
			dictionary.Add(ProtectedStrings.Get(277638), this.CreateFieldMap277638());
			dictionary.Add(ProtectedStrings.Get(277772), this.CreateFieldMap277772());
			dictionary.Add(ProtectedStrings.Get(277906), this.CreateFieldMap277906());
			dictionary.Add(ProtectedStrings.Get(278040), this.CreateFieldMap278040());
			dictionary.Add(ProtectedStrings.Get(278174), this.CreateFieldMap278174());
			dictionary.Add(ProtectedStrings.Get(278308), this.CreateFieldMap278308());
			dictionary.Add(ProtectedStrings.Get(278442), this.CreateFieldMap278442());
			dictionary.Add(ProtectedStrings.Get(278576), this.CreateFieldMap278576());
			dictionary.Add(ProtectedStrings.Get(169600), this.CreateFieldMap169600());
			dictionary.Add(ProtectedStrings.Get(278784), this.CreateFieldMap278784());
			dictionary.Add(ProtectedStrings.Get(278918), this.CreateFieldMap278918());
			dictionary.Add(ProtectedStrings.Get(279052), this.CreateFieldMap279052());
			dictionary.Add(ProtectedStrings.Get(279186), this.CreateFieldMap279186());
			dictionary.Add(ProtectedStrings.Get(279320), this.CreateFieldMap279320());
			dictionary.Add(ProtectedStrings.Get(279454), this.CreateFieldMap279454());
			dictionary.Add(ProtectedStrings.Get(279588), this.CreateFieldMap279588());
			dictionary.Add(ProtectedStrings.Get(279722), this.CreateFieldMap279722());
			dictionary.Add(ProtectedStrings.Get(279856), this.CreateFieldMap279856());
			// Worked lookup after construction: with s being whatever Get(280124) returns,
			// dictionary[s] yields the map CreateFieldMap280124 produced on this line. A string
			// that differs from s only in letter case misses, because the default comparer is
			// case-sensitive. The indexer then throws KeyNotFoundException, and TryGetValue
			// returns false.
			dictionary.Add(ProtectedStrings.Get(280124), this.CreateFieldMap280124());
			dictionary.Add(ProtectedStrings.Get(280258), this.CreateFieldMap280258());
			dictionary.Add(ProtectedStrings.Get(280392), this.CreateFieldMap280392());
			dictionary.Add(ProtectedStrings.Get(280526), this.CreateFieldMap280526());
			dictionary.Add(ProtectedStrings.Get(280660), this.CreateFieldMap280660());
			dictionary.Add(ProtectedStrings.Get(280794), this.CreateFieldMap280794());
			dictionary.Add(ProtectedStrings.Get(281122), this.CreateFieldMap281122());
			dictionary.Add(ProtectedStrings.Get(281256), this.CreateFieldMap281256());
			dictionary.Add(ProtectedStrings.Get(281390), this.CreateFieldMap281390());
			dictionary.Add(ProtectedStrings.Get(281524), this.CreateFieldMap281524());
			dictionary.Add(ProtectedStrings.Get(43336), this.CreateFieldMap43336());
			dictionary.Add(ProtectedStrings.Get(43456), this.CreateFieldMap43456());
			dictionary.Add(ProtectedStrings.Get(43606), this.CreateFieldMap43606());
			dictionary.Add(ProtectedStrings.Get(43764), this.CreateFieldMap43764());
			dictionary.Add(ProtectedStrings.Get(44222), this.CreateFieldMap44222());
			dictionary.Add(ProtectedStrings.Get(44316), this.CreateFieldMap44316());
			dictionary.Add(ProtectedStrings.Get(44418), this.CreateFieldMap44418());
			dictionary.Add(ProtectedStrings.Get(44516), this.CreateFieldMap44516());
			// Add is used rather than the indexer setter, so a later line can never silently
			// replace an entry made earlier. A repeated key throws instead, which stops the method
			// at the point of the repeat.
			dictionary.Add(ProtectedStrings.Get(24414), this.CreateFieldMap24414());
			dictionary.Add(ProtectedStrings.Get(24566), this.CreateFieldMap24566());
			dictionary.Add(ProtectedStrings.Get(24718), this.CreateFieldMap24718());
			dictionary.Add(ProtectedStrings.Get(24870), this.CreateFieldMap24870());
			dictionary.Add(ProtectedStrings.Get(25022), this.CreateFieldMap25022());
			dictionary.Add(ProtectedStrings.Get(25174), this.CreateFieldMap25174());
			dictionary.Add(ProtectedStrings.Get(25326), this.CreateFieldMap25326());
			dictionary.Add(ProtectedStrings.Get(25478), this.CreateFieldMap25478());
			dictionary.Add(ProtectedStrings.Get(25630), this.CreateFieldMap25630());
			dictionary.Add(ProtectedStrings.Get(25782), this.CreateFieldMap25782());
			dictionary.Add(ProtectedStrings.Get(25936), this.CreateFieldMap25936());
			dictionary.Add(ProtectedStrings.Get(26094), this.CreateFieldMap26094());
			dictionary.Add(ProtectedStrings.Get(26252), this.CreateFieldMap26252());
			dictionary.Add(ProtectedStrings.Get(26410), this.CreateFieldMap26410());
			// The arguments from here interleave numerically with the ones just above (24470 sits
			// between 24414 and 24566). That has no effect on lookups, since only key equality
			// matters, but it makes a repeated argument easy to miss when scanning. If a repeat
			// made Get return the same string twice, the second Add would throw.
			dictionary.Add(ProtectedStrings.Get(24470), this.CreateFieldMap24470());
			dictionary.Add(ProtectedStrings.Get(24622), this.CreateFieldMap24622());
			dictionary.Add(ProtectedStrings.Get(24774), this.CreateFieldMap24774());
			dictionary.Add(ProtectedStrings.Get(24926), this.CreateFieldMap24926());
			dictionary.Add(ProtectedStrings.Get(25078), this.CreateFieldMap25078());
			dictionary.Add(ProtectedStrings.Get(25230), this.CreateFieldMap25230());
			dictionary.Add(ProtectedStrings.Get(25382), this.CreateFieldMap25382());
			dictionary.Add(ProtectedStrings.Get(25534), this.CreateFieldMap25534());
			dictionary.Add(ProtectedStrings.Get(25686), this.CreateFieldMap25686());
			dictionary.Add(ProtectedStrings.Get(25838), this.CreateFieldMap25838());
			dictionary.Add(ProtectedStrings.Get(25994), this.CreateFieldMap25994());
			dictionary.Add(ProtectedStrings.Get(26152), this.CreateFieldMap26152());
			dictionary.Add(ProtectedStrings.Get(26310), this.CreateFieldMap26310());
			dictionary.Add(ProtectedStrings.Get(26468), this.CreateFieldMap26468());
			// The stored value is whatever reference the factory returned. Whether two factories
			// hand back the same inner map cannot be seen here, so code that changes an inner map
			// through one key should not assume entries under other keys are unaffected.
			dictionary.Add(ProtectedStrings.Get(173040), this.CreateFieldMap173040());
			dictionary.Add(ProtectedStrings.Get(173204), this.CreateFieldMap173204());
			dictionary.Add(ProtectedStrings.Get(173368), this.CreateFieldMap173368());
			dictionary.Add(ProtectedStrings.Get(173532), this.CreateFieldMap173532());
			dictionary.Add(ProtectedStrings.Get(173696), this.CreateFieldMap173696());
			dictionary.Add(ProtectedStrings.Get(173860), this.CreateFieldMap173860());
			dictionary.Add(ProtectedStrings.Get(174024), this.CreateFieldMap174024());
			dictionary.Add(ProtectedStrings.Get(174188), this.CreateFieldMap174188());
			dictionary.Add(ProtectedStrings.Get(174352), this.CreateFieldMap174352());
			dictionary.Add(ProtectedStrings.Get(174516), this.CreateFieldMap174516());
			dictionary.Add(ProtectedStrings.Get(174682), this.CreateFieldMap174682());
			dictionary.Add(ProtectedStrings.Get(174852), this.CreateFieldMap174852());
			dictionary.Add(ProtectedStrings.Get(173100), this.CreateFieldMap173100());
			dictionary.Add(ProtectedStrings.Get(173264), this.CreateFieldMap173264());
			dictionary.Add(ProtectedStrings.Get(173428), this.CreateFieldMap173428());
			dictionary.Add(ProtectedStrings.Get(173592), this.CreateFieldMap173592());
			dictionary.Add(ProtectedStrings.Get(173756), this.CreateFieldMap173756());
			dictionary.Add(ProtectedStrings.Get(173920), this.CreateFieldMap173920());
			dictionary.Add(ProtectedStrings.Get(174084), this.CreateFieldMap174084());
			dictionary.Add(ProtectedStrings.Get(174248), this.CreateFieldMap174248());
			dictionary.Add(ProtectedStrings.Get(174412), this.CreateFieldMap174412());
			dictionary.Add(ProtectedStrings.Get(174576), this.CreateFieldMap174576());
			dictionary.Add(ProtectedStrings.Get(174744), this.CreateFieldMap174744());
			dictionary.Add(ProtectedStrings.Get(174914), this.CreateFieldMap174914());
			dictionary.Add(ProtectedStrings.Get(174972), this.CreateFieldMap174972());
			// Each line finishes before the next starts, so the factories run strictly one after
			// another on the calling thread. The method's cost is the sum of every Get and factory
			// call. That cost is paid again on each call to the method, because this method keeps
			// nothing from a previous run.
			dictionary.Add(ProtectedStrings.Get(12736), this.CreateFieldMap12736());
			dictionary.Add(ProtectedStrings.Get(12798), this.CreateFieldMap12798());
			dictionary.Add(ProtectedStrings.Get(12860), this.CreateFieldMap12860());
			dictionary.Add(ProtectedStrings.Get(12922), this.CreateFieldMap12922());
			dictionary.Add(ProtectedStrings.Get(12984), this.CreateFieldMap12984());
			dictionary.Add(ProtectedStrings.Get(13050), this.CreateFieldMap13050());
			dictionary.Add(ProtectedStrings.Get(13116), this.CreateFieldMap13116());
			dictionary.Add(ProtectedStrings.Get(13182), this.CreateFieldMap13182());
			dictionary.Add(ProtectedStrings.Get(13248), this.CreateFieldMap13248());
			dictionary.Add(ProtectedStrings.Get(13314), this.CreateFieldMap13314());
			dictionary.Add(ProtectedStrings.Get(13380), this.CreateFieldMap13380());
			dictionary.Add(ProtectedStrings.Get(13446), this.CreateFieldMap13446());
			dictionary.Add(ProtectedStrings.Get(13512), this.CreateFieldMap13512());
			dictionary.Add(ProtectedStrings.Get(13582), this.CreateFieldMap13582());
			dictionary.Add(ProtectedStrings.Get(13652), this.CreateFieldMap13652());
			dictionary.Add(ProtectedStrings.Get(13722), this.CreateFieldMap13722());
			dictionary.Add(ProtectedStrings.Get(13792), this.CreateFieldMap13792());
			dictionary.Add(ProtectedStrings.Get(13858), this.CreateFieldMap13858());
			dictionary.Add(ProtectedStrings.Get(13924), this.CreateFieldMap13924());
			dictionary.Add(ProtectedStrings.Get(13990), this.CreateFieldMap13990());
			dictionary.Add(ProtectedStrings.Get(14056), this.CreateFieldMap14056());
			dictionary.Add(ProtectedStrings.Get(14126), this.CreateFieldMap14126());
			dictionary.Add(ProtectedStrings.Get(14196), this.CreateFieldMap14196());
			dictionary.Add(ProtectedStrings.Get(14266), this.CreateFieldMap14266());
			// 14824 appears here between 14266 and 14336, and 14888 comes further down after
			// 14988. Any position is valid for lookups when inserting a new line. The factory will
			// run at that position, which matters only if it depends on what earlier lines have
			// already added.
			dictionary.Add(ProtectedStrings.Get(14824), this.CreateFieldMap14824());
			dictionary.Add(ProtectedStrings.Get(14336), this.CreateFieldMap14336());
			dictionary.Add(ProtectedStrings.Get(14400), this.CreateFieldMap14400());
			dictionary.Add(ProtectedStrings.Get(14464), this.CreateFieldMap14464());
			dictionary.Add(ProtectedStrings.Get(14504), this.CreateFieldMap14504());
			dictionary.Add(ProtectedStrings.Get(14576), this.CreateFieldMap14576());
			dictionary.Add(ProtectedStrings.Get(14648), this.CreateFieldMap14648());
			dictionary.Add(ProtectedStrings.Get(14720), this.CreateFieldMap14720());
			dictionary.Add(ProtectedStrings.Get(14768), this.CreateFieldMap14768());
			dictionary.Add(ProtectedStrings.Get(14944), this.CreateFieldMap14944());
			dictionary.Add(ProtectedStrings.Get(14988), this.CreateFieldMap14988());
			dictionary.Add(ProtectedStrings.Get(14888), this.CreateFieldMap14888());
			dictionary.Add(ProtectedStrings.Get(172700), this.CreateFieldMap172700());
			dictionary.Add(ProtectedStrings.Get(172748), this.CreateFieldMap172748());
			dictionary.Add(ProtectedStrings.Get(172172), this.CreateFieldMap172172());
			dictionary.Add(ProtectedStrings.Get(172238), this.CreateFieldMap172238());
			dictionary.Add(ProtectedStrings.Get(172304), this.CreateFieldMap172304());
			dictionary.Add(ProtectedStrings.Get(172370), this.CreateFieldMap172370());
			dictionary.Add(ProtectedStrings.Get(172436), this.CreateFieldMap172436());
			dictionary.Add(ProtectedStrings.Get(172502), this.CreateFieldMap172502());
			dictionary.Add(ProtectedStrings.Get(172568), this.CreateFieldMap172568());
			dictionary.Add(ProtectedStrings.Get(172634), this.CreateFieldMap172634());
			dictionary.Add(ProtectedStrings.Get(172796), this.CreateFieldMap172796());
			dictionary.Add(ProtectedStrings.Get(172844), this.CreateFieldMap172844());
			// Keys are passed straight through: this method does no trimming, normalisation or
			// validation of what Get returns. The table keys are exactly those strings, including
			// any whitespace or casing they carry.
			dictionary.Add(ProtectedStrings.Get(15032), this.CreateFieldMap15032());
			dictionary.Add(ProtectedStrings.Get(15096), this.CreateFieldMap15096());
			dictionary.Add(ProtectedStrings.Get(15160), this.CreateFieldMap15160());
			dictionary.Add(ProtectedStrings.Get(15224), this.CreateFieldMap15224());
			dictionary.Add(ProtectedStrings.Get(15290), this.CreateFieldMap15290());
			dictionary.Add(ProtectedStrings.Get(15356), this.CreateFieldMap15356());
			dictionary.Add(ProtectedStrings.Get(15414), this.CreateFieldMap15414());
			dictionary.Add(ProtectedStrings.Get(15472), this.CreateFieldMap15472());
			dictionary.Add(ProtectedStrings.Get(15530), this.CreateFieldMap15530());
			dictionary.Add(ProtectedStrings.Get(15588), this.CreateFieldMap15588());
			dictionary.Add(ProtectedStrings.Get(15644), this.CreateFieldMap15644());
			dictionary.Add(ProtectedStrings.Get(15700), this.CreateFieldMap15700());
			dictionary.Add(ProtectedStrings.Get(15756), this.CreateFieldMap15756());
			dictionary.Add(ProtectedStrings.Get(15812), this.CreateFieldMap15812());
			dictionary.Add(ProtectedStrings.Get(15868), this.CreateFieldMap15868());
			dictionary.Add(ProtectedStrings.Get(15924), this.CreateFieldMap15924());
			dictionary.Add(ProtectedStrings.Get(15976), this.CreateFieldMap15976());
			dictionary.Add(ProtectedStrings.Get(16028), this.CreateFieldMap16028());
			// The table is being written throughout this method, and Dictionary does not support
			// reads that run concurrently with writes. Code on other threads must not read the
			// outer member until this method has returned.
			dictionary.Add(ProtectedStrings.Get(146200), this.CreateFieldMap146200());
			dictionary.Add(ProtectedStrings.Get(146356), this.CreateFieldMap146356());
			dictionary.Add(ProtectedStrings.Get(146530), this.CreateFieldMap146530());
			dictionary.Add(ProtectedStrings.Get(11822), this.CreateFieldMap11822());
			dictionary.Add(ProtectedStrings.Get(147668), this.CreateFieldMap147668());
			dictionary.Add(ProtectedStrings.Get(147810), this.CreateFieldMap147810());
			dictionary.Add(ProtectedStrings.Get(147948), this.CreateFieldMap147948());
			dictionary.Add(ProtectedStrings.Get(11944), this.CreateFieldMap11944());
			dictionary.Add(ProtectedStrings.Get(148992), this.CreateFieldMap148992());
			dictionary.Add(ProtectedStrings.Get(149134), this.CreateFieldMap149134());
			dictionary.Add(ProtectedStrings.Get(149272), this.CreateFieldMap149272());
			dictionary.Add(ProtectedStrings.Get(12066), this.CreateFieldMap12066());
			dictionary.Add(ProtectedStrings.Get(150316), this.CreateFieldMap150316());
			dictionary.Add(ProtectedStrings.Get(150458), this.CreateFieldMap150458());
			dictionary.Add(ProtectedStrings.Get(150596), this.CreateFieldMap150596());
			dictionary.Add(ProtectedStrings.Get(12188), this.CreateFieldMap12188());
			dictionary.Add(ProtectedStrings.Get(151640), this.CreateFieldMap151640());
			dictionary.Add(ProtectedStrings.Get(151782), this.CreateFieldMap151782());
			dictionary.Add(ProtectedStrings.Get(151920), this.CreateFieldMap151920());
			dictionary.Add(ProtectedStrings.Get(12310), this.CreateFieldMap12310());
			dictionary.Add(ProtectedStrings.Get(152964), this.CreateFieldMap152964());
			dictionary.Add(ProtectedStrings.Get(153106), this.CreateFieldMap153106());
			dictionary.Add(ProtectedStrings.Get(153244), this.CreateFieldMap153244());
			dictionary.Add(ProtectedStrings.Get(12432), this.CreateFieldMap12432());
			dictionary.Add(ProtectedStrings.Get(154288), this.CreateFieldMap154288());
			dictionary.Add(ProtectedStrings.Get(154430), this.CreateFieldMap154430());
			dictionary.Add(ProtectedStrings.Get(154568), this.CreateFieldMap154568());
			dictionary.Add(ProtectedStrings.Get(12554), this.CreateFieldMap12554());
			dictionary.Add(ProtectedStrings.Get(155612), this.CreateFieldMap155612());
			dictionary.Add(ProtectedStrings.Get(155754), this.CreateFieldMap155754());
			dictionary.Add(ProtectedStrings.Get(155892), this.CreateFieldMap155892());
			dictionary.Add(ProtectedStrings.Get(12676), this.CreateFieldMap12676());
			// Lines here alternate between arguments near 170000 and arguments near 300000. This
			// method links no entry to another, so removing or reordering a line only changes
			// which maps are present and when their factories run.
			dictionary.Add(ProtectedStrings.Get(170812), this.CreateFieldMap170812());
			dictionary.Add(ProtectedStrings.Get(297844), this.CreateFieldMap297844());
			dictionary.Add(ProtectedStrings.Get(170860), this.CreateFieldMap170860());
			dictionary.Add(ProtectedStrings.Get(298294), this.CreateFieldMap298294());
			dictionary.Add(ProtectedStrings.Get(170908), this.CreateFieldMap170908());
			dictionary.Add(ProtectedStrings.Get(298690), this.CreateFieldMap298690());
			dictionary.Add(ProtectedStrings.Get(170956), this.CreateFieldMap170956());
			dictionary.Add(ProtectedStrings.Get(299086), this.CreateFieldMap299086());
			dictionary.Add(ProtectedStrings.Get(171004), this.CreateFieldMap171004());
			dictionary.Add(ProtectedStrings.Get(299482), this.CreateFieldMap299482());
			dictionary.Add(ProtectedStrings.Get(171052), this.CreateFieldMap171052());
			dictionary.Add(ProtectedStrings.Get(299878), this.CreateFieldMap299878());
			dictionary.Add(ProtectedStrings.Get(171100), this.CreateFieldMap171100());
			dictionary.Add(ProtectedStrings.Get(300274), this.CreateFieldMap300274());
			dictionary.Add(ProtectedStrings.Get(171148), this.CreateFieldMap171148());
			dictionary.Add(ProtectedStrings.Get(300670), this.CreateFieldMap300670());
			// A key that is never added here is simply absent from the table, so any lookup
			// elsewhere for a key not listed must tolerate its absence. Supplying a new map takes
			// both a factory method and a line here that pairs it with its Get key.
			dictionary.Add(ProtectedStrings.Get(168374), this.CreateFieldMap168374());
			dictionary.Add(ProtectedStrings.Get(168424), this.CreateFieldMap168424());
			dictionary.Add(ProtectedStrings.Get(168480), this.CreateFieldMap168480());
			dictionary.Add(ProtectedStrings.Get(168546), this.CreateFieldMap168546());
			dictionary.Add(ProtectedStrings.Get(175266), this.CreateFieldMap175266());
			dictionary.Add(ProtectedStrings.Get(175340), this.CreateFieldMap175340());
			// After this last Add the table holds one entry per line of this method, provided none
			// threw. The method returns nothing, so callers learn of success only from the absence
			// of an exception.
			dictionary.Add(ProtectedStrings.Get(168612), this.CreateFieldMap168612());
		}
    }
}
