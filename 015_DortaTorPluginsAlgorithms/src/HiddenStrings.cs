// Placeholders for the hidden-string decoders the algorithms call: they decode nothing and return a marker naming the number.
namespace DortaTor.Plugins.Algorithms
{
    internal static class StringTable
    {
        /// <summary>
        /// No lookup takes place, and nothing throws. Any id, including zero or a negative one,
        /// gives "[hidden " + id + "]"; for example, Get(42) returns "[hidden 42]". Distinct ids
        /// give distinct texts.
        /// </summary>
        public static string Get(int id) => "[hidden " + id + "]";

        // names read by member (not hidden)
        internal const string LicenseCategoryAdvanceAlgorithms = "LicenseCategoryAdvanceAlgorithms";
        /// <summary>
        /// Each text here equals its member name, except the two block-size and sample-rate texts
        /// below.
        /// </summary>
        internal const string PluginPinInputSyncRepDesc = "PluginPinInputSyncRepDesc";
        internal const string PluginPinOutputDesc = "PluginPinOutputDesc";
        /// <summary>
        /// These two texts differ from their member names: "BlockSize" and "SampleRate". The second
        /// equals the "SampleRate" of the other constant classes, so matching by text joins them.
        /// </summary>
        internal const string PluginPropertyBlockSizeIn = "BlockSize";
        internal const string PluginPropertyFS = "SampleRate";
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
        /// <summary>
        /// Returns the same output as StringTable.Get for the same id, but as an instance method it
        /// needs an object first.
        /// </summary>
        public string Get(int id) => "[hidden " + id + "]";
    }
}

namespace S8jV3GC2HiqdCycvSn
{
    internal static class JbVp2IrJ2WBlp0TFeX
    {
        /// <summary>
        /// Uses the same "[hidden N]" format as StringTable.Get.
        /// </summary>
        public static string uYBNVKvX1sW(int id) => "[hidden " + id + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.Gain
{
    internal static class Localization
    {
        /// <summary>
        /// Each method's number appears in both its name and its text; for example, IQgyC72JPY_18()
        /// returns "[hidden 18]", as StringTable.Get(18) does. Keep the two numbers equal when
        /// adding a method.
        /// </summary>
        public static string IQgyC72JPY_0() => "[hidden 0]";
        public static string IQgyC72JPY_18() => "[hidden 18]";
        public static string IQgyC72JPY_42() => "[hidden 42]";
        public static string IQgyC72JPY_74() => "[hidden 74]";
        public static string IQgyC72JPY_96() => "[hidden 96]";
        public static string IQgyC72JPY_118() => "[hidden 118]";
        public static string IQgyC72JPY_144() => "[hidden 144]";
        public static string IQgyC72JPY_164() => "[hidden 164]";
        public static string IQgyC72JPY_188() => "[hidden 188]";
        public static string IQgyC72JPY_894() => "[hidden 894]";
        public static string IQgyC72JPY_910() => "[hidden 910]";
        public static string IQgyC72JPY_918() => "[hidden 918]";
        public static string IQgyC72JPY_926() => "[hidden 926]";
        public static string IQgyC72JPY_942() => "[hidden 942]";
        public static string IQgyC72JPY_958() => "[hidden 958]";
        public static string IQgyC72JPY_980() => "[hidden 980]";
        public static string IQgyC72JPY_1002() => "[hidden 1002]";
        public static string IQgyC72JPY_1016() => "[hidden 1016]";
        public static string IQgyC72JPY_1076() => "[hidden 1076]";
        public static string IQgyC72JPY_3236() => "[hidden 3236]";
        public static string IQgyC72JPY_17134() => "[hidden 17134]";
        public static string IQgyC72JPY_27398() => "[hidden 27398]";
        public static string IQgyC72JPY_27416() => "[hidden 27416]";
        public static string IQgyC72JPY_73916() => "[hidden 73916]";
        public static string IQgyC72JPY_73944() => "[hidden 73944]";
        public static string IQgyC72JPY_73972() => "[hidden 73972]";
        public static string IQgyC72JPY_74014() => "[hidden 74014]";
        public static string IQgyC72JPY_74044() => "[hidden 74044]";
        public static string IQgyC72JPY_74246() => "[hidden 74246]";
        public static string IQgyC72JPY_74506() => "[hidden 74506]";
        public static string IQgyC72JPY_74704() => "[hidden 74704]";
        public static string IQgyC72JPY_74730() => "[hidden 74730]";
        public static string IQgyC72JPY_74818() => "[hidden 74818]";
        public static string IQgyC72JPY_74846() => "[hidden 74846]";
        public static string IQgyC72JPY_74872() => "[hidden 74872]";
        public static string IQgyC72JPY_74898() => "[hidden 74898]";
        public static string IQgyC72JPY_74926() => "[hidden 74926]";
        public static string IQgyC72JPY_77718() => "[hidden 77718]";
    }
}
