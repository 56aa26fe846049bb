using System.Collections.Generic;
using System.Linq;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// Class used to map a collection of registers.
    /// </summary>
    public class RegisterGroup : IRegisterGroup
    {
        /// <summary>
        /// Stored here but not read anywhere in this class.
        /// </summary>
        private readonly object _owner;

        /// <summary>
        /// Reference to the register collection
        /// </summary>
        public ICollection<IRegister> Collection { get; }

        /// <summary>
        /// Reference to the group name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The constructor of the group.
        /// </summary>
        public RegisterGroup()
        {
            Collection = new System.Collections.ObjectModel.Collection<IRegister>();
        }

        /// <summary>
        /// The constructor of the group.
        /// </summary>
        public RegisterGroup(
            string name)
        {
            Collection = new System.Collections.ObjectModel.Collection<IRegister>();
            Name = name;
        }

        /// <summary>
        /// The constructor of the group.
        /// </summary>
        public RegisterGroup(
            object owner,
            string name)
        {
            Collection = new System.Collections.ObjectModel.Collection<IRegister>();
            Name = name;
            _owner = owner;
        }

        /// <summary>
        /// Add a register to the collection.
        /// </summary>
        /// <param name="ui">An instance of IRegister</param>
        /// <returns>Boolean specifying the method call status.</returns>
        public virtual bool AddRegister(object ui)
        {
            // The 'as' cast adds null for an object that is not an IRegister. CreatePack then
            // skips such null entries.
            // Always returns true.
            Collection.Add(ui as IRegister);
            return true;
        }

        /// <summary>
        /// Create a data request to write a new value to the source of the register.
        /// </summary>
        /// <param name="ownerName">Name of the block the register exists in.</param>
        /// <param name="regByteLen">The byte length of the register in the given protocol.</param>
        /// <returns>A data result.</returns>
        public CodeGenerator.DataResult CreatePack(
            string ownerName,
            int regByteLen)
        {
            CodeGenerator.DataResult result = new CodeGenerator.DataResult { Name = Name };

            var totalLength = 0;
            // Works out the buffer size before any register writes its bytes, so every register's
            // BytesWrite must be known ahead of packing.
            foreach (var actReg in Collection)
            {
                totalLength += actReg?.MemField.BytesWrite ?? 0;
            }

            // The first register's start address becomes the packet address, so the order of
            // Collection must match memory order. With no registers present, the address is zero.
            result.Address = Collection.FirstOrDefault(r => r != null)?.MemField.Start ?? 0;

            if (totalLength <= 0)
            {
                // A total of zero still gets a one-byte buffer, so the packet is never empty.
                totalLength = 1;
            }

            byte[] data = new byte[totalLength];

            var ptr = 0;

            foreach (var actReg in Collection)
            {
                if (actReg != null)
                {
                    actReg.GetBytes(ref data, ptr);
                    // Each register's bytes follow the previous register's in the buffer. This
                    // offset is only useful if GetBytes honours its position argument.
                    ptr += actReg.MemField.BytesWrite;
                }
            }

            result.Data.Clear();

            foreach (var val in data)
            {
                result.Data.Add(val);
            }

            result.Mode = Package.EPackageMode.MemWrite;
            result.DataFormat = EDataFormat.Hexadecimal;
            result.RegisterByteLength = regByteLen;

            return result;
        }

        /// <summary>
        /// Get the register name by the register address.
        /// </summary>
        /// <param name="address">Register address.</param>
        /// <returns>Register name.</returns>
        public string GetRegisterName(uint address)
        {
            // When several registers share a start address, the first one in Collection wins. An
            // address with no match returns an empty string instead of null.
            if (Collection.Any(t => t.MemField.Start == address))
            {
                return Collection.FirstOrDefault(t => t.MemField.Start == address).Name;
            }

            return string.Empty;
        }
    }
}
