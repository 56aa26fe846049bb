/*
 * Top-level diagram that adds comm channels, networks and a settable canvas size to
 * IBaseShapeModel.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface ISystemShapeModel:IBaseShapeModel
    {
        IReadOnlyCollection<ICommChannelModel> GetCommChannels();

        IReadOnlyCollection<INetworkModel> GetNetworks();

        Size CanvasSize { get; set; }
    }
}
