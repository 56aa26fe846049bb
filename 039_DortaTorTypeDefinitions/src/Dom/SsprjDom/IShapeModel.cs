/*
 * Placed shape combining IBaseShapeModel contents and IModelProperty with name, plugin, interface
 * type, angle, position, size, label and Copy.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface IShapeModel: IBaseShapeModel, IModelProperty
    {
        string Name { get; }
        string PluginName { get; }
        string InterfaceType { get; }
        double Angle { get; }
        Position Position { get; }
        Size Size { get; }
        string Label { get; }
        IShapeModel Copy();
    }
}
