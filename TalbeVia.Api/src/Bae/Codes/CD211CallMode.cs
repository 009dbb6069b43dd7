namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 進級入会コール用
    /// </summary>
	public static class CD211CallMode
    {
        /// <summary>
        /// プレ中
        /// </summary>
        public const string PreC = "1";
	}
}
