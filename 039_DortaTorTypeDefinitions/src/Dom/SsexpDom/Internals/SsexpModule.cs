/*
 * A module node in the Ssexp tree, holding descriptive strings, an address, a sample rate and
 * three child lists (module parameters, abstract parameters, netlist links) that the Add helpers
 * in SsexpModelExtensions append to. Parent links it up to its SsexpSchematic, which
 * SsexpAbstractParameter follows to reach InstanceID and CoreID. The lists are created once in the
 * constructor and exposed without setters, so callers change their contents but cannot replace
 * them. Link, Parent, ControlGrowthCount and CellParameters are marked IgnoreDataMember and are
 * left out of data-contract serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents a Module object in Ssexp
    /// </summary>
    public sealed class SsexpModule : ISsexpModule
    {
        private string _algoName;
        private uint _sampleRate;
        private string _parameterComputeName;
        private string _detailedName;
        private uint _coreId;
        private string _description;
        private uint _address;
        private string _caption;
        private readonly IList<ISsexpModuleParameter> _moduleParameters;
        private readonly IList<ISsexpAbstractParameter> _abstractParameters;
        private readonly IList<ISsexpNetlistLink> _links;
        /// <summary>
        /// Typed as the concrete SsexpSchematic: AddModule fills it with an as-cast, so an
        /// ISsexpSchematic of another class leaves it null.
        /// </summary>
        private SsexpSchematic _parent;

        /// <inheritdoc />
        public string AlgoName
        {
            get { return _algoName; }
            set { _algoName = value; }
        }

        /// <inheritdoc />
        public uint SampleRate
        {
            get { return _sampleRate; }
            set { _sampleRate = value; }
        }

        /// <inheritdoc />
        public string ParameterComputeName
        {
            get { return _parameterComputeName; }
            set { _parameterComputeName = value; }
        }

        /// <inheritdoc />
        public string DetailedName
        {
            get { return _detailedName; }
            set { _detailedName = value; }
        }

        /// <inheritdoc />
        public uint CoreID
        {
            get { return _coreId; }
            set { _coreId = value; }
        }

        /// <inheritdoc />
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <inheritdoc />
        public uint Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <inheritdoc />
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <inheritdoc />
        public IList<ISsexpModuleParameter> ModuleParameter => _moduleParameters;

        /// <inheritdoc />
        public IList<ISsexpAbstractParameter> AbstractParameter => _abstractParameters;

        /// <inheritdoc />
        [IgnoreDataMember]
        public IList<ISsexpNetlistLink> Link => _links;

        /// <inheritdoc />
        [IgnoreDataMember]
        public SsexpSchematic Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <inheritdoc />
        [IgnoreDataMember]
        public uint ControlGrowthCount { get; set; }

        /// <inheritdoc />
        [IgnoreDataMember]
        public IList<SsexpAbstractParameter> CellParameters { get; }

        /// <summary>
        /// Initializes an instance of this type
        /// </summary>
        public SsexpModule()
        {
            // Starts at 48000 because AddModule does not set SampleRate, so every module built
            // there has this rate until a caller changes it.
            _sampleRate = 48000;

            _moduleParameters = new List<ISsexpModuleParameter>();
            _abstractParameters = new List<ISsexpAbstractParameter>();
            _links = new List<ISsexpNetlistLink>();

            CellParameters = new List<SsexpAbstractParameter>();
        }
    }
}
