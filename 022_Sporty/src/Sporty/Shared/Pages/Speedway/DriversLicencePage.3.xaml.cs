/*
 * Builds a row template for the licence page that shows each bound item's DisplayName in a label
 * styled by the "TextValue" resource, looked up first on the page and then application-wide.
 */
using Sporty.Api.Officials.Officials.Models;
using Sporty.Api.Officials.Party;
using Sporty.Api.Officials.Party.Models;
using Sporty.Api.PhotoId;
using Sporty.Api.Speedway.Calendar.Models;
using Sporty.Api.Speedway.Events;
using Sporty.Api.Speedway.Events.Models;
using GarmeRen.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriversLicencePage : ContentPage
    {
        private DataTemplate CreateDisplayNameTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, "DisplayName");
                // A missing style yields null, which leaves the label with default styling.
                label.Style = FindResourceStyle("TextValue");
                return label;
            });
        }

        private Style FindResourceStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                // A key found on the page wins even if its value is not a Style; the cast then
                // gives null and the application resources are never checked.
                return value as Style;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value as Style;
            }

            return null;
        }
    }
}
