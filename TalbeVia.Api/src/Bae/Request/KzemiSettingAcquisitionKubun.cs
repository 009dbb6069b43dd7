namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// IDコードマスタ「KzemiSettingAcquisitionKubun」
    /// </summary>
    public static class KzemiSettingAcquisitionKubun
    {
        /// <summary>
        /// 全取得
        /// </summary>
        public static readonly string All = "0";

        /// <summary>
        /// 初期値設定
        /// </summary>
        public static readonly string InitialSetting = "1";

        /// <summary>
        /// 新着情報＠advbox連線設定
        /// </summary>
        public static readonly string NewsAdvboxLnset = "2";

        /// <summary>
        /// 戻り対象連先
        /// </summary>
        public static readonly string RtnTgtLkbk = "3";
    }
}
