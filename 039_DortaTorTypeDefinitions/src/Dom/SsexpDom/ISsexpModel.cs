/*
 * Model root exposing only the processor.
 */
namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpModel
    {
        ISsexpProcessor Processor { get; }
    }
}
