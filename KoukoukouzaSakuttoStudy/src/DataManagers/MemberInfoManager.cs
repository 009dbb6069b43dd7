namespace KoukoukouzaSakuttoStudy.DataManagers
{
    /// <summary>
    /// ログイン中の会員情報
    /// </summary>
    public class MemberInfoManager
    {
        public static MemberInfoManager Instance { get; } = new MemberInfoManager();

        /// <summary>
        /// 会員ID
        /// </summary>
        public string MemberID { get; set; }

        /// <summary>
        /// 商品系列コード
        /// </summary>
        public string ProductLineCode { get; set; }
    }
}
