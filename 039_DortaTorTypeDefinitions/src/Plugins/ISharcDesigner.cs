/*
 * Exposes a designer's entry point, version, C source and header, and embedded and referenced DLB
 * lists, held as untyped ArrayLists.
 */
using System.Collections;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ISharcDesigner
    {
        #region Properties
        string EntryPoint { get; }
        uint DesignerVersion { get; }
        ArrayList EmbeddedDLBs { get; }
        ArrayList ReferencedDLBs { get; }
        string CSource { get; }
        ArrayList CHeader { get; }
        #endregion
    }
}
