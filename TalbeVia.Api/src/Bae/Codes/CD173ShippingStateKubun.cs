namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// 発送状態区分
    /// </summary>
    public static class CD173ShippingStateKubun
    {
        /// <summary>
        /// 保留
        /// </summary>
        public const string Pending = "11";

        /// <summary>
        /// 出荷予約
        /// </summary>
        public const string Reserve = "12";

        /// <summary>
        /// 出荷途中
        /// </summary>
        public const string ShippingHalfway = "21";

        /// <summary>
        /// 次回出荷制限
        /// </summary>
        public const string NextShippingRestraint = "22";

        /// <summary>
        /// 出荷制限
        /// </summary>
        public const string ShippingRestraint = "31";

        /// <summary>
        /// 次回出荷停止
        /// </summary>
        public const string NextShippingStop = "32";

        /// <summary>
        /// 出荷停止
        /// </summary>
        public const string ShippingStop = "41";

        /// <summary>
        /// 発送完了
        /// </summary>
        public const string ShippingFinished = "42";

        /// <summary>
        /// 発送状態区分初期値
        /// </summary>
        public const string Initial = "99";
    }
}
