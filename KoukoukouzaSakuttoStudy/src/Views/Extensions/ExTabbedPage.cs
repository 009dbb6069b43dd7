using System;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// タブ切り替えのアニメーション可否を変えられる TabbedPage
    /// </summary>
    public class ExTabbedPage : TabbedPage
    {
        /// <summary>
        /// アニメーション可否の変更（ExTabbedPageRenderer が受け取る）
        /// </summary>
        public event Action<bool> SetAnimationAbleDelegate;

        /// <summary>
        /// タブ切り替えのアニメーション可否を変える
        /// </summary>
        public void SetAnimationAble(bool animationAble)
        {
            SetAnimationAbleDelegate?.Invoke(animationAble);
        }
    }
}
