// Placeholder for the hidden-string decoder DataExportHelper calls: it decodes nothing and returns a marker naming the number.
namespace DortaTor.Components.SsexpManagerInternals
{
    internal static class StringTable
    {
        internal static class Strings
        {
            public static string ogAbnMArpU(int id) => "[hidden " + id + "]";
        }
    }
}
