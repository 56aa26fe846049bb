/*
 * Rotates a shape as an undoable step. The constructor records the shape's current position and
 * angle before any change. Execute passes the new position and angle to the SDK facade, and Undo
 * passes the recorded ones. The command must therefore be created before the rotation is applied.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.SigmaStudio.Commands
{
    public class RotateShapeCommand: IUndoCommand
    {
        ISdkFacade sdkFacade = null;
        IShapeModel shapeModel = null;

        Position newPosition;
        double newAngle;

        Position oldPosition;
        double oldAngle;

        public RotateShapeCommand(ISdkFacade sdkFacade, IShapeModel shape, Position newPosition, double newAngle)
        {
            this.sdkFacade = sdkFacade;
            this.shapeModel = shape;
            this.newPosition = newPosition;
            this.newAngle = newAngle;

            this.oldPosition = shape.Position;
            this.oldAngle = shape.Angle;
        }

        public bool isAppendRequired { get; set; }
        public string Uid { get; set; }
        public string Name { get { return Resources.DISPLAY_TEXT_ROTATE_SHAPE_COMMAND; } }
        /// <summary>
        /// Like the move and resize commands, this reports the rotated shape's Uid as its ActionId.
        /// </summary>
        public string ActionId { get { return shapeModel.Uid; } }
        public AdiError Execute()
        {
            return this.sdkFacade.RotateShape(this.shapeModel, this.newPosition, this.newAngle);
        }

        public AdiError Undo()
        {
            return this.sdkFacade.RotateShape(this.shapeModel, this.oldPosition, this.oldAngle);
        }

       
    }
}
