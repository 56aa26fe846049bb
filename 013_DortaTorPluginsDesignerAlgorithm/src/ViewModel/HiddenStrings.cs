// Placeholder for the hidden-string decoder the Sigma300 syntax states call (CONVENTIONS "Hidden
// strings"): returns a marker naming the number asked for and decodes nothing.
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    internal static class StringTable
    {
        internal static string Get(int id) => "[hidden " + id + "]";
    }
}
