using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Schematics
{
    public sealed class AudioSchematics : BaseSchematic
    {
        public override string Name => "Computation";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Organizes the documentation selection tree
        /// </summary>
        public override string TreeHierarchy => null;

        public override string Caption => "Computation";

        public override string UiReference => "AudioSchematics.sschm";

        /// <summary>
        /// Expanded version reference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => string.Empty;

        public override string Type => @"Control\Framework";

        /// <summary>
        /// Every argument is ignored, so the result is the same however many algorithms, links or
        /// memory entries are passed and whether or not the build is clean.
        /// </summary>
        public override SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMaps,
            IDictionary<ILinkModel, string> links, ArrayList memoryMap, bool isCleanBuild, ProjectInfo projectInfo)
        {
            // The result carries only the name that PluginHelper registers for this instance and
            // the Uid inherited from BaseSchematic.
            return new SchematicCompileResult(PluginHelper.RegisterName(this), Uid);
        }

        public override ICollection<DataResult> Tune(ReadWriteEventArgs args, IDictionary<string, AddressInfo> addressMap,
            IDictionary<string, uint> coreMap)
        {
            // A new empty collection is returned on each call, so tuning through this schematic
            // yields no data results whatever the event, address map or core map hold.
            return new Collection<DataResult>();
        }
    }
}
