/*
 * Wraps the creation of an alternate copy of one shape on a named canvas as an undoable command.
 * Execute asks the SDK facade to create the alternate shape, and Undo asks it to remove that same
 * shape from the same canvas. Both calls reuse the shape and canvas name given to the constructor,
 * so Undo only reverses Execute when it follows it.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
namespace DortaTor.SigmaStudio.Commands
{
    public class AddAlternateShape : IUndoCommand
    {
        #region Private Feilds
        private ISdkFacade _facade;
        private IShapeModel _alternateShape;
        #endregion

        #region Alternate Canvas
        private readonly string _altCanvasName;
        #endregion

        #region Constructor
        public AddAlternateShape(ISdkFacade sdkFacade, IShapeModel shape, string altCanvasName)
        {
            _altCanvasName = string.Empty;
            _facade = sdkFacade;
            _alternateShape = shape;
            _altCanvasName = altCanvasName;
        }
        #endregion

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
        #endregion

        #region IUiCommand Interfaces
        public string Name { get { return "Delete alternate shape"; } }

        /// <summary>
        /// Keyed by the wrapped shape's Uid, so any two commands built on the same shape report the
        /// same action identifier.
        /// </summary>
        public string ActionId { get { return _alternateShape.Uid; } }

        public AdiError Execute()
        {
            return _facade.CreateAlternateShape(_alternateShape, _altCanvasName);
        }

        public AdiError Undo()
        {
            // Passes the same canvas name as Execute; with a different name the removal would
            // target another canvas.
            return _facade.RemoveAlternateShape(_alternateShape, _altCanvasName);
        }
        #endregion IUiCommand Interfaces
    }
}
