/*
 * Builds a byte image of parameter memory made of fixed-width registers. Module base addresses are
 * registered by name through AddressMapFill, and AddToParamBuffer then writes each parameter at
 * its module base plus its own offset, converting it by its data format. Each write raises a
 * high-water mark of registers used, which SetParameterLength can also raise. GetParamBytes
 * returns the buffer cut to that mark, and Reset clears the image, the map and the mark while
 * keeping the buffer size.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;

using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public class ParameterManager
    {
        /// <summary>
        /// Backing image sized in bytes; addresses elsewhere are register indexes, so a byte
        /// position is address times _regByteLength.
        /// </summary>
        private byte[] _buffer;
        private Hashtable _addresses;
        /// <summary>
        /// High-water mark in registers: one past the highest register written or reserved so far.
        /// </summary>
        private UInt32 _maxParam;
        private readonly uint _regByteLength = 4; // Default: 32 bit
        private readonly uint _MaxModules = 1024;

        /// <summary>
        /// memByteLength fixes the image size for the manager's lifetime; regByteLength replaces
        /// the 4-byte default, so every address is scaled by the caller's register width.
        /// </summary>
        public ParameterManager(UInt32 memByteLength, UInt32 regByteLength)
        {
            _addresses = new Hashtable();
            _regByteLength = 4; // Default: 32 bit
            _MaxModules = 1024;

            _buffer = new byte[memByteLength];
            // Default size: 4 byte --> 32 bit
            _regByteLength = regByteLength;
            _maxParam = 0;
        }

        /// <summary>
        /// Allocates a fresh zero-filled buffer of the same length and empties the map, so module
        /// bases must be registered again.
        /// </summary>
        public void Reset()
        {
            int bufferSize = _buffer.Length;
            _buffer = new byte[bufferSize];
            _maxParam = 0;
            _addresses.Clear();
        }

        /// <summary>
        /// Returns the live map rather than a copy, so changes made through it affect later writes.
        /// </summary>
        public Hashtable GetAddresses()
        {
            return _addresses;
        }

        /// <summary>
        /// Returns true when the name is stored. An existing name is overwritten even at the limit;
        /// a new name is added only while the map holds fewer than 1023 entries. The mark becomes
        /// at least address + 1, so a lone module at base 40 makes 41 registers visible.
        /// </summary>
        public bool AddressMapFill(string name, UInt32 address)
        {
            bool ret = false;

            if (_addresses.ContainsKey(name))
            {
                _addresses[name] = address;

                _maxParam = Math.Max(_maxParam, address + 1);

                ret = true;
            } // of if
            else
            {
                if (_addresses.Count + 1 < _MaxModules)
                {
                    _addresses.Add(name, address);

                    _maxParam = Math.Max(_maxParam, address + 1);

                    ret = true;
                }
            } // else

            return ret;
        } // AddressMapFill



        /// <summary>
        /// A module id with no registered base falls back to base 0. For example, base 16, offset 3
        /// and 4-byte registers give byte position 76. The copy length is the register width times
        /// the registers used, so the converted bytes must be at least that long or BlockCopy
        /// throws.
        /// </summary>
        public void AddToParamBuffer(IParameter param)
        {
            uint baseAddress = 0;
            if (_addresses.ContainsKey(param.ModuleId))
            {
                baseAddress = (uint)_addresses[param.ModuleId];
            }

            NumericParameter paramTest = param as NumericParameter;
            if (paramTest != null)
            {
                uint paramAddress = paramTest.Offset;
                byte[] converted = null;
                uint nRegs = 1;

                // Float values (and, as in SharcSchematics, values with no format) are stored as Fix28 in the image.
                if (paramTest.DataFormat == DortaTor.TypeDefinitions.Data.EDataFormat.SinglePrecisionFloat || paramTest.DataFormat == DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined)
                {
                    converted = DortaTor.TypeDefinitions.Data.DataConvert.ConvertToBytes(paramTest.Value,
                        DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint5d27, true).ToArray();
                }
                else
                {
                    converted = DortaTor.TypeDefinitions.Data.DataConvert.ConvertToBytes(paramTest.Value,
                        paramTest.DataFormat, true).ToArray();
                }

                // FixPoint2d62 values span two consecutive registers, so twice the register width
                // is copied and the mark advances by 2.
                if (paramTest.DataFormat == DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint2d62)
                {
                    nRegs = 2;
                }

                System.Buffer.BlockCopy(converted, 0, _buffer,
                                (int)((baseAddress + paramAddress) * _regByteLength),
                                (int)(_regByteLength * nRegs));

                // Maximum parameter address accessed.
                _maxParam = Math.Max(_maxParam, baseAddress + paramAddress + nRegs);
            } // of if (param as NumericParameter != null)

            NumericArrayParameter paramArrayTest = param as NumericArrayParameter;
            if (paramArrayTest != null)
            {
                uint paramAddress = paramArrayTest.Offset;
                int count = 0;
                byte[] converted = null;

                uint nRegs = 1;
                if (paramArrayTest.DataFormat == DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint2d62)
                {
                    nRegs = 2;
                }

                // Element k lands at base + Offset + k * nRegs, so with two-register elements the
                // third starts 4 registers after the first; the mark then covers Values.Count *
                // nRegs registers from the array start.
                foreach (var value in paramArrayTest.Values)
                {
                    if (paramArrayTest.DataFormat == DortaTor.TypeDefinitions.Data.EDataFormat.SinglePrecisionFloat || paramArrayTest.DataFormat == DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined)
                    {
                        converted = DortaTor.TypeDefinitions.Data.DataConvert.ConvertToBytes(value,
                            DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint5d27, true).ToArray();
                    }
                    else
                    {
                        converted = DortaTor.TypeDefinitions.Data.DataConvert.ConvertToBytes(value,
                            paramArrayTest.DataFormat, true).ToArray();
                    }

                    System.Buffer.BlockCopy(converted, 0, _buffer,
                        (int)((baseAddress + paramAddress + count * nRegs) * _regByteLength),
                        (int)(_regByteLength * nRegs));
                    count++;
                }
                
                // Maximum parameter address accessed.
                _maxParam = (UInt32)Math.Max(_maxParam, baseAddress + paramAddress + paramArrayTest.Values.Count * nRegs);

                return;
            }

            BooleanParameter paramBoolTest = param as BooleanParameter;
            if (paramBoolTest != null)
            {
                uint paramAddress = paramBoolTest.Offset;
                // Convert.ToInt32 gives 0 or 1, and BitConverter returns its four bytes in host
                // order. Reversing them puts the most significant byte first on a little-endian
                // host, so with 4-byte registers true sets the register's last byte.
                System.Buffer.BlockCopy(BitConverter.GetBytes(Convert.ToInt32(paramBoolTest.Value)).Reverse().ToArray(),
                    0, _buffer,
                                (int)((baseAddress + paramAddress) * _regByteLength),
                                (int)(_regByteLength));
                // Maximum parameter address accessed.
                _maxParam = Math.Max(_maxParam, baseAddress + paramAddress + 1);

                return;
            }

            HexParameter paramHexTest = param as HexParameter;
            if (paramHexTest != null)
            {
                uint paramAddress = paramHexTest.Offset;
                // The hex value's bytes are copied as given, without reordering, and only the
                // first register-width bytes are taken.
                System.Buffer.BlockCopy(paramHexTest.Value, 0, _buffer,
                                (int)((baseAddress + paramAddress) * _regByteLength),
                                (int)_regByteLength);
                // Maximum parameter address accessed.
                _maxParam = Math.Max(_maxParam, baseAddress + paramAddress + 1);

                return;
            }

            FixIntArrayParameter fixIntArrayParamTest = param as FixIntArrayParameter;
            if (fixIntArrayParamTest != null)
            {
                uint paramAddress = fixIntArrayParamTest.Offset;
                for (int i = 0; i < fixIntArrayParamTest.Length; i++)
                {
                    // Scales each value by 2^DecimalBits and rounds it to a 32-bit integer, stored
                    // most significant byte first on a little-endian host; 0.75 with 8 decimal
                    // bits becomes 192. Convert.ToInt32 rounds halves to even and throws
                    // OverflowException outside the Int32 range.
                    byte[] bytes = BitConverter.GetBytes(Convert.ToInt32(fixIntArrayParamTest.Value[i] * Math.Pow(2, fixIntArrayParamTest.DecimalBits)));
                    Array.Reverse(bytes);
                    System.Buffer.BlockCopy(bytes, 0, _buffer,
                                    (int)((baseAddress + paramAddress + i) * _regByteLength),
                                    (int)_regByteLength);
                }
                // Maximum parameter address accessed.
                _maxParam = Math.Max(_maxParam, baseAddress + paramAddress + fixIntArrayParamTest.Length);
            }
        }

        /// <summary>
        /// Set the parameter array length to a higher value if not part of any module
        /// but the length has to be considered by the linker.
        /// </summary>
        /// <param name="paramLen"></param>
        public void SetParameterLength(uint paramLen)
        {
            // Only ever raises the mark, so GetParamBytes returns at least paramLen registers even
            // where nothing was written.
            _maxParam = Math.Max(_maxParam, paramLen);
        }

        public ICollection<byte> GetParamBytes()
        {
            // Copies the first _maxParam registers into a new array; a mark beyond the image makes
            // BlockCopy throw.
            var paramArr = new byte[_maxParam * _regByteLength];

            System.Buffer.BlockCopy(_buffer, 0, paramArr, 0, (int)(_regByteLength * _maxParam));

            return paramArr;
        }
    } // class ParameterManager
} // namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
