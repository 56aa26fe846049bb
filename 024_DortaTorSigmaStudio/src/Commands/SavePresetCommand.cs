/*
 * Saves a set of module properties under a preset name as an undoable command. Execute hands the
 * name and properties to the facade's save call, and Undo deletes the preset by name. It mirrors
 * DeletePresetCommand with the two calls swapped.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using System.Collections.Generic;

namespace DortaTor.SigmaStudio.Commands
{
    public class SavePresetCommand : IUndoCommand
    {
        #region Private Feild
        private readonly string _presetName;
        /// <summary>
        /// Holds the caller's dictionary reference, not a copy, so any changes the caller makes to
        /// it before Execute are what gets saved.
        /// </summary>
        private readonly IDictionary<string, IDictionary<string, object>> _properties;
        private ISdkFacade _facade; 
        #endregion // Private Feilds

        #region Constructor
        public SavePresetCommand(ISdkFacade sdkFacade, string presetName, IDictionary<string, IDictionary<string, object>> properties)
        {
            _presetName = string.Empty;
            _facade = sdkFacade;
            _presetName = presetName;
            _properties = properties;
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
        #endregion // IUndoCommand Interfaces

        #region IUiCommand Interfaces
        public string Name { get { return "Save Preset"; } }

        public string ActionId { get { return _presetName; } }

        public AdiError Execute()
        {
            return _facade.SavePreset(_presetName, _properties);
        }

        public AdiError Undo()
        {
            // Undo deletes the preset outright. If a preset of this name existed before Execute,
            // its earlier contents are not kept here and are not restored.
            return _facade.DeletePreset(_presetName);
        }
        #endregion IUiCommand Interfaces
    }
}
