/*
 * Builds the list item template for meet history, where each item shows its track name above a
 * smaller line listing its classes. Font size and converter resources come from the page first and
 * then from the application.
 */
using Flurl.Http;
using Sporty.Api.Speedway.Response;
using Sporty.Shared.Services;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage : ContentPage
{
    private DataTemplate CreateMeetHistoryTemplate()
    {
        // The factory runs once per item view, so each item gets its own labels, and the bindings
        // resolve against that item's meet object.
        return new DataTemplate(() =>
        {
            var trackLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center
            };
            trackLabel.SetBinding(Label.TextProperty, new Binding(nameof(LicenceMeetsResponseMeet.TrackName)));

            var classesLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = (double)FindResource("NamedFontSizeSmall")
            };
            // The converter turns the Classes collection into one display string, and "No Class"
            // appears when Classes is null.
            classesLabel.SetBinding(Label.TextProperty, new Binding(
                nameof(LicenceMeetsResponseMeet.Classes),
                converter: (IValueConverter)FindResource("CollectionToStringConverter"))
            {
                TargetNullValue = "No Class"
            });

            return new StackLayout
            {
                Padding = new Thickness(10),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                Children = { trackLabel, classesLabel }
            };
        });
    }

    private object FindResource(string key)
    {
        // A page resource wins over an application resource with the same key.
        if (Resources.TryGetValue(key, out var value))
            return value;

        return Microsoft.Maui.Controls.Application.Current?.Resources[key];
    }
}
