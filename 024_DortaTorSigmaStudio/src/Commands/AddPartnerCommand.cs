/*
 * Adds a partner shape for a given shape through the SDK facade and makes that step undoable.
 * Execute runs the add, then reads the source shape's "Partners" property to learn the uid of the
 * shape just created and keeps it. Undo looks that uid up and removes the shape from its parent.
 * Undo therefore depends on Execute having run first and having found the partner list.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class AddPartnerCommand : IUndoCommand
    {
        #region Private Feilds
        private ISdkFacade _facade;
        private IShapeModel _partnerShape;
        /// <summary>
        /// Filled in by Execute; it stays empty until a partner list has been read.
        /// </summary>
        private string _createdPartnerShapeUid;
        private bool _isAppendRequired;
        private string _uid;
        #endregion

        #region Constructor
        public AddPartnerCommand(ISdkFacade sdkFacade, IShapeModel shape)
        {
            _createdPartnerShapeUid = string.Empty;
            _facade = sdkFacade;
            _partnerShape = shape;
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
        public string Name { get { return "Add Partner"; } }

        public string ActionId { get { return _partnerShape.Uid; } }

        public AdiError Execute()
        {
            var retValue = _facade.AddPartnerShapes(_partnerShape);
            var createdPartnerShape = _facade.GetShape(_partnerShape.Uid) as IShapeModel;
            if (createdPartnerShape != null)
            {
                // If no property is keyed "Partners", FirstOrDefault yields a default pair whose
                // Value is null, so the cast gives null and the stored uid is left as it was.
                var partnerIds = createdPartnerShape.GetProperties().FirstOrDefault(t => t.Key == "Partners").Value as System.Collections.Generic.List<string>;
                if (partnerIds != null)
                {
                    // The last entry of the list is taken as the uid of the partner just added.
                    _createdPartnerShapeUid = partnerIds.Last();
                }
            }
            return retValue;
        }

        public AdiError Undo()
        {
            return _facade.RemoveShape(_facade.GetParentShape(_createdPartnerShapeUid), _facade.GetShape(_createdPartnerShapeUid) as IShapeModel);
        }

        #endregion IUiCommand Interfaces
    }
}
