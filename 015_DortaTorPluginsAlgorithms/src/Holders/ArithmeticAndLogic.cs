namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AudioStrings
    {
        internal const string AudioTreeHierarchy = "AudioTreeHierarchy";
        internal const string CalculationRMSWithTC = "CalculationRMSWithTC";
        internal const string Channels = "Channels";
        internal const string RMS = "RMS";
        internal const string RMSChannelsTooMuch = "RMSChannelsTooMuch";
        internal const string RMSWithTC = "RMSWithTC";
        internal const string RMSWithTCDescription = "RMSWithTCDescription";
        internal const string RMSWithTCDoc = "RMSWithTCDoc";
        internal const string RMSWithTCUisource = "RMSWithTCUisource";
        internal const string TooManyChannels = "TooManyChannels";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class BaseModule
    {
        internal const string ALGORITHM = "ALGORITHM";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Captions
    {
        internal const string C0100_ArithmeticAndLogicMenu_PathCaption = "C0100_ArithmeticAndLogicMenu_PathCaption";
        internal const string C1002_SqrtAlg_Caption = "C1002_SqrtAlg_Caption";
        internal const string C1002_SqrtAlg_Description = "C1002_SqrtAlg_Description";
        internal const string C1002_SqrtAlg_DocumentationLink = "C1002_SqrtAlg_DocumentationLink";
        internal const string C1002_SqrtAlg_Input = "C1002_SqrtAlg_Input";
        internal const string C1002_SqrtAlg_UiReference = "C1002_SqrtAlg_UiReference";
        internal const string C1016_SqrtAlg_Output = "C1016_SqrtAlg_Output";
        internal const string C118_SquareSummation_Description = "C118_SquareSummation_Description";
        internal const string C118_SquareSummation_DocumentationLink = "C118_SquareSummation_DocumentationLink";
        internal const string C118_SquareSummation_Label = "C118_SquareSummation_Label";
        internal const string C118_SquareSummation_UiReference = "C118_SquareSummation_UiReference";
        internal const string P118_SquareSummation_N = "P118_SquareSummation_N";
        internal const string P118_SquareSummation_NInput = "P118_SquareSummation_NInput";
        internal const string PD118_SquareSummation_N = "PD118_SquareSummation_N";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class CommonPropertyNames
    {
        internal const string CommonCaption = "CommonCaption";
        internal const string StateIndex = "StateIndex";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        internal const string PropKey_NoOfChannels = "PropKey_NoOfChannels";
        internal const string PropKey_SignalInversion = "PropKey_SignalInversion";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class LOC
    {
        internal const string Buffer = "Buffer";
        internal const string Description_BufferGate = "Description_BufferGate";
        internal const string Documentation_BufferGate = "Documentation_BufferGate";
        internal const string Functional = "Functional";
        internal const string Input = "Input";
        internal const string Inputs = "Inputs";
        internal const string Number_of_taps = "Number_of_taps";
        internal const string Output = "Output";
        internal const string The_Number_of_taps = "The_Number_of_taps";
        internal const string TreeHierarchy_ArithmeticAndLogic = "TreeHierarchy_ArithmeticAndLogic";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class LanguageHelper
    {
        internal static partial class Descriptions
        {
            internal const string BitShift = "BitShift";
            internal const string Multiplier = "Multiplier";
            internal const string NumInputsMultiplier = "NumInputsMultiplier";
        }
        internal static partial class Names
        {
            internal const string AlgorithmInput = "AlgorithmInput";
            internal const string AlgorithmOutput = "AlgorithmOutput";
            internal const string Bins = "Bins";
            internal const string Dimension = "Dimension";
            internal const string Direction = "Direction";
            internal const string Shift = "Shift";
            internal const string ShiftAmount = "ShiftAmount";
        }
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ParameterName
    {
        internal const string Constants = "Constants";
        internal const string Number = "Number";
        internal const string Rms = "Rms";
        internal const string Samplerate = "Samplerate";
        internal const string Time = "Time";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PluginAlternateNames
    {
        internal const string Constant2 = "Constant2";
        internal const string MinMaxAlgorithm = "MinMaxAlgorithm";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        internal static partial class ResourceService
        {
            /// <summary>The text stored under the key; no resource file exists, so the key itself.</summary>
            internal static string Get(string key) => key;
        }
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class RootFolders
    {
        internal const string ArithmeticAndLogic = "ArithmeticAndLogic";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Strings
    {
        internal const string PinDefaults_InputPinName = "PinDefaults_InputPinName";
        internal const string PinDefaults_OutputPinName = "PinDefaults_OutputPinName";
        internal const string PluginTreeHierarchy = "PluginTreeHierarchy";
        internal const string SignalInversion_Caption = "SignalInversion_Caption";
        internal const string SignalInversion_Documentation = "SignalInversion_Documentation";
        internal const string SignalInversion_description = "SignalInversion_description";
        internal const string SignalSubtractAlgorithm_Documentation = "SignalSubtractAlgorithm_Documentation";
        internal const string SignalSubtract_Caption = "SignalSubtract_Caption";
        internal const string SignalSubtract_Description = "SignalSubtract_Description";
        internal const string SignalSubtract_NoOfChannels_Description = "SignalSubtract_NoOfChannels_Description";
    }
}
