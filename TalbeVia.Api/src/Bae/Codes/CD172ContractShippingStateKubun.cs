namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 契約発送状態区分
    /// </summary>
	public static class CD172ContractShippingStateKubun
	{
        /// <summary>
        /// 頒布停止中
        /// </summary>
        public const string StillShipping = "1";

        /// <summary>
        /// 発送指示登録済
        /// </summary>
        public const string ShippingInstructionDone = "2";

        /// <summary>
        /// 発送処理済
        /// </summary>
        public const string ShippingDone = "3";
	}
}
