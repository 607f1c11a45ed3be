using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace Sporty.Shared.Pages.Speedway {
    public partial class ReportInjuryPage: global::Xamarin.Forms.ContentPage {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime() {
            // The XAML must load before the FindByName lookups below, because the named elements
            // exist only after loading; before that, each lookup returns null.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Sporty.Shared.Pages.Speedway.ReportInjuryPage));
            TrackPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "TrackPicker");
            ClassPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "ClassPicker");
            PatientStatusCodesPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "PatientStatusCodesPicker");
            VehiclesInvolvedPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "VehiclesInvolvedPicker");
            ContactPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "ContactPicker");
            SuccessCircleObject = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.PancakeView.PancakeView>(this, "SuccessCircleObject");
        }

        private global::Xamarin.Forms.DataTemplate CreatePhotoTemplate() {
            // The factory runs once per displayed item, so each photo gets its own image and tap
            // recognizer.
            return new global::Xamarin.Forms.DataTemplate(() => {
                var photoImage = new global::FFImageLoading.Forms.CachedImage {
                    Aspect = global::Xamarin.Forms.Aspect.AspectFill,
                    HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Start,
                    VerticalOptions = global::Xamarin.Forms.LayoutOptions.Start,
                    HeightRequest = 100d,
                    WidthRequest = 100d
                };
                // Binding to "." uses the whole item as the image source, so each item must be
                // something CachedImage can display.
                photoImage.SetBinding(global::FFImageLoading.Forms.CachedImage.SourceProperty, new global::Xamarin.Forms.Binding("."));

                var photoTap = new global::Xamarin.Forms.TapGestureRecognizer();
                // This path resolves against the item's binding context, not the page's, so the
                // command has to be reachable from each photo item.
                photoTap.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("ActionPhotoCommand"));
                // The tapped item itself is passed to the command, so the command knows which
                // photo to act on.
                photoTap.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandParameterProperty, new global::Xamarin.Forms.Binding("."));
                photoImage.GestureRecognizers.Add(photoTap);

                return photoImage;
            });
        }
    }
}
