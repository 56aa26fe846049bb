// Placeholders for the hidden-string decoders the computes call: they decode nothing and return a marker naming the number.
namespace DortaTor.Plugins.ComputeFunctions
{
    internal static class StringTable
    {
        public static string Get(int id) => "[hidden " + id + "]";
    }

    internal static class ProtectedStrings
    {
        public static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace GUPavClh52ZL8hepxu
{
    internal static class cVPjjb9c0MjEkfRGjc
    {
        public static string NPI9ruvVur2(int id) => "[hidden " + id + "]";
    }
}
