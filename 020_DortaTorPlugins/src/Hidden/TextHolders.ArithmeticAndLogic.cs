// Text holders the SHARC ArithmeticAndLogic blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>Assembly code lines and names of SharcXISignalDivide and SharcXISignalInvert.</summary>
    internal static partial class Protected
    {
        /// <summary>
        /// String0 is the only member here without 262_ in its name.
        /// </summary>
        internal const string String0 = "[hidden Protected.String0]";
        /// <summary>
        /// The numeric suffixes are not consecutive: 6 to 31, then 83 to 103 with no 97 or 102,
        /// then 164 to 209, and finally 230. They are member names only.
        /// </summary>
        internal const string String262_6 = "[hidden Protected.String262_6]";
        internal const string String262_7 = "[hidden Protected.String262_7]";
        internal const string String262_8 = "[hidden Protected.String262_8]";
        internal const string String262_9 = "[hidden Protected.String262_9]";
        internal const string String262_10 = "[hidden Protected.String262_10]";
        internal const string String262_11 = "[hidden Protected.String262_11]";
        internal const string String262_12 = "[hidden Protected.String262_12]";
        internal const string String262_13 = "[hidden Protected.String262_13]";
        internal const string String262_14 = "[hidden Protected.String262_14]";
        internal const string String262_15 = "[hidden Protected.String262_15]";
        internal const string String262_16 = "[hidden Protected.String262_16]";
        internal const string String262_17 = "[hidden Protected.String262_17]";
        internal const string String262_18 = "[hidden Protected.String262_18]";
        internal const string String262_19 = "[hidden Protected.String262_19]";
        internal const string String262_20 = "[hidden Protected.String262_20]";
        internal const string String262_21 = "[hidden Protected.String262_21]";
        internal const string String262_22 = "[hidden Protected.String262_22]";
        internal const string String262_23 = "[hidden Protected.String262_23]";
        internal const string String262_24 = "[hidden Protected.String262_24]";
        internal const string String262_25 = "[hidden Protected.String262_25]";
        internal const string String262_26 = "[hidden Protected.String262_26]";
        internal const string String262_27 = "[hidden Protected.String262_27]";
        internal const string String262_28 = "[hidden Protected.String262_28]";
        internal const string String262_29 = "[hidden Protected.String262_29]";
        internal const string String262_30 = "[hidden Protected.String262_30]";
        internal const string String262_31 = "[hidden Protected.String262_31]";
        /// <summary>
        /// Unlike its neighbours, this marker names SharcXISignalInvert before Protected. A search
        /// for that class name finds this member.
        /// </summary>
        internal const string String262_83 = "[hidden SharcXISignalInvert.Protected.String262_83]";
        internal const string String262_84 = "[hidden Protected.String262_84]";
        internal const string String262_85 = "[hidden Protected.String262_85]";
        internal const string String262_86 = "[hidden Protected.String262_86]";
        internal const string String262_87 = "[hidden Protected.String262_87]";
        internal const string String262_88 = "[hidden Protected.String262_88]";
        internal const string String262_89 = "[hidden Protected.String262_89]";
        internal const string String262_90 = "[hidden Protected.String262_90]";
        internal const string String262_91 = "[hidden Protected.String262_91]";
        internal const string String262_92 = "[hidden Protected.String262_92]";
        internal const string String262_93 = "[hidden Protected.String262_93]";
        internal const string String262_94 = "[hidden Protected.String262_94]";
        internal const string String262_95 = "[hidden Protected.String262_95]";
        internal const string String262_96 = "[hidden Protected.String262_96]";
        internal const string String262_98 = "[hidden Protected.String262_98]";
        internal const string String262_99 = "[hidden Protected.String262_99]";
        internal const string String262_100 = "[hidden Protected.String262_100]";
        internal const string String262_101 = "[hidden Protected.String262_101]";
        internal const string String262_103 = "[hidden Protected.String262_103]";
        internal const string String262_164 = "[hidden Protected.String262_164]";
        internal const string String262_165 = "[hidden Protected.String262_165]";
        internal const string String262_166 = "[hidden Protected.String262_166]";
        internal const string String262_167 = "[hidden Protected.String262_167]";
        internal const string String262_168 = "[hidden Protected.String262_168]";
        internal const string String262_169 = "[hidden Protected.String262_169]";
        internal const string String262_170 = "[hidden Protected.String262_170]";
        internal const string String262_171 = "[hidden Protected.String262_171]";
        internal const string String262_172 = "[hidden Protected.String262_172]";
        internal const string String262_173 = "[hidden Protected.String262_173]";
        internal const string String262_174 = "[hidden Protected.String262_174]";
        internal const string String262_175 = "[hidden Protected.String262_175]";
        internal const string String262_176 = "[hidden Protected.String262_176]";
        internal const string String262_177 = "[hidden Protected.String262_177]";
        internal const string String262_178 = "[hidden Protected.String262_178]";
        internal const string String262_179 = "[hidden Protected.String262_179]";
        internal const string String262_180 = "[hidden Protected.String262_180]";
        internal const string String262_181 = "[hidden Protected.String262_181]";
        internal const string String262_182 = "[hidden Protected.String262_182]";
        internal const string String262_183 = "[hidden Protected.String262_183]";
        internal const string String262_184 = "[hidden Protected.String262_184]";
        internal const string String262_185 = "[hidden Protected.String262_185]";
        internal const string String262_186 = "[hidden Protected.String262_186]";
        internal const string String262_187 = "[hidden Protected.String262_187]";
        internal const string String262_188 = "[hidden Protected.String262_188]";
        internal const string String262_189 = "[hidden Protected.String262_189]";
        internal const string String262_190 = "[hidden Protected.String262_190]";
        internal const string String262_191 = "[hidden Protected.String262_191]";
        internal const string String262_192 = "[hidden Protected.String262_192]";
        internal const string String262_193 = "[hidden Protected.String262_193]";
        internal const string String262_194 = "[hidden Protected.String262_194]";
        internal const string String262_195 = "[hidden Protected.String262_195]";
        internal const string String262_196 = "[hidden Protected.String262_196]";
        internal const string String262_197 = "[hidden Protected.String262_197]";
        internal const string String262_198 = "[hidden Protected.String262_198]";
        internal const string String262_199 = "[hidden Protected.String262_199]";
        internal const string String262_200 = "[hidden Protected.String262_200]";
        internal const string String262_201 = "[hidden Protected.String262_201]";
        internal const string String262_202 = "[hidden Protected.String262_202]";
        internal const string String262_203 = "[hidden Protected.String262_203]";
        internal const string String262_204 = "[hidden Protected.String262_204]";
        internal const string String262_205 = "[hidden Protected.String262_205]";
        internal const string String262_206 = "[hidden Protected.String262_206]";
        internal const string String262_207 = "[hidden Protected.String262_207]";
        internal const string String262_208 = "[hidden Protected.String262_208]";
        internal const string String262_209 = "[hidden Protected.String262_209]";
        /// <summary>
        /// Carries SharcXISignalDivide in its marker, the same way String262_83 carries
        /// SharcXISignalInvert.
        /// </summary>
        internal const string String262_230 = "[hidden SharcXISignalDivide.Protected.String262_230]";
    }

    /// <summary>Code lines and names of SharcXISquareRoot and SharcXISquareSummation (nested <c>Resources.Resource</c>; <c>Resources</c> also holds the hidden-string decoder).</summary>
    internal static partial class Resources
    {
        internal static partial class Resource
        {
            /// <summary>
            /// Reached as Resources.Resource.Name. Both classes are partial, so other parts may add
            /// members, and a duplicate name across parts fails to compile.
            /// </summary>
            internal const string ARASTATAsm = "[hidden ARASTATAsm]";
            internal const string ARASTATAsm1 = "[hidden ARASTATAsm1]";
            internal const string ARASTATQAsm = "[hidden ARASTATQAsm]";
            internal const string Assign = "[hidden Assign]";
            internal const string CCCMP1Asm = "[hidden CCCMP1Asm]";
            internal const string CCCMP2Asm = "[hidden CCCMP2Asm]";
            internal const string CCCMP3Asm = "[hidden CCCMP3Asm]";
            internal const string CPSCmd = "[hidden CPSCmd]";
            internal const string ClockDefine = "[hidden ClockDefine]";
            internal const string CloseBraces = "[hidden CloseBraces]";
            internal const string CloseParenthesis = "[hidden CloseParenthesis]";
            internal const string Comma = "[hidden Comma]";
            internal const string CommaSaturation = "[hidden CommaSaturation]";
            internal const string CommaZero = "[hidden CommaZero]";
            internal const string CommaZeroCloseBraces = "[hidden CommaZeroCloseBraces]";
            internal const string CompareAsm1 = "[hidden CompareAsm1]";
            internal const string CountSlot = "[hidden CountSlot]";
            internal const string DoLoop = "[hidden DoLoop]";
            internal const string DoLoopEnd = "[hidden DoLoopEnd]";
            internal const string DoLoopInit = "[hidden DoLoopInit]";
            internal const string DoNotInitialize = "[hidden DoNotInitialize]";
            internal const string EndLine = "[hidden EndLine]";
            internal const string FxMULAsm = "[hidden FxMULAsm]";
            internal const string Init = "[hidden Init]";
            internal const string InputDag = "[hidden InputDag]";
            internal const string InputPin = "[hidden InputPin]";
            internal const string InputPin1 = "[hidden InputPin1]";
            internal const string InputPin1Dag = "[hidden InputPin1Dag]";
            internal const string InputPin2 = "[hidden InputPin2]";
            internal const string InputPin2Dag = "[hidden InputPin2Dag]";
            internal const string Keep = "[hidden Keep]";
            internal const string MC0Asm = "[hidden MC0Asm]";
            internal const string MCUpdateAsm = "[hidden MCUpdateAsm]";
            internal const string MM0Asm = "[hidden MM0Asm]";
            internal const string MQTASM1 = "[hidden MQTASM1]";
            internal const string MR1MCheckAsm = "[hidden MR1MCheckAsm]";
            internal const string MWUpdateAsm = "[hidden MWUpdateAsm]";
            internal const string MXD0MFF1Asm = "[hidden MXD0MFF1Asm]";
            internal const string MaxChannelInput = "[hidden MaxChannelInput]";
            internal const string MaxChannelOutput = "[hidden MaxChannelOutput]";
            internal const string Maximum = "[hidden Maximum]";
            internal const string OpenBraces = "[hidden OpenBraces]";
            internal const string OutputDag = "[hidden OutputDag]";
            internal const string OutputPin = "[hidden OutputPin]";
            internal const string OutputPin1 = "[hidden OutputPin1]";
            internal const string OutputPin1Dag = "[hidden OutputPin1Dag]";
            internal const string OutputPin1Data = "[hidden OutputPin1Data]";
            internal const string OutputTemp = "[hidden OutputTemp]";
            internal const string OutputTempsymbol = "[hidden OutputTempsymbol]";
            internal const string Process = "[hidden Process]";
            internal const string ProcessEndName = "[hidden ProcessEndName]";
            internal const string ProcessName = "[hidden ProcessName]";
            internal const string ResetAsm = "[hidden ResetAsm]";
            /// <summary>
            /// RightBraces and CloseBraces are separate members with separate markers, so choosing
            /// one over the other changes the text a caller gets.
            /// </summary>
            internal const string RightBraces = "[hidden RightBraces]";
            internal const string SAT = "[hidden SAT]";
            internal const string SSFRAsm = "[hidden SSFRAsm]";
            internal const string SamplingRate = "[hidden SamplingRate]";
            /// <summary>
            /// C# is case-sensitive, so SemiColon and Semicolon are two members with two markers.
            /// Renaming one to the other's spelling would not compile.
            /// </summary>
            internal const string SemiColon = "[hidden SemiColon]";
            internal const string Semicolon = "[hidden Semicolon]";
            /// <summary>
            /// This marker carries the path SharcXISquareRoot.Resources.Resource, while
            /// SquareRootName is a different member with its own bare marker. The same holds for
            /// SharcXISquareSummationName and SquareSummationName.
            /// </summary>
            internal const string SharcXISquareRootName = "[hidden SharcXISquareRoot.Resources.Resource.SharcXISquareRootName]";
            internal const string SharcXISquareSummationName = "[hidden SharcXISquareSummation.Resources.Resource.SharcXISquareSummationName]";
            internal const string SharcXISuffix = "[hidden SharcXISuffix]";
            internal const string SquareRootName = "[hidden SquareRootName]";
            /// <summary>
            /// There are nine numbered members, SquareSummationLine1 to SquareSummationLine9. Their
            /// declaration order here has no effect on how they are used.
            /// </summary>
            internal const string SquareSummationLine1 = "[hidden SquareSummationLine1]";
            internal const string SquareSummationLine2 = "[hidden SquareSummationLine2]";
            internal const string SquareSummationLine3 = "[hidden SquareSummationLine3]";
            internal const string SquareSummationLine4 = "[hidden SquareSummationLine4]";
            internal const string SquareSummationLine5 = "[hidden SquareSummationLine5]";
            internal const string SquareSummationLine6 = "[hidden SquareSummationLine6]";
            internal const string SquareSummationLine7 = "[hidden SquareSummationLine7]";
            internal const string SquareSummationLine8 = "[hidden SquareSummationLine8]";
            internal const string SquareSummationLine9 = "[hidden SquareSummationLine9]";
            internal const string SquareSummationName = "[hidden SquareSummationName]";
            internal const string Sram = "[hidden Sram]";
            internal const string StateSpaceSize = "[hidden StateSpaceSize]";
            /// <summary>
            /// The hex-like suffixes are only names. The list is not in numeric order
            /// (Str0x0000007C comes before Str0x00000035), and Str0x0000 has four digits where the
            /// rest have eight.
            /// </summary>
            internal const string Str0x0000 = "[hidden Str0x0000]";
            internal const string Str0x000000A8 = "[hidden Str0x000000A8]";
            internal const string Str0x000000AE = "[hidden Str0x000000AE]";
            internal const string Str0x000000AF = "[hidden Str0x000000AF]";
            internal const string Str0x000000B1 = "[hidden Str0x000000B1]";
            internal const string Str0x000000B2 = "[hidden Str0x000000B2]";
            internal const string Str0x000000B7 = "[hidden Str0x000000B7]";
            internal const string Str0x000000B8 = "[hidden Str0x000000B8]";
            internal const string Str0x00000004 = "[hidden Str0x00000004]";
            internal const string Str0x00000005 = "[hidden Str0x00000005]";
            internal const string Str0x0000007C = "[hidden Str0x0000007C]";
            internal const string Str0x00000035 = "[hidden Str0x00000035]";
            internal const string Str0x00000044 = "[hidden Str0x00000044]";
            internal const string Str0x00000046 = "[hidden Str0x00000046]";
            internal const string Str0x00000078 = "[hidden Str0x00000078]";
            /// <summary>
            /// SymblOpenBraces and OpenBraces are separate members with separate markers, like
            /// RightBraces and CloseBraces.
            /// </summary>
            internal const string SymblOpenBraces = "[hidden SymblOpenBraces]";
            internal const string TempData = "[hidden TempData]";
            internal const string TempDataDag = "[hidden TempDataDag]";
            internal const string UidAlgorithm = "[hidden UidAlgorithm]";
            internal const string WordZero = "[hidden WordZero]";
            internal const string WriteTo = "[hidden WriteTo]";
        }
    }
}

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    /// <summary>Code lines and the name of SharcXIABInCDOut, looked up by key: a marker naming the calling file and the key.</summary>
    internal static class Cr
    {
        /// <summary>
        /// The compiler fills caller with the calling file's source path at compile time, and only
        /// the file name without its last extension is kept. U("Asm1") called from
        /// SharcXIABInCDOut.cs gives "[hidden SharcXIABInCDOut.Cr.U Asm1]", and from
        /// SharcXIABInCDOut.Process.cs the name part becomes SharcXIABInCDOut.Process. Renaming the
        /// calling file changes the text. A null key concatenates as empty, and passing caller
        /// explicitly replaces the path.
        /// </summary>
        internal static string U(string key, [System.Runtime.CompilerServices.CallerFilePath] string caller = "") => "[hidden " + System.IO.Path.GetFileNameWithoutExtension(caller) + ".Cr.U " + key + "]";
    }
}
