/*
 * Supplies fixed plugin metadata for a communication channel and, at compile time, gathers the
 * caller's compile results under one channel result. Caption and UI reference are read from the
 * string resource table by index, while the name and version are constants.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.CommunicationChannels
{
    public sealed class USBChannel : BaseCommunicationChannel
    {
        public override string Caption
        {
            get
            {
                return StringResources.GetString(0);
            }
        }

        public override string UiReference
        {
            get
            {
                return StringResources.GetString(24);
            }
        }

        public override string Documentation
        {
            get
            {
                return string.Empty;
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return null;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return null;
            }
        }

        public override string Name
        {
            get
            {
                // A literal string rather than a type lookup, so renaming or moving the class
                // leaves this value unchanged.
                return "DortaTor.Plugins.CommunicationChannels.USBChannel";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override CommChannelCompileResult Compile(ICollection<ICompileResult> compileResults, string uid)
        {
            // The result is tagged with whatever name PluginHelper registers for this instance,
            // plus the caller's uid.
            CommChannelCompileResult commChannelCompileResult = new CommChannelCompileResult(PluginHelper.RegisterName(this), uid);
            // Every item is copied in enumeration order, with no filtering. An empty collection
            // gives a result with no sub-results, and a null one throws here.
            foreach (ICompileResult item in compileResults)
            {
                commChannelCompileResult.SubCompileResults.Add(item);
            }
            return commChannelCompileResult;
        }
    }
}
