namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD280
    /// 升形状区分
    /// </summary>
    public class CD280MasuShapeKubun
    {
        /// <summary>
        /// ドロップ型 "00"
        /// </summary>
        public const string Drop = "00";

        /// <summary>
        /// ベルト型 "01"
        /// </summary>
        public const string Belt = "01";
    }
}
