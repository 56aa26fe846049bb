using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.CodeGenerator;

namespace DortaTor.Plugins.CommunicationChannels
{
    public sealed class TCPIPChannel : BaseCommunicationChannel
    {
        public override string Caption
        {
            get { return Localization.CaptionTcpIp; }
        }

        public override string UiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get { return string.Empty; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get
            {
                // Null, unlike the empty strings above, gives no tree hierarchy.
                return null;
            }
        }

        public override string Name
        {
            get
            {
                // This fixed full name identifies the plugin; changing it breaks anything that
                // refers to the old name.
                return "DortaTor.Plugins.CommunicationChannels.TCPIPChannel";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0); //Version of the plugin
            }
        }

        public override CommChannelCompileResult Compile(
            ICollection<ICompileResult> compileResults, string uid)
        {
            // The result is keyed by the name PluginHelper registers for this plugin, not by the
            // Name property, so both must stay consistent with how the plugin is looked up.
            CommChannelCompileResult ccr = new CommChannelCompileResult(PluginHelper.RegisterName(this), uid);

            // Sub-results are added in the collection's enumeration order; a null collection
            // throws here.
            foreach (ICompileResult cr in compileResults)
            {
                ccr.SubCompileResults.Add(cr);
            }

            return ccr;
        }
    }
}
