/*
 * Hosts a CameraX back-camera preview in an AndroidX fragment and captures still images as JPEG
 * bytes. OnViewCreated sets up the view, executor and shutter sound and requests the
 * ProcessCameraProvider. Once the provider arrives, the UI thread sets IsReady, raises Ready and
 * starts the preview. The start, stop and capture methods all go through RunSingleTask, which
 * allows one operation at a time on the UI thread and answers default values when the fragment is
 * busy or not ready. Taking a picture unbinds the preview, so StartPreviewAsync must run again
 * before the next shot.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Camera.Core;
using AndroidX.Camera.Lifecycle;
using AndroidX.Camera.View;
using AndroidX.Core.Content;
using Java.Util.Concurrent;
using Java.Lang;
using AndroidX.Fragment.App;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using Android.Media;
using Xamarin.Essentials;
using Exception = System.Exception;

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions.Camera
{
    public class ExCameraFragment : Fragment
    {
        /// <summary>
        /// Thread on which CameraX delivers capture callbacks; being single-threaded, it runs them
        /// one after another.
        /// </summary>
        protected IExecutor cameraExecutor;
        protected PreviewView previewView;
        protected ProcessCameraProvider cameraProvider;
        protected ImageCapture imageCapture;
        protected Preview preview;
        protected CameraSelector cameraSelector;
        protected ICamera camera;
        private MediaActionSound shutterSound;
        public event EventHandler Ready;
        public bool IsReady { get; private set; }
        /// <summary>
        /// True from the moment RunSingleTask accepts an operation until its resolve or reject
        /// runs.
        /// </summary>
        public bool IsProcessing { get; private set; }
        public bool IsPreviewRunning { get; private set; }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.ex_camera_fragment, container, false);
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            previewView = view.FindViewById(Resource.Id.previewView) as PreviewView;
            previewView.SetImplementationMode(PreviewView.ImplementationMode.Performance);
            // FillCenter scales the preview to fill the view while keeping its aspect ratio,
            // cropping whatever overflows.
            previewView.SetScaleType(PreviewView.ScaleType.FillCenter);

            cameraExecutor = Executors.NewSingleThreadExecutor();

            shutterSound = new MediaActionSound();
            shutterSound.Load(MediaActionSoundType.ShutterClick);

            var future = ProcessCameraProvider.GetInstance(this.Context);
            // The listener runs on the main executor after the future completes, so Get returns
            // without blocking.
            future.AddListener(new Runnable(() =>
            {
                cameraProvider = ((IFuture)future).Get().JavaCast<ProcessCameraProvider>();

                // Posted so that readiness is signalled and the preview started on the UI thread.
                // IsReady must be set first, or RunSingleTask would refuse StartPreviewAsync.
                previewView.Post(new Runnable(async () =>
                {
                    IsReady = true;
                    Ready?.Invoke(this, EventArgs.Empty);

                    await StartPreviewAsync();
                }));
            }), ContextCompat.GetMainExecutor(this.Context));
        }
        public override void OnDetach()
        {
            base.OnDetach();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Each field is nulled after release, so a repeated Dispose skips it.
            if (disposing)
            {
                if (cameraExecutor != null)
                {
                    cameraExecutor.Shutdown();
                    cameraExecutor.Dispose();
                    cameraExecutor = null;
                }
                if (previewView != null)
                {
                    previewView.Dispose();
                    previewView = null;
                }
                if (cameraProvider != null)
                {
                    cameraProvider.Dispose();
                    cameraProvider = null;
                }
                if (imageCapture != null)
                {
                    imageCapture.Dispose();
                    imageCapture = null;
                }
                if (preview != null)
                {
                    preview.Dispose();
                    preview = null;
                }
                if (cameraSelector != null)
                {
                    cameraSelector.Dispose();
                    cameraSelector = null;
                }
                if (camera != null)
                {
                    camera.Dispose();
                    camera = null;
                }
                if (shutterSound != null)
                {
                    shutterSound.Release();
                    shutterSound.Dispose();
                    shutterSound = null;
                }
            }
        }

        public Task StartPreviewAsync()
        {
            return RunSingleTask<bool>((resolve, reject) =>
            {
                if (IsPreviewRunning)
                {
                    // Already running: nothing is rebuilt and the task completes with false.
                    resolve(false);
                    return;
                }
                // New use cases are built on each start: JPEG capture and preview, both at 16:9,
                // on the back lens only.
                imageCapture = new ImageCapture.Builder()
                    .SetTargetRotation((int)SurfaceOrientation.Rotation0)
                    .SetBufferFormat((int)global::Android.Graphics.ImageFormatType.Jpeg)
                    .SetTargetAspectRatio((int)AspectRatio.Ratio169)
                    .Build();

                preview = new Preview.Builder()
                    .SetTargetAspectRatio((int)AspectRatio.Ratio169)
                    .Build();

                cameraSelector = new CameraSelector.Builder()
                    .RequireLensFacing(CameraSelector.LensFacingBack)
                    .Build();

                preview.SetSurfaceProvider(previewView.SurfaceProvider);

                // Unbinding first drops use cases left from an earlier start. BindToLifecycle then
                // ties the camera to this fragment's lifecycle, so CameraX pauses and resumes with
                // it.
                cameraProvider.UnbindAll();

                camera = cameraProvider.BindToLifecycle(this, cameraSelector, imageCapture, preview);
                IsPreviewRunning = true;
                resolve(true);
            });
        }

        public Task StopPreviewAsync()
        {
            return RunSingleTask<bool>((resolve, reject) =>
            {
                if (!IsPreviewRunning)
                {
                    resolve(false);
                    return;
                }

                // Unbinds every use case, including image capture, so a later TakePictureAsync
                // sees IsPreviewRunning false and returns null.
                cameraProvider.UnbindAll();
                IsPreviewRunning = false;
                resolve(true);
            });
        }

        public Task<byte[]> TakePictureAsync()
        {
            return RunSingleTask<byte[]>((resolve, reject) =>
            {
                if (!IsPreviewRunning || imageCapture == null)
                {
                    resolve(null);
                    return;
                }

                shutterSound.Play(MediaActionSoundType.ShutterClick);
                // The callback runs on cameraExecutor, so resolve or reject, and with them the
                // reset of IsProcessing, happen off the UI thread.
                imageCapture.TakePicture(cameraExecutor,
                    new ExImageCapturedCallback(onCaptureSuccess: image =>
                        {
                            try
                            {
                                var bytes = ToByteArray(image);
                                resolve(bytes);
                            }
                            catch (Exception e)
                            {
                                reject(e);
                            }
                        },
                    onError: exception => reject(exception)));

                // 撮影したら連射を防ぐため、自動でプレビューを止める
                cameraProvider.Unbind(preview);
                // resolve is not called here. The task and IsProcessing stay pending until the
                // capture callback completes them, and calls made in the meantime get default
                // results.
                IsPreviewRunning = false;
            });
        }

        private Task<T> RunSingleTask<T>(Action<Action<T>, Action<Exception>> action)
        {
            var tcs = new TaskCompletionSource<T>();

            // A refused call gets an already completed task with default(T): false for the preview
            // methods, null for a picture. For example, a second TakePictureAsync made while one
            // is pending returns null at once.
            if (previewView == null || !IsReady || IsProcessing)
            {
                tcs?.TrySetResult(default(T)); // resolve
                return tcs.Task;
            }

            // Set before posting, so a call that arrives before the posted runnable runs is
            // already refused.
            IsProcessing = true;
            previewView.Post(new Runnable(() => {
                Action<T> resolve = arg => {
                    IsProcessing = false;
                    // TrySet ignores any completion after the first one.
                    tcs?.TrySetResult(arg); // resolve
                };
                Action<Exception> reject = arg => {
                    IsProcessing = false;
                    tcs?.TrySetException(arg); // reject
                };

                // An exception thrown synchronously by the action becomes a rejection and clears
                // IsProcessing.
                try
                {
                    action(resolve, reject);
                }
                catch (Exception e)
                {
                    reject(e);
                }
            }));

            return tcs.Task;
        }
        /// <summary>
        /// Decodes the captured frame into a bitmap and rotates it by RotationDegrees, which
        /// CameraX reports as the rotation needed to make the image upright. The result is
        /// re-encoded as JPEG at quality 100.
        /// </summary>
        private byte[] ToByteArray(IImageProxy proxy)
        {
            var bitmap = proxy.Image.ToByteArray().ToBitmap();

            // 回転の処理
            if (proxy.ImageInfo.RotationDegrees != 0)
            {
                bitmap = bitmap.RotateBitmap(proxy.ImageInfo.RotationDegrees);
            }

            return bitmap.ToByteArray(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100);
        }
    }

    /// <summary>
    /// Passes CameraX's capture callbacks on to two optional delegates given at construction.
    /// </summary>
    public class ExImageCapturedCallback : ImageCapture.OnImageCapturedCallback
    {
        public delegate void OnCaptureSuccessDelegate(IImageProxy image);
        public delegate void OnErrorDelegate(ImageCaptureException exception);

        private OnCaptureSuccessDelegate onCaptureSuccessDelegate;
        private OnErrorDelegate onErrorDelegate;

        public ExImageCapturedCallback(
            OnCaptureSuccessDelegate onCaptureSuccess = null,
            OnErrorDelegate onError = null)
        {
            onCaptureSuccessDelegate = onCaptureSuccess;
            onErrorDelegate = onError;
        }

        /// <summary>
        /// Used when the runtime builds the managed peer from a Java reference; both delegates then
        /// stay null.
        /// </summary>
        public ExImageCapturedCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCaptureSuccess(IImageProxy image)
        {
            onCaptureSuccessDelegate?.Invoke(image);
            // The base closes the image, so it runs after the delegate has read it.
            base.OnCaptureSuccess(image);
        }
        public override void OnError(ImageCaptureException exception)
        {
            // The base handler runs before the error delegate.
            base.OnError(exception);
            onErrorDelegate?.Invoke(exception);
        }

    }
}
