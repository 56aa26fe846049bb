/*
 * Processing styles, from Block (0) to Buffer (4).
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public enum EProcessingType
    {
        Block,
        Sample,
        BlockSample,
        Sigma300,
        Buffer
    }
}
