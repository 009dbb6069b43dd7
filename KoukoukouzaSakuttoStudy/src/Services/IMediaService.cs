using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// 写真の撮影・選択サービス
    /// </summary>
    public interface IMediaService
    {
        /// <summary>
        /// カメラで写真を撮る（キャンセル時は null）
        /// </summary>
        Task<MediaFile> TakePhoto(bool saveToAlbum = false);

        /// <summary>
        /// フォトライブラリから写真を選ぶ（キャンセル時は null）
        /// </summary>
        Task<MediaFile> PickPhoto();
    }
}
