namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// 通知の権限
    /// </summary>
    public enum NotificationPermissionStatus
    {
        /// <summary>
        /// 許可
        /// </summary>
        ALLOWED,

        /// <summary>
        /// 不許可
        /// </summary>
        NOT_ALLOWED,
    }
}
