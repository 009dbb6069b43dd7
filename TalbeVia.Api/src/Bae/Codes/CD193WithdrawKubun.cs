namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// お引き落とし区分マスタ
    /// </summary>
    public static class CD193WithdrawKubun
    {
        /// <summary>
        /// 0：条件無し
        /// </summary>
        public const string Not = "0";

        /// <summary>
        /// 1：18日までに解約
        /// </summary>
        public const string OneMonth = "1";
        
        /// <summary>
        /// 2：18日以降に解約
        /// </summary>
        public const string OneMonthOver = "2";
    }
}
