namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class CommonConstants
    {
        internal const string BLOCKSIZE_IN = "BLOCKSIZE_IN";
        internal const string BLOCKSIZE_OUT = "BLOCKSIZE_OUT";
        internal const string FS_OUT = "FS_OUT";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        internal const string AdvancedDSPHierarchy = "AdvancedDSPHierarchy";
        internal const string FftUiReference = "FftUiReference";
        internal const string IfftCaption = "IfftCaption";
        internal const string IfftDescription = "IfftDescription";
        internal const string IfftDocRef = "IfftDocRef";
        internal const string IfftReference = "IfftReference";
        internal const string IfftTreeHierarchy = "IfftTreeHierarchy";
        internal const string ParameterFftSize = "ParameterFftSize";
        internal const string ParameterInput = "ParameterInput";
        internal const string ParameterInputLength = "ParameterInputLength";
        internal const string ParameterInputLengthSet = "ParameterInputLengthSet";
        internal const string ParameterOutput = "ParameterOutput";
        internal const string ParameterOutputLengthSet = "ParameterOutputLengthSet";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class DllConstants
    {
        internal const string DefaultLicenseCategory = "DefaultLicenseCategory";
        internal const string TreeHierarchyPath_BaseAlgorithms = "TreeHierarchyPath_BaseAlgorithms";
        internal const string UpSamplerCaption = "UpSamplerCaption";
        internal const string UpSamplerGuid = "UpSamplerGuid";
        internal const string UpSamplerUiReference = "UpSamplerUiReference";
        internal const string UpsamplerDescription = "UpsamplerDescription";
        internal const string UpsamplerDoc = "UpsamplerDoc";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class EAppNoteParameterGroup
    {
        internal const string Controls = "Controls";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class LicenseCategoryConstants
    {
        internal const string Standard = "Standard";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ModuleConstants
    {
        internal const string COEFF = "COEFF";
        internal const string ContentGroup = "ContentGroup";
        internal const string FACTOR = "FACTOR";
        internal const string FS = "FS";
        internal const string INPLACEPROCESSING = "INPLACEPROCESSING";
        internal const string INPUTPINCAP = "INPUTPINCAP";
        internal const string OUTPUTPINCAP = "OUTPUTPINCAP";
        internal const string SAMPLINGRATE = "SAMPLINGRATE";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ParameterNames
    {
        internal const string SIGNALS_DEFAULT_BLOCK_SIZE = "SIGNALS_DEFAULT_BLOCK_SIZE";
    }
}
