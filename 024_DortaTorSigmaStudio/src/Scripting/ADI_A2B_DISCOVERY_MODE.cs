#nullable disable
namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>Discovery modes for Discover node</summary>
    public enum ADI_A2B_DISCOVERY_MODE : int
    {
        /// <summary>Simple Discovery</summary>
        A2B_SIMPLE_DISCOVERY = 0,

        /// <summary>Modified Discovery</summary>
        A2B_MODIFIED_DISCOVERY = 1,

        /// <summary>Optimized Discovery</summary>
        A2B_OPTIMIZED_DISCOVERY = 2,

        /// <summary>Advanced Discovery</summary>
        A2B_ADVANCED_DISCOVERY = 3,

    }
}
