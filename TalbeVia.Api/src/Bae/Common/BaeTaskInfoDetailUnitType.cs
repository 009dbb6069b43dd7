namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// 授業タイプ（B5E）
    /// </summary>
    public static class BaeTaskInfoDetailUnitType
    {
        /// <summary>
        /// 0：青ケル
        /// </summary> 
        public const string Blue = "0";

        /// <summary>
        /// 1：青ユニットスぺシャル
        /// </summary> 
        public const string BlueSpecial = "1";
    }
}
