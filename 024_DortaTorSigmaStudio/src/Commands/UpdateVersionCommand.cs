/*
 * Makes a change to a shape's plugin version an undoable command. The previous version is captured
 * once at construction. Execute sets the requested version through the facade, and Undo sets the
 * captured version back; both return the facade's error result.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using System;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class UpdateVersionCommand : IUndoCommand
    {
        private readonly ISdkFacade _sdkFacade;

        private readonly IShapeModel _shape;

        private readonly string _newVersion;

        private readonly string _oldVersion;

        private bool _isAppendRequired;

        private string _uid;

        public UpdateVersionCommand(ISdkFacade sdkFacade, IShapeModel shape, string version)
        {
            _oldVersion = string.Empty;
            _newVersion = string.Empty;
            _sdkFacade = sdkFacade;
            _shape = shape;
            _newVersion = version;
            // The old version is the text after the last "." in PluginName. A name ending in ".3"
            // gives "3", and a name with no "." gives the whole name.
            _oldVersion = shape.PluginName.Split(new string[] { "." }, StringSplitOptions.None).Last();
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
            get { return "update plugin version"; }
        }

        public string ActionId
        {
            get { return _shape.Uid; }
        }

        public AdiError Execute()
        {
            return _sdkFacade.UpdatePluginVersion(_shape, _newVersion);
        }

        public AdiError Undo()
        {
            // Restores the version read at construction, not the version that is current when Undo
            // runs.
            return _sdkFacade.UpdatePluginVersion(_shape, _oldVersion);
        }
    }
}
