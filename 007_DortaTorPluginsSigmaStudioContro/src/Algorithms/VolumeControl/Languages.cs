// Hidden-string placeholder for VolumeControl's Languages.X: decodes nothing, each member is a marker naming its number.
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    internal static class Languages
    {
        internal static class X
        {
            /// <summary>
            /// These are static readonly rather than const, so each use reads the field at run time
            /// instead of copying the text in at compile time.
            /// </summary>
            public static readonly string String347380 = "[hidden 347380]";
            public static readonly string String347402 = "[hidden 347402]";
            public static readonly string String347432 = "[hidden 347432]";
            public static readonly string String347454 = "[hidden 347454]";
            public static readonly string String347614 = "[hidden 347614]";
            public static readonly string String347642 = "[hidden 347642]";
            public static readonly string String347746 = "[hidden 347746]";
            public static readonly string String347774 = "[hidden 347774]";
        }
    }
}
