/*
 * Renames a shape's label as an undoable command. The old label is read from the shape when the
 * command is built. Execute writes the new label through the facade and Undo writes the old one
 * back, so each call simply sets one of two fixed strings.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.SigmaStudio.Commands
{
    public class RenameLabelCommand : IUndoCommand
    {
        #region Private Feilds
        private readonly IShapeModel _shape;
        private readonly string _newLabel;
        private readonly string _oldLabel;
        private ISdkFacade _facade; 
        #endregion // Private Feilds

        #region Constructor
        public RenameLabelCommand(ISdkFacade sdkFacade, IShapeModel shape, string newLabel)
        {
            _facade = sdkFacade;
            _shape = shape;
            _newLabel = newLabel;
            // Captured here rather than in Execute. If the label changes before Execute runs, Undo
            // returns to this earlier value, not to the one Execute replaced.
            _oldLabel = shape.Label;
        }
        #endregion // Constructor

        #region IUndoCommand Interfaces
        private bool _isAppendRequired;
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
        private string _uid;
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
        #endregion // IUndoCommand Interfaces

        #region IUiCommand Interfaces
        public string Name { get { return "Rename Shape"; } }

        /// <summary>
        /// Identified by the shape's Uid, the same way the other shape commands are.
        /// </summary>
        public string ActionId { get { return _shape.Uid; } }

        public AdiError Execute()
        {
            return _facade.UpdateLabel(_shape, _newLabel);
        }

        public AdiError Undo()
        {
            return _facade.UpdateLabel(_shape, _oldLabel);
        }
        #endregion IUiCommand Interfaces

    }
}
