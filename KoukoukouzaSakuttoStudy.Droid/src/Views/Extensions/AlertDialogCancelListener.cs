/*
 * Wraps a delegate as an Android dialog cancel listener: when the dialog is cancelled, OnCancel
 * passes the dialog to the stored action, and does nothing if that action is null.
 */
using System;
using Android.Content;
using Java.Lang;

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class AlertDialogCancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener
    {
        [global::System.WeakAttribute]
        private Action<IDialogInterface> onCancel;

        public AlertDialogCancelListener(Action<IDialogInterface> action)
        {
            onCancel = action;
        }

        public void OnCancel(IDialogInterface dialog)
        {
            if (onCancel != null)
                onCancel.Invoke(dialog);
        }
    }
}
