namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// プッシュ通知サービス
    /// </summary>
    public interface IRemoteNotificationService
    {
        /// <summary>
        /// プッシュ通知を登録する
        /// </summary>
        void Regist();

        /// <summary>
        /// 通知の権限を取得する
        /// </summary>
        NotificationPermissionStatus GetNotificationPermission();
    }
}
