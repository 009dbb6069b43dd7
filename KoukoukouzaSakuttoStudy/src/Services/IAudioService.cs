using System.Threading.Tasks;

namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// 音声再生サービス
    /// </summary>
    public interface IAudioService
    {
        /// <summary>
        /// 音声ファイルを再生する
        /// </summary>
        bool PlayFromMediaPlayer(string fileName);

        /// <summary>
        /// 音声ファイルを非同期で再生する
        /// </summary>
        Task<bool> PlayFromMediaPlayerAsync(string fileName);
    }
}
