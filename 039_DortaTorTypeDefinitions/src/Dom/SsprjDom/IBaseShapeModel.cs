/*
 * Shape model identified by uid that returns read-only collections of its channels, child shapes,
 * links and alternate shapes through separate getter methods.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface IBaseShapeModel
    {
        string Uid { get; }

        IReadOnlyCollection<IChannelModel> GetChannels();

        IReadOnlyCollection<IShapeModel> GetShapes();

        IReadOnlyCollection<ILinkModel> GetLinks();

        IReadOnlyCollection<IShapeModel> GetAlternateShapes();
    }
}
