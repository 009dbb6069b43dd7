namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// グラデーションの向き
    /// </summary>
    public enum GradientOrientation
    {
        /// <summary>
        /// 上から下
        /// </summary>
        TopBottom,

        /// <summary>
        /// 左から右
        /// </summary>
        LeftRight,

        /// <summary>
        /// 縦（上から下）
        /// </summary>
        Vertical = TopBottom,

        /// <summary>
        /// 横（左から右）
        /// </summary>
        Horizontal = LeftRight,
    }
}
