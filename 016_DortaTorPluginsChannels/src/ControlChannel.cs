namespace DortaTor.Plugins.Channels
{
    using System;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// External interface representing a Control.
    /// </summary>
    public class ControlChannel : BaseChannel
    {
        /// <inheritdoc/>
        public override string Caption => "Control";

        /// <inheritdoc/>
        public override string UiReference => string.Empty;

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc/>
        public override string ParentInterface => typeof(IPlatform).ToString();

        /// <inheritdoc/>
        public override string Documentation => string.Empty;

        /// <inheritdoc/>
        public override bool IsConfigurable => false;

        /// <inheritdoc/>
        public override string TreeHierarchy => null;

        /// <inheritdoc/>
        public override string Name => "ControlChannel";

        /// <inheritdoc/>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc/>
        public override ChannelCompileResult Compile(ICollection<ILinkResult> linkResults, ICollection<ICompileResult> compileResults, string uid, IReadOnlyCollection<PluginProperty> pluginProperties)
        {
            // Every argument is ignored and null comes back, so a caller that reads this channel's
            // ChannelCompileResult must handle null.
            return null;
        }
    }
}
