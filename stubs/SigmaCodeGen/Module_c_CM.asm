// Source of the stand-in C-module library object Module_c_CM.obj that 020's CModuleLibrary hands to the
// code generator, which links it into every schematic: it stands in for the prebuilt library of the
// framework's C modules, which is not in the tree. The plainest one: no sections, no symbols.
