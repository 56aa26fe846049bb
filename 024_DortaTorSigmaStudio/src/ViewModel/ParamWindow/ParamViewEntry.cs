/*
 * Holds one parameter's name, address, raw bytes, numeric values and text forms for the parameter
 * window. The constructor creates both collections and registers each with WPF binding under its
 * own lock, so bound views can read them while other threads change them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel.ParamWindow
{
    [Serializable]
    public class ParamViewEntry
    {
        /// <summary>
        /// WPF takes this lock whenever binding reads Values. Code that changes Values from another
        /// thread must lock the same object.
        /// </summary>
        private readonly object _valuesSyncRoot;
        private readonly object _dataValuesSyncRoot;

        public string Name { get; set; }
        public uint Address { get; set; }
        public ICollection<byte> Values { get; set; }
        public ICollection<double> DataValues { get; set; }
        public double Data8_24 { get; set; }
        public double Data32_0 { get; set; }
        public string DoubleValue { get; set; }
        public string HexStringShortValue { get; set; }
        public string HexStringValues { get; set; }
        public int NoOfLinesOfData { get; set; }
        public int NoOfBytesPerLine { get; set; }
        public string ModuleUID { get; set; }

        public ParamViewEntry()
        {
            _valuesSyncRoot = new object();
            _dataValuesSyncRoot = new object();
            // Text properties start as empty strings rather than null.
            Name = string.Empty;
            Values = new Collection<byte>();
            DataValues = new Collection<double>();
            DoubleValue = string.Empty;
            HexStringShortValue = string.Empty;
            HexStringValues = string.Empty;
            ModuleUID = string.Empty;

            // Registration applies only to the collection instances created here.
            BindingOperations.EnableCollectionSynchronization(Values, _valuesSyncRoot);
            BindingOperations.EnableCollectionSynchronization(DataValues, _dataValuesSyncRoot);
        }
    }
}
