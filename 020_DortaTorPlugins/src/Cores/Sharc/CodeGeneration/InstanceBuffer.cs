/*
 * Describes a buffer by its address, size and two memory types; the memory types are fixed at
 * construction, while the other values stay settable.
 */
using System;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public class InstanceBuffer
    {
        public uint Address { get; set; }
        public uint Size { get; set; }
        public uint Type { get; set; }
        public uint GMAPBlock { get; set; }

        public EMemoryType MemoryType { get; }
        public EMemoryType AlternateMemoryType { get; }

        public bool IsAllocated { get; private set; }

        public InstanceBuffer(uint size, EMemoryType memoryType, EMemoryType alternateMemoryType)
        {
            Size = size;
            MemoryType = memoryType;
            AlternateMemoryType = alternateMemoryType;
        }

        /// <summary>
        /// Leaves Size at zero and both memory types at the enum's default value, since get-only
        /// properties can only be set in a constructor.
        /// </summary>
        public InstanceBuffer()
        {
        }
    }
}
