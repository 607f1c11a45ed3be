/*
 * Builds the photo cell template for the injury report page, where each item becomes a 100 by 100
 * cached image whose tap runs a bound command with the item as its parameter.
 */
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.PriteDex
{
    public partial class ReportInjuryPage : ContentPage
    {
        private DataTemplate CreatePhotoItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var image = new CachedImage
                {
                    Aspect = Aspect.AspectFill
                };
                // A Binding with no path uses the bound item itself as the image source.
                image.SetBinding(CachedImage.SourceProperty, new Binding());
                image.HorizontalOptions = LayoutOptions.Start;
                image.VerticalOptions = LayoutOptions.Start;
                image.HeightRequest = 100d;
                image.WidthRequest = 100d;

                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, "ActionPhotoCommand");
                // The path "." passes the whole item, not one of its properties, to the command.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                image.GestureRecognizers.Add(tap);

                return image;
            });
        }
    }
}
