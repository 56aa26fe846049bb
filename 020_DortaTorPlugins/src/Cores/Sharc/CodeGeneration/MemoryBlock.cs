using System;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// class for external and internal memory management
    /// </summary>
    public class MemoryBlock
    {
        #region private members
        /// <summary>
        /// Memory is handed out linearly from startAddress. usedBlock is the offset of the next
        /// free word, and nothing records the individual allocations.
        /// </summary>
        private uint startAddress;
        private uint size;
        private uint flags;
        private uint usedBlock;
        #endregion

        #region public functions
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryBlock"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="size">The size.</param>
        /// <param name="flag">The flag.</param>
        public MemoryBlock(uint address, uint size, uint flag)
        {
            this.startAddress = address;
            this.size = size;
            this.flags = flag;
            this.usedBlock = 0;
        }

        /// <summary>
        /// Function checks whether the given memory size of memory allocation is available
        /// </summary>
        /// <param name="size"> uint parameter gives the memory size</param>
        /// <returns> True on availability of memory else false</returns>
        public bool CheckAvailability(uint size)
        {
            // The size is rounded up to a multiple of 4 here, the same way AllocateMemory rounds it.
            uint newSize = size;
            if (newSize % 4 != 0)
            {
                newSize = newSize + (4 - (newSize % 4));
            }

            if ((this.usedBlock + newSize) <= this.size)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///  Allocates the memory of given size, returns starting address
        /// of allocated memory
        /// </summary>
        /// <param name="size"> uint parameter represents required memory size </param>
        /// <returns> allocated memory address</returns>
        public uint AllocateMemory(uint size)
        {
            uint newSize = size;
            if (newSize % 4 != 0)
            {
                // Sizes are rounded up to a multiple of 4. For example, 10 becomes 12, so the next
                // allocation begins on a 4-word boundary relative to startAddress.
                newSize = newSize + (4 - (newSize % 4));
            }

            // This overload never checks the remaining space. Callers must call CheckAvailability
            // first, or usedBlock can grow past size.
            uint retAllocAddress = this.startAddress + this.usedBlock;
            this.usedBlock = this.usedBlock + newSize;
            return retAllocAddress;
        }

        /// <summary>
        /// Allocates the memory of given size in double word, returns starting address
        /// of allocated memory and if allocation fails returns zero
        /// </summary>
        /// <param name="size"> uint parameter represents required memory size </param>
        /// <param name="eMemType"> EMemoryType This decided how much memory to be allocated</param>
        /// <returns> allocated memory address</returns>
        public uint AllocateMemory(uint size, EMemoryType eMemType)
        {
            uint newSize = size;
            uint retAllocAddress = 0;
            uint NoOfStateDM = 0;
            uint tempAddr = 0;
            if (eMemType == EMemoryType.Parameter)
            {
                if (newSize % 8 != 0)
                {
                    // Parameter sizes are rounded up to a multiple of 8. For example, 13 becomes
                    // 16.
                    newSize = newSize + (8 - (newSize % 8));
                }

                if ((this.usedBlock + newSize) <= this.size)
                {
                    retAllocAddress = this.startAddress + this.usedBlock;
                    this.usedBlock = this.usedBlock + newSize;
                }
            }

            if (eMemType == EMemoryType.ExtraPrecisionState)
            {
                retAllocAddress = this.startAddress + this.usedBlock;
                // The distance is measured from the address with its bits below 0x20000 cleared.
                // The padding then moves the start to the next multiple of 12 from that base. For
                // example, an offset of 100 gets 8 padding words and starts at offset 108.
                tempAddr = retAllocAddress & 0xFE0000;
                NoOfStateDM = retAllocAddress - tempAddr;
                if ((NoOfStateDM % 12) != 0)
                {
                    NoOfStateDM = (12 - (NoOfStateDM % 12));
                }
                else
                {
                    NoOfStateDM = 0;
                }

                retAllocAddress = retAllocAddress + NoOfStateDM;
                // The padding is counted in usedBlock, so the gap is never handed out again.
                newSize = newSize + NoOfStateDM;
                if ((this.usedBlock + newSize) <= this.size)
                {
                    this.usedBlock = this.usedBlock + newSize;
                }
                else
                {
                    retAllocAddress = 0;
                }
            }

            // Any other memory type changes nothing and returns 0.
            return retAllocAddress;
        }

        /// <summary>
        ///  Allocates the memory of given size, at given address and
        /// if allocation fails returns zero
        /// </summary>
        /// <param name="address"> uint parameter represents the address of allocated memory</param>
        /// <param name="size"> uint parameter represents required memory size </param>
        /// <returns> allocated memory address</returns>
        public uint AllocateFixedMemory(uint address, uint size)
        {
            if (this.UpdateAllocation(address, size))
            {
                return address;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// This function able to free the allocated memory
        /// </summary>
        /// <param name="size"> uint parameter represents required memory size </param>
        /// <returns>returns True on freeing the memory else returns False</returns>
        public bool FreeMemory(uint size)
        {
            uint newSize = size;
            if (newSize % 4 != 0)
            {
                // Unlike allocation, this rounds down. Freeing 10 releases 8 words while
                // allocating 10 took 12, so the two do not cancel out.
                newSize = newSize - (newSize % 4);
            }

            // Only the total used is reduced, so this releases the most recently used space,
            // whoever the caller was.
            if (this.usedBlock >= newSize)
            {
                this.usedBlock = this.usedBlock - newSize;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This function checks if memory is available at given address with given size
        /// if it is available then it updated the used size
        /// Precondition: It will be called only after checking availability of memory through "CheckAvailability"
        /// </summary>
        /// <param name="address"> uint to specify the address from which memory to be allocated</param>
        /// <param name="size">unit to specify preffered memory size</param>
        /// <returns> returns true it memory is available with given address and size</returns>
        public bool UpdateAllocation(uint address, uint size)
        {
            if ((address < (this.startAddress + this.size))
                && (address >= (this.startAddress + this.usedBlock))
                && ((address + size) <= (this.startAddress + this.size)))
            {
                // Any gap between the old end and the address is counted as used and cannot be
                // reached afterwards.
                this.usedBlock = (address + size) - this.startAddress;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// split the memory in half and return the newly created half as a new Instance buffer block
        /// </summary>
        /// <returns> returns new Instance Buffer Block</returns>
        public InstanceBuffer SplitMemBlock()
        {
            InstanceBuffer newBlock = new InstanceBuffer();
            // Integer halving drops an odd last word. For example, size 101 keeps 50 here, the new
            // half also gets 50, and 1 word is lost. usedBlock is not checked, so space already
            // used may now fall inside the new half.
            this.size = this.size / 2;
            newBlock.Address = this.startAddress + this.size;
            newBlock.Size = this.size;
            return newBlock;
        }
        #endregion
    }
}
