// Placeholder for the hidden-string decoder ADAU146x calls (CONVENTIONS "Hidden strings"): it returns a
// marker naming the number asked for and decodes nothing.
namespace StringTables
{
    internal static class ResourceStrings
    {
        internal static string Js3xwXwlnc(int id) => "[hidden " + id + "]";
    }
}
