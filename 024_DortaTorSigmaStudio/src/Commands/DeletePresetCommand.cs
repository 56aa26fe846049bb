/*
 * Deletes a named preset as an undoable command. The constructor snapshots the preset's module
 * properties through the facade. Execute deletes the preset, and Undo saves it back under the same
 * name from that snapshot.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using System.Collections.Generic;

namespace DortaTor.SigmaStudio.Commands
{
    public class DeletePresetCommand : IUndoCommand
    {
        #region Private Feilds
        private readonly string _presetName;
        private readonly IDictionary<string, IDictionary<string, object>> _propertyBackup;
        private ISdkFacade _facade;
        private bool _isAppendRequired;
        private string _uid;
        #endregion

        #region Constructor
        public DeletePresetCommand(ISdkFacade sdkFacade, string presetName)
        {
            _presetName = string.Empty;
            _facade = sdkFacade;
            _presetName = presetName;
            // Taken at construction, not at Execute, so Undo restores the properties as they were
            // when the command was built. Any change made to the preset between building the
            // command and running Execute is lost on Undo.
            _propertyBackup = _facade.GetModuleProperties(presetName);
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

        /// <summary>
        /// The preset name doubles as the action identifier.
        /// </summary>
        public string ActionId { get { return _presetName; } }

        public string Name { get { return "Delete Preset"; } }

        public AdiError Execute()
        {
            return _facade.DeletePreset(_presetName);
        }

        public AdiError Undo()
        {
            // Re-creates the preset through the same facade save call that SavePresetCommand uses
            // for its Execute.
            return _facade.SavePreset(_presetName, _propertyBackup);
        }
        #endregion IUiCommand Interfaces
    }
}
