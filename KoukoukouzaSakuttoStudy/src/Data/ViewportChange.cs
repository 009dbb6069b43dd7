namespace KoukoukouzaSakuttoStudy.Data
{
    /// <summary>
    /// 表示幅を変更するページと、その幅
    /// </summary>
    public class ViewportChange
    {
        /// <summary>
        /// 対象ページのURL（前方一致）
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// viewport の width に設定する値
        /// </summary>
        public string Width { get; set; }
    }
}
