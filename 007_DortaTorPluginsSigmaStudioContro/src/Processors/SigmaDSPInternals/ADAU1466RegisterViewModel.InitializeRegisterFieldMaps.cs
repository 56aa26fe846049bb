/*
 * Builds the lookup table from a string key to a per-register map of field names to integers,
 * filling registerFieldMaps with 318 entries in one pass. Each entry pairs the string that
 * ProtectedStrings.Get returns for a fixed number with the map that the matching
 * GetRegisterFieldsNNN helper returns. The helpers are numbered 001 to 318 in the same order they
 * are called here. Other code in the partial class reads registerFieldMaps, so it holds only what
 * was added here until InitializeRegisterFieldMaps runs again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using StringProtection;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        private void InitializeRegisterFieldMaps()
		{
			// The field is assigned before any entry is added, so it points at the new dictionary
			// during the whole fill. If any Add below throws, registerFieldMaps is left holding
			// only the entries added before the failing line, not the previous table and not null.
			// The outer key type is string and the inner map is string to int, so every helper
			// must return a Dictionary<string, int>.
			registerFieldMaps = new Dictionary<string, Dictionary<string, int>>();
			// Dictionary.Add throws ArgumentException if the key is already present and
			// ArgumentNullException if it is null. So each of the 318 strings from
			// ProtectedStrings.Get must be distinct and non-null, or initialization stops at the
			// first bad line. C# evaluates arguments left to right, so for each line the key
			// lookup runs before the helper that builds the inner map.
			registerFieldMaps.Add(ProtectedStrings.Get(167518), GetRegisterFields001());
			registerFieldMaps.Add(ProtectedStrings.Get(167562), GetRegisterFields002());
			registerFieldMaps.Add(ProtectedStrings.Get(167606), GetRegisterFields003());
			registerFieldMaps.Add(ProtectedStrings.Get(167650), GetRegisterFields004());
			registerFieldMaps.Add(ProtectedStrings.Get(167694), GetRegisterFields005());
			registerFieldMaps.Add(ProtectedStrings.Get(167738), GetRegisterFields006());
			registerFieldMaps.Add(ProtectedStrings.Get(167782), GetRegisterFields007());
			registerFieldMaps.Add(ProtectedStrings.Get(167826), GetRegisterFields008());
			registerFieldMaps.Add(ProtectedStrings.Get(167870), GetRegisterFields009());
			registerFieldMaps.Add(ProtectedStrings.Get(167918), GetRegisterFields010());
			registerFieldMaps.Add(ProtectedStrings.Get(167970), GetRegisterFields011());
			registerFieldMaps.Add(ProtectedStrings.Get(168022), GetRegisterFields012());
			registerFieldMaps.Add(ProtectedStrings.Get(168066), GetRegisterFields013());
			registerFieldMaps.Add(ProtectedStrings.Get(168110), GetRegisterFields014());
			registerFieldMaps.Add(ProtectedStrings.Get(168154), GetRegisterFields015());
			registerFieldMaps.Add(ProtectedStrings.Get(168198), GetRegisterFields016());
			registerFieldMaps.Add(ProtectedStrings.Get(168242), GetRegisterFields017());
			registerFieldMaps.Add(ProtectedStrings.Get(168286), GetRegisterFields018());
			registerFieldMaps.Add(ProtectedStrings.Get(168330), GetRegisterFields019());
			// The numbers passed to ProtectedStrings.Get are not in sequence with the helper
			// suffixes; here the helper is 020 but the number jumps well above its neighbours. The
			// number selects the key string and the suffix selects the inner map, so the two must
			// stay paired on the same line. Swapping one without the other attaches the wrong
			// field map to a key, and no check here catches it.
			registerFieldMaps.Add(ProtectedStrings.Get(260250), GetRegisterFields020());
			registerFieldMaps.Add(ProtectedStrings.Get(31358), GetRegisterFields021());
			registerFieldMaps.Add(ProtectedStrings.Get(7952), GetRegisterFields022());
			registerFieldMaps.Add(ProtectedStrings.Get(31678), GetRegisterFields023());
			registerFieldMaps.Add(ProtectedStrings.Get(31838), GetRegisterFields024());
			registerFieldMaps.Add(ProtectedStrings.Get(8396), GetRegisterFields025());
			registerFieldMaps.Add(ProtectedStrings.Get(8454), GetRegisterFields026());
			registerFieldMaps.Add(ProtectedStrings.Get(8504), GetRegisterFields027());
			registerFieldMaps.Add(ProtectedStrings.Get(9672), GetRegisterFields028());
			registerFieldMaps.Add(ProtectedStrings.Get(9596), GetRegisterFields029());
			registerFieldMaps.Add(ProtectedStrings.Get(34660), GetRegisterFields030());
			registerFieldMaps.Add(ProtectedStrings.Get(34914), GetRegisterFields031());
			registerFieldMaps.Add(ProtectedStrings.Get(35168), GetRegisterFields032());
			registerFieldMaps.Add(ProtectedStrings.Get(35422), GetRegisterFields033());
			registerFieldMaps.Add(ProtectedStrings.Get(35676), GetRegisterFields034());
			registerFieldMaps.Add(ProtectedStrings.Get(35930), GetRegisterFields035());
			registerFieldMaps.Add(ProtectedStrings.Get(36184), GetRegisterFields036());
			registerFieldMaps.Add(ProtectedStrings.Get(36438), GetRegisterFields037());
			registerFieldMaps.Add(ProtectedStrings.Get(36656), GetRegisterFields038());
			registerFieldMaps.Add(ProtectedStrings.Get(36874), GetRegisterFields039());
			registerFieldMaps.Add(ProtectedStrings.Get(37104), GetRegisterFields040());
			registerFieldMaps.Add(ProtectedStrings.Get(9784), GetRegisterFields041());
			registerFieldMaps.Add(ProtectedStrings.Get(9864), GetRegisterFields042());
			registerFieldMaps.Add(ProtectedStrings.Get(9920), GetRegisterFields043());
			registerFieldMaps.Add(ProtectedStrings.Get(9988), GetRegisterFields044());
			registerFieldMaps.Add(ProtectedStrings.Get(9730), GetRegisterFields045());
			registerFieldMaps.Add(ProtectedStrings.Get(9546), GetRegisterFields046());
			registerFieldMaps.Add(ProtectedStrings.Get(38096), GetRegisterFields047());
			registerFieldMaps.Add(ProtectedStrings.Get(38268), GetRegisterFields048());
			registerFieldMaps.Add(ProtectedStrings.Get(38446), GetRegisterFields049());
			registerFieldMaps.Add(ProtectedStrings.Get(38642), GetRegisterFields050());
			registerFieldMaps.Add(ProtectedStrings.Get(38802), GetRegisterFields051());
			registerFieldMaps.Add(ProtectedStrings.Get(38962), GetRegisterFields052());
			registerFieldMaps.Add(ProtectedStrings.Get(39122), GetRegisterFields053());
			registerFieldMaps.Add(ProtectedStrings.Get(39282), GetRegisterFields054());
			registerFieldMaps.Add(ProtectedStrings.Get(39442), GetRegisterFields055());
			registerFieldMaps.Add(ProtectedStrings.Get(39602), GetRegisterFields056());
			registerFieldMaps.Add(ProtectedStrings.Get(39762), GetRegisterFields057());
			registerFieldMaps.Add(ProtectedStrings.Get(39922), GetRegisterFields058());
			registerFieldMaps.Add(ProtectedStrings.Get(40060), GetRegisterFields059());
			registerFieldMaps.Add(ProtectedStrings.Get(40198), GetRegisterFields060());
			registerFieldMaps.Add(ProtectedStrings.Get(40348), GetRegisterFields061());
			// The numbers passed to ProtectedStrings.Get are not sorted in this sequence. Keep
			// each key number on the same line as its helper. Reordering whole lines does not
			// change the keys in the table or the map each key gets. It only changes which line
			// throws first if two keys turn out to be equal.
			registerFieldMaps.Add(ProtectedStrings.Get(8888), GetRegisterFields062());
			registerFieldMaps.Add(ProtectedStrings.Get(9472), GetRegisterFields063());
			registerFieldMaps.Add(ProtectedStrings.Get(168942), GetRegisterFields064());
			registerFieldMaps.Add(ProtectedStrings.Get(262616), GetRegisterFields065());
			registerFieldMaps.Add(ProtectedStrings.Get(262900), GetRegisterFields066());
			registerFieldMaps.Add(ProtectedStrings.Get(263184), GetRegisterFields067());
			registerFieldMaps.Add(ProtectedStrings.Get(263468), GetRegisterFields068());
			registerFieldMaps.Add(ProtectedStrings.Get(263752), GetRegisterFields069());
			registerFieldMaps.Add(ProtectedStrings.Get(264036), GetRegisterFields070());
			registerFieldMaps.Add(ProtectedStrings.Get(264320), GetRegisterFields071());
			registerFieldMaps.Add(ProtectedStrings.Get(264604), GetRegisterFields072());
			registerFieldMaps.Add(ProtectedStrings.Get(264888), GetRegisterFields073());
			// Dictionary lookup ignores the order entries were added in. Code that reads this
			// table should fetch an entry by its key string, not rely on the order entries come
			// out when the dictionary is enumerated, since Dictionary does not promise any
			// enumeration order.
			registerFieldMaps.Add(ProtectedStrings.Get(169038), GetRegisterFields074());
			registerFieldMaps.Add(ProtectedStrings.Get(265360), GetRegisterFields075());
			registerFieldMaps.Add(ProtectedStrings.Get(265644), GetRegisterFields076());
			registerFieldMaps.Add(ProtectedStrings.Get(265928), GetRegisterFields077());
			registerFieldMaps.Add(ProtectedStrings.Get(266212), GetRegisterFields078());
			registerFieldMaps.Add(ProtectedStrings.Get(266496), GetRegisterFields079());
			registerFieldMaps.Add(ProtectedStrings.Get(266780), GetRegisterFields080());
			registerFieldMaps.Add(ProtectedStrings.Get(267064), GetRegisterFields081());
			registerFieldMaps.Add(ProtectedStrings.Get(267348), GetRegisterFields082());
			registerFieldMaps.Add(ProtectedStrings.Get(267632), GetRegisterFields083());
			registerFieldMaps.Add(ProtectedStrings.Get(169134), GetRegisterFields084());
			registerFieldMaps.Add(ProtectedStrings.Get(268026), GetRegisterFields085());
			registerFieldMaps.Add(ProtectedStrings.Get(268232), GetRegisterFields086());
			registerFieldMaps.Add(ProtectedStrings.Get(268438), GetRegisterFields087());
			registerFieldMaps.Add(ProtectedStrings.Get(268644), GetRegisterFields088());
			registerFieldMaps.Add(ProtectedStrings.Get(268850), GetRegisterFields089());
			registerFieldMaps.Add(ProtectedStrings.Get(269056), GetRegisterFields090());
			registerFieldMaps.Add(ProtectedStrings.Get(269262), GetRegisterFields091());
			registerFieldMaps.Add(ProtectedStrings.Get(269468), GetRegisterFields092());
			registerFieldMaps.Add(ProtectedStrings.Get(269674), GetRegisterFields093());
			registerFieldMaps.Add(ProtectedStrings.Get(169230), GetRegisterFields094());
			registerFieldMaps.Add(ProtectedStrings.Get(269990), GetRegisterFields095());
			registerFieldMaps.Add(ProtectedStrings.Get(270196), GetRegisterFields096());
			registerFieldMaps.Add(ProtectedStrings.Get(270402), GetRegisterFields097());
			registerFieldMaps.Add(ProtectedStrings.Get(270608), GetRegisterFields098());
			registerFieldMaps.Add(ProtectedStrings.Get(270814), GetRegisterFields099());
			registerFieldMaps.Add(ProtectedStrings.Get(271020), GetRegisterFields100());
			registerFieldMaps.Add(ProtectedStrings.Get(271226), GetRegisterFields101());
			registerFieldMaps.Add(ProtectedStrings.Get(271432), GetRegisterFields102());
			registerFieldMaps.Add(ProtectedStrings.Get(271638), GetRegisterFields103());
			registerFieldMaps.Add(ProtectedStrings.Get(169326), GetRegisterFields104());
			registerFieldMaps.Add(ProtectedStrings.Get(272030), GetRegisterFields105());
			registerFieldMaps.Add(ProtectedStrings.Get(272232), GetRegisterFields106());
			registerFieldMaps.Add(ProtectedStrings.Get(272434), GetRegisterFields107());
			registerFieldMaps.Add(ProtectedStrings.Get(272636), GetRegisterFields108());
			registerFieldMaps.Add(ProtectedStrings.Get(272838), GetRegisterFields109());
			registerFieldMaps.Add(ProtectedStrings.Get(273040), GetRegisterFields110());
			registerFieldMaps.Add(ProtectedStrings.Get(273320), GetRegisterFields111());
			registerFieldMaps.Add(ProtectedStrings.Get(273522), GetRegisterFields112());
			registerFieldMaps.Add(ProtectedStrings.Get(273724), GetRegisterFields113());
			registerFieldMaps.Add(ProtectedStrings.Get(273926), GetRegisterFields114());
			registerFieldMaps.Add(ProtectedStrings.Get(274128), GetRegisterFields115());
			registerFieldMaps.Add(ProtectedStrings.Get(169420), GetRegisterFields116());
			registerFieldMaps.Add(ProtectedStrings.Get(274404), GetRegisterFields117());
			registerFieldMaps.Add(ProtectedStrings.Get(274538), GetRegisterFields118());
			registerFieldMaps.Add(ProtectedStrings.Get(274672), GetRegisterFields119());
			registerFieldMaps.Add(ProtectedStrings.Get(274806), GetRegisterFields120());
			registerFieldMaps.Add(ProtectedStrings.Get(274940), GetRegisterFields121());
			registerFieldMaps.Add(ProtectedStrings.Get(275074), GetRegisterFields122());
			registerFieldMaps.Add(ProtectedStrings.Get(275208), GetRegisterFields123());
			registerFieldMaps.Add(ProtectedStrings.Get(275342), GetRegisterFields124());
			registerFieldMaps.Add(ProtectedStrings.Get(275476), GetRegisterFields125());
			registerFieldMaps.Add(ProtectedStrings.Get(169480), GetRegisterFields126());
			registerFieldMaps.Add(ProtectedStrings.Get(275738), GetRegisterFields127());
			registerFieldMaps.Add(ProtectedStrings.Get(275926), GetRegisterFields128());
			registerFieldMaps.Add(ProtectedStrings.Get(276114), GetRegisterFields129());
			registerFieldMaps.Add(ProtectedStrings.Get(276302), GetRegisterFields130());
			registerFieldMaps.Add(ProtectedStrings.Get(276490), GetRegisterFields131());
			registerFieldMaps.Add(ProtectedStrings.Get(276678), GetRegisterFields132());
			registerFieldMaps.Add(ProtectedStrings.Get(276866), GetRegisterFields133());
			registerFieldMaps.Add(ProtectedStrings.Get(277054), GetRegisterFields134());
			registerFieldMaps.Add(ProtectedStrings.Get(277242), GetRegisterFields135());
			registerFieldMaps.Add(ProtectedStrings.Get(169540), GetRegisterFields136());
			registerFieldMaps.Add(ProtectedStrings.Get(277504), GetRegisterFields137());
			registerFieldMaps.Add(ProtectedStrings.Get(277638), GetRegisterFields138());
			registerFieldMaps.Add(ProtectedStrings.Get(277772), GetRegisterFields139());
			registerFieldMaps.Add(ProtectedStrings.Get(277906), GetRegisterFields140());
			registerFieldMaps.Add(ProtectedStrings.Get(278040), GetRegisterFields141());
			registerFieldMaps.Add(ProtectedStrings.Get(278174), GetRegisterFields142());
			registerFieldMaps.Add(ProtectedStrings.Get(278308), GetRegisterFields143());
			registerFieldMaps.Add(ProtectedStrings.Get(278442), GetRegisterFields144());
			registerFieldMaps.Add(ProtectedStrings.Get(278576), GetRegisterFields145());
			registerFieldMaps.Add(ProtectedStrings.Get(169600), GetRegisterFields146());
			registerFieldMaps.Add(ProtectedStrings.Get(278784), GetRegisterFields147());
			registerFieldMaps.Add(ProtectedStrings.Get(278918), GetRegisterFields148());
			registerFieldMaps.Add(ProtectedStrings.Get(279052), GetRegisterFields149());
			registerFieldMaps.Add(ProtectedStrings.Get(279186), GetRegisterFields150());
			registerFieldMaps.Add(ProtectedStrings.Get(279320), GetRegisterFields151());
			registerFieldMaps.Add(ProtectedStrings.Get(279454), GetRegisterFields152());
			registerFieldMaps.Add(ProtectedStrings.Get(279588), GetRegisterFields153());
			registerFieldMaps.Add(ProtectedStrings.Get(279722), GetRegisterFields154());
			registerFieldMaps.Add(ProtectedStrings.Get(279856), GetRegisterFields155());
			registerFieldMaps.Add(ProtectedStrings.Get(280124), GetRegisterFields156());
			registerFieldMaps.Add(ProtectedStrings.Get(280258), GetRegisterFields157());
			registerFieldMaps.Add(ProtectedStrings.Get(280392), GetRegisterFields158());
			registerFieldMaps.Add(ProtectedStrings.Get(280526), GetRegisterFields159());
			registerFieldMaps.Add(ProtectedStrings.Get(280660), GetRegisterFields160());
			registerFieldMaps.Add(ProtectedStrings.Get(280794), GetRegisterFields161());
			registerFieldMaps.Add(ProtectedStrings.Get(281122), GetRegisterFields162());
			registerFieldMaps.Add(ProtectedStrings.Get(281256), GetRegisterFields163());
			registerFieldMaps.Add(ProtectedStrings.Get(281390), GetRegisterFields164());
			registerFieldMaps.Add(ProtectedStrings.Get(281524), GetRegisterFields165());
			// Each helper runs exactly once per call to this method. This line gives no guarantee
			// about whether the returned inner map is a new object or one shared elsewhere. Code
			// that changes an inner map taken from registerFieldMaps should not assume the change
			// stays private to this table.
			registerFieldMaps.Add(ProtectedStrings.Get(43336), GetRegisterFields166());
			registerFieldMaps.Add(ProtectedStrings.Get(43456), GetRegisterFields167());
			registerFieldMaps.Add(ProtectedStrings.Get(43606), GetRegisterFields168());
			registerFieldMaps.Add(ProtectedStrings.Get(43764), GetRegisterFields169());
			registerFieldMaps.Add(ProtectedStrings.Get(44222), GetRegisterFields170());
			registerFieldMaps.Add(ProtectedStrings.Get(44316), GetRegisterFields171());
			registerFieldMaps.Add(ProtectedStrings.Get(44418), GetRegisterFields172());
			registerFieldMaps.Add(ProtectedStrings.Get(44516), GetRegisterFields173());
			registerFieldMaps.Add(ProtectedStrings.Get(24414), GetRegisterFields174());
			registerFieldMaps.Add(ProtectedStrings.Get(24566), GetRegisterFields175());
			registerFieldMaps.Add(ProtectedStrings.Get(24718), GetRegisterFields176());
			registerFieldMaps.Add(ProtectedStrings.Get(24870), GetRegisterFields177());
			registerFieldMaps.Add(ProtectedStrings.Get(25022), GetRegisterFields178());
			registerFieldMaps.Add(ProtectedStrings.Get(25174), GetRegisterFields179());
			registerFieldMaps.Add(ProtectedStrings.Get(25326), GetRegisterFields180());
			registerFieldMaps.Add(ProtectedStrings.Get(25478), GetRegisterFields181());
			registerFieldMaps.Add(ProtectedStrings.Get(25630), GetRegisterFields182());
			registerFieldMaps.Add(ProtectedStrings.Get(25782), GetRegisterFields183());
			registerFieldMaps.Add(ProtectedStrings.Get(25936), GetRegisterFields184());
			registerFieldMaps.Add(ProtectedStrings.Get(26094), GetRegisterFields185());
			registerFieldMaps.Add(ProtectedStrings.Get(26252), GetRegisterFields186());
			registerFieldMaps.Add(ProtectedStrings.Get(26410), GetRegisterFields187());
			registerFieldMaps.Add(ProtectedStrings.Get(24470), GetRegisterFields188());
			registerFieldMaps.Add(ProtectedStrings.Get(24622), GetRegisterFields189());
			registerFieldMaps.Add(ProtectedStrings.Get(24774), GetRegisterFields190());
			registerFieldMaps.Add(ProtectedStrings.Get(24926), GetRegisterFields191());
			registerFieldMaps.Add(ProtectedStrings.Get(25078), GetRegisterFields192());
			registerFieldMaps.Add(ProtectedStrings.Get(25230), GetRegisterFields193());
			registerFieldMaps.Add(ProtectedStrings.Get(25382), GetRegisterFields194());
			registerFieldMaps.Add(ProtectedStrings.Get(25534), GetRegisterFields195());
			registerFieldMaps.Add(ProtectedStrings.Get(25686), GetRegisterFields196());
			registerFieldMaps.Add(ProtectedStrings.Get(25838), GetRegisterFields197());
			registerFieldMaps.Add(ProtectedStrings.Get(25994), GetRegisterFields198());
			registerFieldMaps.Add(ProtectedStrings.Get(26152), GetRegisterFields199());
			registerFieldMaps.Add(ProtectedStrings.Get(26310), GetRegisterFields200());
			registerFieldMaps.Add(ProtectedStrings.Get(26468), GetRegisterFields201());
			// Each line here only pairs a key with its helper's map; this method neither checks
			// nor limits the int values inside a map. Any checking of those values against the
			// register layout is left to the helpers that build them or to the code that reads
			// them later.
			registerFieldMaps.Add(ProtectedStrings.Get(173040), GetRegisterFields202());
			registerFieldMaps.Add(ProtectedStrings.Get(173204), GetRegisterFields203());
			registerFieldMaps.Add(ProtectedStrings.Get(173368), GetRegisterFields204());
			registerFieldMaps.Add(ProtectedStrings.Get(173532), GetRegisterFields205());
			registerFieldMaps.Add(ProtectedStrings.Get(173696), GetRegisterFields206());
			registerFieldMaps.Add(ProtectedStrings.Get(173860), GetRegisterFields207());
			registerFieldMaps.Add(ProtectedStrings.Get(174024), GetRegisterFields208());
			registerFieldMaps.Add(ProtectedStrings.Get(174188), GetRegisterFields209());
			registerFieldMaps.Add(ProtectedStrings.Get(174352), GetRegisterFields210());
			registerFieldMaps.Add(ProtectedStrings.Get(174516), GetRegisterFields211());
			registerFieldMaps.Add(ProtectedStrings.Get(174682), GetRegisterFields212());
			registerFieldMaps.Add(ProtectedStrings.Get(174852), GetRegisterFields213());
			registerFieldMaps.Add(ProtectedStrings.Get(173100), GetRegisterFields214());
			registerFieldMaps.Add(ProtectedStrings.Get(173264), GetRegisterFields215());
			registerFieldMaps.Add(ProtectedStrings.Get(173428), GetRegisterFields216());
			registerFieldMaps.Add(ProtectedStrings.Get(173592), GetRegisterFields217());
			registerFieldMaps.Add(ProtectedStrings.Get(173756), GetRegisterFields218());
			registerFieldMaps.Add(ProtectedStrings.Get(173920), GetRegisterFields219());
			registerFieldMaps.Add(ProtectedStrings.Get(174084), GetRegisterFields220());
			registerFieldMaps.Add(ProtectedStrings.Get(174248), GetRegisterFields221());
			registerFieldMaps.Add(ProtectedStrings.Get(174412), GetRegisterFields222());
			registerFieldMaps.Add(ProtectedStrings.Get(174576), GetRegisterFields223());
			registerFieldMaps.Add(ProtectedStrings.Get(174744), GetRegisterFields224());
			registerFieldMaps.Add(ProtectedStrings.Get(174914), GetRegisterFields225());
			// To add a register, add one more Add line with a key number whose string differs from
			// all the others, plus a new helper returning Dictionary<string, int>. Following the
			// existing numbering, that helper would be GetRegisterFields319. To remove a register,
			// delete its line; the entry count then drops from 318 by one. No other line in this
			// method depends on how many entries there are.
			registerFieldMaps.Add(ProtectedStrings.Get(12736), GetRegisterFields226());
			registerFieldMaps.Add(ProtectedStrings.Get(12798), GetRegisterFields227());
			registerFieldMaps.Add(ProtectedStrings.Get(12860), GetRegisterFields228());
			registerFieldMaps.Add(ProtectedStrings.Get(12922), GetRegisterFields229());
			registerFieldMaps.Add(ProtectedStrings.Get(12984), GetRegisterFields230());
			registerFieldMaps.Add(ProtectedStrings.Get(13050), GetRegisterFields231());
			registerFieldMaps.Add(ProtectedStrings.Get(13116), GetRegisterFields232());
			registerFieldMaps.Add(ProtectedStrings.Get(13182), GetRegisterFields233());
			registerFieldMaps.Add(ProtectedStrings.Get(13248), GetRegisterFields234());
			registerFieldMaps.Add(ProtectedStrings.Get(13314), GetRegisterFields235());
			registerFieldMaps.Add(ProtectedStrings.Get(13380), GetRegisterFields236());
			registerFieldMaps.Add(ProtectedStrings.Get(13446), GetRegisterFields237());
			registerFieldMaps.Add(ProtectedStrings.Get(13512), GetRegisterFields238());
			registerFieldMaps.Add(ProtectedStrings.Get(13582), GetRegisterFields239());
			registerFieldMaps.Add(ProtectedStrings.Get(13652), GetRegisterFields240());
			registerFieldMaps.Add(ProtectedStrings.Get(13722), GetRegisterFields241());
			registerFieldMaps.Add(ProtectedStrings.Get(13792), GetRegisterFields242());
			registerFieldMaps.Add(ProtectedStrings.Get(13858), GetRegisterFields243());
			registerFieldMaps.Add(ProtectedStrings.Get(13924), GetRegisterFields244());
			registerFieldMaps.Add(ProtectedStrings.Get(13990), GetRegisterFields245());
			registerFieldMaps.Add(ProtectedStrings.Get(14056), GetRegisterFields246());
			registerFieldMaps.Add(ProtectedStrings.Get(14126), GetRegisterFields247());
			registerFieldMaps.Add(ProtectedStrings.Get(14196), GetRegisterFields248());
			registerFieldMaps.Add(ProtectedStrings.Get(14266), GetRegisterFields249());
			registerFieldMaps.Add(ProtectedStrings.Get(14824), GetRegisterFields250());
			registerFieldMaps.Add(ProtectedStrings.Get(14336), GetRegisterFields251());
			registerFieldMaps.Add(ProtectedStrings.Get(14400), GetRegisterFields252());
			registerFieldMaps.Add(ProtectedStrings.Get(14464), GetRegisterFields253());
			registerFieldMaps.Add(ProtectedStrings.Get(14504), GetRegisterFields254());
			registerFieldMaps.Add(ProtectedStrings.Get(14576), GetRegisterFields255());
			registerFieldMaps.Add(ProtectedStrings.Get(14648), GetRegisterFields256());
			registerFieldMaps.Add(ProtectedStrings.Get(14720), GetRegisterFields257());
			registerFieldMaps.Add(ProtectedStrings.Get(14768), GetRegisterFields258());
			registerFieldMaps.Add(ProtectedStrings.Get(14944), GetRegisterFields259());
			registerFieldMaps.Add(ProtectedStrings.Get(14988), GetRegisterFields260());
			registerFieldMaps.Add(ProtectedStrings.Get(14888), GetRegisterFields261());
			registerFieldMaps.Add(ProtectedStrings.Get(15032), GetRegisterFields262());
			registerFieldMaps.Add(ProtectedStrings.Get(15096), GetRegisterFields263());
			registerFieldMaps.Add(ProtectedStrings.Get(15160), GetRegisterFields264());
			registerFieldMaps.Add(ProtectedStrings.Get(15224), GetRegisterFields265());
			registerFieldMaps.Add(ProtectedStrings.Get(15290), GetRegisterFields266());
			registerFieldMaps.Add(ProtectedStrings.Get(15356), GetRegisterFields267());
			registerFieldMaps.Add(ProtectedStrings.Get(15414), GetRegisterFields268());
			registerFieldMaps.Add(ProtectedStrings.Get(15472), GetRegisterFields269());
			registerFieldMaps.Add(ProtectedStrings.Get(15530), GetRegisterFields270());
			registerFieldMaps.Add(ProtectedStrings.Get(15588), GetRegisterFields271());
			registerFieldMaps.Add(ProtectedStrings.Get(15644), GetRegisterFields272());
			registerFieldMaps.Add(ProtectedStrings.Get(15700), GetRegisterFields273());
			registerFieldMaps.Add(ProtectedStrings.Get(15756), GetRegisterFields274());
			registerFieldMaps.Add(ProtectedStrings.Get(15812), GetRegisterFields275());
			registerFieldMaps.Add(ProtectedStrings.Get(15868), GetRegisterFields276());
			registerFieldMaps.Add(ProtectedStrings.Get(15924), GetRegisterFields277());
			registerFieldMaps.Add(ProtectedStrings.Get(15976), GetRegisterFields278());
			registerFieldMaps.Add(ProtectedStrings.Get(16028), GetRegisterFields279());
			// Keys are compared with the dictionary's default string comparer, which is ordinal
			// and case-sensitive. Two key strings that differ only in letter case count as
			// separate keys here. Code that looks up a key must use the exact same spelling and
			// case.
			registerFieldMaps.Add(ProtectedStrings.Get(146200), GetRegisterFields280());
			registerFieldMaps.Add(ProtectedStrings.Get(146356), GetRegisterFields281());
			registerFieldMaps.Add(ProtectedStrings.Get(146530), GetRegisterFields282());
			registerFieldMaps.Add(ProtectedStrings.Get(11822), GetRegisterFields283());
			registerFieldMaps.Add(ProtectedStrings.Get(147668), GetRegisterFields284());
			registerFieldMaps.Add(ProtectedStrings.Get(147810), GetRegisterFields285());
			registerFieldMaps.Add(ProtectedStrings.Get(147948), GetRegisterFields286());
			registerFieldMaps.Add(ProtectedStrings.Get(11944), GetRegisterFields287());
			registerFieldMaps.Add(ProtectedStrings.Get(148992), GetRegisterFields288());
			registerFieldMaps.Add(ProtectedStrings.Get(149134), GetRegisterFields289());
			registerFieldMaps.Add(ProtectedStrings.Get(149272), GetRegisterFields290());
			registerFieldMaps.Add(ProtectedStrings.Get(12066), GetRegisterFields291());
			registerFieldMaps.Add(ProtectedStrings.Get(150316), GetRegisterFields292());
			registerFieldMaps.Add(ProtectedStrings.Get(150458), GetRegisterFields293());
			registerFieldMaps.Add(ProtectedStrings.Get(150596), GetRegisterFields294());
			registerFieldMaps.Add(ProtectedStrings.Get(12188), GetRegisterFields295());
			registerFieldMaps.Add(ProtectedStrings.Get(151640), GetRegisterFields296());
			registerFieldMaps.Add(ProtectedStrings.Get(151782), GetRegisterFields297());
			registerFieldMaps.Add(ProtectedStrings.Get(151920), GetRegisterFields298());
			registerFieldMaps.Add(ProtectedStrings.Get(12310), GetRegisterFields299());
			registerFieldMaps.Add(ProtectedStrings.Get(152964), GetRegisterFields300());
			registerFieldMaps.Add(ProtectedStrings.Get(153106), GetRegisterFields301());
			registerFieldMaps.Add(ProtectedStrings.Get(153244), GetRegisterFields302());
			registerFieldMaps.Add(ProtectedStrings.Get(12432), GetRegisterFields303());
			registerFieldMaps.Add(ProtectedStrings.Get(154288), GetRegisterFields304());
			registerFieldMaps.Add(ProtectedStrings.Get(154430), GetRegisterFields305());
			registerFieldMaps.Add(ProtectedStrings.Get(154568), GetRegisterFields306());
			registerFieldMaps.Add(ProtectedStrings.Get(12554), GetRegisterFields307());
			registerFieldMaps.Add(ProtectedStrings.Get(155612), GetRegisterFields308());
			registerFieldMaps.Add(ProtectedStrings.Get(155754), GetRegisterFields309());
			registerFieldMaps.Add(ProtectedStrings.Get(155892), GetRegisterFields310());
			registerFieldMaps.Add(ProtectedStrings.Get(12676), GetRegisterFields311());
			registerFieldMaps.Add(ProtectedStrings.Get(168374), GetRegisterFields312());
			registerFieldMaps.Add(ProtectedStrings.Get(168424), GetRegisterFields313());
			registerFieldMaps.Add(ProtectedStrings.Get(168480), GetRegisterFields314());
			registerFieldMaps.Add(ProtectedStrings.Get(168546), GetRegisterFields315());
			registerFieldMaps.Add(ProtectedStrings.Get(175266), GetRegisterFields316());
			registerFieldMaps.Add(ProtectedStrings.Get(175340), GetRegisterFields317());
			// This is the final Add. If it succeeds, the method returns with the table complete
			// and its keys in place. If it throws, registerFieldMaps already holds the 317 entries
			// added before it and is missing only this last one.
			registerFieldMaps.Add(ProtectedStrings.Get(168612), GetRegisterFields318());
		}

    }
}
