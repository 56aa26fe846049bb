namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of algorithms whose transfer function is computed per module.
    /// </summary>
    public interface IModuleTransferFunction
    {
    }
}
