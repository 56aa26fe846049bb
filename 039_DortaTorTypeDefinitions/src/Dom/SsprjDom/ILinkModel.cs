using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    /// <summary>
    /// Saved model of a link from a source pin to a target pin.
    /// </summary>
    public interface ILinkModel
    {
        string Uid { get; }
        string SourceUid { get; }
        string SourcePinName { get; }
        string TargetUid { get; }
        string TargetPinName { get; }
        string LinkType { get; }

        /// <summary>
        /// Bend points drawn along the link.
        /// </summary>
        IList<Position> Points { get; }

        ILinkModel Copy();
    }
}
