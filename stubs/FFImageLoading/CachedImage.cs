// Stand-in for FFImageLoading's CachedImage: an Image that takes its Source (no cache on the device stand-in).
namespace FFImageLoading.Forms;

public class CachedImage : Image
{
    public TimeSpan CacheDuration { get; set; }

    public ImageSource LoadingPlaceholder { get; set; }
}
