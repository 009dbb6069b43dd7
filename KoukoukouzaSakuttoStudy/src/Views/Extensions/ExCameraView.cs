/*
 * A camera view whose commands and results travel as MessagingCenter messages with the view itself
 * as sender: Resume, Sleep and TakePhoto post commands, and the constructor turns incoming ready,
 * photo and error messages into the view's events, so a photo arrives later through PhotoTaken
 * rather than as a return value.
 */
using System;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// カメラのプレビューと撮影（ExCameraViewRenderer とは MessagingCenter でやり取りする）
    /// </summary>
    public class ExCameraView : View
    {
        /// <summary>
        /// カメラの準備ができた（準備できたか）
        /// </summary>
        public event EventHandler<bool> Ready;

        /// <summary>
        /// 写真を撮った（画像データ、撮れなかった場合は null）
        /// </summary>
        public event EventHandler<byte[]> PhotoTaken;

        /// <summary>
        /// カメラでエラーが起きた
        /// </summary>
        public event EventHandler<Exception> Error;

        public ExCameraView()
        {
            // The last argument limits each subscription to messages whose sender is this
            // instance, so two camera views never receive each other's results.
            MessagingCenter.Subscribe<ExCameraView, bool>(this, "ExCameraView_Ready", (sender, ready) => Ready?.Invoke(this, ready), this);
            MessagingCenter.Subscribe<ExCameraView, byte[]>(this, "ExCameraView_PhotoTaken", (sender, data) => PhotoTaken?.Invoke(this, data), this);
            MessagingCenter.Subscribe<ExCameraView, Exception>(this, "ExCameraView_Error", (sender, exception) => Error?.Invoke(this, exception), this);
        }

        /// <summary>
        /// カメラを再開する
        /// </summary>
        public void Resume()
        {
            MessagingCenter.Send(this, "ExCameraView_Resume");
        }

        /// <summary>
        /// カメラを止める
        /// </summary>
        public void Sleep()
        {
            MessagingCenter.Send(this, "ExCameraView_Sleep");
        }

        /// <summary>
        /// 写真を撮る（結果は PhotoTaken で届く）
        /// </summary>
        public void TakePhoto()
        {
            MessagingCenter.Send(this, "ExCameraView_TakePhoto");
        }
    }
}
