/*
 * Keeps one name and value in static fields, so all code in the assembly shares a single slot that
 * only internal code can overwrite.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WavPlayer.Support
{
    internal class PluginPropertyHolder
    {
        private static string _name;
        private static object _value;

        public static string Name
        {
            get { return _name; }
            internal set { _name = value; }
        }

        public static object Value
        {
            get { return _value; }
            internal set { _value = value; }
        }
    }
}
