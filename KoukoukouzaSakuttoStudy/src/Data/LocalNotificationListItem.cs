namespace KoukoukouzaSakuttoStudy.Data
{
    /// <summary>
    /// ローカル通知の登録内容
    /// </summary>
    public class LocalNotificationListItem
    {
        /// <summary>
        /// 通知日時（"yyyy/MM/dd HH:mm"）
        /// </summary>
        public string DateTime { get; set; }

        /// <summary>
        /// 通知種別（"1"～"5"）
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 本文
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 繰り返し間隔（"0": なし, "1": 毎日, "7": 毎週）
        /// </summary>
        public string RepeatInterval { get; set; }

        /// <summary>
        /// 登録ID
        /// </summary>
        public string RegID { get; set; }
    }
}
