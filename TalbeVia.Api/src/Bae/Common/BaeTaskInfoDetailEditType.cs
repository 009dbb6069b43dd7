namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// 変更区分（B5C）
    /// </summary>
    public static class BaeTaskInfoDetailEditType
    {
        /// <summary>
        /// 0：更新区分、更新年月日、更新時間を変更
        /// BDBケル対応。
        /// </summary>
        public const string All = "0";

        /// <summary>
        ///  1：更新区分のみを変更
        /// </summary> 
        /// レスポンス値で設定する値
        public const string FlagOnly = "1";

        /// <summary>
        /// 2：更新区分、更新年月日、更新時間を変更
        /// </summary>
        /// レスポンス値で設定する値
        public const string FlagAndDateTime = "2";
    }
}
