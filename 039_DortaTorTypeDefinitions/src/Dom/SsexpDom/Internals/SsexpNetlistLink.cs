namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents a link of a module pin in the Ssexp netlist
    /// </summary>
    public sealed class SsexpNetlistLink : ISsexpNetlistLink
    {
        /// <inheritdoc />
        public string Pin { get; set; }

        /// <inheritdoc />
        public string Direction { get; set; }

        /// <inheritdoc />
        public string Link { get; set; }

        /// <inheritdoc />
        public string LinkId { get; set; }
    }
}
