/*
 * Builds the debug and memory views of a compiled Sigma300 schematic from the assembler's
 * allocation lists. CreateDebugInformation walks the DM0, DM1 and program-memory allocations. It
 * turns relative addresses into absolute ones and fills name-to-address maps and per-region debug
 * line lists. SetPreliminaryInformation reads those maps to publish the address-map and data-map
 * locations as plugin properties. SetAllAlgorithmMemory sizes one byte buffer per data heap,
 * passes both heaps to Fill_And_Lookup_Memory and wraps the results in target packages and debug
 * tables, while the two Set…Memory methods fill a compile result's register and buffer lists.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;

namespace DortaTor.Plugins.Schematics
{
///<summary>
/// Base schematic for Sigma300 based DSPs.
///</summary>
public abstract partial class Sigma300BaseSchematics : BaseSchematic ,IDisposable
{

private void CreateDebugInformation()
{
int address;
dm0DebugLines = new ArrayList();
Hashtable t_memAddressMap = new Hashtable();
// moduloAddresses is cleared and refilled in place, while the DM0 and DM1 maps are built in locals
// and assigned only after their loops, so an exception partway leaves those two maps unchanged.
moduloAddresses.Clear();


foreach (KeyValuePair<int, MemInfo> kvp in _assembler.MemAlloc.DM0AllocList)
{
// An address of -1 marks an entry with no placement, so it gets no map entry or debug line.
if (kvp.Value.address != -1)
{
// Allocator addresses are relative to the region; adding the region start gives the absolute
// address. For example, relative 16 with a start of 0x6000 gives 0x6010.
address = kvp.Value.address + DspInfo.DM0StartAddress;
string name = kvp.Value.module.Name + kvp.Value.name;
// Keys are module name plus entry name, so a repeated pair makes Hashtable.Add throw.
t_memAddressMap.Add(name, (uint)address);
if (kvp.Value.modulo != 0)
{
moduloAddresses.Add(name, (uint)address);
}
if (assemblyCode != null)
{
AssemblyLine line = null;
// These two entry names get a detached AssemblyLine instead of one from assemblyCode. Unlike the
// DM1 and PM loops, there is no line_num check here.
if (kvp.Value.name == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317204) || kvp.Value.name == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317226))
{
line = new AssemblyLine(null);
}
else
{
// line_num is 1-based, hence the -1 when indexing assemblyCode.
line = assemblyCode[kvp.Value.line_num - 1];
}
line.assigned_address = kvp.Value.address + DspInfo.DM0StartAddress;
line.MemoryReserved = kvp.Value.length;
line.mem_info = kvp.Value;
dm0DebugLines.Add(line);
}
}
}


memAddressMap = t_memAddressMap;
dm1DebugLines = new ArrayList();
Hashtable t_dm1AddressMap = new Hashtable();
Hashtable t_moduloMap = new Hashtable();


foreach (KeyValuePair<int, MemInfo> kvp in _assembler.MemAlloc.DM1AllocList)
{
if (kvp.Value.address != -1)
{
// Modulo entries go to moduloMap and the rest to dm1AddressMap, so each DM1 name lands in exactly
// one of the two.
if (kvp.Value.modulo == 0)
{
if (kvp.Value.name == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317204))
{
// This entry is skipped entirely, including the assembly-line step below, so it appears in neither
// map nor dm1DebugLines.
continue;
}
else if (kvp.Value.name == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317280) || kvp.Value.name.Contains(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317260)))
{
// Entries with this exact name, or containing this text, get a detached debug line in addition to
// any line attached below.
AssemblyLine line = new AssemblyLine(null)
{
assigned_address = (kvp.Value.address + DspInfo.DM1StartAddress),
MemoryReserved = kvp.Value.length,
mem_info = kvp.Value
};
dm1DebugLines.Add(line);
}
address = kvp.Value.address + DspInfo.DM1StartAddress;
string name = kvp.Value.module.Name + kvp.Value.name;
t_dm1AddressMap.Add(name, (uint)address);
}
else
{
t_moduloMap.Add(kvp.Value.module.Name + kvp.Value.name, (uint)(kvp.Value.address + DspInfo.DM1StartAddress));
}

// A line_num of zero or less means no source line to annotate.
if (assemblyCode != null && kvp.Value.line_num > 0)
{
AssemblyLine line = assemblyCode[kvp.Value.line_num - 1];
line.assigned_address = kvp.Value.address + DspInfo.DM1StartAddress;
line.MemoryReserved = kvp.Value.length;
line.mem_info = kvp.Value;
dm1DebugLines.Add(line);
}

}
}

dm1AddressMap = t_dm1AddressMap;
moduloMap = t_moduloMap;


// pmDebugLines and _moduloMapPM are reused objects cleared in place, unlike dm0DebugLines and
// dm1DebugLines, which are replaced.
pmDebugLines.Clear();
_moduloMapPM.Clear();
foreach (KeyValuePair<int, MemInfo> kvp in _assembler.MemAlloc.PMAllocList)
{
if (kvp.Value.address != -1)
{
if (kvp.Value.modulo != 0)
{
_moduloMapPM.Add(kvp.Value.module.Name + kvp.Value.name, (uint)(kvp.Value.address + DspInfo.ProgMemStartAddress));
}

if (assemblyCode != null && kvp.Value.line_num > 0)
{
AssemblyLine line = assemblyCode[kvp.Value.line_num - 1];
line.assigned_address = kvp.Value.address + DspInfo.ProgMemStartAddress;
line.MemoryReserved = kvp.Value.length;
line.mem_info = kvp.Value;
pmDebugLines.Add(line);


}
}
}

}

private void SetShowAssemblyInfoProperty()
{
}

/// <summary>
/// Fills a compile result with program and data buffers only. The mute, register, unmute, metadata
/// and other lists are left empty.
/// </summary>
private void SetDataMemory(SchematicCompileResult result)
{


SetPreliminaryInformation(result.PreliminaryInformation);
result.MuteRegisters.Clear();
result.Registers.Clear();
result.UnmuteRegisters.Clear();
result.MetadataBuffers.Clear();
CreateProgramBuffers(result.ProgramBuffers);
CreateDataBuffers(result.DataBuffers);
result.OtherBuffers.Clear();

}

/// <summary>
/// Fills mute, register and unmute data in that order, each list cleared first so repeated calls do
/// not accumulate entries.
/// </summary>
private void SetAllParameterMemory(SchematicCompileResult result)
{
result.MuteRegisters.Clear();
foreach (var regData in MutePartNoReset(result.Uid, disableRegisterDownload))
{
result.MuteRegisters.Add(regData);
}
result.Registers.Clear();
foreach (var regData in GetRegisters(disableRegisterDownload, disablePLLReset, isSelfbootEnabled))
{
result.Registers.Add(regData);
}
result.UnmuteRegisters.Clear();
foreach (var regData in UnmutePart(result.Uid, disableRegisterDownload))
{
result.UnmuteRegisters.Add(regData);
}
result.MetadataBuffers.Clear();
CreateProgramBuffers(result.ProgramBuffers);
CreateDataBuffers(result.DataBuffers);
result.OtherBuffers.Clear();

}

/// <summary>
/// The element type of the whole list is decided from code[0]: either every entry is an
/// AssemblyLine or every entry is a string.
/// </summary>
protected static void ParseCodeNewLines(IList code)
{

if (code[0] is AssemblyLine)
{
/// split lines that contain "\n"
for (int i = 0; i < code.Count; ++i)
{
AssemblyLine line = code[i] as AssemblyLine;
string[] split = line.CodeLine.Code.Split('\n');
if (split.Length > 1)
{
// The first fragment replaces the entry and the rest are inserted after it. "a\nb\nc" at index 2
// becomes "a", "b" and "c" at indexes 2, 3 and 4. The loop then visits 3 and 4, which have no '\n'
// and stay as they are.
code[i] = new AssemblyLine(line, split[0]);
for (int j = 1; j < split.Length; ++j)
{
code.Insert(i + j, new AssemblyLine(line, split[j]));
}
}
}
}
else
{


for (int i = 0; i < code.Count; ++i)
{
string[] split = ((String)code[i]).Split('\n');
if (split.Length > 1)
{
code[i] = split[0];
for (int j = 1; j < split.Length; ++j)
{
code.Insert(i + j, split[j]);
}
}
}
}
}

private void SetPreliminaryInformation()
{
uint dAddress = 0;
uint pAddress = 0;
// The DM0 map is checked before the DM1 map, and a name found in neither leaves the address at 0.
if (memAddressMap.Contains(_frameWork.AddressMapName))
{
pAddress = (uint)memAddressMap[_frameWork.AddressMapName];
}
else if (dm1AddressMap.Contains(_frameWork.AddressMapName))
{
pAddress = (uint)dm1AddressMap[_frameWork.AddressMapName];
}

if (memAddressMap.Contains(_frameWork.DataMapName))
{
dAddress = (uint)memAddressMap[_frameWork.DataMapName];
}
else if (dm1AddressMap.Contains(_frameWork.DataMapName))
{
dAddress = (uint)dm1AddressMap[_frameWork.DataMapName];
}

SetPreliminaryInformation(dAddress, pAddress, dataStartAddress);

// Only properties already in _pluginProperties are updated; a missing one is silently skipped.
PluginProperty datastartAddrProp = _pluginProperties.FirstOrDefault(p => p.Name == PreliminaryInformationProperties.DataMapAddress);
if (datastartAddrProp != null)
{
datastartAddrProp.Value = dAddress;
}

datastartAddrProp = _pluginProperties.FirstOrDefault(p => p.Name == PreliminaryInformationProperties.AddressMapAddress);
if (datastartAddrProp != null)
{
datastartAddrProp.Value = pAddress;
}

datastartAddrProp = _pluginProperties.FirstOrDefault(p => p.Name == PreliminaryInformationProperties.DataStartAddress);
if (datastartAddrProp != null)
{
datastartAddrProp.Value = dataStartAddress;
}

PluginPropertyChangedEventArgs ppChanged = new PluginPropertyChangedEventArgs();
// The change event always carries the three values, whether or not matching properties existed
// above.
ppChanged.UpdatedProperties.Add(new PluginProperty { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(313826), OwnerUid = Uid, Value = dAddress, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
ppChanged.UpdatedProperties.Add(new PluginProperty { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(313878), OwnerUid = Uid, Value = pAddress, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
ppChanged.UpdatedProperties.Add(new PluginProperty { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(313936), OwnerUid = Uid, Value = dataStartAddress, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
if (ppChanged.UpdatedProperties.Any())
{
NotifyPropertyChanged(ppChanged);
}
}

private Dictionary<string, AddressInfo> SetAllAlgorithmMemory(ICollection<IAlgorithm> algoToCompile, DSPParameterTables debugInformation)
{
int heap0Length = 0;
int heap1Length = 0;

if (_memoryAllocator.DM0AllocList.Count > 0)
{
KeyValuePair<int, MemInfo> itemHeap0 = _memoryAllocator.DM0AllocList.First();
MemInfo memAllocHeap0 = itemHeap0.Value;

// Finds the entry with the highest start address. With a strict comparison, ties keep the earlier
// entry.
foreach (var heap0 in _memoryAllocator.DM0AllocList)
{
if (memAllocHeap0.address < heap0.Value.address)
{
memAllocHeap0 = heap0.Value;
}
}

// Heap length in words is the end of that entry. Address 100 with length 8 gives 108 words, and
// the buffer below is 108 × 4 = 432 bytes.
heap0Length = memAllocHeap0.address + memAllocHeap0.length;
}

if (_memoryAllocator.DM1AllocList.Count > 0)
{
KeyValuePair<int, MemInfo> itemHeap1 = _memoryAllocator.DM1AllocList.First();
MemInfo memAllocHeap1 = itemHeap1.Value;

foreach (var heap1 in _memoryAllocator.DM1AllocList)
{
if (memAllocHeap1.address < heap1.Value.address)
{
memAllocHeap1 = heap1.Value;

}
}
heap1Length = memAllocHeap1.address + memAllocHeap1.length;
}


Byte[] heap0Buffer = new Byte[heap0Length * 4];

dm0TargetPack = new TargetPackage();

Byte[] heap1Buffer = new Byte[heap1Length * 4];

dm1TargetPack = new TargetPackage();

Dictionary<string, AddressInfo> moduloMapPM = new Dictionary<string, AddressInfo>();

debugInformation.Clear();
SortedDictionary<uint, DSPParameterInfo> heap0_debugInformation = new SortedDictionary<uint, DSPParameterInfo>();
SortedDictionary<uint, DSPParameterInfo> heap1_debugInformation = new SortedDictionary<uint, DSPParameterInfo>();

// Both heaps write into the same moduloMapPM dictionary, which is what the method returns.
Fill_And_Lookup_Memory(_memoryAllocator.DM0AllocList, algoToCompile, MEM.DM0, heap0Buffer, moduloMapPM, heap0_debugInformation);
Fill_And_Lookup_Memory(_memoryAllocator.DM1AllocList, algoToCompile, MEM.DM1, heap1Buffer, moduloMapPM, heap1_debugInformation);

debugInformation.DSPParameterTableCollection[Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(84)] = heap0_debugInformation;
debugInformation.DSPParameterTableCollection[Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(94)] = heap1_debugInformation;

debugInformation.DataFormats.Add(EDataFormat.TargetDefined);
debugInformation.DataFormats.Add(EDataFormat.SinglePrecisionFloat);
dm0TargetPack.Values = heap0Buffer;
dm1TargetPack.Values = heap1Buffer;
// SortedDictionary.First returns the lowest key, so each package starts at the lowest address
// found for its heap.
dm0TargetPack.Address = heap0_debugInformation.First().Key;
dm1TargetPack.Address = heap1_debugInformation.First().Key;

{
return moduloMapPM;
}
}
}
}
