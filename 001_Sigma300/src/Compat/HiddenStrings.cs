// Placeholders for the code's hidden strings (CONVENTIONS "Hidden strings"): each returns a marker
// naming the number asked for and decodes nothing; the no-argument calls do nothing. They feed the
// token names, the DFA prediction tables, the encoding-table names, rewrite-stream descriptions
// and some message texts.
namespace StringPool
{
    public static class StringTable
    {
        public static string Get(int id) { return "[hidden " + id + "]"; }
        public static string GetString(int id) { return "[hidden " + id + "]"; }
        public static string seZu4cy4cv(int id) { return "[hidden " + id + "]"; }
    }
}

namespace Protection
{
    public static class Strings
    {
        public static string Get(int id) { return "[hidden " + id + "]"; }
    }

    public static class RuntimeGuard
    {
        public static void Initialize() { }
    }
}

namespace ProtectionRuntime
{
    public static class Guard
    {
        public static void Initialize() { }
    }
}

namespace Bootstrap
{
    public static class ParserResources
    {
        public static void Initialize() { }
    }
}

namespace ProtectedStrings
{
    public static class Decoder
    {
        public static string Get(int id) { return "[hidden " + id + "]"; }
    }
}

namespace deNqNtGwEkoO7D497a
{
    public static class cC0KE8SbfECHHNtmAx
    {
        public static void R4iSxhjzf98J8() { }
    }
}

namespace Sigma300.FMFAc4RxdnBjmJOeYE
{
    public static class D9eETQ8t1ZpOiRCOsF
    {
        public static string seZu4cy4cv(int id) { return "[hidden " + id + "]"; }
    }
}

namespace Sigma300
{
    public static class EncodedStrings
    {
        public static string Get(int id) { return "[hidden " + id + "]"; }
    }

    public static class EncryptedStrings
    {
        public static string Get(int id) { return "[hidden " + id + "]"; }
    }

    public static class StringRename
    {
        public static string get(int id) { return "[hidden " + id + "]"; }
    }
}
