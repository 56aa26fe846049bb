// Placeholders for the hidden-string decoders the Sigma300 plug-ins call (CONVENTIONS "Hidden strings"):
// each returns a marker naming the number asked for and decodes nothing; the no-argument calls do nothing.
namespace Rq8aQTaDPyj55XI775
{
    internal static class vBPaytykltxI7e2QgV
    {
        /// <summary>
        /// Accepts every int, including zero and negative values, and never throws. The same id
        /// always gives equal text, although each call builds a new string.
        /// </summary>
        internal static string CrqjlSgfS7P(int id) => "[hidden " + id + "]";
    }
}

namespace t2dGubJQ6UrcE4lv9q
{
    internal static class Cpe85sPf44pYEWWAxg
    {
        internal static void dUXA2jr8q4n6F() { }
    }
}

namespace Obfuscation.Strings
{
    /// <summary>
    /// StringTable is also declared in Sigma300Core and DortaTor.Plugins. Which one a call reaches
    /// depends on the namespace the caller sits in or imports.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace Obfuscation.Runtime
{
    internal static class RuntimeInitializer
    {
        internal static void Initialize() { }
    }
}

namespace Resources
{
    internal static class EncodedStrings
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}

namespace Sigma300Core
{
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }

    internal sealed class LegacyStringLocalizer
    {
        /// <summary>
        /// Created once when the type is initialized. The get-only property always returns that
        /// same object.
        /// </summary>
        internal static LegacyStringLocalizer Instance { get; } = new LegacyStringLocalizer();

        internal void RegisterLocalizedStrings() { }
    }
}

namespace DortaTor.Plugins
{
    /// <summary>
    /// Code inside DortaTor.Plugins, or any namespace under it, finds this StringTable before one
    /// brought in by a using directive at the top of a file.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }

    internal static class EncodedStrings
    {
        internal static string Get(int id) => "[hidden " + id + "]";

        /// <summary>
        /// Reached as EncodedStrings.Table.Get. For the same id it returns the same text as the
        /// outer Get.
        /// </summary>
        internal static class Table
        {
            internal static string Get(int id) => "[hidden " + id + "]";
        }
    }

    internal static class EncryptedStrings
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }

    internal static class ProtectedStrings
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }

    internal static class StringArrays
    {
        internal static string GetString(int id) => "[hidden " + id + "]";
    }

    internal static class Localizer
    {
        internal static string GetString(int id) => "[hidden " + id + "]";
    }

    internal static class ProtectionRuntime
    {
        internal static void Initialize() { }
    }

    internal static class RuntimeGuard
    {
        internal static class Loader
        {
            internal static void Initialize() { }
        }
    }
}
