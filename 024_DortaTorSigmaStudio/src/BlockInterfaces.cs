namespace DortaTor.SigmaStudio
{
    /// <summary>Interface type of a main block shape (AddShapeCommand counts them under a block).</summary>
    public interface IMainBlock { }
}

namespace DortaTor.SigmaStudio.Interface
{
    /// <summary>Interface type of a plain shape inside a block (AddShapeCommand).</summary>
    public interface IShape { }

    /// <summary>Interface type of a function block inside a block (AddShapeCommand).</summary>
    public interface IFBlock { }
}
