/*
 * Builds the class's two-level lookup table, registerIndices, which maps a string key to an inner
 * dictionary of string names to integer indices. InitializeRegisterIndices replaces the field with
 * a new, empty outer dictionary and then adds 191 entries in a fixed order. Each entry pairs a key
 * returned by EncodedStrings.Get for a numeric argument with the inner dictionary returned by one
 * GetRegisterIndicesN helper, numbered 1 to 191 and each used once. Reading an index from the
 * table takes two steps: the outer key selects an inner dictionary, and a name inside it yields
 * the integer. With the indexer, a missing key at either level throws KeyNotFoundException.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        // Start of auto-defined indices. 
        private void InitializeRegisterIndices()
        {
            // A fresh outer dictionary is assigned first, so a second call throws away every entry
            // from the earlier call instead of colliding with it. Without this line, the first Add
            // below would throw on a key that is already present. The parameterless constructor
            // uses the default string comparer, so outer keys match only by exact, case-sensitive
            // equality. Because the field is set before any Add runs, the rest of the class can
            // see it empty or partly filled until this method returns.
            registerIndices = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>>();
            // On each line, C# evaluates the arguments left to right, so EncodedStrings.Get runs
            // before the helper that builds the inner dictionary. The helper's result is stored as
            // it is returned, with no copy made here. Add, unlike the indexer, throws
            // ArgumentException when the key is already present and ArgumentNullException when the
            // key is null, so every key obtained on these lines has to be distinct and non-null
            // for the method to finish.
            registerIndices.Add(EncodedStrings.Get(167518), GetRegisterIndices1());
            registerIndices.Add(EncodedStrings.Get(167562), GetRegisterIndices2());
            registerIndices.Add(EncodedStrings.Get(167606), GetRegisterIndices3());
            registerIndices.Add(EncodedStrings.Get(167650), GetRegisterIndices4());
            registerIndices.Add(EncodedStrings.Get(167694), GetRegisterIndices5());
            registerIndices.Add(EncodedStrings.Get(167738), GetRegisterIndices6());
            registerIndices.Add(EncodedStrings.Get(167782), GetRegisterIndices7());
            registerIndices.Add(EncodedStrings.Get(167826), GetRegisterIndices8());
            registerIndices.Add(EncodedStrings.Get(167870), GetRegisterIndices9());
            // Helpers are paired with keys strictly one to one, in ascending helper number. The
            // argument passed to EncodedStrings.Get only selects the key string. Reordering whole
            // lines changes only the insertion order. Moving an argument to a different line
            // attaches a different inner dictionary to that key, and nothing in this method would
            // detect the mismatch.
            registerIndices.Add(EncodedStrings.Get(167918), GetRegisterIndices10());
            registerIndices.Add(EncodedStrings.Get(167970), GetRegisterIndices11());
            registerIndices.Add(EncodedStrings.Get(168022), GetRegisterIndices12());
            registerIndices.Add(EncodedStrings.Get(168066), GetRegisterIndices13());
            registerIndices.Add(EncodedStrings.Get(168110), GetRegisterIndices14());
            registerIndices.Add(EncodedStrings.Get(168154), GetRegisterIndices15());
            registerIndices.Add(EncodedStrings.Get(168198), GetRegisterIndices16());
            registerIndices.Add(EncodedStrings.Get(168242), GetRegisterIndices17());
            registerIndices.Add(EncodedStrings.Get(168286), GetRegisterIndices18());
            registerIndices.Add(EncodedStrings.Get(168330), GetRegisterIndices19());
            // From this entry on, the arguments to EncodedStrings.Get no longer rise steadily.
            // They fall back and jump around, and some are near each other but far apart in the
            // list, for example 9672 followed by 9596. Only the pairing written on each line
            // matters. Each argument is used once, when its entry is added, so its position among
            // the others has no effect on lookups.
            registerIndices.Add(EncodedStrings.Get(31358), GetRegisterIndices20());
            registerIndices.Add(EncodedStrings.Get(7952), GetRegisterIndices21());
            registerIndices.Add(EncodedStrings.Get(31678), GetRegisterIndices22());
            registerIndices.Add(EncodedStrings.Get(31838), GetRegisterIndices23());
            registerIndices.Add(EncodedStrings.Get(8396), GetRegisterIndices24());
            registerIndices.Add(EncodedStrings.Get(8454), GetRegisterIndices25());
            registerIndices.Add(EncodedStrings.Get(8504), GetRegisterIndices26());
            registerIndices.Add(EncodedStrings.Get(33776), GetRegisterIndices27());
            registerIndices.Add(EncodedStrings.Get(34206), GetRegisterIndices28());
            registerIndices.Add(EncodedStrings.Get(9672), GetRegisterIndices29());
            registerIndices.Add(EncodedStrings.Get(9596), GetRegisterIndices30());
            registerIndices.Add(EncodedStrings.Get(34660), GetRegisterIndices31());
            registerIndices.Add(EncodedStrings.Get(34914), GetRegisterIndices32());
            registerIndices.Add(EncodedStrings.Get(35168), GetRegisterIndices33());
            registerIndices.Add(EncodedStrings.Get(35422), GetRegisterIndices34());
            registerIndices.Add(EncodedStrings.Get(35676), GetRegisterIndices35());
            registerIndices.Add(EncodedStrings.Get(35930), GetRegisterIndices36());
            registerIndices.Add(EncodedStrings.Get(36184), GetRegisterIndices37());
            registerIndices.Add(EncodedStrings.Get(36438), GetRegisterIndices38());
            registerIndices.Add(EncodedStrings.Get(36656), GetRegisterIndices39());
            registerIndices.Add(EncodedStrings.Get(36874), GetRegisterIndices40());
            registerIndices.Add(EncodedStrings.Get(37104), GetRegisterIndices41());
            // Code that enumerates the outer dictionary should not depend on the order of these
            // Add calls, because Dictionary makes no promise about enumeration order. Lookups by
            // key are unaffected by where an entry sits in this list. A change that needs a stable
            // order should sort the keys explicitly rather than rely on this sequence.
            registerIndices.Add(EncodedStrings.Get(9784), GetRegisterIndices42());
            registerIndices.Add(EncodedStrings.Get(9864), GetRegisterIndices43());
            registerIndices.Add(EncodedStrings.Get(9920), GetRegisterIndices44());
            registerIndices.Add(EncodedStrings.Get(9988), GetRegisterIndices45());
            registerIndices.Add(EncodedStrings.Get(9730), GetRegisterIndices46());
            registerIndices.Add(EncodedStrings.Get(9546), GetRegisterIndices47());
            registerIndices.Add(EncodedStrings.Get(38096), GetRegisterIndices48());
            registerIndices.Add(EncodedStrings.Get(38268), GetRegisterIndices49());
            registerIndices.Add(EncodedStrings.Get(38446), GetRegisterIndices50());
            registerIndices.Add(EncodedStrings.Get(38642), GetRegisterIndices51());
            registerIndices.Add(EncodedStrings.Get(38802), GetRegisterIndices52());
            registerIndices.Add(EncodedStrings.Get(38962), GetRegisterIndices53());
            registerIndices.Add(EncodedStrings.Get(39122), GetRegisterIndices54());
            registerIndices.Add(EncodedStrings.Get(39282), GetRegisterIndices55());
            registerIndices.Add(EncodedStrings.Get(39442), GetRegisterIndices56());
            registerIndices.Add(EncodedStrings.Get(39602), GetRegisterIndices57());
            registerIndices.Add(EncodedStrings.Get(39762), GetRegisterIndices58());
            registerIndices.Add(EncodedStrings.Get(39922), GetRegisterIndices59());
            registerIndices.Add(EncodedStrings.Get(40060), GetRegisterIndices60());
            registerIndices.Add(EncodedStrings.Get(40198), GetRegisterIndices61());
            registerIndices.Add(EncodedStrings.Get(40348), GetRegisterIndices62());
            registerIndices.Add(EncodedStrings.Get(8888), GetRegisterIndices63());
            registerIndices.Add(EncodedStrings.Get(9472), GetRegisterIndices64());
            registerIndices.Add(EncodedStrings.Get(43336), GetRegisterIndices65());
            registerIndices.Add(EncodedStrings.Get(43456), GetRegisterIndices66());
            registerIndices.Add(EncodedStrings.Get(43606), GetRegisterIndices67());
            registerIndices.Add(EncodedStrings.Get(43764), GetRegisterIndices68());
            registerIndices.Add(EncodedStrings.Get(44222), GetRegisterIndices69());
            registerIndices.Add(EncodedStrings.Get(44316), GetRegisterIndices70());
            registerIndices.Add(EncodedStrings.Get(44418), GetRegisterIndices71());
            registerIndices.Add(EncodedStrings.Get(44516), GetRegisterIndices72());
            // If any key lookup or helper throws partway through, for example because a key
            // repeats one added earlier, the method exits at that line. The field then keeps every
            // entry added before the failure and none after it. Callers would see a table where
            // the earlier keys resolve and the later ones throw KeyNotFoundException, not the
            // table from any previous call.
            registerIndices.Add(EncodedStrings.Get(24414), GetRegisterIndices73());
            registerIndices.Add(EncodedStrings.Get(24566), GetRegisterIndices74());
            registerIndices.Add(EncodedStrings.Get(24718), GetRegisterIndices75());
            registerIndices.Add(EncodedStrings.Get(24870), GetRegisterIndices76());
            registerIndices.Add(EncodedStrings.Get(25022), GetRegisterIndices77());
            registerIndices.Add(EncodedStrings.Get(25174), GetRegisterIndices78());
            registerIndices.Add(EncodedStrings.Get(25326), GetRegisterIndices79());
            registerIndices.Add(EncodedStrings.Get(25478), GetRegisterIndices80());
            registerIndices.Add(EncodedStrings.Get(25630), GetRegisterIndices81());
            registerIndices.Add(EncodedStrings.Get(25782), GetRegisterIndices82());
            registerIndices.Add(EncodedStrings.Get(25936), GetRegisterIndices83());
            registerIndices.Add(EncodedStrings.Get(26094), GetRegisterIndices84());
            registerIndices.Add(EncodedStrings.Get(26252), GetRegisterIndices85());
            registerIndices.Add(EncodedStrings.Get(26410), GetRegisterIndices86());
            registerIndices.Add(EncodedStrings.Get(24470), GetRegisterIndices87());
            registerIndices.Add(EncodedStrings.Get(24622), GetRegisterIndices88());
            registerIndices.Add(EncodedStrings.Get(24774), GetRegisterIndices89());
            registerIndices.Add(EncodedStrings.Get(24926), GetRegisterIndices90());
            registerIndices.Add(EncodedStrings.Get(25078), GetRegisterIndices91());
            registerIndices.Add(EncodedStrings.Get(25230), GetRegisterIndices92());
            registerIndices.Add(EncodedStrings.Get(25382), GetRegisterIndices93());
            registerIndices.Add(EncodedStrings.Get(25534), GetRegisterIndices94());
            registerIndices.Add(EncodedStrings.Get(25686), GetRegisterIndices95());
            registerIndices.Add(EncodedStrings.Get(25838), GetRegisterIndices96());
            registerIndices.Add(EncodedStrings.Get(25994), GetRegisterIndices97());
            registerIndices.Add(EncodedStrings.Get(26152), GetRegisterIndices98());
            registerIndices.Add(EncodedStrings.Get(26310), GetRegisterIndices99());
            registerIndices.Add(EncodedStrings.Get(26468), GetRegisterIndices100());
            // All 191 helpers run on every call, with no caching in this method. The cost of a
            // call therefore grows with the total number of names across all inner dictionaries.
            // Each call also builds a new outer dictionary, so any reference to the old one held
            // elsewhere keeps pointing at the old table.
            registerIndices.Add(EncodedStrings.Get(12736), GetRegisterIndices101());
            registerIndices.Add(EncodedStrings.Get(12798), GetRegisterIndices102());
            registerIndices.Add(EncodedStrings.Get(12860), GetRegisterIndices103());
            registerIndices.Add(EncodedStrings.Get(12922), GetRegisterIndices104());
            registerIndices.Add(EncodedStrings.Get(12984), GetRegisterIndices105());
            registerIndices.Add(EncodedStrings.Get(13050), GetRegisterIndices106());
            registerIndices.Add(EncodedStrings.Get(13116), GetRegisterIndices107());
            registerIndices.Add(EncodedStrings.Get(13182), GetRegisterIndices108());
            registerIndices.Add(EncodedStrings.Get(13248), GetRegisterIndices109());
            registerIndices.Add(EncodedStrings.Get(13314), GetRegisterIndices110());
            registerIndices.Add(EncodedStrings.Get(13380), GetRegisterIndices111());
            registerIndices.Add(EncodedStrings.Get(13446), GetRegisterIndices112());
            registerIndices.Add(EncodedStrings.Get(13512), GetRegisterIndices113());
            registerIndices.Add(EncodedStrings.Get(13582), GetRegisterIndices114());
            registerIndices.Add(EncodedStrings.Get(13652), GetRegisterIndices115());
            registerIndices.Add(EncodedStrings.Get(13722), GetRegisterIndices116());
            registerIndices.Add(EncodedStrings.Get(13792), GetRegisterIndices117());
            registerIndices.Add(EncodedStrings.Get(13858), GetRegisterIndices118());
            registerIndices.Add(EncodedStrings.Get(13924), GetRegisterIndices119());
            registerIndices.Add(EncodedStrings.Get(13990), GetRegisterIndices120());
            registerIndices.Add(EncodedStrings.Get(14056), GetRegisterIndices121());
            registerIndices.Add(EncodedStrings.Get(14126), GetRegisterIndices122());
            registerIndices.Add(EncodedStrings.Get(14196), GetRegisterIndices123());
            registerIndices.Add(EncodedStrings.Get(14266), GetRegisterIndices124());
            registerIndices.Add(EncodedStrings.Get(14824), GetRegisterIndices125());
            registerIndices.Add(EncodedStrings.Get(14336), GetRegisterIndices126());
            registerIndices.Add(EncodedStrings.Get(14400), GetRegisterIndices127());
            registerIndices.Add(EncodedStrings.Get(14464), GetRegisterIndices128());
            registerIndices.Add(EncodedStrings.Get(14504), GetRegisterIndices129());
            registerIndices.Add(EncodedStrings.Get(14576), GetRegisterIndices130());
            registerIndices.Add(EncodedStrings.Get(14648), GetRegisterIndices131());
            registerIndices.Add(EncodedStrings.Get(14720), GetRegisterIndices132());
            registerIndices.Add(EncodedStrings.Get(14768), GetRegisterIndices133());
            registerIndices.Add(EncodedStrings.Get(14944), GetRegisterIndices134());
            registerIndices.Add(EncodedStrings.Get(14988), GetRegisterIndices135());
            registerIndices.Add(EncodedStrings.Get(14888), GetRegisterIndices136());
            registerIndices.Add(EncodedStrings.Get(15032), GetRegisterIndices137());
            registerIndices.Add(EncodedStrings.Get(15096), GetRegisterIndices138());
            registerIndices.Add(EncodedStrings.Get(15160), GetRegisterIndices139());
            registerIndices.Add(EncodedStrings.Get(15224), GetRegisterIndices140());
            registerIndices.Add(EncodedStrings.Get(15290), GetRegisterIndices141());
            registerIndices.Add(EncodedStrings.Get(15356), GetRegisterIndices142());
            registerIndices.Add(EncodedStrings.Get(15414), GetRegisterIndices143());
            registerIndices.Add(EncodedStrings.Get(15472), GetRegisterIndices144());
            registerIndices.Add(EncodedStrings.Get(15530), GetRegisterIndices145());
            registerIndices.Add(EncodedStrings.Get(15588), GetRegisterIndices146());
            registerIndices.Add(EncodedStrings.Get(15644), GetRegisterIndices147());
            registerIndices.Add(EncodedStrings.Get(15700), GetRegisterIndices148());
            registerIndices.Add(EncodedStrings.Get(15756), GetRegisterIndices149());
            registerIndices.Add(EncodedStrings.Get(15812), GetRegisterIndices150());
            registerIndices.Add(EncodedStrings.Get(15868), GetRegisterIndices151());
            registerIndices.Add(EncodedStrings.Get(15924), GetRegisterIndices152());
            registerIndices.Add(EncodedStrings.Get(15976), GetRegisterIndices153());
            registerIndices.Add(EncodedStrings.Get(16028), GetRegisterIndices154());
            // To add another group, write a new helper and one more Add line. Its key must differ
            // from all 191 existing keys. A clash is not caught when compiling: it shows up only
            // when this method runs, as an ArgumentException at that line, leaving the table
            // partly filled as described above.
            registerIndices.Add(EncodedStrings.Get(146200), GetRegisterIndices155());
            registerIndices.Add(EncodedStrings.Get(146356), GetRegisterIndices156());
            registerIndices.Add(EncodedStrings.Get(146530), GetRegisterIndices157());
            registerIndices.Add(EncodedStrings.Get(11822), GetRegisterIndices158());
            registerIndices.Add(EncodedStrings.Get(147668), GetRegisterIndices159());
            registerIndices.Add(EncodedStrings.Get(147810), GetRegisterIndices160());
            registerIndices.Add(EncodedStrings.Get(147948), GetRegisterIndices161());
            registerIndices.Add(EncodedStrings.Get(11944), GetRegisterIndices162());
            registerIndices.Add(EncodedStrings.Get(148992), GetRegisterIndices163());
            registerIndices.Add(EncodedStrings.Get(149134), GetRegisterIndices164());
            registerIndices.Add(EncodedStrings.Get(149272), GetRegisterIndices165());
            registerIndices.Add(EncodedStrings.Get(12066), GetRegisterIndices166());
            registerIndices.Add(EncodedStrings.Get(150316), GetRegisterIndices167());
            registerIndices.Add(EncodedStrings.Get(150458), GetRegisterIndices168());
            registerIndices.Add(EncodedStrings.Get(150596), GetRegisterIndices169());
            registerIndices.Add(EncodedStrings.Get(12188), GetRegisterIndices170());
            registerIndices.Add(EncodedStrings.Get(151640), GetRegisterIndices171());
            registerIndices.Add(EncodedStrings.Get(151782), GetRegisterIndices172());
            registerIndices.Add(EncodedStrings.Get(151920), GetRegisterIndices173());
            registerIndices.Add(EncodedStrings.Get(12310), GetRegisterIndices174());
            registerIndices.Add(EncodedStrings.Get(152964), GetRegisterIndices175());
            registerIndices.Add(EncodedStrings.Get(153106), GetRegisterIndices176());
            registerIndices.Add(EncodedStrings.Get(153244), GetRegisterIndices177());
            registerIndices.Add(EncodedStrings.Get(12432), GetRegisterIndices178());
            registerIndices.Add(EncodedStrings.Get(154288), GetRegisterIndices179());
            registerIndices.Add(EncodedStrings.Get(154430), GetRegisterIndices180());
            registerIndices.Add(EncodedStrings.Get(154568), GetRegisterIndices181());
            registerIndices.Add(EncodedStrings.Get(12554), GetRegisterIndices182());
            registerIndices.Add(EncodedStrings.Get(155612), GetRegisterIndices183());
            registerIndices.Add(EncodedStrings.Get(155754), GetRegisterIndices184());
            registerIndices.Add(EncodedStrings.Get(155892), GetRegisterIndices185());
            registerIndices.Add(EncodedStrings.Get(12676), GetRegisterIndices186());
            // The last five entries use the largest arguments in the list, continuing the steadily
            // rising run of the first nine. Nothing in the code depends on that, because each key
            // is fetched only once, as its entry is added.
            registerIndices.Add(EncodedStrings.Get(168374), GetRegisterIndices187());
            registerIndices.Add(EncodedStrings.Get(168424), GetRegisterIndices188());
            registerIndices.Add(EncodedStrings.Get(168480), GetRegisterIndices189());
            registerIndices.Add(EncodedStrings.Get(168546), GetRegisterIndices190());
            // Once this last Add returns, the table holds exactly 191 outer keys, one per helper.
            // The method returns nothing, so its only effect is the new value of registerIndices.
            registerIndices.Add(EncodedStrings.Get(168612), GetRegisterIndices191());
        }
        // End of auto-defined indices. 
    }
}
