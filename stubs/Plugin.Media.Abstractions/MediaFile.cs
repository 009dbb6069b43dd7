// A plain stand-in for Xam.Plugin.Media's Plugin.Media.Abstractions.MediaFile, which is not served here.
// The shared project only names the type (IMediaService returns it); nothing calls its members.
namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// 撮影・選択した写真
    /// </summary>
    public class MediaFile
    {
    }
}
