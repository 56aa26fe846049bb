/*
 * Holds the output of compiling a schematic. The constructor creates every buffer collection, map,
 * register list and parameter table empty, and callers fill them through the getters: the fields
 * are readonly, but their contents are not. The plugin name and uid go to the inherited base
 * properties. Buffers are split into metadata, program, parameter, data and other groups, with
 * separate lists for mute registers, unmute registers and preliminary information.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
    public sealed class SchematicCompileResult : BaseCompileResult
    {
        /// <summary>
        /// The constructor does not set this, so it stays 0 until InstanceID is assigned; it is the
        /// one value in this class that can be replaced after construction.
        /// </summary>
        private uint instanceId;

        private readonly ICollection<DataResult> metadataBuffers;
        private readonly ICollection<DataResult> programBuffers;
        private readonly ICollection<DataResult> parameterBuffers;
        private readonly ICollection<DataResult> dataBuffers;
        private readonly ICollection<DataResult> otherBuffers;
        /// <summary>
        /// Keyed by string. Dictionary.Add throws on a duplicate key, while an indexer assignment
        /// overwrites the earlier AddressInfo.
        /// </summary>
        private readonly IDictionary<string, AddressInfo> addressMap;
        /// <summary>
        /// Maps a string key to a uint, with the same duplicate-key behaviour as addressMap.
        /// </summary>
        private readonly IDictionary<string, uint> moduleCoreMap;
        private readonly ICollection<DataResult> preliminaryInformation;
        private readonly ICollection<DataResult> muteRegisters;
        private readonly ICollection<DataResult> unmuteRegisters;
        private readonly DSPParameterTables dspParamTables;
        private readonly ICollection<IParameter> schematicParameters;

        public uint InstanceID
        {
            get => instanceId;
            set => instanceId = value;
        }

        public ICollection<DataResult> MetadataBuffers => metadataBuffers;

        public ICollection<DataResult> ProgramBuffers => programBuffers;

        public ICollection<DataResult> ParameterBuffers => parameterBuffers;

        public ICollection<DataResult> DataBuffers => dataBuffers;

        public ICollection<DataResult> OtherBuffers => otherBuffers;

        public IDictionary<string, AddressInfo> AddressMap => addressMap;

        public IDictionary<string, uint> ModuleCoreMap => moduleCoreMap;

        public ICollection<DataResult> PreliminaryInformation => preliminaryInformation;

        public ICollection<DataResult> MuteRegisters => muteRegisters;

        public ICollection<DataResult> UnmuteRegisters => unmuteRegisters;

        public DSPParameterTables DSPParamTables => dspParamTables;

        public ICollection<IParameter> SchematicParameters => schematicParameters;

        /// <summary>
        /// Every collection is created here, so no getter returns null; pluginName and uid are
        /// stored without checks.
        /// </summary>
        public SchematicCompileResult(string pluginName, string uid)
        {
            metadataBuffers = new Collection<DataResult>();
            programBuffers = new Collection<DataResult>();
            parameterBuffers = new Collection<DataResult>();
            dataBuffers = new Collection<DataResult>();
            otherBuffers = new Collection<DataResult>();
            addressMap = new Dictionary<string, AddressInfo>();
            moduleCoreMap = new Dictionary<string, uint>();
            preliminaryInformation = new Collection<DataResult>();
            muteRegisters = new Collection<DataResult>();
            unmuteRegisters = new Collection<DataResult>();
            dspParamTables = new DSPParameterTables();
            schematicParameters = new Collection<IParameter>();

            PluginName = pluginName;
            Uid = uid;
        }
    }
}
