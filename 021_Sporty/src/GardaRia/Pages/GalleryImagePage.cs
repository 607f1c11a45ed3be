using FFImageLoading.Forms;
using GarmeRen.General.Models;

namespace GardaRia.Pages;

/// <summary>
/// Gallery image page
/// </summary>
public class GalleryImagePage : ContentPage
{
    /// <summary>
    /// Initializes a new instance of the <see cref="GalleryImagePage" /> class.
    /// </summary>
    /// <param name="imageAsset">The image asset.</param>
    public GalleryImagePage(GalleryAsset imageAsset)
    {
        Title = imageAsset.Name;

        // Black fills the bars left around the picture, since fitting shows all of it rather than
        // cropping.
        BackgroundColor = Colors.Black;

        // FFImageLoading caches the loaded picture, so reopening it can skip reloading.
        var image = new CachedImage
        {
            Source = imageAsset.Full,

            VerticalOptions   = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Aspect            = Aspect.AspectFit
        };

        Content = new Controls.PinchToZoomContainer
        {
            Content = image
        };
    }
}
