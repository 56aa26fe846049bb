/*
 * Describes the Control channel on the communication side, with the same caption, empty UI and
 * documentation values, version and non-configurable flag as ControlChannel. Its Compile gathers
 * the compile results it receives into one new CommChannelCompileResult tagged with the caller's
 * uid. Link results and plugin properties take no part here.
 */
namespace DortaTor.Plugins.Channels
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
    using DortaTor.TypeDefinitions.Plugins;
    using Version = System.Version;

    /// <summary>
    /// Name holds the namespace-qualified string, which differs from the plain "ControlChannel"
    /// name of the other Control channel class.
    /// </summary>
    public class ControlCommChannel : BaseCommunicationChannel
    {
        /// <inheritdoc/>
        public override string Caption => "Control";

        /// <inheritdoc/>
        public override string UiReference => string.Empty;

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc/>
        public override string Documentation => string.Empty;

        /// <inheritdoc/>
        public override bool IsConfigurable => false;

        /// <inheritdoc/>
        public override string TreeHierarchy => null;

        /// <inheritdoc/>
        public override string Name => "DortaTor.Plugins.Channels.ControlChannel";

        /// <inheritdoc/>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc/>
        public override CommChannelCompileResult Compile(
            ICollection<ICompileResult> compileResults,
            string uid
        )
        {
            // The result is named through PluginHelper.RegisterName for this plugin and takes the
            // uid it is given.
            CommChannelCompileResult commChannelCompileResult = new CommChannelCompileResult(PluginHelper.RegisterName(this), uid);

            // Results are added in the collection's enumeration order. An empty collection yields
            // a result with no sub-results, and a null collection throws here.
            foreach (ICompileResult subCompileResult in compileResults)
            {
                commChannelCompileResult.SubCompileResults.Add(subCompileResult);
            }

            return commChannelCompileResult;
        }
    }
}
