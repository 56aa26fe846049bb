/*
 * Holds one register value as a 32-bit integer and keeps it in step with an ordered list of bit
 * fields, packed from bit 0 upward. Setting DataInt unpacks the integer into the fields. Changing
 * a field through UpdateProperty repacks all fields into DataInt, which then unpacks them again.
 * PerformChange and CreatePack turn the current value into a memory-write packet. That packet is
 * addressed by the MemField entry the index selects, and its bytes run most significant first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.TypeDefinitions.Data
{
    public class Register : IRegister
    {
        /// <summary>
        /// Picks which MemField address Address returns; it is zero unless a constructor is given
        /// an index.
        /// </summary>
        private readonly int _index;
        private uint _dataInt;
        private readonly object _owner;

        /// <summary>
        /// This overload leaves MemField and PropertyFields null. Address and CreatePack then
        /// throw.
        /// </summary>
        public Register(string Name)
        {
            Active = true;
            this.Name = Name;
        }

        public Register(
            string name,
            MemoryField memField)
        {
            Active = true;
            Name = name;
            MemField = memField;
            _index = 0;
        }

        public Register(
            string name,
            MemoryField memField,
            int index)
        {
            Active = true;
            Name = name;
            MemField = memField;
            _index = index;
        }

        public Register(
            object owner,
            string name,
            MemoryField memField,
            params BaseField[] fields)
        {
            Active = true;

            _owner = owner;
            Name = name;
            MemField = memField;
            PropertyFields = fields;
            _index = 0;
            _updateValue();
        }

        public Register(
            object owner,
            string name,
            MemoryField memField,
            int index,
            params BaseField[] fields
            )
        {
            Active = true;
            _owner = owner;
            Name = name;
            MemField = memField;
            PropertyFields = fields;
            _index = index;
            _updateValue();
        }

        public ICollection<BaseField> PropertyFields { get; }

        public string Name { get; }

        public MemoryField MemField { get; }

        public uint Address
        {
            // The index selects which address of MemField this register uses. The packets built
            // here use this address.
            get { return MemField[_index]; }
        }

        public bool Active { get; set; }

        /// <summary>
        /// The setter rewrites every field from the new bits, so reading a field right after
        /// setting DataInt gives that field's slice of the value.
        /// </summary>
        public uint DataInt
        {
            get
            {
                return _dataInt;
            }

            set
            {
                _dataInt = value;
                _updateProperties(_dataInt);
            }
        }

        public CodeGenerator.DataResult CreatePack(
            string ownerName,
            int regByteLen)
        {
            CodeGenerator.DataResult result = new CodeGenerator.DataResult
            {
                Name = Name,
                DataFormat = EDataFormat.Hexadecimal
            };
            // The buffer length, MemField.BytesWrite, decides how many low-order bytes of DataInt
            // go into the packet.
            byte[] data = new byte[MemField.BytesWrite];

            GetBytes(ref data, 0);

            result.Data.Clear();

            foreach (var val in data)
            {
                result.Data.Add(val);
            }

            result.Address = Address;

            result.Mode = Package.EPackageMode.MemWrite;
            result.PayloadType = Package.EPayloadType.ProtocolWrapped;
            result.RegisterByteLength = regByteLen;

            return result;
        }

        public virtual void GetBytes(
            ref byte[] destination,
            int msBytePosition)
        {
            // BitConverter uses machine byte order. On a little-endian machine, DataInt 0x12345678
            // with a 2-byte destination writes 0x56 then 0x78, the low bytes most significant
            // first. The destination must be at most four bytes long, the size of a uint.
            byte[] bytes = BitConverter.GetBytes(DataInt);
            var msBytePos = destination.Length;

            for (int i = 0; i < msBytePos; i++)
            {
                destination[i] = bytes[msBytePos - 1 - i];
            }
        }

        public CodeGenerator.DataResult PerformChange(
            object val,
            string ownerName,
            int regByteLen)
        {
            // Convert.ToUInt32 throws for a negative value or one above uint range, before DataInt
            // or any field changes.
            DataInt = Convert.ToUInt32(val, CultureInfo.InvariantCulture);
            return CreatePack(ownerName, regByteLen);
        }

        public bool UpdateProperty(
            string PropertyName,
            object Value)
        {
            var found = false;
            // A name like "Ctrl.Enable" becomes "CtrlEnable" before matching a field name. Parts
            // after the second are dropped, and a name without a dot returns false.
            var strList = PropertyName.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            if (strList != null && strList.Length > 1)
            {
                PropertyName = strList[0] + strList[1];
                var prop = PropertyFields.FirstOrDefault(x => x.Name == PropertyName);
                if (prop != null)
                {
                    found = prop.Update(Value);
                    // Repacks even when Update returns false, so DataInt is always rebuilt from
                    // the current field values.
                    _updateValue();
                }
            }

            return found;
        }

        private void _updateProperties(uint data)
        {
            var shiftPost = 0;

            foreach (var prop in PropertyFields ?? Enumerable.Empty<BaseField>())
            {
                var mask = 0x0u;

                for (var i = 0; i < prop.BitLength; i++)
                {
                    mask = (mask << 1) + 1;
                }

                // Fields are read from bit 0 upward in collection order. With bit lengths 3 then 5
                // and data 0xAB, the first field gets 3 and the second gets (0xAB >> 3) & 0x1F,
                // which is 21.
                var propValue = ((mask << shiftPost) & System.Convert.ToUInt32(data)) >> shiftPost;

                // A value above int.MaxValue, which only a field covering bit 31 can hold, is
                // stored with the same bits as an int.
                prop.Data = unchecked((int)propValue);
                shiftPost += prop.BitLength;
            }
        }

        private void _updateValue()
        {
            var i = 0u;
            var shifter = 0;
            foreach (var prop in PropertyFields)
            {
                // Uses a uint mask here, like the mask when unpacking, so a field reaching bit 31
                // is packed as unsigned.
                var mask = 0u;

                for (var x = 0; x < prop.BitLength; x++)
                {
                    mask = (mask << 1) + 1;
                }

                // Bits above a field's length are dropped: 9 in a 3-bit field packs as 1, and the
                // DataInt setter below then writes 1 back into that field. Packing 3 and 21 from
                // the example above gives 0xAB.
                i += (unchecked((uint)System.Convert.ToInt32(prop.Data)) & mask) << shifter;
                shifter += prop.BitLength;
            }

            DataInt = Convert.ToUInt32(i, CultureInfo.InvariantCulture);
        }
    }
}
