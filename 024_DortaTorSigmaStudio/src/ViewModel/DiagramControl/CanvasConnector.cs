/*
 * Resolves a stored link model into canvas terms. It finds the source and target shapes by Uid
 * among the given canvas objects, then the matching connection point on each. It records each
 * point's index in its shape's ConnectionPoints and copies the link's route points. If any shape
 * or pin cannot be found, the constructor returns early with IsValid false, the Uid properties
 * null, the indexes zero and Points empty. The Increase and Decrease methods shift a stored index
 * by one, with no bounds check.
 */
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public class CanvasConnector
    {
        public CanvasConnector(IReadOnlyCollection<CanvasObject> diagram, ILinkModel link)
        {
            Points = new List<Point>();
            IsValid = true;

            // find source and target containers
            var source = diagram.SingleOrDefault(t => t.Uid == link.SourceUid);
            // SingleOrDefault throws if two canvas objects share the Uid, and yields null if none
            // has it.
            var target = diagram.SingleOrDefault(t => t.Uid == link.TargetUid);

            // validate link
            if (source == null || target == null)
            {
                IsValid = false;
                return;
            }

            // initialize connecting points
            CanvasConnectionPoint sourcePoint = null;
            CanvasConnectionPoint targetPoint = null;

            // EndpointLink pins are matched by containment: a pin named "Out" matches link pin
            // name "Out_1". If more than one pin name is contained in the link's pin name,
            // SingleOrDefault throws. Other link types require an exact name match.
            if (link.LinkType == "EndpointLink")
            {
                sourcePoint = source.ConnectionPoints.SingleOrDefault(t => link.SourcePinName.Contains(t.Name));
                targetPoint = target.ConnectionPoints.SingleOrDefault(t => link.TargetPinName.Contains(t.Name));
            }
            else
            {
                sourcePoint = source.ConnectionPoints.SingleOrDefault(t => t.Name == link.SourcePinName);
                targetPoint = target.ConnectionPoints.SingleOrDefault(t => t.Name == link.TargetPinName);
            }

            // validate link
            if (sourcePoint == null || targetPoint == null)
            {
                IsValid = false;
                return;
            }

            Uid = link.Uid;
            SourceUid = link.SourceUid;
            TargetUid = link.TargetUid;
            // The point was taken from this same collection, so IndexOf cannot return -1 here.
            SourceIndex = source.ConnectionPoints.IndexOf(sourcePoint);
            TargetIndex = target.ConnectionPoints.IndexOf(targetPoint);

            // This replaces the list created at the start, which invalid connectors keep.
            Points = new List<Point>();
            link.Points.ToList().ForEach(t => Points.Add(new Point(t.X, t.Y)));
        }

        public string Uid { get; }

        public string SourceUid { get; }

        public int SourceIndex { get; private set; }

        public string TargetUid { get; }

        public int TargetIndex { get; private set; }

        public IList<Point> Points { get; }

        public bool IsValid { get; private set; }

        public void DecreaseSourceIndex() => SourceIndex--;

        public void DecreaseTargetIndex() => TargetIndex--;

        public void IncreaseSourceIndex() => SourceIndex++;

        public void IncreaseTargetIndex() => TargetIndex++;
    }
}
