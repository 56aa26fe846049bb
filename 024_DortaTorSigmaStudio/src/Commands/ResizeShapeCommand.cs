/*
 * Resizes a shape as an undoable step, and can move it too, because Execute and Undo each pass a
 * position and a size to the SDK facade together. The constructor reads the shape's current
 * position and size as the undo state, so it must run before the resize is applied. Undo then
 * passes those values back.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.SigmaStudio.Commands
{
    public class ResizeShapeCommand: IUndoCommand
    {
        ISdkFacade sdkFacade = null;
        IShapeModel shapeModel = null;
        Position newPosition;
        Position oldPosition;
        Size newSize;
        Size oldSize;

        public ResizeShapeCommand(ISdkFacade sdkFacade, IShapeModel shape,Position position, Size size)
        {
            this.sdkFacade = sdkFacade;
            this.shapeModel = shape;
            this.newPosition = position;
            this.newSize = size;

            // Both old values are read from the same shape at the same moment, so Undo restores
            // position and size as a pair.
            this.oldPosition = this.shapeModel.Position;
            this.oldSize = this.shapeModel.Size;
        }

        public bool isAppendRequired { get; set; }
        public string Uid { get; set; }
        public string Name { get { return Resources.DISPLAY_TEXT_RESIZE_SHAPE_COMMAND; } }

        public string ActionId { get { return shapeModel.Uid;} }
        public AdiError Execute()
        {
            return this.sdkFacade.ResizeShape(this.shapeModel, this.newPosition, this.newSize);
        }

        public AdiError Undo()
        {
            return this.sdkFacade.ResizeShape(this.shapeModel, this.oldPosition, this.oldSize);
        }

        
    }
}
