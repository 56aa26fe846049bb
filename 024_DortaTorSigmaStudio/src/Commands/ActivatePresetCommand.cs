/*
 * Wraps activating a named preset as an undoable command. The constructor snapshots the module
 * properties from the SDK facade. Execute activates the preset by name, and Undo writes the
 * snapshot back through UpdateProperties.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using System.Collections.Generic;

namespace DortaTor.SigmaStudio.Commands
{
    public class ActivatePresetCommand : IUndoCommand
    {
        private ISdkFacade m_sdkFacade;
        private readonly string m_presetName = string.Empty;
        readonly IDictionary<string, IDictionary<string, object>> m_presetProperties;

        private string m_Uid;

        public string Uid
        {
            get { return m_Uid; }
            set { m_Uid = value; }
        }

        private bool m_isAppendRequired;

        public bool isAppendRequired
        {
            get { return m_isAppendRequired; }
            set { m_isAppendRequired = value; }
        }

        public ActivatePresetCommand(ISdkFacade sdkFacade, string presetName)
        {
            m_sdkFacade = sdkFacade;
            m_presetName = presetName;
            // The snapshot is taken when the command is built, not when Execute runs. Undo
            // therefore restores the properties as they were at construction, so building this
            // command after the preset is already active would make Undo restore the activated
            // values.
            m_presetProperties = m_sdkFacade.GetModuleProperties();
        }

        public string Name
        {
            get { return "Activate Preset"; }
        }

        public string ActionId
        {
            get { return m_presetName; }
        }

        public AdiError Execute()
        {
            var result = m_sdkFacade.ActivatePreset(m_presetName);
            return result;
        }

        public AdiError Undo()
        {
            var result = m_sdkFacade.UpdateProperties(m_presetProperties);
            return result;
        }
    }
}
