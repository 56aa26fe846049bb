/*
 * Two undoable commands over a shape's alternate shapes. SwapAlternateShape swaps the shape to a
 * target alternate. After each Execute or Undo, it reads the last entry of the shape's alternate
 * list to learn which Uid to swap to next, so Execute and Undo are meant to alternate.
 * DeleteAlternateShape keeps the removed alternate's model from construction time so that Undo can
 * add it back.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class SwapAlternateShape : IUndoCommand
    {
        private ISdkFacade m_sdkFacade;
        private IShapeModel m_shape;
        string m_targetUid;
        string m_currUid;
        private bool m_isAppendRequired;

        public bool isAppendRequired
        {
            get { return m_isAppendRequired; }
            set { m_isAppendRequired = value; }
        }
        private string m_Uid;

        public string Uid
        {
            get { return m_Uid; }
            set { m_Uid = value; }
        }

        public SwapAlternateShape(ISdkFacade sdkFacade, IShapeModel shape, string altCanvasName)
        {
            m_sdkFacade = sdkFacade;
            m_shape = shape;
            m_targetUid = altCanvasName;
            // Starts as the shape's own Uid, which is what an Undo called before any Execute would
            // swap to; Execute replaces it.
            m_currUid = shape.Uid;
        }
        public string Name
        {
            get { return "Swap Alternate Shape"; }
        }

        public string ActionId
        {
            get { return m_shape.Uid; }
        }

        public AdiError Execute()
        {
            var result = m_sdkFacade.SwapAlternateShape(m_shape, m_targetUid);
            // Takes the Uid of the last alternate after the swap as the one Undo swaps back to.
            // Last throws InvalidOperationException if the list is empty.
            m_currUid = m_shape.GetAlternateShapes().Last().Uid;
            return result;
        }

        public AdiError Undo()
        {
            var result = m_sdkFacade.SwapAlternateShape(m_shape, m_currUid);
            // Mirrors Execute: the last alternate after undoing becomes the target for a repeated
            // Execute.
            m_targetUid = m_shape.GetAlternateShapes().Last().Uid;
            return result;
        }
    }

    public class DeleteAlternateShape : IUndoCommand
    {
        private ISdkFacade m_sdkFacade;
        private IShapeModel m_shape;
        private readonly IShapeModel m_removedShape;
        private readonly string m_altUid = string.Empty;
        private bool m_isAppendRequired;

        public bool isAppendRequired
        {
            get { return m_isAppendRequired; }
            set { m_isAppendRequired = value; }
        }
        private string m_Uid;

        public string Uid
        {
            get { return m_Uid; }
            set { m_Uid = value; }
        }

        public DeleteAlternateShape(ISdkFacade sdkFacade, IShapeModel shape, string altCanvasName)
        {
            m_sdkFacade = sdkFacade;
            m_shape = shape;
            m_altUid = altCanvasName;
            // Looked up before Execute runs, so Undo has the model to re-add. If no alternate has
            // this Uid, FirstOrDefault yields null, and Undo then passes null to
            // AddAlternateShape.
            m_removedShape = shape.GetAlternateShapes().FirstOrDefault(t => t.Uid == altCanvasName);
        }
        public string Name
        {
            get { return "Delete Alternate Shape"; }
        }

        public string ActionId
        {
            get { return m_shape.Uid; }
        }

        public AdiError Execute()
        {
            var result = m_sdkFacade.RemoveAlternateShape(m_shape, m_altUid);
            return result;
        }

        public AdiError Undo()
        {
            var result = m_sdkFacade.AddAlternateShape(m_shape, m_removedShape);
            return result;
        }
    }
}
