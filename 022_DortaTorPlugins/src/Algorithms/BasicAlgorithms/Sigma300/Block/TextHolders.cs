// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300ComplexMerger, Sigma300ComplexSplitter and Sigma300MinValueHold (Block).
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Block
{
    /// <summary>Algorithm names of Sigma300ComplexMerger and Sigma300ComplexSplitter.</summary>
    internal static class Text
    {
        /// <summary>
        /// This holder keeps the algorithm names only, and each marker names its algorithm.
        /// </summary>
        internal const string Sigma300Merger = "[hidden Sigma300ComplexMerger.Text.Sigma300Merger]";
        internal const string Sigma300Splitter = "[hidden Sigma300ComplexSplitter.Text.Sigma300Splitter]";
    }

    /// <summary>DSP code text, property names and the algorithm name of Sigma300MinValueHold.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Every member belongs to Sigma300MinValueHold. Only MinValueHold_Name_Title carries the
        /// algorithm name.
        /// </summary>
        internal const string Ass_Sigma300Dm2 = "[hidden Ass_Sigma300Dm2]";
        internal const string BiasToOutputBus0 = "[hidden BiasToOutputBus0]";
        internal const string BlockMode = "[hidden BlockMode]";
        internal const string BlockSizeSeparator = "[hidden BlockSizeSeparator]";
        internal const string ConinuousMode = "[hidden ConinuousMode]";
        internal const string ENDCOM = "[hidden ENDCOM]";
        internal const string HEADER_Comment1 = "[hidden HEADER_Comment1]";
        internal const string HEADER_Comment2 = "[hidden HEADER_Comment2]";
        internal const string HEADER_Comment3 = "[hidden HEADER_Comment3]";
        internal const string MinMax_NumOfChannels_5_10 = "[hidden MinMax_NumOfChannels_5_10]";
        internal const string MinMax_Pan0_Hold_1 = "[hidden MinMax_Pan0_Hold_1]";
        internal const string MinMax_Pan0_Hold_2 = "[hidden MinMax_Pan0_Hold_2]";
        internal const string MinMax_Pan0_State_1 = "[hidden MinMax_Pan0_State_1]";
        internal const string MinMax_Pan0_State_2 = "[hidden MinMax_Pan0_State_2]";
        internal const string MinMax_Pan0_WriteValue_3 = "[hidden MinMax_Pan0_WriteValue_3]";
        internal const string MinMax_Pan1_Hold_1 = "[hidden MinMax_Pan1_Hold_1]";
        internal const string MinMax_Pan1_Hold_2 = "[hidden MinMax_Pan1_Hold_2]";
        internal const string MinMax_Pan1_State_1 = "[hidden MinMax_Pan1_State_1]";
        internal const string MinMax_Pan1_State_2 = "[hidden MinMax_Pan1_State_2]";
        internal const string MinMax_Pan2_Hold_1 = "[hidden MinMax_Pan2_Hold_1]";
        internal const string MinMax_Pan2_Hold_2 = "[hidden MinMax_Pan2_Hold_2]";
        internal const string MinMax_Pan2_State_1 = "[hidden MinMax_Pan2_State_1]";
        internal const string MinMax_Pan2_State_2 = "[hidden MinMax_Pan2_State_2]";
        internal const string MinMax_Pan3_Hold_1 = "[hidden MinMax_Pan3_Hold_1]";
        internal const string MinMax_Pan3_Hold_2 = "[hidden MinMax_Pan3_Hold_2]";
        internal const string MinMax_Pan3_State_1 = "[hidden MinMax_Pan3_State_1]";
        internal const string MinMax_Pan3_State_2 = "[hidden MinMax_Pan3_State_2]";
        internal const string MinMax_Pan4_Hold_1 = "[hidden MinMax_Pan4_Hold_1]";
        internal const string MinMax_Pan4_Hold_2 = "[hidden MinMax_Pan4_Hold_2]";
        internal const string MinMax_Pan4_State_1 = "[hidden MinMax_Pan4_State_1]";
        internal const string MinMax_Pan4_State_2 = "[hidden MinMax_Pan4_State_2]";
        internal const string MinMax_Pan5_Hold_1 = "[hidden MinMax_Pan5_Hold_1]";
        internal const string MinMax_Pan5_Hold_2 = "[hidden MinMax_Pan5_Hold_2]";
        internal const string MinMax_Pan5_State_1 = "[hidden MinMax_Pan5_State_1]";
        internal const string MinMax_Pan5_State_2 = "[hidden MinMax_Pan5_State_2]";
        internal const string MinMax_Pan6_Hold_1 = "[hidden MinMax_Pan6_Hold_1]";
        internal const string MinMax_Pan6_Hold_2 = "[hidden MinMax_Pan6_Hold_2]";
        internal const string MinMax_Pan6_State_1 = "[hidden MinMax_Pan6_State_1]";
        internal const string MinMax_Pan6_State_2 = "[hidden MinMax_Pan6_State_2]";
        internal const string MinMax_Pan7_State_1 = "[hidden MinMax_Pan7_State_1]";
        internal const string MinMax_Pan7_State_2 = "[hidden MinMax_Pan7_State_2]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_1 = "[hidden MinMax_Set_DM0_BLOCK_PTR_1]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_2 = "[hidden MinMax_Set_DM0_BLOCK_PTR_2]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_3 = "[hidden MinMax_Set_DM0_BLOCK_PTR_3]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_4 = "[hidden MinMax_Set_DM0_BLOCK_PTR_4]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_5 = "[hidden MinMax_Set_DM0_BLOCK_PTR_5]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_6 = "[hidden MinMax_Set_DM0_BLOCK_PTR_6]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_7 = "[hidden MinMax_Set_DM0_BLOCK_PTR_7]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_8 = "[hidden MinMax_Set_DM0_BLOCK_PTR_8]";
        internal const string MinMax_Set_DM0_BLOCK_PTR_9 = "[hidden MinMax_Set_DM0_BLOCK_PTR_9]";
        internal const string MinMax_Set_Number_of_Channels_DM0_CONFIGURATION = "[hidden MinMax_Set_Number_of_Channels_DM0_CONFIGURATION]";
        internal const string MinMax_SpecCount = "[hidden MinMax_SpecCount]";
        internal const string MinMax_SpecCount2_1 = "[hidden MinMax_SpecCount2_1]";
        internal const string MinMax_SpecCount2_2 = "[hidden MinMax_SpecCount2_2]";
        internal const string MinMax_WriteValue_1 = "[hidden MinMax_WriteValue_1]";
        internal const string MinMax_WriteValue_2 = "[hidden MinMax_WriteValue_2]";
        internal const string MinMax_WriteValue_3 = "[hidden MinMax_WriteValue_3]";
        internal const string MinValueHold_Magnitude = "[hidden MinValueHold_Magnitude]";
        /// <summary>
        /// The algorithm name of Sigma300MinValueHold.
        /// </summary>
        internal const string MinValueHold_Name_Title = "[hidden Sigma300MinValueHold.Resources.MinValueHold_Name_Title]";
        internal const string MinValueHold_RepBLockSliderDescription = "[hidden MinValueHold_RepBLockSliderDescription]";
        internal const string Mxw = "[hidden Mxw]";
        internal const string RunSpecCount = "[hidden RunSpecCount]";
        internal const string TargetRegisters = "[hidden TargetRegisters]";
        internal const string WriteCoefficentsToStart = "[hidden WriteCoefficentsToStart]";
        internal const string WriteTargetValueToDMreg = "[hidden WriteTargetValueToDMreg]";
    }

    /// <summary>Pin names of Sigma300MinValueHold.</summary>
    internal static class Properties
    {
        /// <summary>
        /// Reach this as Properties.Resources, which keeps it apart from the Resources holder above
        /// in the same namespace. A bare Resources means the outer one.
        /// </summary>
        internal static class Resources
        {
            internal const string BlockTarg_Input = "[hidden BlockTarg_Input]";
            internal const string BlockTarg_Output = "[hidden BlockTarg_Output]";
        }
    }
}
