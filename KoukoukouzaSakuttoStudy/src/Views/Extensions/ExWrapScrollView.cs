using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// ExWrapScrollViewRenderer で描画する ScrollView
    /// </summary>
    public class ExWrapScrollView : ScrollView
    {
    }
}
