/*
 * Contract for a Sharc XI algorithm: its code and C source, the size of each memory region it
 * needs as a long, its source type, and a string collection of properties.
 */
using System.Collections.Generic;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ISharcXIAlgorithm
    {
        #region Properties
        string Code { get; }
        string CSource { get; }
        long SizeState32Mem { get; }
        long SizeState48Mem { get; }
        long SizeParamMem { get; }
        long SizeCirc32Mem { get; }
        long SizeCirc48Mem { get; }
        long SizeSIMDCirc32Mem { get; }
        long SizeScratchMem { get; }
        long SizeScratchExtPreMem { get; }
        long SizeScratchMemPM { get; }
        long SizeTableMem { get; }
        long SizeState32BMem { get; }
        long SizeState32CMem { get; }
        EAlgorithmSource SourceType { get; }
        ICollection<string> Properties { get; }
        #endregion
    }
}
