/*
 * Holds the builders that turn numeric string-pool ids into names and assemble Field and Instr
 * objects for the definitions. Define resolves the name through Text, picks an Instr constructor
 * by whether indices is null, and appends to Instructions, so list order is call order. The
 * id-list helpers and SharedParamFields return a new array on every call, so no definition shares
 * an array with another.
 */
namespace Sigma300
{
    internal static partial class InstructionTable
    {
        /// <summary>
        /// Passed unchanged as the width argument of every Instr that Define creates.
        /// </summary>
        private const int InstructionWidth = 32;

        /// <summary>
        /// A null indices selects the Instr constructor without indices. Fields can arrive null
        /// when a caller writes the literal null as the last argument.
        /// </summary>
        private static void Define(int nameId, ulong opcode, ushort[] indices, params Sigma300.Field[] fields)
        {
            string name = Text(nameId);
            if (indices == null)
                Instructions.Add(new Sigma300.Instr(name, opcode, InstructionWidth, fields));
            else
                Instructions.Add(new Sigma300.Instr(name, opcode, indices, InstructionWidth, fields));
        }

        private static string Text(int id)
        {
            // Single lookup point for every name, type and option id.
            return StringPool.StringTable.Get(id);
        }

        /// <summary>
        /// Resolves ids in order, so option i of a Choice is the text of ids[i]. An empty array
        /// gives an empty array, and a null array throws NullReferenceException at ids.Length.
        /// </summary>
        private static string[] Texts(int[] ids)
        {
            var result = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++)
                result[i] = Text(ids[i]);
            return result;
        }

        /// <summary>
        /// Uses the three-argument Field constructor: no limits, no type, no options.
        /// </summary>
        private static Sigma300.Field Flag(int nameId, int start, int size)
        {
            return new Sigma300.Field(Text(nameId), start, size);
        }

        /// <summary>
        /// Passes min and max through unchanged, so bounds such as -128..127 reach Field as given.
        /// </summary>
        private static Sigma300.Field Range(int nameId, int start, int size, int min, int max)
        {
            return new Sigma300.Field(Text(nameId), start, size, min, max);
        }

        /// <summary>
        /// Resolves the type id and each option id to text before building the Field. With no
        /// option ids, params yields an empty array.
        /// </summary>
        private static Sigma300.Field Choice(int nameId, int start, int size, int typeId, params int[] optionIds)
        {
            return new Sigma300.Field(Text(nameId), start, size, Text(typeId), Texts(optionIds));
        }

        /// <summary>
        /// Seven ids. ExtendedDataModeIds repeats the first six and adds 170038 and 170050 around
        /// 170028.
        /// </summary>
        private static int[] DataModeIds()
        {
            return new[] { 21364, 21680, 21688, 21698, 21706, 21716, 170028 };
        }

        private static int[] ExtendedDataModeIds()
        {
            return new[] { 21364, 21680, 21688, 21698, 21706, 21716, 170038, 170028, 170050 };
        }

        private static int[] FourWayIdsA()
        {
            return new[] { 170074, 170088, 170100, 170110 };
        }

        private static int[] FourWayIdsB()
        {
            return new[] { 170210, 170218, 170226, 170234 };
        }

        private static int[] SelectorIds()
        {
            return new[] { 16996, 856, 924, 934, 1992, 17010, 1976, 1984 };
        }

        private static int[] RegisterIds()
        {
            return new[] { 17024, 17036, 17048, 17060, 17072, 17084, 17096, 17108, 17120, 17132, 17144, 17156, 17168, 17180, 17192, 17204 };
        }

        /// <summary>
        /// Fifty-four ids in eight-id rows, the second row matching SelectorIds and the fourth and
        /// fifth matching RegisterIds.
        /// </summary>
        private static int[] GeneralRegisterIds()
        {
            return new[]
            {
                1744, 1752, 1760, 1768, 1776, 1784, 1792, 1800,
                16996, 856, 924, 934, 1992, 17010, 1976, 1984,
                1808, 1816, 1824, 1832, 1840, 1848, 1856, 1864,
                17024, 17036, 17048, 17060, 17072, 17084, 17096, 17108,
                17120, 17132, 17144, 17156, 17168, 17180, 17192, 17204,
                17490, 17506, 17522, 17666, 17682, 17698, 17730, 17770,
                18172, 18192, 18212, 18232, 17954, 17994
            };
        }

        /// <summary>
        /// Used instead of GeneralRegisterIds by the opcodes 104857600, 113246208, 201326592 and
        /// 218103808.
        /// </summary>
        private static int[] GeneralRegisterIdsRepeated()
        {
            return new[]
            {
                1744, 1752, 1760, 1768, 1776, 1784, 1792, 1800,
                16996, 856, 924, 934, 1992, 17010, 1976, 1984,
                1808, 1816, 1824, 1832, 1840, 1848, 1856, 1864,
                17024, 17036, 17048, 17060, 17072, 17084, 17096, 17108,
                17120, 17132, 17144, 17156, 17168, 17180, 17192, 17204,
                17490, 17490, 17506, 17522, 17666, 17682, 17698, 17730, 17770,
                18172, 18192, 18212, 18232, 17954, 17994
            };
        }

        /// <summary>
        /// Eight fields with starts 17, 16, 13, 10, 7, 6, 3 and 0 whose sizes 3, 1, 3, 3, 3, 1, 3
        /// and 3 leave no gap across positions 0 through 19.
        /// </summary>
        private static Sigma300.Field[] SharedParamFields()
        {
            return new[]
            {
                Range(172012, 17, 3, 0, 7),
                Choice(172504, 16, 1, 170480, 170490, 170500),
                Range(172032, 13, 3, 0, 7),
                Range(172052, 10, 3, 0, 7),
                Range(172072, 7, 3, 0, 7),
                Choice(172514, 6, 1, 170480, 170490, 170500),
                Range(172092, 3, 3, 0, 7),
                Range(172112, 0, 3, 0, 7)
            };
        }
    }
}
