/*
 * Plays short sounds stored as raw Android resources, picked by resource name. Both play methods
 * get a new MediaPlayer from GetMediaPlayer and check the device ringer mode. They then either
 * start playback at the music stream's current volume or release the player straight away. A
 * started player releases itself when playback completes, so this class keeps no player between
 * calls.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using KoukoukouzaSakuttoStudy.Services;
using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.AudioService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class AudioService : IAudioService
    {
        /// <summary>
        /// Plays a raw resource by name only in normal ringer mode. In silent or vibrate mode
        /// nothing sounds and the player is released, yet true is still returned.
        /// </summary>
        public bool PlayFromMediaPlayer(string fileName)
        {
            var mediaPlayer = GetMediaPlayer(fileName);

            //サイレントモード時に音がならない問題の考慮
            var audioManager = (AudioManager)Application.Context.GetSystemService(Context.AudioService);
            if (RingerMode.Normal == audioManager.RingerMode)
            {
                var volume = audioManager.GetStreamVolume(Stream.Music);
                mediaPlayer.SetVolume(volume, volume);
                mediaPlayer.Start();
            }
            else
            {
                mediaPlayer?.Release();
            }

            return true;
        }

        public async Task<bool> PlayFromMediaPlayerAsync(string fileName)
        {
            var mediaPlayer = GetMediaPlayer(fileName);

            //サイレントモード時に音がならない問題の考慮
            var audioManager = (AudioManager)Application.Context.GetSystemService(Context.AudioService);
            if (RingerMode.Normal == audioManager.RingerMode)
            {
                var volume = audioManager.GetStreamVolume(Stream.Music);
                mediaPlayer.SetVolume(volume, volume);
                // Only Start runs on the thread pool. The awaited task completes once Start
                // returns, while playback goes on until the Completion handler releases the
                // player.
                await Task.Run(() => {
                    mediaPlayer.Start();
                });
            }
            else
            {
                mediaPlayer?.Release();
            }

            return true;
        }

        private MediaPlayer GetMediaPlayer(string fileName)
        {
            // GetIdentifier looks the name up under res/raw, without a file extension. It yields 0
            // when nothing matches, and MediaPlayer.Create then returns null.
            var resId = Application.Context.Resources.GetIdentifier(fileName, "raw", Application.Context.PackageName);
            var mediaPlayer = MediaPlayer.Create(Application.Context, resId);
            if (mediaPlayer != null)
            {
                // 再生が終わったら解放する
                mediaPlayer.Completion += (sender, e) => mediaPlayer.Release();
            }
            // Null when the resource is missing or the player cannot be created.
            return mediaPlayer;
        }
    }
}
