/*
 * Builds, in code, two item templates: one shows a bold "Class: " prefix followed by the item
 * itself, the other shows an underlined form name that runs a command when tapped. Each template's
 * lambda creates fresh views every time the template is applied, so no view is shared between
 * items.
 */
using System;
using Sporty.Api.Speedway.Model;
using GarmeRen.Message;
using GarmeRen.Messages;
using GarmeRen.Speedway.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class MeetDetailPage : ContentPage
    {
        private DataTemplate CreateClassTemplate()
        {
            return new DataTemplate(() =>
            {
                var formattedText = new FormattedString();
                formattedText.Spans.Add(new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    Text = "Class: "
                });

                var classSpan = new Span
                {
                    FontAttributes = FontAttributes.Bold
                };
                // The path "." binds to the whole item, so its text form appears after the fixed
                // prefix.
                classSpan.SetBinding(Span.TextProperty, ".");
                formattedText.Spans.Add(classSpan);

                return new Label
                {
                    FormattedText = formattedText
                };
            });
        }

        private DataTemplate CreateFormUrlTemplate()
        {
            return new DataTemplate(() =>
            {
                var formUrlText = new Label
                {
                    StyleId = "FormUrlText",
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    TextDecorations = TextDecorations.Underline,
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = 12
                };
                Grid.SetColumn(formUrlText, 0);
                formUrlText.SetBinding(Label.TextProperty, "FormName");

                var tapGesture = new TapGestureRecognizer();
                // Inside the template the binding context is the item, so the source is set to the
                // page. The command is read from the page's own binding context, and the tapped
                // item reaches it through the "." parameter binding below.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                formUrlText.GestureRecognizers.Add(tapGesture);

                var grid = new Grid();
                // Both columns default to equal star widths, and only column 0 holds the label, so
                // it gets at most half the row.
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.Children.Add(formUrlText);

                var pancake = new Xamarin.Forms.PancakeView.PancakeView
                {
                    Margin = new Thickness(20, 10, 20, 0),
                    Content = grid
                };

                return new ContentView
                {
                    Content = pancake
                };
            });
        }
    }
}
