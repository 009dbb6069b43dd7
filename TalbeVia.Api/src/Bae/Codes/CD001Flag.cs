namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD001
    /// フラグ
    /// </summary>
    public static class CD001Flag
    {
        /// <summary>
        /// フラグ：オフ "0"
        /// </summary>
        public const string False = "0";

        /// <summary>
        /// フラグ：オン "1"
        /// </summary>
        public const string True = "1";

        /// <summary>
        /// 定数として定義済みであるかどうかを判定する
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>定数として定義済みの場合 true、それ以外の場合はfalseを戻す</returns>
        public static bool IsDefined(string value)
        {
            // Only exact "0" or "1" count as defined. Null, empty, "true" and "01" all return
            // false.
            switch (value)
            {
                case True:
                case False:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 指定した値をCD001Flagの値にして戻す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>CD001Flagの値</returns>
        public static string FromBool(bool value)
        {
            return value ? True : False;
        }

        /// <summary>
        /// 指定した値をboolの値にして戻す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>boolの値</returns>
        public static bool ToBool(string value)
        {
            // Only "1" maps to true. Null, "0" and every other value map to false, so ToBool never
            // throws and cannot tell "0" apart from an invalid value.
            return string.Equals(value, True);
        }
    }
}
