// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300SPIReadExternalTrigger.
namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    /// <summary>DSP code text, property names and the name of Sigma300SPIReadExternalTrigger.</summary>
    internal static class AD1941_CM4
    {
        /// <summary>
        /// Every member is a const, so each can serve as a case label, an attribute argument or a
        /// default parameter value, and the compiler copies its text into each use. Turning one
        /// into static readonly would stop any such use from compiling.
        /// </summary>
        internal const string ALGORITHM_Suffix = "[hidden ALGORITHM_Suffix]";
        internal const string Call_Subroutines_Cnt_Reset_S300MasterCtrlSPIReadISRSub = "[hidden Call_Subroutines_Cnt_Reset_S300MasterCtrlSPIReadISRSub]";
        /// <summary>
        /// A _Begin or _Start member and the _End member with the same stem are separate constants.
        /// Changing one leaves the other as it was.
        /// </summary>
        internal const string Comments_External_Trigger_Begin = "[hidden Comments_External_Trigger_Begin]";
        internal const string Comments_External_Trigger_End = "[hidden Comments_External_Trigger_End]";
        internal const string Data_Constant_External_Trigger = "[hidden Data_Constant_External_Trigger]";
        internal const string DigitalTrigger_Const = "[hidden DigitalTrigger_Const]";
        internal const string DigitalTrigger_ConstSuffix = "[hidden DigitalTrigger_ConstSuffix]";
        internal const string DigitalTriggerIn = "[hidden DigitalTriggerIn]";
        internal const string External_IRQ_0_Begin = "[hidden External_IRQ_0_Begin]";
        internal const string External_IRQ_0_End = "[hidden External_IRQ_0_End]";
        /// <summary>
        /// ExternalTrigger_Logic_1 to ExternalTrigger_Logic_10 run without a gap. They are sorted
        /// the same way, so _10 sits between _1 and _2.
        /// </summary>
        internal const string ExternalTrigger_Logic_1 = "[hidden ExternalTrigger_Logic_1]";
        internal const string ExternalTrigger_Logic_10 = "[hidden ExternalTrigger_Logic_10]";
        internal const string ExternalTrigger_Logic_2 = "[hidden ExternalTrigger_Logic_2]";
        internal const string ExternalTrigger_Logic_3 = "[hidden ExternalTrigger_Logic_3]";
        internal const string ExternalTrigger_Logic_4 = "[hidden ExternalTrigger_Logic_4]";
        internal const string ExternalTrigger_Logic_5 = "[hidden ExternalTrigger_Logic_5]";
        internal const string ExternalTrigger_Logic_6 = "[hidden ExternalTrigger_Logic_6]";
        internal const string ExternalTrigger_Logic_7 = "[hidden ExternalTrigger_Logic_7]";
        internal const string ExternalTrigger_Logic_8 = "[hidden ExternalTrigger_Logic_8]";
        internal const string ExternalTrigger_Logic_9 = "[hidden ExternalTrigger_Logic_9]";
        internal const string ExternalTriggerSetting = "[hidden ExternalTriggerSetting]";
        internal const string ExternalTriggerSetting_Const = "[hidden ExternalTriggerSetting_Const]";
        internal const string InputPin_Begin = "[hidden InputPin_Begin]";
        internal const string InputPin_End = "[hidden InputPin_End]";
        internal const string Logic_and_External_Trigger_Begin = "[hidden Logic_and_External_Trigger_Begin]";
        internal const string Logic_and_External_Trigger_End = "[hidden Logic_and_External_Trigger_End]";
        internal const string MDAT1_BITWRITE_COMMON = "[hidden MDAT1_BITWRITE_COMMON]";
        internal const string MDAT1_BITWRITE_SPIDATA = "[hidden MDAT1_BITWRITE_SPIDATA]";
        internal const string Module_Begin = "[hidden Module_Begin]";
        internal const string MSEND0_1 = "[hidden MSEND0_1]";
        internal const string MSEND0_1_Aircode = "[hidden MSEND0_1_Aircode]";
        internal const string MSEND1_1 = "[hidden MSEND1_1]";
        internal const string Separator = "[hidden Separator]";
        internal const string Sigma300SPIReadExternalTriggerplugin_Code = "[hidden Sigma300SPIReadExternalTriggerplugin_Code]";
        /// <summary>
        /// SPIMaster_Config_1 to SPIMaster_Config_4 run without a gap.
        /// </summary>
        internal const string SPIMaster_Config_1 = "[hidden SPIMaster_Config_1]";
        internal const string SPIMaster_Config_2 = "[hidden SPIMaster_Config_2]";
        internal const string SPIMaster_Config_3 = "[hidden SPIMaster_Config_3]";
        internal const string SPIMaster_Config_4 = "[hidden SPIMaster_Config_4]";
        internal const string SPIMaster_ConfigAndStatus_End = "[hidden SPIMaster_ConfigAndStatus_End]";
        internal const string SPIMaster_ConfigAndStatus_Start = "[hidden SPIMaster_ConfigAndStatus_Start]";
        internal const string SPIMaster_Response_End = "[hidden SPIMaster_Response_End]";
        internal const string SPIMaster_Status_Begin = "[hidden SPIMaster_Status_Begin]";
        internal const string SPIMaster_Status_End = "[hidden SPIMaster_Status_End]";
        /// <summary>
        /// SPIRead_Code_1 to SPIRead_Code_28 form one series with no gap in the numbering. Members
        /// are listed in ordinal name order, so 10 to 19 follow 1 and 20 to 28 follow 2. A member's
        /// position in this list says nothing about its number.
        /// </summary>
        internal const string SPIRead_Code_1 = "[hidden SPIRead_Code_1]";
        internal const string SPIRead_Code_10 = "[hidden SPIRead_Code_10]";
        internal const string SPIRead_Code_11 = "[hidden SPIRead_Code_11]";
        internal const string SPIRead_Code_12 = "[hidden SPIRead_Code_12]";
        internal const string SPIRead_Code_13 = "[hidden SPIRead_Code_13]";
        internal const string SPIRead_Code_14 = "[hidden SPIRead_Code_14]";
        internal const string SPIRead_Code_15 = "[hidden SPIRead_Code_15]";
        internal const string SPIRead_Code_16 = "[hidden SPIRead_Code_16]";
        internal const string SPIRead_Code_17 = "[hidden SPIRead_Code_17]";
        internal const string SPIRead_Code_18 = "[hidden SPIRead_Code_18]";
        internal const string SPIRead_Code_19 = "[hidden SPIRead_Code_19]";
        internal const string SPIRead_Code_2 = "[hidden SPIRead_Code_2]";
        internal const string SPIRead_Code_20 = "[hidden SPIRead_Code_20]";
        internal const string SPIRead_Code_21 = "[hidden SPIRead_Code_21]";
        internal const string SPIRead_Code_22 = "[hidden SPIRead_Code_22]";
        internal const string SPIRead_Code_23 = "[hidden SPIRead_Code_23]";
        internal const string SPIRead_Code_24 = "[hidden SPIRead_Code_24]";
        internal const string SPIRead_Code_25 = "[hidden SPIRead_Code_25]";
        internal const string SPIRead_Code_26 = "[hidden SPIRead_Code_26]";
        internal const string SPIRead_Code_27 = "[hidden SPIRead_Code_27]";
        internal const string SPIRead_Code_28 = "[hidden SPIRead_Code_28]";
        internal const string SPIRead_Code_3 = "[hidden SPIRead_Code_3]";
        internal const string SPIRead_Code_4 = "[hidden SPIRead_Code_4]";
        internal const string SPIRead_Code_5 = "[hidden SPIRead_Code_5]";
        internal const string SPIRead_Code_6 = "[hidden SPIRead_Code_6]";
        internal const string SPIRead_Code_7 = "[hidden SPIRead_Code_7]";
        internal const string SPIRead_Code_8 = "[hidden SPIRead_Code_8]";
        internal const string SPIRead_Code_9 = "[hidden SPIRead_Code_9]";
        internal const string SPIReadExternalTriggerPlugin = "[hidden Sigma300SPIReadExternalTrigger.AD1941_CM4.SPIReadExternalTriggerPlugin]";
        internal const string Subroutine_Call_Begin = "[hidden Subroutine_Call_Begin]";
        internal const string Subroutine_Call_End = "[hidden Subroutine_Call_End]";
        internal const string Subroutine_Call_Read_Begin = "[hidden Subroutine_Call_Read_Begin]";
        internal const string Subroutine_Call_Reset_End = "[hidden Subroutine_Call_Reset_End]";
        internal const string Subroutine_Call_Write_Begin = "[hidden Subroutine_Call_Write_Begin]";
        internal const string Xor_Begin = "[hidden Xor_Begin]";
    }
}
