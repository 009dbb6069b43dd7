namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD003 処理結果
    /// </summary>
    public static class CD003ProcessResult
    {
        /// <summary>
        /// 正常 [1]
        /// </summary>
        public const string Success = "1";

        /// <summary>
        /// 異常 [2]
        /// </summary>
        public const string Failure = "2";

        /// <summary>
        /// 指定した値をCD003ProcessResultの値にして戻す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>CD003ProcessResultの値</returns>
        public static string FromBool(bool value)
        {
            // Failure is "2", not "0", so a bool round-trip never yields "0". A "0" read from the
            // server still maps to false here.
            return value ? Success : Failure;
        }

        /// <summary>
        /// 指定した値をboolの値にして戻す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>boolの値</returns>
        public static bool ToBool(string value)
        {
            // Only "1" counts as success. Null, "0" and every other value map to false, the same
            // as Failure.
            return string.Equals(value, Success);
        }
    }
}
