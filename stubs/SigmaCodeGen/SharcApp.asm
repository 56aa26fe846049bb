// Source of the stand-in application DXE (SharcApp.dxe) that the SHARC XI code generator reads: it stands
// in for the SHARC framework firmware, whose sources are not in the tree. It holds only the two tables the
// code generator reads: CompensationFilterSubEQs (present means the file is supported) and the global
// memory map gGlobalMemInfoSection: the block count, then per block its word address, size in words and
// flags, in the order Code, Data, Parameter, ExtraPrecisionState, ExternalCode, ExternalData, SharedData.
.SECTION/DM seg_dmda;
.VAR CompensationFilterSubEQs[1] = 0;
.VAR gGlobalMemInfoSection[22] =
    7,
    0x00090000, 0x00008000, 0,
    0x000B8000, 0x00008000, 0,
    0x000C0000, 0x00008000, 0,
    0x000C8000, 0x00004000, 0,
    0x00A00000, 0x00010000, 0,
    0x00B00000, 0x00020000, 0,
    0x000D0000, 0x00010000, 0;
