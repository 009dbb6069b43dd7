namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 診断試験実施状態
    /// </summary>
	public static class CD275DiagnosisImplementationStatus
	{
        /// <summary>
        /// 受けていない
        /// </summary>
        public const string None = "0";

        /// <summary>
        /// アスピレーション
        /// </summary>
        public const string Aspirations = "1";

        /// <summary>
        /// ジーテス
        /// </summary>
        public const string Gtz = "2";
	}
}
