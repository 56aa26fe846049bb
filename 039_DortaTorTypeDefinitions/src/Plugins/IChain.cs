namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of audio chains held by the project's networks.
    /// </summary>
    public interface IChain
    {
    }
}
