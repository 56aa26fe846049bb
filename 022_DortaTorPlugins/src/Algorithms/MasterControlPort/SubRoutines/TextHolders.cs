// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for SequenceEntry.
namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>Mode names and address formats of SequenceEntry.</summary>
    internal static class Resources
    {
        internal const string EntryModesingleByteBurst = "[hidden EntryModesingleByteBurst]";
        internal const string EntryModethreeByteBurst = "[hidden EntryModethreeByteBurst]";
        internal const string EntryModewrite = "[hidden EntryModewrite]";
        internal const string Hexaddressformat = "[hidden Hexaddressformat]";
        internal const string Hexaddressformat2 = "[hidden Hexaddressformat2]";
        internal const string HexFormat = "[hidden HexFormat]";
        internal const string HexFormat2 = "[hidden HexFormat2]";
    }
}
