/*
 * Builds the data template for one repeated item: a padded card holding the item's FormName as a
 * small underlined label. Tapping the label runs FormUrlTitleCommand from the page's binding
 * context, with the tapped item as its parameter.
 */
using System.Linq.Expressions;
using Sporty.Api.Mimevo.Models;
using GarmeRen.Services;
using Sporty.Shared.Helpers.Extensions;
using Sporty.Shared.Messages;
using Sporty.Shared.Services.Mimevo;
using Sporty.Shared.Views.Mimevo;
using Xamarin.Auth;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeetDetailPage : ContentPage
    {
        private DataTemplate CreateFormUrlTemplate()
        {
            // The factory runs for each rendered item, so every item gets its own label, gesture
            // and card.
            return new DataTemplate(() =>
            {
                var formUrlText = new Label
                {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    TextDecorations = TextDecorations.Underline,
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = 12
                };
                Grid.SetColumn(formUrlText, 0);
                formUrlText.SetBinding(Label.TextProperty, "FormName");

                var tapGesture = new TapGestureRecognizer();
                // The source is the page itself, because inside the template the binding context
                // is the item, not the page's view model.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
                // "." binds the whole item, not one of its properties, as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                formUrlText.GestureRecognizers.Add(tapGesture);

                var grid = new Grid();
                // There are two equal star columns. The label sits only in column 0, so it gets at
                // most half the card's width.
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.Children.Add(formUrlText);

                var card = new Xamarin.Forms.PancakeView.PancakeView
                {
                    Margin = new Thickness(20, 10, 20, 0),
                    Content = grid
                };

                return new ContentView
                {
                    Content = card
                };
            });
        }
    }
}
