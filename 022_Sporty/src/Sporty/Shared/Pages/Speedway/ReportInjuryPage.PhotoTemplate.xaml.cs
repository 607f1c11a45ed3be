/*
 * Builds the photo template for this page: each item is shown as a 100x100 cached image whose
 * source is the item itself. Tapping the image invokes a bound command with that same item as its
 * parameter.
 */
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway {
    public partial class ReportInjuryPage: global::Microsoft.Maui.Controls.ContentPage {
        
        private global::Microsoft.Maui.Controls.DataTemplate CreatePhotoTemplate() {
            // The factory runs once per item, so each photo gets its own image and tap recognizer.
            return new global::Microsoft.Maui.Controls.DataTemplate(() => {
                var photoImage = new global::FFImageLoading.Forms.CachedImage {
                    Aspect = global::Microsoft.Maui.Aspect.AspectFill,
                    HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start,
                    VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start,
                    HeightRequest = 100d,
                    WidthRequest = 100d
                };
                // The path "." binds the whole item, so items must be values the image source can
                // accept.
                photoImage.SetBinding(global::FFImageLoading.Forms.CachedImage.SourceProperty, new global::Microsoft.Maui.Controls.Binding("."));

                var photoTap = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                // This path resolves against the item's binding context, not the page.
                photoTap.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding("ActionPhotoCommand"));
                // Passes the tapped item to the command, so it can tell which photo was tapped.
                photoTap.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, new global::Microsoft.Maui.Controls.Binding("."));
                photoImage.GestureRecognizers.Add(photoTap);

                return photoImage;
            });
        }
    }
}
