namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD002
    /// 有無フラグ
    /// </summary>
    public static class CD002Existence
    {
        /// <summary>
        /// 無し "0"
        /// </summary>
        public const string NotExist = "0";

        /// <summary>
        /// 有り "1"
        /// </summary>
        public const string Exist = "1";

        /// <summary>
        /// 指定した値をCD002Existenceの値にして戻す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>CD002Existenceの値</returns>
        public static string FromBool(bool value)
        {
            // Only "1" maps to true. Null and any value other than Exist, including unknown codes,
            // read as NotExist.
            return value ? Exist : NotExist;
        }

        /// <summary>
        /// 指定した値をboolの値にして戻す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>boolの値</returns>
        public static bool ToBool(string value)
        {
            return string.Equals(value, Exist);
        }
    }
}
