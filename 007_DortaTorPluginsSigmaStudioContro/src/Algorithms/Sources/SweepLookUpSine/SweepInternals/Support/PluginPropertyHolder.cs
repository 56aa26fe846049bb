/*
 * Stores a single name/value pair in static fields, so the whole assembly shares one slot and each
 * assignment overwrites the last.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.SweepLookUpSine.SweepInternals.Support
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
