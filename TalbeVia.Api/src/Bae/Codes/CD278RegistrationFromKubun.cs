namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 進路面談登録元区分
    /// </summary>
	public static class CD278RegistrationFromKubun
    {
        /// <summary>
        /// ユーザ
        /// </summary>
        public const string User = "0";

        /// <summary>
        /// たまエル
        /// </summary>
        public const string Tamamaru = "1";
        
        /// <summary>
        /// Zemi
        /// </summary>
        public const string Zemi = "2";
    }
}
