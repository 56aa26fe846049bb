#nullable disable
namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>Gen's of A2B Parts</summary>
    public enum ADI_A2B_PRODUCT_GEN : int
    {
        /// <summary>Product series # 1</summary>
        ADI_A2B_AD241X_SERIES = 0,

        /// <summary>Product series # 2</summary>
        ADI_A2B_AD242X_SERIES = 1,

        /// <summary>Product series # 3</summary>
        ADI_A2B_AD243X_SERIES = 2,

        /// <summary>Product series # 4</summary>
        ADI_A2B_AD244X_SERIES = 3,

    }
}
