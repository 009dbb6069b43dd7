/*
 * Takes or picks a photo through the Media plugin for shared code and returns the plugin's
 * MediaFile. Both calls create a fresh MediaImplementation and ask it to scale the image so that
 * neither width nor height exceeds PhotoMaxWidthHeight.
 */
using System;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.MediaService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class MediaService : KoukoukouzaSakuttoStudy.Services.IMediaService
    {
        /// <summary>
        /// Example: a 4032×3024 photo is scaled to about 1024×768.
        /// </summary>
        private int PhotoMaxWidthHeight = 1024;

        public async Task<MediaFile> TakePhoto(bool saveToAlbum = false)
        {
            // カメラを起動してMediaFileを返す。
            var opts = new StoreCameraMediaOptions()
            {
                MaxWidthHeight = this.PhotoMaxWidthHeight,
                PhotoSize = PhotoSize.MaxWidthHeight,
                SaveToAlbum = saveToAlbum,
            };

            return await new MediaImplementation().TakePhotoAsync(opts);
        }

        public async Task<MediaFile> PickPhoto()
        {
            //フォトライブラリを開いて、選択簿写真情報を返す
            var opts = new PickMediaOptions()
            {
                MaxWidthHeight = this.PhotoMaxWidthHeight,
                PhotoSize = PhotoSize.MaxWidthHeight,
                SaveMetaData = false,
            };
            return await new MediaImplementation().PickPhotoAsync(opts);
        }
    }
}
