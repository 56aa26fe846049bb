/*
 * Changes the route of one connection inside a parent shape as an undoable command. The
 * constructor finds the link by uid among the parent's links. It copies the link's current points
 * and the requested points into two new lists. Execute and Undo each pass one of those lists to
 * the facade's update call, using the same parent and uid.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class UpdateConnectionCommand : IUndoCommand
    {
        #region Private Feilds
        private ISdkFacade _facade;
        private IBaseShapeModel _parent;
        private ILinkModel _connector;
        private IList<Position> _points;
        private IList<Position> _oldPoints;
        private string _id;
        private bool _isAppendRequired;
        private string _uid;
        #endregion

        #region Constructor
        public UpdateConnectionCommand(ISdkFacade sdkFacade, IBaseShapeModel parent, string connectorUid, IList<Position> points)
        {
            _facade = sdkFacade;
            _parent = parent;
            _id = connectorUid;
            // Single throws InvalidOperationException when no link, or more than one, has this
            // uid, so the command cannot be built for a missing or duplicated connector.
            _connector = _parent.GetLinks().Single(t => t.Uid == connectorUid);

            _oldPoints = new List<Position>();
            // Copied into a new list so that later changes to the connector's own Points
            // collection do not alter what Undo restores.
            _connector.Points.ToList().ForEach(t => _oldPoints.Add(t));

            _points = new List<Position>();
            // Also copied, so the caller may reuse or clear its list after building the command.
            points.ToList().ForEach(t => _points.Add(t));
        }
        #endregion

        #region IUndoCommand Interfaces
        public bool isAppendRequired
        {
            get
            {
                return _isAppendRequired;
            }
            set
            {
                _isAppendRequired = value;
            }
        }

        public string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
        #endregion

        #region IUiCommand Interfaces
        public string Name { get { return "Update Connection"; } }

        public string ActionId { get { return _connector.Uid; } }

        public AdiError Execute()
        {
            return _facade.UpdateConnection(_parent, _id, _points);
        }

        public AdiError Undo()
        {
            return _facade.UpdateConnection(_parent, _id, _oldPoints);
        }
        #endregion IUiCommand Interfaces
    }
}
