using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents a Processor object in Ssexp
    /// </summary>
    public sealed class SsexpProcessor : ISsexpProcessor
    {
        /// <inheritdoc />
        public string Name { get; set; }

        /// <inheritdoc />
        public string PartNumber { get; set; }

        /// <inheritdoc />
        public IList<ISsexpCore> AvailableCores { get; } = new List<ISsexpCore>();
    }
}
