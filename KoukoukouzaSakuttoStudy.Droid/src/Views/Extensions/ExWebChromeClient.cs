/*
 * Extends the WebView's chrome client to show full-screen video in a window of one shared activity
 * and to answer JavaScript alert and confirm calls with native dialogs. OnShowCustomView adds the
 * supplied view to that activity's window and switches it to landscape. OnHideCustomView removes
 * the view and returns to portrait. SetTargetActivity must be called first; without an activity,
 * the custom view is recorded but never shown.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;
using Java.IO;
using Java.Util;

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExWebChromeClient : WebChromeClient
    {
        /// <summary>
        /// Static, so every instance uses the live activity registered through SetTargetActivity.
        /// </summary>
        private static Android.App.Activity targetActivity;

        private FrameLayout videoCustomView;

        public override void OnShowCustomView(
            View view,
            ICustomViewCallback callback)
        {
            // Only one custom view is shown at a time. A second request is refused at once by
            // reporting it hidden through its callback.
            if (videoCustomView != null)
            {
                callback.OnCustomViewHidden();
            }
            else
            {
                // A view that is not a FrameLayout is not shown, and the field stays null.
                videoCustomView = view as FrameLayout;

                if (videoCustomView != null)
                {
                    var lp = new FrameLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.MatchParent,
                        GravityFlags.Center);
                    videoCustomView.LayoutParameters = lp;
                    videoCustomView.SetBackgroundColor(Android.Graphics.Color.Black);

                    // The view is added as its own window through the target activity's window
                    // manager, using default window layout parameters.
                    if (targetActivity != null)
                    {
                        targetActivity.WindowManager.AddView(
                            videoCustomView,
                            new WindowManagerLayoutParams());
                        targetActivity.RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorLandscape;
                    }
                }
            }
        }

        public override void OnHideCustomView()
        {
            base.OnHideCustomView();

            if (videoCustomView != null)
            {
                if (targetActivity != null)
                {
                    targetActivity.WindowManager.RemoveView(videoCustomView);
                    targetActivity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                }
            }

            // The field is cleared even when no activity was set, so the next show request is
            // accepted.
            videoCustomView = null;
        }
        
        public static void SetTargetActivity(Android.App.Activity activity)
        {
            // First caller wins while it lives; a finished or destroyed activity is replaced.
            if (targetActivity != null && !targetActivity.IsFinishing && !targetActivity.IsDestroyed)
                return;

            targetActivity = activity;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                videoCustomView = null;
            }
        }

        public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
        {
            return base.OnConsoleMessage(consoleMessage);
        }

        /// <summary>
        /// Returning true tells the WebView that the dialog is handled here. The script waits until
        /// result is resolved by Cancel, by OK, or by cancelling the dialog, which counts as
        /// Cancel.
        /// </summary>
        public override bool OnJsConfirm(WebView view, string url, string message, JsResult result)
        {
            var dialogBuilder = new Android.App.AlertDialog.Builder(view.Context);
            dialogBuilder.SetTitle(string.Empty);
            dialogBuilder.SetMessage(message);
            dialogBuilder.SetNegativeButton(Android.Resource.String.Cancel, (sender, arg) => { result.Cancel(); });
            dialogBuilder.SetPositiveButton(Android.Resource.String.Ok, (sender, arg) => { result.Confirm(); });
            dialogBuilder.SetOnCancelListener(new AlertDialogCancelListener((dialog) =>
            {
                result.Cancel();
                dialog.Dismiss();
            }));

            dialogBuilder.SetCancelable(true);
            dialogBuilder.Create();
            dialogBuilder.Show();

            return true;
        }

        /// <summary>
        /// The alert has only an OK button, and a cancelled dialog also confirms, so both the OK
        /// button and a cancel resolve the result with Confirm.
        /// </summary>
        public override bool OnJsAlert(WebView view, string url, string message, JsResult result)
        {
            var dialogBuilder = new Android.App.AlertDialog.Builder(view.Context);
            dialogBuilder.SetTitle(string.Empty);
            dialogBuilder.SetMessage(message);
            dialogBuilder.SetPositiveButton(Android.Resource.String.Ok, (sender, arg) => { result.Confirm(); });
            dialogBuilder.SetOnCancelListener(new AlertDialogCancelListener((dialog) =>
            {
                result.Confirm();
                dialog.Dismiss();
            }));

            dialogBuilder.SetCancelable(true);
            dialogBuilder.Create();
            dialogBuilder.Show();

            return true;
        }
    }
}
