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

namespace DortaTor.Fx
{
    internal static class _55SVrgvPiFV4PhEvZF
    {
        internal static string t7xcMiMt51x2n(int id) => "[hidden " + id + "]";
    }
}

namespace l5OYWBQPm9OlcauFjU
{
    internal static class zPy2452AIj36yxZFAs
    {
        /// <summary>No-argument obfuscator call: does nothing.</summary>
        internal static void Nh1MS3Y8N9N9h() { }
    }
}

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    internal static class EncodedStrings
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    internal static class EncodedStrings
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    internal static class Utility
    {
        internal static string GetString(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>The hidden-string decoder under the name SharcXIBufferGate calls it by.</summary>
    internal static partial class Resources
    {
        internal static string nZBLdlGRo8(int id) => "[hidden " + id + "]";
    }
}
