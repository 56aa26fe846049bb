/*
 * Supplies fixed tables of six-character strings made of hexadecimal digits, grouped into numbered
 * sets. Each set yields a primary list, a secondary list and up to three two-entry pair lists.
 * Every method is private and parameterless, and it builds a fresh List<string> from an inline
 * array and returns it, so calls share no state and may run in any order. Sets 1 through 8 each
 * provide all five lists, while set 9 provides only its primary, secondary and first-pair lists.
 * Matching lists hold identical contents in every set.
 */
#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
/// <summary>
/// Returns eight entries in a fixed order. "1E0003" and "1C0007" each appear twice, at positions 0
/// and 4 and at 1 and 5, so a caller that reads by position gets eight slots, while one that
/// removes duplicates would see six distinct values.
/// </summary>
private List<string>
GetPrimaryCodes1 ()
{
// A new list is created on each call, so a caller may add, remove or reorder entries without
// changing what later calls return.
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
// AddRange appends the array elements in order, so list index n matches array index n; the array
// is local and is not reachable once the method returns.
list.AddRange (text);
return list;
}


/// <summary>
/// The secondary list holds four distinct entries, half the length of the primary list, and none of
/// them appears in the primary list.
/// </summary>
private List<string>
GetSecondaryCodes1 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


/// <summary>
/// Each pair method returns exactly two entries, so code that reads index 0 and index 1 of a pair
/// depends on that count staying fixed.
/// </summary>
private List<string>
GetFirstPair1 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


/// <summary>
/// The second pair of set 1; neither of its values appears in the first or third pair.
/// </summary>
private List<string>
GetSecondPair1 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


/// <summary>
/// The third pair of set 1, the last of the five lists that sets 1 through 8 each provide.
/// </summary>
private List<string>
GetThirdPair1 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


/// <summary>
/// Set 2 starts here. Its primary list has the same eight entries, order and repeated values as set
/// 1, but it comes from its own literal, so editing one set's table does not change any other set.
/// </summary>
private List<string>
GetPrimaryCodes2 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes2 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair2 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair2 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair2 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


/// <summary>
/// Set 3 follows the same five-method layout, again with its own literal arrays instead of a shared
/// one.
/// </summary>
private List<string>
GetPrimaryCodes3 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes3 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair3 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair3 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair3 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


private List<string>
GetPrimaryCodes4 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes4 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair4 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair4 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair4 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


private List<string>
GetPrimaryCodes5 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes5 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair5 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair5 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair5 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


/// <summary>
/// Like every primary list, set 6 has "CF8018" at index 6 and "0E0011" as its last entry.
/// </summary>
private List<string>
GetPrimaryCodes6 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes6 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair6 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair6 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair6 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


private List<string>
GetPrimaryCodes7 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes7 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair7 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair7 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair7 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


/// <summary>
/// Set 8 is the last set that supplies all five lists.
/// </summary>
private List<string>
GetPrimaryCodes8 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes8 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair8 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondPair8 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"8D2191",
"79E182"
};
list.AddRange (text);
return list;
}


private List<string>
GetThirdPair8 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"981181",
"98B184"
};
list.AddRange (text);
return list;
}


/// <summary>
/// Set 9 opens here; its primary list matches those of sets 1 through 8 entry for entry.
/// </summary>
private List<string>
GetPrimaryCodes9 ()
{
List<string> list = new List<string> ();
string[] text = new string[8]
{
"1E0003",
"1C0007",
"160009",
"12000B",
"1E0003",
"1C0007",
"CF8018",
"0E0011"
};
list.AddRange (text);
return list;
}


private List<string>
GetSecondaryCodes9 ()
{
List<string> list = new List<string> ();
string[] text = new string[4]
{
"0F0002",
"0D0006",
"0B0008",
"090012"
};
list.AddRange (text);
return list;
}


private List<string>
GetFirstPair9 ()
{
List<string> list = new List<string> ();
string[] text = new string[2]
{
"942186",
"FB6187"
};
// The returned list starts with "942186", the same first element as every other first pair,
// followed by "FB6187".
list.AddRange (text);
return list;
}
    }
}
