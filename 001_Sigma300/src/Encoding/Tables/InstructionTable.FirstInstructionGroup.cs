/*
 * Builds the ADAU145X instruction table by calling Define once per instruction, in the order the
 * entries are added to Instructions. Each call passes a name id, an opcode value, an optional
 * ushort index array and a list of fields. Every field is made by one of three builders: Flag
 * gives a name, start and size; Range adds a min and max; Choice adds a type id and option ids.
 * Names and option texts are numeric ids that the helpers in the other part of this class resolve
 * through the string pool. Repeated option lists and one repeated field set come from those shared
 * helpers.
 */
namespace Sigma300
{
    /// <summary>
    /// Class that implements the ADAU145X instructions set
    /// </summary>
    internal static partial class InstructionTable
    {
        /// <summary>
        /// Registers the instructions/headers of the ADAU145X instruction set
        /// </summary>
        private static void RegisterInstructions()
        {
            // Opcode 0 with neither indices nor fields. The second null binds to the params
            // Field[] parameter itself rather than to a one-element array, so Instr receives a
            // null field array.
            Define(1178, 0, null, null);
            // Together with the next three calls, these instructions differ only in name, opcode
            // and index array, and all four pass a null field array.
            Define(170974, 2, new ushort[] { 0, 2, 3, 4, 5 }, null);
            Define(170990, 3, new ushort[] { 2, 3, 4, 5 }, null);
            Define(1238, 4, new ushort[] { 0, 1, 3, 4, 5 }, null);
            Define(171004, 5, new ushort[] { 1, 3, 4, 5 }, null);
            // A size-1 Choice here offers two options and a size-3 Choice draws its options from
            // DataModeIds, which returns seven ids. The int[] returned by a helper binds directly
            // as the params array.
            Define(868, 32, null,
                Choice(119736, 3, 1, 170178, 924, 934),
                Choice(171018, 0, 3, 18616, DataModeIds()));
            // Range(171078, 0, 8, -128, 127) is the only kind of signed range in this table: min
            // -128 and max 127 span 256 values, the same count as 2 to the power 8 for size 8. The
            // other Range here spans 0..15, that is 16 values for size 4.
            Define(171040, 8192, new ushort[] { 12 },
                Range(171064, 8, 4, 0, 15),
                Range(171078, 0, 8, -128, 127));
            // The index array has eight entries while only one field is declared, so the length of
            // the index array does not follow the field count.
            Define(171094, 8320, new ushort[] { 12, 6, 5, 4, 3, 2, 1, 0 },
                Range(171064, 8, 4, 0, 15));
            Define(171118, 12288, null,
                Range(171142, 8, 4, 0, 15));
            // Size-2 Choices take four options, here from FourWayIdsA and FourWayIdsB, and the
            // size-1 Choice takes two. The same name ids (171206, 171218, 171236, 171246) recur
            // across many later definitions with different starts and sizes.
            Define(171150, 32768, new ushort[] { 10, 14 },
                Choice(171186, 12, 2, 170064, FourWayIdsA()),
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Range(171218, 7, 3, 0, 7),
                Choice(171236, 4, 2, 170178, FourWayIdsB()),
                Range(171246, 0, 4, 0, 15));
            // Field list identical to the previous definition except that the Choice at start 4
            // spells out its four options inline instead of using FourWayIdsB.
            Define(171262, 33792, new ushort[] { 3, 14 },
                Choice(171186, 12, 2, 170064, FourWayIdsA()),
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Range(171218, 7, 3, 0, 7),
                Choice(171236, 4, 2, 170178, 170188, 170194, 170258),
                Range(171246, 0, 4, 0, 15));
            // Splits the lower part of the layout further than the previous two: a size-2 Choice
            // at 5, a size-1 Choice at 4 and a size-3 range 0..7 at 0 replace the single size-2
            // Choice and 4-wide range.
            Define(171296, 33800, new ushort[] { 14 },
                Choice(171186, 12, 2, 170064, FourWayIdsA()),
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Range(171218, 7, 3, 0, 7),
                Choice(171328, 5, 2, 170064, FourWayIdsA()),
                Choice(171236, 4, 1, 170178, 21786, 21792),
                Range(171246, 0, 3, 0, 7));
            Define(171346, 49152, new ushort[] { 6, 13 },
                Choice(171206, 11, 2, 170178, FourWayIdsB()),
                Range(171218, 7, 4, 0, 15),
                Choice(171236, 4, 2, 170178, FourWayIdsB()),
                Range(171246, 0, 4, 0, 15));
            Define(171386, 49216, new ushort[] { 13 },
                Choice(171206, 11, 2, 170178, FourWayIdsB()),
                Range(171218, 7, 4, 0, 15),
                Choice(171328, 5, 1, 170064, 21908, 170088),
                Choice(171236, 4, 1, 170178, 21786, 21792),
                Range(171246, 0, 3, 0, 7));
            Define(171422, 57344, new ushort[] { 3, 10, 12 },
                Choice(171206, 11, 1, 170178, 170188, 170194),
                Range(171218, 7, 3, 0, 7),
                Choice(171236, 4, 1, 170178, 170188, 170194),
                Range(171246, 0, 3, 0, 7));
            Define(171454, 57352, new ushort[] { 10, 12 },
                Choice(171206, 11, 1, 170178, 170188, 170194),
                Range(171218, 7, 3, 0, 7),
                Choice(171328, 5, 2, 170064, FourWayIdsA()),
                Choice(171236, 4, 1, 170178, 21786, 21792),
                Range(171246, 0, 3, 0, 7));
            // Both fields are size-5 Choices over RegisterIds, which returns sixteen ids, and
            // RegisterIds builds a fresh array for each of the two calls.
            Define(171486, 58368, new ushort[] { 3, 12 },
                Choice(171518, 7, 5, 170178, RegisterIds()),
                Choice(171540, 0, 5, 170178, RegisterIds()));
            // Uses Flag for a size-1 field, so that field carries neither limits nor options,
            // unlike the Range and Choice fields around it.
            Define(171560, 58376, new ushort[] { 12 },
                Choice(171518, 7, 5, 170178, RegisterIds()),
                Flag(171592, 5, 1),
                Choice(171236, 4, 1, 170178, 21786, 21792),
                Range(171246, 0, 3, 0, 7));
            Define(171608, 61440, new ushort[] { 3 },
                Choice(171206, 11, 1, 170178, 170242, 170250),
                Range(171218, 7, 3, 0, 7),
                Choice(171236, 4, 1, 170178, 170242, 170250),
                Range(171246, 0, 3, 0, 7));
            // The size-3 Choice draws its eight options from SelectorIds.
            Define(171638, 61448, null,
                Choice(171206, 7, 3, 170178, SelectorIds()),
                Choice(171328, 5, 1, 170064, 21908, 170088),
                Choice(171236, 4, 1, 170178, 21786, 21792),
                Range(171246, 0, 3, 0, 7));
            // This group of three uses starts 13, 10, 7, 4, 3 and 0. The definition after this one
            // reuses name id 171686 at start 7 with size 3 and five options instead of size 2 and
            // four.
            Define(171674, 262144, new ushort[] { 14, 15, 16, 17 },
                Choice(171206, 13, 1, 170178, 21786, 21792),
                Range(171218, 10, 3, 0, 7),
                Choice(171686, 7, 2, 170178, 170188, 170194, 21786, 21792),
                Range(171698, 4, 3, 0, 7),
                Choice(171716, 3, 1, 170178, 170188, 170194),
                Range(171728, 0, 3, 0, 7));
            Define(171746, 278528, new ushort[] { 15, 16, 17 },
                Choice(171206, 13, 1, 170178, 21786, 21792),
                Range(171218, 10, 3, 0, 7),
                Choice(171686, 7, 3, 170178, 170188, 170194, 21786, 21792, 170200),
                Range(171698, 4, 3, 0, 7),
                Choice(171716, 3, 1, 170178, 170188, 170194),
                Range(171728, 0, 3, 0, 7));
            Define(171772, 327680, new ushort[] { 17 },
                Choice(171800, 14, 2, 170558, 170570, 170592, 170614, 170636),
                Range(171218, 10, 3, 0, 7),
                Choice(171686, 7, 1, 170178, 170242, 170250),
                Range(171698, 4, 3, 0, 7),
                Choice(171716, 3, 1, 170178, 170188, 170194),
                Range(171728, 0, 3, 0, 7));
            // Name id 171834 appears here as a Range 0..2 at start 14. Elsewhere the same id is
            // given to a Flag with start 16 and size 8, so a name id does not fix a field's kind
            // or position.
            Define(171812, 393216, new ushort[] { 16 },
                Range(171834, 14, 2, 0, 2),
                Choice(171206, 13, 1, 170178, 21786, 21792),
                Range(171218, 10, 3, 0, 7),
                Choice(171800, 8, 1, 170558, 170702, 170714),
                Choice(171848, 6, 2, 170340, 17024, 17036, 17048, 17060, 17490, 17506, 17522, 17538, 17730, 17750, 17770, 17790),
                Choice(171860, 4, 2, 170340, 17120, 17132, 17144, 17156, 17666, 17682, 17698, 17714, 17954, 17974, 17994, 18014),
                Choice(171872, 3, 1, 170178, 21786, 21792),
                Range(171886, 0, 3, 0, 7));
            // The signed 8-wide range sits at start 4 here instead of 0, and the 4-wide range
            // 0..15 takes start 0.
            Define(171906, 524288, null,
                Choice(171236, 18, 1, 170178, 21786, 21792),
                Choice(171938, 17, 1, 170064, 170122, 170150),
                Flag(171592, 16, 1),
                Range(171246, 13, 3, 0, 7),
                Choice(171960, 12, 1, 18558, 570, 590),
                Range(171078, 4, 8, -128, 127),
                Range(171218, 0, 4, 0, 15));
            // The six size-3 ranges at starts 15, 12, 9, 6, 3 and 0 follow one another with no
            // gap, covering positions 0 through 17.
            Define(171980, 1048576, new ushort[] { 18, 19 },
                Range(172012, 15, 3, 0, 7),
                Range(172032, 12, 3, 0, 7),
                Range(172052, 9, 3, 0, 7),
                Range(172072, 6, 3, 0, 7),
                Range(172092, 3, 3, 0, 7),
                Range(172112, 0, 3, 0, 7));
            // Same six ranges as the previous definition plus one size-1 Choice at start 18 placed
            // above them.
            Define(172132, 1572864, null,
                Choice(172166, 18, 1, 170558, 170658, 16596),
                Range(172012, 15, 3, 0, 7),
                Range(172032, 12, 3, 0, 7),
                Range(172052, 9, 3, 0, 7),
                Range(172072, 6, 3, 0, 7),
                Range(172092, 3, 3, 0, 7),
                Range(172112, 0, 3, 0, 7));
            // The ranges and choices at starts 15, 12, 11, 9, 6, 3, 2 and 0 again leave no gap.
            // The size-1 Ranges are limited to 0..1, and the size-2 Choices carry four options
            // each.
            Define(172188, 1310720, new ushort[] { 19 },
                Range(172012, 15, 3, 0, 7),
                Range(172032, 12, 3, 0, 7),
                Range(172214, 11, 1, 0, 1),
                Choice(172236, 9, 2, 170558, 170746, 170754, 170762, 170770),
                Range(172072, 6, 3, 0, 7),
                Range(172092, 3, 3, 0, 7),
                Range(172260, 2, 1, 0, 1),
                Choice(172282, 0, 2, 170558, 170746, 170754, 170762, 170770));
            // The size-3 Choice takes the seven DataModeIds options.
            Define(172306, 2097152, new ushort[] { 20 },
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Choice(171018, 8, 3, 18616, DataModeIds()),
                Range(171218, 5, 3, 0, 7),
                Choice(172336, 3, 2, 170178, 21268, 21292, 21364),
                Choice(171236, 3, 1, 170178, 21786, 21792, 21364),
                Range(171246, 0, 3, 0, 7));
            Define(172356, 3145728, null,
                Choice(172396, 17, 3, 18616, DataModeIds()),
                Range(172012, 14, 3, 0, 7),
                Choice(172410, 13, 1, 170178, 21786, 21792),
                Range(172422, 10, 3, 0, 7),
                Choice(172440, 7, 3, 18616, DataModeIds()),
                Range(172072, 4, 3, 0, 7),
                Choice(172454, 3, 1, 170178, 21786, 21792),
                Range(172466, 0, 3, 0, 7));
            // These four definitions pass SharedParamFields() as the params array, and each call
            // builds new Field objects. They therefore share a layout but no field instances, and
            // they differ only in name, opcode and index array, the last using null.
            Define(172484, 4194304, new ushort[] { 20, 21 }, SharedParamFields());
            Define(172524, 5242880, new ushort[] { 21 }, SharedParamFields());
            Define(172552, 6291456, new ushort[] { 20 }, SharedParamFields());
            Define(172584, 7340032, null, SharedParamFields());
            // Choices of size 1 here list two options and the size-3 Choices list five or six, all
            // resolved through Text on their type and option ids.
            Define(172612, 8388608, new ushort[] { 20, 21, 22 },
                Choice(172632, 19, 1, 170510, 21364, 170530),
                Choice(172640, 18, 1, 170510, 1188, 19946),
                Choice(172652, 15, 3, 170510, 21364, 1016, 17010, 1050, 170548),
                Choice(172672, 12, 3, 170480, 170490, 170500, 21314, 21338, 21348),
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Range(171218, 8, 3, 0, 7),
                Choice(171686, 7, 1, 170178, 21786, 21792),
                Range(171698, 4, 3, 0, 7),
                Choice(171716, 3, 1, 170178, 21786, 21792),
                Range(171728, 0, 3, 0, 7));
            // Adds a size-1 Choice at 14 and shrinks the Choice at 15 to size 1, compared with the
            // previous definition.
            Define(172680, 9437184, new ushort[] { 21, 22 },
                Choice(172632, 19, 1, 170510, 21364, 170530),
                Choice(172640, 18, 1, 170510, 1188, 19946),
                Choice(172652, 15, 1, 170510, 21364, 18074),
                Choice(172706, 14, 1, 170510, 21364, 18074),
                Choice(172672, 12, 2, 170480, 16548, 18084, 1158, 21364),
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Range(171218, 8, 3, 0, 7),
                Choice(171686, 7, 1, 170178, 21786, 21792),
                Range(171698, 4, 3, 0, 7),
                Choice(171716, 3, 1, 170178, 21786, 21792),
                Range(171728, 0, 3, 0, 7));
            // Flag(172748, 20, 2) and Flag(172772, 14, 4) stand where the previous two definitions
            // have Choices, so those positions carry no limits or options.
            Define(172726, 12582912, null,
                Flag(172748, 20, 2),
                Choice(172632, 19, 1, 170510, 21364, 170530),
                Choice(172640, 18, 1, 170510, 1188, 19946),
                Flag(172772, 14, 4),
                Choice(172672, 12, 2, 170480, 170490, 170500, 21314, 21338, 21348),
                Choice(171206, 11, 1, 170178, 21786, 21792),
                Range(171218, 8, 3, 0, 7),
                Choice(171686, 7, 1, 170178, 21786, 21792),
                Range(171698, 4, 3, 0, 7),
                Choice(171716, 3, 1, 170178, 21786, 21792),
                Range(171728, 0, 3, 0, 7));
            // Omits the three size-1 Choices at 11, 7 and 3 that the previous definitions carry,
            // keeping only the ranges at 8, 4 and 0.
            Define(172794, 10485760, new ushort[] { 20, 22 },
                Choice(172632, 19, 1, 170510, 21364, 170530),
                Choice(172640, 18, 1, 170510, 1188, 19946),
                Choice(172652, 15, 2, 170510, 21364, 170520, 17010, 170538),
                Choice(172672, 12, 3, 170480, 170490, 170500, 21314, 21338, 21348),
                Range(171218, 8, 3, 0, 7),
                Range(171698, 4, 3, 0, 7),
                Range(171728, 0, 3, 0, 7));
            // A Flag at start 0 with size 16 fills the low part. Flag(172838, 0, 16) recurs in the
            // next definition with a different upper Flag.
            Define(172820, 16777216, new ushort[] { 22, 23 },
                Choice(171236, 19, 1, 170178, 21786, 21792),
                Range(171246, 16, 3, 0, 7),
                Flag(172838, 0, 16));
            Define(172858, 50331648, null,
                Flag(171834, 16, 8),
                Flag(172838, 0, 16));
            // From here the size-3 data-mode Choices use ExtendedDataModeIds, nine ids, instead of
            // the seven of DataModeIds.
            Define(172878, 20971520, new ushort[] { 23 },
                Choice(172898, 19, 1, 170178, 924, 934),
                Choice(171018, 16, 3, 18616, ExtendedDataModeIds()));
            // The definition with name id 1326 further down repeats this field list exactly and
            // differs only in name, opcode 33554432 and the same index array.
            Define(172914, 33619968, new ushort[] { 23, 24 },
                Choice(172898, 21, 1, 170178, 924, 934),
                Choice(171018, 18, 3, 18616, ExtendedDataModeIds()),
                Flag(172924, 17, 1),
                Flag(172942, 0, 16));
            // Shares its field list with name id 172968 (opcode 41943040) further down, ending in
            // a 4-wide range 0..15 at start 0 instead of a 16-wide Flag.
            Define(172954, 42008576, new ushort[] { 22, 24 },
                Choice(172898, 21, 1, 170178, 924, 934),
                Choice(171018, 18, 3, 18616, ExtendedDataModeIds()),
                Flag(172924, 17, 1),
                Range(171064, 0, 4, 0, 15));
            Define(1326, 33554432, new ushort[] { 23, 24 },
                Choice(172898, 21, 1, 170178, 924, 934),
                Choice(171018, 18, 3, 18616, ExtendedDataModeIds()),
                Flag(172924, 17, 1),
                Flag(172942, 0, 16));
            Define(172968, 41943040, new ushort[] { 22, 24 },
                Choice(172898, 21, 1, 170178, 924, 934),
                Choice(171018, 18, 3, 18616, ExtendedDataModeIds()),
                Flag(172924, 17, 1),
                Range(171064, 0, 4, 0, 15));
            Define(172984, 46137344, new ushort[] { 24 },
                Choice(172898, 21, 1, 170178, 924, 934),
                Choice(171018, 18, 3, 18616, ExtendedDataModeIds()),
                Flag(173010, 17, 1));
            // Pairs with the next definition: the second swaps name ids 171206/171218 with
            // 171236/171246 and 173084 with 171960. The Choice at 12 has size 2 with three
            // options.
            Define(173028, 67108864, new ushort[] { 23, 24, 25 },
                Flag(173054, 21, 1),
                Choice(171206, 19, 2, 170178, FourWayIdsB()),
                Range(171218, 15, 4, 0, 15),
                Flag(173066, 14, 1),
                Choice(173084, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171246, 0, 4, 0, 15));
            Define(173102, 71303168, new ushort[] { 23, 24, 25 },
                Flag(173054, 21, 1),
                Choice(171236, 19, 2, 170178, FourWayIdsB()),
                Range(171246, 15, 4, 0, 15),
                Flag(173066, 14, 1),
                Choice(171960, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171218, 0, 4, 0, 15));
            // Two Choices share start 21/19 placement with a Flag at 18 between the 3-wide range
            // and the name-id 171206 Choice. Its partner below mirrors the name ids in the same
            // way as the previous pair.
            Define(173130, 83886080, new ushort[] { 23, 25 },
                Choice(171206, 21, 1, 170178, 21786, 21792),
                Choice(171186, 19, 2, 170064, FourWayIdsA()),
                Flag(173152, 18, 1),
                Range(171218, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Choice(173084, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171246, 0, 4, 0, 15));
            Define(173172, 88080384, new ushort[] { 23, 25 },
                Choice(171236, 21, 1, 170178, 21786, 21792),
                Choice(171328, 19, 2, 170064, FourWayIdsA()),
                Flag(171592, 18, 1),
                Range(171246, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Choice(171960, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171218, 0, 4, 0, 15));
            // The size-3 Choice at start 15 takes its options from GeneralRegisterIds, while its
            // mirrored partner uses GeneralRegisterIdsRepeated.
            Define(173196, 100663296, new ushort[] { 23, 24 },
                Choice(173220, 20, 2, 170178, 170188, 170194, 170258),
                Choice(173242, 18, 2, 170558, 170658, 16596, 170690, 170674),
                Choice(171206, 15, 3, 170178, GeneralRegisterIds()),
                Flag(173066, 14, 1),
                Choice(173084, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171246, 0, 4, 0, 15));
            Define(173256, 104857600, new ushort[] { 23, 24 },
                Choice(173282, 20, 2, 170178, 170188, 170194, 170258),
                Choice(173242, 18, 2, 170558, 170658, 16596, 170690, 170674),
                Choice(171236, 15, 3, 170178, GeneralRegisterIdsRepeated()),
                Flag(173066, 14, 1),
                Choice(171960, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171218, 0, 4, 0, 15));
            // Three Flags at 20, 18 and 14 sit among the Choices, and the mirrored definition
            // after it reuses Flag name 173334 at start 20 unchanged.
            Define(173302, 117440512, new ushort[] { 23 },
                Choice(171206, 21, 1, 170178, 170242, 170250),
                Flag(173334, 20, 1),
                Choice(173356, 19, 1, 170064, 170122, 170150),
                Flag(173152, 18, 1),
                Range(171218, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Choice(173084, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171246, 0, 4, 0, 15));
            Define(173380, 121634816, new ushort[] { 23 },
                Choice(171236, 21, 1, 170178, 170242, 170250),
                Flag(173334, 20, 1),
                Choice(171938, 19, 1, 170064, 170122, 170150),
                Flag(171592, 18, 1),
                Range(171246, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Choice(171960, 12, 2, 18558, 570, 590, 640),
                Range(171078, 4, 8, -128, 127),
                Range(171218, 0, 4, 0, 15));
            // Ends with a 16-wide Flag at start 0. The mirrored partner uses name id 173480 there
            // instead of 173436.
            Define(173414, 134217728, new ushort[] { 25, 26 },
                Flag(173054, 23, 1),
                Choice(171206, 21, 2, 170178, FourWayIdsB()),
                Range(171218, 17, 4, 0, 15),
                Choice(173084, 16, 1, 18558, 570, 590),
                Flag(173436, 0, 16));
            Define(173456, 150994944, new ushort[] { 25, 26 },
                Flag(173054, 23, 1),
                Choice(171236, 21, 2, 170178, FourWayIdsB()),
                Range(171246, 17, 4, 0, 15),
                Choice(171960, 16, 1, 18558, 570, 590),
                Flag(173480, 0, 16));
            Define(173502, 167772160, new ushort[] { 26 },
                Choice(171206, 23, 1, 170178, 21786, 21792),
                Choice(173520, 21, 2, 170064, FourWayIdsA()),
                Range(171218, 18, 3, 0, 7),
                Choice(173084, 17, 1, 18558, 570, 590),
                Flag(173152, 16, 1),
                Flag(173436, 0, 16));
            Define(173530, 184549376, new ushort[] { 26 },
                Choice(171236, 23, 1, 170178, 21786, 21792),
                Choice(173520, 21, 2, 170064, FourWayIdsA()),
                Range(171246, 18, 3, 0, 7),
                Choice(171960, 17, 1, 18558, 570, 590),
                Flag(171592, 16, 1),
                Flag(173480, 0, 16));
            // Uses the same Choice ids as the opcode 100663296 definition but shifted two
            // positions higher, with GeneralRegisterIdsRepeated at start 17.
            Define(173550, 201326592, new ushort[] { 25 },
                Choice(173220, 22, 2, 170178, 170188, 170194, 170258),
                Choice(173242, 20, 2, 170558, 170658, 16596, 170674, 170690),
                Choice(171206, 17, 3, 170178, GeneralRegisterIdsRepeated()),
                Choice(173084, 16, 1, 18558, 570, 590),
                Flag(173436, 0, 16));
            Define(173570, 218103808, new ushort[] { 25 },
                Choice(173282, 22, 2, 170178, 170188, 170194, 170258),
                Choice(173242, 20, 2, 170558, 170658, 16596, 170674, 170690),
                Choice(171236, 17, 3, 170178, GeneralRegisterIdsRepeated()),
                Choice(171960, 16, 1, 18558, 570, 590),
                Flag(173480, 0, 16));
            Define(173592, 234881024, null,
                Choice(171206, 23, 1, 170178, 170242, 170250),
                Choice(173356, 21, 1, 170064, 170122, 170150),
                Range(171218, 18, 3, 0, 7),
                Choice(173084, 17, 1, 18558, 570, 590),
                Flag(173152, 16, 1),
                Flag(173436, 0, 16));
            Define(173620, 251658240, null,
                Choice(171236, 23, 1, 170178, 170242, 170250),
                Choice(171938, 21, 1, 170064, 170122, 170150),
                Range(171246, 18, 3, 0, 7),
                Choice(171960, 17, 1, 18558, 570, 590),
                Flag(171592, 16, 1),
                Flag(173480, 0, 16));
            // This group repeats earlier layouts (opcodes 67108864 through 130023424) but ends
            // with the signed 8-wide range at start 4 and drops the Choice at 12 and the 4-wide
            // range at 0.
            Define(173650, 75497472, new ushort[] { 24, 25 },
                Flag(173054, 21, 1),
                Choice(171206, 19, 2, 170178, FourWayIdsB()),
                Range(171218, 15, 4, 0, 15),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            Define(173670, 79691776, new ushort[] { 24, 25 },
                Flag(173054, 21, 1),
                Choice(171236, 19, 2, 170178, FourWayIdsB()),
                Range(171246, 15, 4, 0, 15),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            Define(173692, 92274688, new ushort[] { 25 },
                Choice(171206, 21, 1, 170178, 21786, 21792),
                Choice(171186, 19, 2, 170064, FourWayIdsA()),
                Flag(171592, 18, 1),
                Range(171218, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            Define(173708, 96468992, new ushort[] { 25 },
                Choice(171236, 21, 1, 170178, 21786, 21792),
                Choice(171328, 19, 2, 170064, FourWayIdsA()),
                Flag(171592, 18, 1),
                Range(171246, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            // Like opcode 100663296 without the Choice at 12 and the trailing 4-wide range.
            Define(173726, 109051904, new ushort[] { 24 },
                Choice(173220, 20, 2, 170178, 170188, 170194, 170258),
                Choice(173242, 18, 2, 170558, 170658, 16596, 170690, 170674),
                Choice(171206, 15, 3, 170178, GeneralRegisterIds()),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            Define(173744, 113246208, new ushort[] { 24 },
                Choice(173282, 20, 2, 170178, 170188, 170194, 170258),
                Choice(173242, 18, 2, 170558, 170658, 16596, 170690, 170674),
                Choice(171236, 15, 3, 170178, GeneralRegisterIdsRepeated()),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            Define(173764, 125829120, null,
                Choice(171206, 21, 1, 170178, 170242, 170250),
                Choice(173356, 19, 1, 170064, 170122, 170150),
                Flag(171592, 18, 1),
                Range(171218, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
            // Last definition; mirrors the previous one by swapping name ids 171206/171218 with
            // 171236/171246 and 173356 with 171938.
            Define(173790, 130023424, null,
                Choice(171236, 21, 1, 170178, 170242, 170250),
                Choice(171938, 19, 1, 170064, 170122, 170150),
                Flag(171592, 18, 1),
                Range(171246, 15, 3, 0, 7),
                Flag(173066, 14, 1),
                Range(171078, 4, 8, -128, 127));
        }
    }
}
