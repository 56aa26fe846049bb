/*
 * Describes an audio channel plugin by overriding BaseChannel's metadata properties with fixed
 * values; no property reads or stores state.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
namespace DortaTor.Plugins.Channels
{
    public class AudioChannel : BaseChannel
    {
        public override string Caption =>
                   "Channel plugin for Audio";

        public override string UiReference =>
                string.Empty;

        public override string DefaultExpandedUiReference =>
                string.Empty;

        /// <summary>
        /// typeof(...).ToString() yields the interface's namespace-qualified name, so the parent is
        /// given as text rather than as a Type object.
        /// </summary>
        public override string ParentInterface =>
                typeof(DortaTor.TypeDefinitions.Plugins.ISchematic).ToString();

        public override string Documentation =>
                string.Empty;

        public override string TreeHierarchy =>
             null;

        /// <summary>
        /// A literal copy of this class's full name, so it does not change if the class is renamed
        /// or moved.
        /// </summary>
        public override string Name =>
                "DortaTor.Plugins.Channels.AudioChannel";

        /// <summary>
        /// A new Version object is built on each read, so compare versions by value, not by
        /// reference.
        /// </summary>
        public override Version VersionNumber =>
                new Version(1, 0, 0, 0);

        public override ChannelCompileResult Compile(ICollection<ILinkResult> linkResults, ICollection<ICompileResult> compileResults, string uid, IReadOnlyCollection<PluginProperty> pluginProperties)
        {
            return null;
        }
    }
}
