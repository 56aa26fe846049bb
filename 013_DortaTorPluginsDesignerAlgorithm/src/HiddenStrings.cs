// Placeholders for the hidden-string decoders the designer calls (CONVENTIONS "Hidden strings"):
// each returns a marker naming the number asked for and decodes nothing.
namespace PluginCodeGen2
{
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace PluginCodeGeneration
{
    internal static class StringTable
    {
        internal static string LZfiw83VHF(int id) => "[hidden " + id + "]";
    }
}

namespace PluginGeneration.StringTable
{
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Generator
{
    // Hidden type references: the generators name some types only by a metadata token.
    internal static class MetadataHandleResolver
    {
        internal static System.RuntimeTypeHandle GetTypeHandleFromToken(int token) => default(System.RuntimeTypeHandle);
    }
}

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ManagerInternal
{
    public partial class BuildManager
    {
        // Hidden error texts, given as hex numbers.
        private static string FromHexString(string hex) => "[hidden " + hex + "]";
    }
}
