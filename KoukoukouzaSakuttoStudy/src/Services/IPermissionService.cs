namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// パーミッション確認サービス
    /// </summary>
    public interface IPermissionService
    {
        /// <summary>
        /// カメラのパーミッション許可有無
        /// </summary>
        bool GetCameraPermission();

        /// <summary>
        /// カメラロールのパーミッション許可有無
        /// </summary>
        bool GetCameraRollPermission();

        /// <summary>
        /// ストレージのパーミッション許可有無
        /// </summary>
        bool GetStoragePermission();
    }
}
