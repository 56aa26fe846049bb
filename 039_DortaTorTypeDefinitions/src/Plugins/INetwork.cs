using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Network plugin that finds existing connections to reuse.
    /// </summary>
    public interface INetwork : IDiagramPlugin
    {
        /// <summary>
        /// This method is internally used by Designer to check for an existing connection to a network in-order to re-use
        /// It is not expected to be called explicitly outside the internal flow.
        /// Designer returns null if no shape name is found.
        /// </summary>
        NetworkReturnData GetReuseableChannel(ISystemShapeModel diagram, IShapeModel source, string sourcePinName, IShapeModel target, string targetPinName);
    }
}
