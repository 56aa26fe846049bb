/*
 * Makes adding a shape under a parent an undoable command that works through the SDK facade.
 * Execute adds the shape. After an Undo has run, Execute also adds back the virtual-output shapes
 * that Undo recorded, skipping any the facade still finds. Undo first searches the shape's subtree
 * with GetShapeCount and returns an error if it finds a match. Otherwise Undo resolves the shape's
 * virtual-output UID list into shapes and removes the shape. _virtualOutputShapes is filled only
 * by Undo.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class AddShapeCommand : IUndoCommand
    {
        private readonly ISdkFacade _sdkFacade;

        private readonly IBaseShapeModel _parent;

        private IShapeModel _shape;

        /// <summary>
        /// Stays empty until the first Undo, which fills it with the shapes named in the
        /// virtual-output property so that a later Execute can add them back.
        /// </summary>
        private ICollection<IShapeModel> _virtualOutputShapes;

        private bool _isAppendRequired;

        private string _uid;

        public AddShapeCommand(ISdkFacade sdkFacade, IBaseShapeModel parent, IShapeModel shape)
        {
            _sdkFacade = sdkFacade;
            _parent = parent;
            _shape = shape;
            _virtualOutputShapes = new Collection<IShapeModel>();
        }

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

        public string Name
        {
            get { return "add shape"; }
        }

        /// <summary>
        /// ActionId comes from the added shape's UID, not from the Uid property.
        /// </summary>
        public string ActionId
        {
            get { return _shape.Uid; }
        }

        public AdiError Execute()
        {
            // The error object from the main add is the one returned, and the errors from each
            // virtual-output add are merged into it.
            var errors = _sdkFacade.AddShape(_parent, _shape, true);
            foreach (var item in _virtualOutputShapes)
            {
                // A shape that the facade still resolves by UID is skipped, so it is not added
                // twice.
                if (_sdkFacade.GetShape(item.Uid) is null)
                {
                    errors.CopyErrors(_sdkFacade.AddShape(_parent, item, true));
                }
            }
            return errors;
        }

        public AdiError Undo()
        {
            // A true result stops the undo before anything is read or removed, and the error is
            // returned under the key "undo".
            if (GetShapeCount(_shape))
            {
                var error = new AdiError();
                error.AddError("undo", "too many shapes to undo");
                return error;
            }
            // The UIDs are resolved before RemoveShape runs, while the shape is still in the
            // project.
            if (_shape.GetPluginProperties().Any(t => t.Name == Constants.properties.VirtualOutputShapeUid))
            {
                foreach (var data in (_shape.GetPluginProperties().FirstOrDefault(t => t.Name == Constants.properties.VirtualOutputShapeUid).Value as List<string>))
                {
                    _virtualOutputShapes.Add(_sdkFacade.GetShape(data) as IShapeModel);
                }
            }
            return _sdkFacade.RemoveShape(_parent, _shape);
        }

        /// <summary>
        /// Returns true if any direct child's InterfaceType is the type name of Interface.IShape or
        /// Interface.IFBlock, or if more than five direct children report IMainBlock. Otherwise it
        /// recurses depth-first into each child and stops at the first true. For example, six
        /// IMainBlock children give true at once, while five let the search go on downward. A shape
        /// with no children gives false.
        /// </summary>
        private bool GetShapeCount(IShapeModel shape)
        {
            var shapes = shape.GetShapes();
            if (shapes.Any(t=>(t.InterfaceType==typeof(Interface.IShape).ToString()|| t.InterfaceType == typeof(Interface.IFBlock).ToString()))||shapes.Count(t => t.InterfaceType == typeof(IMainBlock).ToString()) > 5)
            {
                return true;
            }

            foreach (var item in shape.GetShapes())
            {
                if (GetShapeCount(item))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
