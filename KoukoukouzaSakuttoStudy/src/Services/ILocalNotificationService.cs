using System;
using System.Threading.Tasks;
using KoukoukouzaSakuttoStudy.Data;

namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// ローカル通知サービス
    /// </summary>
    public interface ILocalNotificationService
    {
        /// <summary>
        /// 通知を使えるようにする
        /// </summary>
        void Register();

        /// <summary>
        /// 通知を登録する
        /// </summary>
        void On(string title, string body, DateTime date = default(DateTime), string interval = "0");

        /// <summary>
        /// 通知を解除する
        /// </summary>
        void Off();

        /// <summary>
        /// ID を指定して通知を登録する
        /// </summary>
        void On(int id, string title, string body, DateTime date = default, string interval = "0");

        /// <summary>
        /// ID を指定して通知を解除する
        /// </summary>
        void Off(int id);

        /// <summary>
        /// 通知を登録して登録IDを返す
        /// </summary>
        Task<string> Set(LocalNotificationListItem notificationItem, int setId);

        /// <summary>
        /// 通知を削除する
        /// </summary>
        Task<bool> Delete(LocalNotificationListItem notificationItem);
    }
}
