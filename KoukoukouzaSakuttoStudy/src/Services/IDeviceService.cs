using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// 端末情報・端末操作サービス
    /// </summary>
    public interface IDeviceService
    {
        /// <summary>
        /// UIスレッドで実行中か
        /// </summary>
        bool IsOnMainThread();

        /// <summary>
        /// パッケージ名
        /// </summary>
        string GetPackageName();

        /// <summary>
        /// バージョン名
        /// </summary>
        string GetVersionName();

        /// <summary>
        /// ビルドバージョン
        /// </summary>
        string GetBuildVersion();

        /// <summary>
        /// バージョンコード
        /// </summary>
        int GetVersionCode();

        /// <summary>
        /// ナビゲーションバーの高さ
        /// </summary>
        double GetNavBarHeight();

        /// <summary>
        /// セーフエリア
        /// </summary>
        Thickness GetSafeArea();

        /// <summary>
        /// アプリを閉じる
        /// </summary>
        void CloseApplication();

        /// <summary>
        /// OSのバージョン
        /// </summary>
        string GetDeviceVersion();

        /// <summary>
        /// OSのバージョンが指定以上か
        /// </summary>
        bool IsUpperVersion(int major, int minor);

        /// <summary>
        /// メーカー名
        /// </summary>
        string GetManufacturerName();

        /// <summary>
        /// 機種名
        /// </summary>
        string GetModelName();

        /// <summary>
        /// URIを開けるか
        /// </summary>
        bool CanOpenUri(Uri uri);

        /// <summary>
        /// URIを開く
        /// </summary>
        Task<bool> OpenUri(Uri uri, bool universalLinksOnly = false);

        /// <summary>
        /// アプリ内ブラウザで開く
        /// </summary>
        Task<bool> OpenInnerWebBrowser(Uri uri);

        /// <summary>
        /// アプリ内ブラウザを閉じる
        /// </summary>
        Task<object> CloseInnerWebBrowser();

        /// <summary>
        /// 端末の設定画面を開く
        /// </summary>
        void OpenSettingScreen();

        /// <summary>
        /// ステータスバーの表示を切り替える
        /// </summary>
        void SetStatusBarHidden(bool hidden, bool animated);
    }
}
