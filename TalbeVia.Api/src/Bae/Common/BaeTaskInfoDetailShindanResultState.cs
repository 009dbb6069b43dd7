namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// 期限切れ（L1V）
    /// </summary>
    public static class BaeTaskInfoDetailShindanResultState
    {
        /// <summary>
        /// 0：条件無し
        /// </summary> 
        public const string None = "0";

        /// <summary>
        /// 1：ノーマル判定
        /// </summary> 
        public const string Normal = "1";

        /// <summary>
        /// 2：Ａコース判定
        /// </summary> 
        public const string Alpha = "2";

        /// <summary>
        /// 3：Ｂコース判定
        /// </summary> 
        public const string Beta = "3";

        /// <summary>
        /// 4：Ｃコース判定
        /// </summary> 
        public const string Gamma = "4";
    }
}
