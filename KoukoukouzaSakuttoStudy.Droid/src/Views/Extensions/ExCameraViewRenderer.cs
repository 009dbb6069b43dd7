/*
 * Hosts a native camera fragment inside an ExCameraView and links it to shared code through
 * MessagingCenter. When an element attaches, the renderer subscribes to that element's Resume,
 * Sleep and TakePhoto messages and puts a new ExCameraFragment into the inflated layout. On detach
 * or disposal it removes the fragment, and on detach it also unsubscribes. Results go back the
 * same way, each sent with the element as sender: readiness as ExCameraView_Ready, photo bytes as
 * ExCameraView_PhotoTaken, and any caught exception as ExCameraView_Error. Every handler checks
 * the shared cameraFragment field before using it.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.Fragment.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using KoukoukouzaSakuttoStudy.Droid.Views.Extensions.Camera;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExCameraView), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExCameraViewRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExCameraViewRenderer : Xamarin.Forms.Platform.Android.VisualElementRenderer<ExCameraView>
    {
        private ExCameraFragment cameraFragment;

        public ExCameraViewRenderer(Context context) : base(context)
        {
            // The camera_preview layout is inflated into the renderer itself, so the camera_frame
            // container already exists when InitCameraFragment later replaces its content.
            LayoutInflater inflater = LayoutInflater.From(context);
            inflater.Inflate(KoukoukouzaSakuttoStudy.Droid.Resource.Layout.camera_preview, this);
        }

        #region Override methods

        protected override void OnElementChanged(ElementChangedEventArgs<ExCameraView> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                MessagingCenter.Instance.Unsubscribe<ExCameraView>(e.OldElement, "ExCameraView_Resume");
                MessagingCenter.Instance.Unsubscribe<ExCameraView>(e.OldElement, "ExCameraView_Sleep");
                MessagingCenter.Instance.Unsubscribe<ExCameraView>(e.OldElement, "ExCameraView_TakePhoto");

                DestroyCameraFragment();
            }

            if (e.NewElement != null)
            {
                // Unsubscribing first means a renderer that gets the same element again still
                // holds only one subscription per message, so each message runs its handler once.
                MessagingCenter.Instance.Unsubscribe<ExCameraView>(e.NewElement, "ExCameraView_Resume");
                MessagingCenter.Instance.Unsubscribe<ExCameraView>(e.NewElement, "ExCameraView_Sleep");
                MessagingCenter.Instance.Unsubscribe<ExCameraView>(e.NewElement, "ExCameraView_TakePhoto");

                MessagingCenter.Instance.Subscribe<ExCameraView>(e.NewElement, "ExCameraView_Resume", OnResume);
                MessagingCenter.Instance.Subscribe<ExCameraView>(e.NewElement, "ExCameraView_Sleep", OnSleep);
                MessagingCenter.Instance.Subscribe<ExCameraView>(e.NewElement, "ExCameraView_TakePhoto", TakePhoto);

                InitCameraFragment();
            }
        }
        private void InitCameraFragment()
        {
            // Errors from creating or committing the fragment are not thrown; they reach shared
            // code as an ExCameraView_Error message.
            try
            {
                cameraFragment = new ExCameraFragment();
                // Ready is hooked before the fragment is committed, so a ready signal raised once
                // the fragment starts already has a handler.
                cameraFragment.Ready += OnCameraFragmentReady;

                FragmentTransaction fragmentTx = Context.GetFragmentManager().BeginTransaction();
                fragmentTx.Replace(Resource.Id.camera_frame, cameraFragment);
                fragmentTx.Commit();
            }
            catch (Exception ex)
            {
                SendError(ex);
            }
        }
        private void DestroyCameraFragment()
        {
            try
            {
                if (cameraFragment != null)
                {
                    // The Ready handler is removed before the fragment is, so a late ready signal cannot
                    // reach a disposed fragment.
                    cameraFragment.Ready -= OnCameraFragmentReady;

                    FragmentTransaction fragmentTx = Context.GetFragmentManager().BeginTransaction();
                    fragmentTx.Remove(cameraFragment);
                    fragmentTx.Commit();
                    cameraFragment.Dispose();
                    cameraFragment = null;
                }
            }
            catch (Exception ex)
            {
                SendError(ex);
            }
        }
        private void OnCameraFragmentReady(object sender, EventArgs e)
        {
            // The handler detaches itself, so readiness is reported at most once per fragment. The
            // payload is IsReady, so shared code can receive false as well as true.
            cameraFragment.Ready -= OnCameraFragmentReady;
            SendMessage<bool>("ExCameraView_Ready", cameraFragment.IsReady);
        }

        /// <summary>
        /// Resume and sleep are ignored while no fragment exists. Because these handlers are async
        /// void, they catch every exception themselves and report it as an error message instead of
        /// letting it escape.
        /// </summary>
        private async void OnResume(ExCameraView element)
        {
            try
            {
                if (cameraFragment != null)
                    await cameraFragment.StartPreviewAsync();
            }
            catch (Exception ex)
            {
                SendError(ex);
            }
        }

        private async void OnSleep(ExCameraView element)
        {
            try
            {
                if (cameraFragment != null)
                    await cameraFragment.StopPreviewAsync();
            }
            catch (Exception ex)
            {
                SendError(ex);
            }
        }

        private async void TakePhoto(ExCameraView element)
        {
            try
            {
                // A photo is taken only from a fragment that reports ready. Otherwise a null
                // payload is still sent, so a caller waiting on ExCameraView_PhotoTaken gets an
                // answer either way.
                if (cameraFragment != null && cameraFragment.IsReady)
                {
                    var data = await cameraFragment.TakePictureAsync();
                    SendMessage<byte[]>("ExCameraView_PhotoTaken", data);
                }
                else
                {
                    SendMessage<byte[]>("ExCameraView_PhotoTaken", null);
                }
            }
            catch (Exception ex)
            {
                SendError(ex);
            }
        }
        private void SendError(Exception exception)
        {
            SendMessage<Exception>("ExCameraView_Error", exception);
        }
        private void SendMessage<TArgs>(string message, TArgs args)
        {
            // After the element is detached, Element is null and the message is dropped, because
            // MessagingCenter needs the element as sender.
            if (this.Element != null)
            {
                MessagingCenter.Instance.Send(this.Element, message, args);
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            // Each child is measured at exactly the renderer's size and laid out from its origin,
            // so the inflated preview fills the view. For example, l=0, t=0, r=1080, b=1920 gives
            // every child an exact 1080 by 1920 layout at 0,0.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            for (var i = 0; i < ChildCount; i++)
            {
                GetChildAt(i)?.Measure(msw, msh);
                GetChildAt(i)?.Layout(0, 0, r - l, b - t);
            }
        }

        public override void Draw(Canvas canvas)
        {
            base.Draw(canvas);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Done before base disposal, while the view's context can still be read; the
                // fragment is removed and disposed only once because the field is then null.
                DestroyCameraFragment();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
