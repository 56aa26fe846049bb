using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Plugins that are an abstraction of digital or communication channels establishing a 
    /// connection between two devices.
    /// </summary>
    public abstract class BaseNetwork : BaseDiagramPlugin, INetwork
    {
        /// <summary>
        /// Looks for an existing channel between the given source and target pins that can be
        /// reused for a new connection in the diagram.
        /// </summary>
        public abstract NetworkReturnData GetReuseableChannel(ISystemShapeModel diagram, IShapeModel source,
                                                              string sourcePinName,
                                                              IShapeModel target, string targetPinName);
    }
}
