using System;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Visuals
{
    /// <summary>
    /// A free-text note. INonSchematicVisual marks it as having no schematic symbol, and it defines
    /// no pins.
    /// </summary>
    public sealed class UserComment : BaseVisual, INonSchematicVisual
    {
        /// <summary>
        ///   Constructor.
        /// </summary>
        public UserComment()
        {
            #region Plugin Properties

            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = "IsVirtual", Value = false });
            // The note text starts empty and is owned by this plugin's Uid, so updates can be
            // matched to this instance.
            args.NewProperties.Add(new PluginProperty { Name = "UserComment", Value = string.Empty, OwnerUid = Uid });
            Configure(this, args);

            #endregion
        }

        /// <summary>
        ///   Unique name of the plugin, i.e. PluginAssembly.PluginClass
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.Visuals.UserComment"; }
        }

        /// <summary>
        ///   Plugin version number.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        ///   Succinct summary of a plugin.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.BlockSample; }
        }

        /// <summary>
        ///   Tree view hierarchy that the plugin should be shown inside.
        /// </summary>
        public override string TreeHierarchy
        {
            get { return Resources.Visual; }
        }

        public override string Caption
        {
            get { return Resources.UserComment; }
        }

        public override string UiReference
        {
            get { return "DortaTor.Plugins.Visuals.UserComment.UserCommentAdapter"; }
        }

        public override string Documentation
        {
            get { return Resources.None; }
        }

        public override string Description
        {
            get { return Resources.UserCommentsDesc; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        ///   If set to true, teh diagram will ensure that the schematic symbol(s) also have the same aspect
        ///   ratio as the UI.
        /// 
        ///   If true, successive Resize operations will keep the aspect ratio. THe schematic symbol wil tough to the
        ///   edges of the UI, which will make the schematic symbol appear as the edges.
        /// 
        ///   If false, the schematic symbol will be fit inside the UI by keeping the transforms of the symbol.
        ///   If false, audio gear usually abstract a hardware device, which has arbtitrary size.
        /// </summary>
        public override bool MaintainAspectRatio
        {
            // The note box can be resized freely in either direction.
            get { return false; }
        }
    }
}
