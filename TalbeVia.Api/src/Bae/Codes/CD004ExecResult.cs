namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD004 実行結果
    /// 基本処理の戻り値で使用する
    /// </summary>
    public static class CD004ExecResult
    {
        /// <summary>
        /// 成功 [1]
        /// </summary>
        public const string Normal = "1";

        /// <summary>
        /// 失敗 [2]
        /// </summary>
        public const string Error = "2";

        /// <summary>
        /// 指定した値をCD004ExecResultに変換
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>CD004ExecResultの値</returns>
        public static string FromBool(bool value)
        {
            // Error is "2", not "0". FromBool(false) gives "2", and ToBool("0") also gives false.
            return value ? Normal : Error;
        }

        /// <summary>
        /// 指定した値をboolに変換
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>boolの値</returns>
        public static bool ToBool(string value)
        {
            // Only "1" gives true. Null and any code other than Normal read as failure.
            return string.Equals(value, Normal);
        }
    }
}
