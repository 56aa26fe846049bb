// Placeholders for the hidden-string decoders the panels call: they decode nothing and return a marker naming the number.
namespace ksrPhdWvwPcsUvpH96
{
    internal static class h9YsiKJFb2idrbVPPA
    {
        public static string J8t8bNyjk4I(int id) => "[hidden " + id + "]";
    }
}

namespace theOyster
{
    internal static class Oyster
    {
        public static string r1(int id) => "[hidden " + id + "]";
    }

    internal static class Yoon
    {
        // obfuscator start-up call with no argument: does nothing
        public static void _bloodhound()
        {
        }
    }
}

namespace NGg9mm3GNNDpE1SHgL
{
    internal static class NWj5aDctUPla4bZhUS
    {
        // obfuscator start-up call with no argument: does nothing
        public static void yutWkUNzEH8CW()
        {
        }
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    internal static class Translator_46
    {
        public static string oZG5Ch3cQC58T(int id) => "[hidden " + id + "]";
    }
}
