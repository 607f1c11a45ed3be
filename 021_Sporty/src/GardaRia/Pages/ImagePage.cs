namespace GardaRia.Pages;

/// <summary> Image page </summary>
public class ImagePage : ContentPage
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ImagePage" /> class.
    /// </summary>
    /// <param name="imageUrl">URL of the image.</param>
    public ImagePage( string imageUrl )
    {
        BackgroundColor = Colors.Black;
        // The address string converts to an image source; fitting shows the whole picture, with
        // black filling any leftover space.
        var image = new Image
        {
            Source = imageUrl,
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
