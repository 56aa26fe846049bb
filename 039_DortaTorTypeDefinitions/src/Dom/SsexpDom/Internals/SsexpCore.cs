using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    ///     Represents the Ssexp Core Document
    /// </summary>
    public sealed class SsexpCore : ISsexpCore
    {
        private string _name;
        private int _coreID;
        private readonly IList<ISsexpSchematic> _schematics;

        /// <inheritdoc />
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <inheritdoc />
        public int CoreID
        {
            get { return _coreID; }
            set { _coreID = value; }
        }

        /// <inheritdoc />
        public IList<ISsexpSchematic> Schematic => _schematics;


        /// <summary>
        /// Is this core an active core?
        /// </summary>
        [IgnoreDataMember]
        public bool IsActive => Schematic.Any(t => t.IsActive);

        /// <summary>
        /// Default constructor
        /// </summary>
        public SsexpCore()
        {
            // The list is created once and exposed directly, so callers add schematics to it in
            // place.
            _schematics = new List<ISsexpSchematic>();
        }
    }
}
