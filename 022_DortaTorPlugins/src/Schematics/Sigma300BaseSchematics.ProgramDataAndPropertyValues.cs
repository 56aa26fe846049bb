using System.Collections.Generic;
using Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Schematics
{
    // Written from their callers (.Constructor, .PluginMembers, .CompileSchematics, .DebugInformationAndMemory): members no piece of the class holds.
    public abstract partial class Sigma300BaseSchematics
    {
        private uint _dataMapAddress;
        private uint _addressMapAddress;

        /// <summary>Starts the compile result's preliminary information afresh and works out and publishes the map addresses (no piece says what packages it holds).</summary>
        private void SetPreliminaryInformation(ICollection<DataResult> preliminaryInformation)
        {
            preliminaryInformation.Clear();
            SetPreliminaryInformation();
        }

        /// <summary>Keeps the data-map and address-map addresses and the data start address the compile found.</summary>
        private void SetPreliminaryInformation(uint dataMapAddress, uint addressMapAddress, int dataStart)
        {
            _dataMapAddress = dataMapAddress;
            _addressMapAddress = addressMapAddress;
            dataStartAddress = dataStart;
        }

        /// <summary>Adds a named value to a read notification (.CompileSchematics: the EEPROM page's address and length), as a read-request package holding the value.</summary>
        private static void AddDataResultProperty(string name, double value, ICollection<DataResult> notification)
        {
            var pack = new DataResult { Name = name, Mode = DortaTor.TypeDefinitions.Package.EPackageMode.ReadRequest };
            pack.Values.Add(value);
            notification.Add(pack);
        }

        /// <summary>Works the multi-rate flags out again from the linked cells: more than one sample rate among the sample cells, or among the block cells.</summary>
        private void updateMultirateState()
        {
            isSampleMultiRate = CountRates(linkedCodeFromAlgorithms) > 1;
            isBlockMultiRate = CountRates(linkedBlockAlgorithms) > 1;
        }

        private static int CountRates(System.Collections.IEnumerable cells)
        {
            var rates = new HashSet<double>();
            if (cells != null)
                foreach (LinkElement cell in cells)
                    if (!cell.IsSubroutine && cell.Directives.Count > 0)
                        rates.Add(System.Convert.ToDouble(cell.Directives[0]));
            return rates.Count;
        }

        /// <summary>
        /// Builds the program the framework now holds, as the selfboot build (.CompileSchematics) does: a first pass lays memory out, a
        /// second assembles against that layout; then the allocator's framework values, the debug tables, the preliminary
        /// information and the result's register and memory buffers are filled. Returns the program's code lines.
        /// </summary>
        private List<string> AppendProgramData()
        {
            _frameWork.Build(null);
            _frameWork.FlatAssemblyLineList();
            _assembler.CodeLines = _frameWork.GetCode();
            _memoryAllocator = _assembler.CompileMemory();
            _frameWork.Clean();
            _frameWork.Build(_memoryAllocator);
            _assembler.CodeLines = _frameWork.GetCode();
            _assembler.Build();
            Finalize_Memory_Allocator();
            CreateDebugInformation();
            SetPreliminaryInformation(gCompileResult.PreliminaryInformation);
            SetAllParameterMemory(gCompileResult);
            return _assembler.CodeLines;
        }

        // Values the constructor (.Constructor) publishes under hidden property names; what they hold is hidden too.
        private readonly object _propertyValue01 = "[hidden property value 01]";
        private readonly object _propertyValue02 = "[hidden property value 02]";
        private readonly object _propertyValue03 = "[hidden property value 03]";
        private readonly object _propertyValue04 = "[hidden property value 04]";
        private readonly object _propertyValue05 = "[hidden property value 05]";
        private readonly object _propertyValue06 = "[hidden property value 06]";
        private readonly object _propertyValue07 = "[hidden property value 07]";
        private readonly object _propertyValue08 = "[hidden property value 08]";
        private readonly object _propertyValue09 = "[hidden property value 09]";
        private readonly object _propertyValue10 = "[hidden property value 10]";
        private readonly object _propertyValue11 = "[hidden property value 11]";
        private readonly object _propertyValue12 = "[hidden property value 12]";
        private readonly object _propertyValue13 = "[hidden property value 13]";
        private readonly object _propertyValue14 = "[hidden property value 14]";
        private readonly object _propertyValue15 = "[hidden property value 15]";
        private readonly object _propertyValue16 = "[hidden property value 16]";
        private readonly object _propertyValue17 = "[hidden property value 17]";
        private readonly object _propertyValue18 = "[hidden property value 18]";
        private readonly object _propertyValue19 = "[hidden property value 19]";
        private readonly object _propertyValue20 = "[hidden property value 20]";
    }
}
