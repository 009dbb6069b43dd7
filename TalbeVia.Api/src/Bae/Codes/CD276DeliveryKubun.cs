namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 納品タイプ区分
    /// </summary>
	public static class CD276DeliveryKubun
	{
        /// <summary>
        /// 通常版pdf
        /// </summary>
        public const string NormalVersion = "0";
        
        /// <summary>
        /// 高速版pdf
        /// </summary>
        public const string HighSpeedVersion = "1";
	}
}
