using DortaTor.TypeDefinitions.CodeGenerator;
using CompileResult = DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// An object that describes existing blocks of Memories.
    /// </summary>
    public abstract class BaseMemory : BasePlatformChildPlugin, IMemory
    {
        /// <summary>
        /// Register results this memory exposes. Each memory supplies its own compile step.
        /// </summary>
        public abstract ICollection<DataResult> Registers { get; }
        public override bool IsEditable => false;
        /// <summary>
        /// Memories can be configured but not edited.
        /// </summary>
        public override bool IsConfigurable => true;

        //
        // Summary:
        //     IMemory function to perform compile effects on the System
        //
        // Parameters:
        //   uid:
        //     UID of the Device whose compile function is to be called.
        //
        // Returns:
        //     None
        public abstract CompileResult.MemoryCompileResult Compile(string uid);
    }
}
