namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of visual elements placed on the system canvas outside any schematic.
    /// </summary>
    public interface INonSchematicVisual
    {
    }
}
