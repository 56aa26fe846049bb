/*
 * Moves a shape as an undoable step. The constructor records the shape's current position, Execute
 * asks the SDK facade to move the shape to the new position, and Undo asks it to move the shape
 * back to the recorded one. The command must be built before the move is applied, or the old and
 * new positions would be the same.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.SigmaStudio.Commands
{
    public class MoveShapeCommand: IUndoCommand
    {
        ISdkFacade sdkFacade =  null;
        IShapeModel shapeModel = null;
        Position newPosition;
        Position oldPosition;

        public MoveShapeCommand(ISdkFacade sdkFacade, IShapeModel shape, Position newPosition)
        {
            this.sdkFacade = sdkFacade;
            this.shapeModel = shape;
            this.newPosition = newPosition;

            this.oldPosition = shape.Position;
        }

        public bool isAppendRequired { get; set; }
        public string Uid { get; set; }
        public string ActionId { get { return shapeModel.Uid; } }
        public string Name { get { return Resources.DISPLAY_TEXT_MOVE_SHAPE_COMMAND; } }
        public AdiError Execute()
        {
            return this.sdkFacade.MoveShape(this.shapeModel, this.newPosition);
        }

        public AdiError Undo()
        {
            return this.sdkFacade.MoveShape(this.shapeModel, this.oldPosition);
        }

       
    }
}
