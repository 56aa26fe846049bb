/*
 * Link between a source and a target, each named by uid and pin, with settable endpoints, a
 * read-only type, a list of points and Copy.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface ILinkModel
    {
        string Uid { get; set; }
        string SourceUid { get; set; }
        string SourcePinName { get; set; }
        string TargetUid { get; set; }
        string TargetPinName { get; set; }
        string LinkType { get; }

        IList<Position> Points { get; }

        ILinkModel Copy();
    }
}
