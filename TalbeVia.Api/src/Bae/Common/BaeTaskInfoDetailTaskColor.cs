namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// テスト完了／未実施（B6B）
    /// </summary>
    public static class BaeTaskInfoDetailTaskColor
    {
        /// <summary>
        /// 0：条件なし
        /// </summary> 
        public const string None = "0";

        /// <summary>
        /// 1：赤
        /// </summary> 
        public const string Red = "1";

        /// <summary>
        /// 2：青
        /// </summary> 
        public const string Blue = "2";

        /// <summary>
        /// 3：黄色
        /// </summary> 
        public const string Yellow = "3";

        /// <summary>
        /// 4：緑
        /// </summary> 
        public const string Green = "4";

        /// <summary>
        /// 5：茶色
        /// </summary>
        public const string Brown = "5";
    }
}
