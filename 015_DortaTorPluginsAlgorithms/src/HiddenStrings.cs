// Placeholders for the hidden-string decoders the algorithms call: they decode nothing and return a marker naming the number.
namespace DortaTor.Plugins.Algorithms
{
    internal static class StringTable
    {
        public static string Get(int id) => "[hidden " + id + "]";

        // names read by member (not hidden)
        internal const string LicenseCategoryAdvanceAlgorithms = "LicenseCategoryAdvanceAlgorithms";
        internal const string PluginPinInputSyncRepDesc = "PluginPinInputSyncRepDesc";
        internal const string PluginPinOutputDesc = "PluginPinOutputDesc";
        internal const string PluginPropertyBlockSizeIn = "PluginPropertyBlockSizeIn";
        internal const string PluginPropertyFS = "PluginPropertyFS";
        internal const string UpDownSampleAlgoTreeHierarchy = "UpDownSampleAlgoTreeHierarchy";
        internal const string UpDownSamplerAlgoCaption = "UpDownSamplerAlgoCaption";
        internal const string UpDownSamplerAlgoDescription = "UpDownSamplerAlgoDescription";
        internal const string UpDownSamplerAlgoUIReference = "UpDownSamplerAlgoUIReference";
    }
}

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    internal sealed class StringOperations
    {
        public string Get(int id) => "[hidden " + id + "]";
    }
}

namespace S8jV3GC2HiqdCycvSn
{
    internal static class JbVp2IrJ2WBlp0TFeX
    {
        public static string uYBNVKvX1sW(int id) => "[hidden " + id + "]";
    }
}
