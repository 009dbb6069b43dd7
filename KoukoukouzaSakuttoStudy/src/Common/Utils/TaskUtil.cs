/*
 * Wraps callback-style code in a Task: the action gets a TaskCompletionSource and sets its
 * outcome, while the caller awaits the task, with the work optionally moved to the UI thread.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Common.Utils
{
    /// <summary>
    /// Task に関するユーティリティ
    /// </summary>
    public static class TaskUtil
    {
        /// <summary>
        /// TaskCompletionSource で結果を返す処理を Task にする（処理中の例外は Task の例外になる）
        /// </summary>
        /// <param name="action">結果を TaskCompletionSource に設定する処理</param>
        /// <param name="onMainThread">UIスレッドで実行する場合は true</param>
        public static Task<T> CreateTask<T>(Action<TaskCompletionSource<T>> action, bool onMainThread)
        {
            var tcs = new TaskCompletionSource<T>();
            void Run()
            {
                try
                {
                    action(tcs);
                }
                catch (Exception e)
                {
                    // TrySetException is used because the action may have set a result before
                    // throwing; the first outcome stands.
                    tcs.TrySetException(e);
                }
            }

            if (onMainThread)
            {
                // Only queues the work, so the task is returned before the action runs; the action
                // must set a result on every path or the task never completes.
                Device.BeginInvokeOnMainThread(Run);
            }
            else
            {
                Run();
            }
            return tcs.Task;
        }
    }
}
