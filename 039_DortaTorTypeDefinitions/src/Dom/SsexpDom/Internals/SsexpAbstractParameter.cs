/*
 * Holds one named, typed, string-valued abstract parameter of a module, together with a Parent
 * link to its SsexpModule. CoreID and InstanceID are not stored: each read walks up the Parent
 * chain. They therefore need Parent and its ancestors to be set first, or the read throws a
 * NullReferenceException. AddAbstractParameter in SsexpModelExtensions sets Parent when it creates
 * the parameter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents the abstract parameter in Ssexp 
    /// </summary>
    public sealed class SsexpAbstractParameter : ISsexpAbstractParameter
    {
        private readonly string _simpleName;
        private string _name;
        private readonly bool _tunable;
        /// <summary>
        /// Value is kept as text, unlike SsexpModuleParameter.Value, which is a double.
        /// </summary>
        private string _value;
        private string _type;

        /// <inheritdoc />
        public string SimpleName => _simpleName;

        /// <inheritdoc />
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <inheritdoc />
        public bool Tunable => _tunable;

        /// <inheritdoc />
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <inheritdoc />
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <inheritdoc />
        [IgnoreDataMember]
        public int CoreID => Parent.Parent.Parent.CoreID;

        /// <inheritdoc />
        [IgnoreDataMember]
        public uint InstanceID => Parent.Parent.InstanceID;

        /// <inheritdoc />
        [IgnoreDataMember]
        public int GrowthIndex { get; }

        /// <inheritdoc />
        [IgnoreDataMember]
        public SsexpModule Parent { get; set; }

        /// <inheritdoc />
        [IgnoreDataMember]
        public IDictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }
}
