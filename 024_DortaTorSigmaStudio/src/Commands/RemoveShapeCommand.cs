/*
 * Makes removing a shape from its parent an undoable command. The constructor reads the shape's
 * virtual-output UID list from its plugin properties and resolves each UID into a shape while the
 * shape is still present, so those shape objects are kept for later. Execute removes only the main
 * shape. Undo adds the main shape back, then adds each recorded virtual-output shape that the
 * facade cannot currently find, and merges all errors into one result.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class RemoveShapeCommand : IUndoCommand
    {
        private readonly ISdkFacade _sdkFacade;

        private readonly IBaseShapeModel _parent;

        private readonly IShapeModel _shape;

        /// <summary>
        /// Set only in the constructor, and left empty when the shape has no virtual-output
        /// property.
        /// </summary>
        private ICollection<IShapeModel> _virtualOutputShapes;

        private bool _isAppendRequired;

        private string _uid;

        public RemoveShapeCommand(ISdkFacade sdkFacade, IBaseShapeModel parent, IShapeModel shape)
        {
            _sdkFacade = sdkFacade;
            _parent = parent;
            _shape = shape;
            _virtualOutputShapes = new Collection<IShapeModel>();

            // This lookup runs at construction, so the command has to be built before the shape is
            // removed.
            if (_shape.GetPluginProperties().Any(t => t.Name == Constants.properties.VirtualOutputShapeUid))
            {
                foreach (var data in (_shape.GetPluginProperties().FirstOrDefault(t => t.Name == Constants.properties.VirtualOutputShapeUid).Value as List<string>))
                {
                    _virtualOutputShapes.Add(_sdkFacade.GetShape(data) as IShapeModel);
                }
            }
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
            get { return "remove shape"; }
        }

        public string ActionId
        {
            get { return _shape.Uid; }
        }

        public AdiError Execute()
        {
            return _sdkFacade.RemoveShape(_parent, _shape);
        }

        public AdiError Undo()
        {
            var addError = _sdkFacade.AddShape(_parent, _shape, true);
            
            // A virtual-output shape that GetShape still resolves is skipped, so it is not added a
            // second time. Errors from each add are copied into the result of the main add.
            foreach (var item in _virtualOutputShapes)
            {
                if (_sdkFacade.GetShape(item.Uid) is null)
                {
                    addError.CopyErrors(_sdkFacade.AddShape(_parent, item, true));
                }
            }

            return addError;
        }
    }
}
