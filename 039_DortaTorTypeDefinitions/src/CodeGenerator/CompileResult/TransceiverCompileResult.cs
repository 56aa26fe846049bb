/*
 * Carries a transceiver's compile output as an IPlatformChildCompileResult: an empty config
 * dictionary created at construction, plus four settable values for type identifier, device
 * address, address byte length and protocol that callers assign afterwards.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
    public sealed class TransceiverCompileResult : BaseCompileResult, IPlatformChildCompileResult
    {
        /// <summary>
        /// The reference is readonly and created empty; entries hold any object value, so readers
        /// must cast them.
        /// </summary>
        private readonly IDictionary<string, object> configData;

        /// <summary>
        /// Until they are set, typeIdentifier is null, the two ints are 0 and the protocol holds
        /// the enum's default value.
        /// </summary>
        private string typeIdentifier;
        private int deviceAddress;
        private int addressByteLength;
        private EPartProtocol communicationProtocol;

        public IDictionary<string, object> ConfigData => configData;
        public string TypeIdentifier
        {
            get => typeIdentifier;
            set => typeIdentifier = value;
        }
        public int DeviceAddress
        {
            get => deviceAddress;
            set => deviceAddress = value;
        }
        public int AddressByteLength
        {
            get => addressByteLength;
            set => addressByteLength = value;
        }
        public EPartProtocol CommunicationProtocol
        {
            get => communicationProtocol;
            set => communicationProtocol = value;
        }

        public TransceiverCompileResult(string pluginName, string uid)
        {
            configData = new Dictionary<string, object>();

            PluginName = pluginName;
            Uid = uid;
        }
    }
}
