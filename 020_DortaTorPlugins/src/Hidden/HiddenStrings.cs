// Placeholders for the hidden-string decoders the code calls (see CONVENTIONS "Hidden strings"):
// they decode nothing and return a marker naming the number.
namespace rDJgDRNb3eQQf5Upfo
{
    internal static class nkNYeYvVFDZJUOLNLS
    {
        internal static string nZBLdlGRo8(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    internal static class HiddenStringExtensions
    {
        /// <summary>Placeholder for the decoder of the enciphered code lines: returns a marker.</summary>
        internal static string Decrypt(this string hidden) => "[hidden]";
    }
}
