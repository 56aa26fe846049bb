#nullable disable
namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>Cable types</summary>
    public enum ADI_A2B_CABLE_TYPE : int
    {
        /// <summary>UTP cable</summary>
        UTP = 0,

        /// <summary>XLR cable</summary>
        XLR = 1,

        /// <summary>RJ45 cable</summary>
        RJ45 = 2,

        /// <summary>Mixed cables</summary>
        MIXED = 3,

    }
}
