/*
 * Directions a property update travels: same level, up, down, or same level output.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public enum EPropertyUpdateDirection
    {
        Samelevel,
        HierarchyUp,
        HierarchyDown,
        SamelevelOutput
    }
}
