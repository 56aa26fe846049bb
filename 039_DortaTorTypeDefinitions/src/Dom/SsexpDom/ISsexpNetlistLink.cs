/*
 * Netlist link given as pin, direction, link and link id strings.
 */
namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpNetlistLink
    {
        string Pin { get; }
        string Direction { get; }
        string Link { get; }
        string LinkId { get; }
    }
}
