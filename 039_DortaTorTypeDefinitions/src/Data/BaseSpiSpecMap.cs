/*
 * Describes an SPI memory map as public MemoryField members and finds them by reflection.
 * GetMemoryFields collects every public field of type MemoryField on the runtime type, including
 * fields declared in subclasses. It caches the result in memoryList on the first call, so later
 * reassignments of those fields are not seen. GetMemoryField and CheckForOverlap both read through
 * that cache.
 */
using System;
using System.Reflection;

namespace DortaTor.TypeDefinitions.Data
    {
    public class BaseSpiSpecMap
    {
        public byte[] NopCode;
        public MemoryField DataCaptureRegs;
        public MemoryField RAMReg;
        public MemoryField SerialOutputRegs;
        public MemoryField SerialInputReg;
        protected MemoryField[] memoryList;
        public MemoryField ParameterRam;
        public MemoryField ProgramRam;
        public MemoryField CoreReg;
        public MemoryField DSPDram;

        public MemoryField[] GetMemoryFields()
        {
            if (memoryList == null)
            {
                // GetFields with no binding flags returns public fields only, so the protected
                // memoryList never counts itself.
                FieldInfo[] fields = this.GetType().GetFields();
                int numMemFields = fields.Length;
                // The first pass only counts matching fields so the array can be sized exactly
                // before the second pass fills it in the same order.
                foreach (FieldInfo field in fields)
                {
                    if (field.FieldType != typeof(MemoryField))
                        numMemFields--;
                }
                memoryList = new MemoryField[numMemFields];
                int i = 0;
                foreach (FieldInfo field in fields)
                {
                    if (field.FieldType == typeof(MemoryField))
                    {
                        MemoryField mf = (MemoryField)field.GetValue(this);
                        memoryList[i++] = mf;
                    }
                }
            }
            return memoryList;
        }

        /// <summary>
        /// Returns the first field, in reflection order, whose range contains the address, or
        /// MemoryField.Empty when none does.
        /// </summary>
        public MemoryField GetMemoryField(uint address)
        {
            foreach (MemoryField mf in GetMemoryFields())
            {
                if (mf.Contain(address))
                    return mf;
            }
            return MemoryField.Empty;
        }

        public void CheckForOverlap()
        {
            MemoryField[] mfs = GetMemoryFields();
            int i1 = 0;
            foreach (MemoryField mf1 in mfs)
            {
                int i2 = 0;
                foreach (MemoryField mf2 in mfs)
                {
                    // A pair is rejected only when both mf2's start and stop lie inside mf1, so an
                    // overlap with one end outside is not reported. Comparing a field with itself
                    // is skipped by index, and empty fields are skipped. The message uses
                    // reflection-order indices.
                    if ((mf1.Contain(mf2.Start) && mf1.Contain(mf2.Stop)) && !(i2 == i1) && mf1.IsNotEmpty && mf2.IsNotEmpty)
                    {
                        throw new Exception("Field " + i1 + ":" + mf1 + " overlaps field " + i2 + ":" + mf2);
                    }
                    ++i2;
                }
                ++i1;
            }
        }
    }
}
