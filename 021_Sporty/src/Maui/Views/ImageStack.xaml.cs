/*
 * Builds a horizontal or vertical stack of images from a collection of strings and rebuilds the
 * whole layout whenever the Images property changes. Only strings that are well-formed absolute
 * URIs become images. Height, width, spacing and orientation are read only when Render runs, so
 * changing them alone does not redraw. They take effect on the next Images change or an explicit
 * Render call.
 */
using Sporty.Maui.Controls;
using System.Collections;

namespace Sporty.Maui.Views;

public partial class ImageStack : ContentView
{
    /// <summary>
    /// Images is the only bindable property here, so it is the only member that can be the target
    /// of a data binding.
    /// </summary>
    public static BindableProperty ImagesProperty = BindableProperty.Create(nameof(Images), typeof(ICollection<string>), typeof(ImageStack));

    int? imageHeight;
    public int? ImageHeight
    {
        get => imageHeight;
        set
        {
            if (imageHeight == value)
                return;

            imageHeight = value;
            OnPropertyChanged(nameof(ImageHeight));
        }
    }

    int? imageWidth;
    public int? ImageWidth
    {
        get => imageWidth;
        set
        {
            if (imageWidth == value)
                return;

            imageWidth = value;
            OnPropertyChanged(nameof(ImageWidth));
        }
    }

    int spacing = 10;
    public int Spacing
    {
        get => spacing;
        set
        {
            if (spacing == value)
                return;

            spacing = value;
            OnPropertyChanged(nameof(Spacing));
        }
    }

    StackOrientation orientation = StackOrientation.Horizontal;
    public StackOrientation Orientation
    {
        get => orientation;
        set
        {
            if (orientation == value)
                return;

            orientation = value;
            OnPropertyChanged(nameof(Orientation));
        }
    }

    public ICollection<string> Images
    {
        get => (ICollection<string>)GetValue(ImagesProperty);
        set
        {
            // Unless the collection type overrides Equals, this compares references, so assigning
            // the same instance after changing its contents does not re-render.
            if (Equals(Images, value))
                return;

            SetValue(ImagesProperty, value);
            OnPropertyChanged(nameof(Images));
        }
    }

    public ImageStack()
    {
        InitializeComponent();
    }

    protected override void OnPropertyChanged(string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(Images))
            Render();
    }

    public void Render()
    {
        // A new layout is built on each call and replaces Content entirely, so earlier image views
        // are discarded.
        var rootStackLayout = new StackLayout{ Orientation = Orientation,  Spacing = Spacing, HorizontalOptions = LayoutOptions.Start};
        // Null or empty Images still swaps in an empty stack, which clears any images shown
        // before.
        if (Images == null || Images.Count == 0)
        {
            Content = rootStackLayout;
            return;
        }

        foreach (var item in Images)
        {
            // Relative paths fail this check and are dropped silently; for example, "photo.png"
            // produces no image.
            if (Uri.IsWellFormedUriString(item, UriKind.Absolute))
            {
                var image = new Image
                {
                    Aspect = Aspect.AspectFit,
                    Source = new UriImageSource
                    {
                        Uri = new Uri(item)
                    }
                };

                // Size requests apply only when set; otherwise AspectFit scales the image within
                // whatever space the layout gives it.
                if (ImageHeight.HasValue)
                    image.HeightRequest = ImageHeight.Value;

                if (ImageWidth.HasValue)
                    image.WidthRequest = ImageWidth.Value;

                rootStackLayout.Children.Add(new Grid
                {
                    Children = { image }
                });
            }
        }

        Content = rootStackLayout;

    }
}
