#nullable disable
namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>Node discovery failure types</summary>
    public enum NodeDiscoveryFailureType : int
    {
        /// <summary>LineFault</summary>
        LineFault = 0,

        /// <summary>DiscTimeout</summary>
        DiscTimeout = 1,

        /// <summary>DiagnosisFailure</summary>
        DiagnosisFailure = 2,

        /// <summary>BasicAuthFail</summary>
        BasicAuthFail = 3,

        /// <summary>CustomAuthFail</summary>
        CustomAuthFail = 4,

        /// <summary>MainNodeRunningInterruptNotFound</summary>
        MainNodeRunningInterruptNotFound = 5,

    }
}
