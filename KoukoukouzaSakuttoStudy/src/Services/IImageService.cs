namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// 画像加工サービス
    /// </summary>
    public interface IImageService
    {
        /// <summary>
        /// 赤シート用に赤字を消した画像を返す
        /// </summary>
        byte[] GetRedSheetImageBytes(byte[] data);

        /// <summary>
        /// 画像ファイルのサイズ
        /// </summary>
        Xamarin.Forms.Size GetImageSize(string fileName);
    }
}
