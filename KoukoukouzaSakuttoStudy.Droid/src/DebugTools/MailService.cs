/*
 * Opens the device's mail composer with a prepared message and can attach one file. StartMailer
 * builds an ActionSend intent with recipients, subject and body. When a file path is given, it
 * copies that file into the public Downloads folder and attaches the copy through a FileProvider
 * content address. Failures are not thrown: the method returns false and puts the exception
 * message in err, or returns true with err empty.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Net;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.DebugTools.MailService))]

namespace KoukoukouzaSakuttoStudy.Droid.DebugTools
{
    public class MailService : KoukoukouzaSakuttoStudy.DebugTools.IMailService
    {
        public bool StartMailer(string title, string body, string[] to, string[] cc, string[] bcc, string filePath, ref string err)
        {
            try
            {
                // err is cleared first, so a successful call never returns a message left over
                // from an earlier call.
                err = string.Empty;

                var intent = new Intent();
                intent.SetAction(Intent.ActionSend);
                // NewTask lets StartActivity work even when the context it is given is not an
                // Activity.
                intent.AddFlags(ActivityFlags.NewTask);

                intent.SetData(Android.Net.Uri.Parse("mailto:" + to));

                // A null or empty recipient array adds no extra, so the composer opens with that
                // field blank.
                if (to != null && to.Length > 0)
                {
                    intent.PutExtra(Intent.ExtraEmail, to);
                }

                if (cc != null && cc.Length > 0)
                {
                    intent.PutExtra(Intent.ExtraCc, cc);
                }

                if (bcc != null && bcc.Length > 0)
                {
                    intent.PutExtra(Intent.ExtraBcc, bcc);
                }

                intent.PutExtra(Intent.ExtraSubject, title);
                intent.PutExtra(Intent.ExtraText, body);
 
                if (string.IsNullOrEmpty(filePath))
                {
                    intent.SetType("message/rfc822");
                }
                else
                {
                    intent.SetType("message/rfc822");

                    Java.IO.File sendFile = new Java.IO.File(filePath);

                    // The copy keeps the source file's name. An existing Downloads file with that
                    // name is deleted first, because File.Copy without overwrite throws when the
                    // target exists.
                    Java.IO.File file = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads), sendFile.Name);

                    if (file.Exists())
                    {
                        file.Delete();
                    }

                    System.IO.File.Copy(sendFile.Path, file.Path);

                    // The copy is shared through the app's FileProvider, since a file:// address
                    // cannot leave the app.
                    Context context = AndroidUtil.GetContext();
                    intent.PutExtra(Intent.ExtraStream, AndroidX.Core.Content.FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", file));
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                }
                AndroidUtil.GetContext()?.StartActivity(intent);
            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }
    }
}
