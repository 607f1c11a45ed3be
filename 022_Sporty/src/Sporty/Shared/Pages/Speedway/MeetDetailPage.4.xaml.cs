/*
 * Builds the item template for a list of rules on the meet detail page. Each item shows its
 * RuleNumber as underlined, tappable text in the left column and a pass-protest button in the
 * right column, inside a margined PancakeView and a ContentView. Both the tap and the button call
 * commands on the page's own BindingContext and pass the tapped item as the parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using GarmeRen.Services.Speedway;

using Sporty.Shared.Views;
using Sporty.Shared.Views.Speedway;

using Sporty.Shared.Services;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class MeetDetailPage : ContentPage
    {
        private DataTemplate LoadDataTemplate()
        {
            // The factory lambda runs once for each realized item, so every item gets its own
            // controls and gesture recognizer rather than sharing one instance.
            var formUrlTemplate = new DataTemplate(() =>
            {
                // Both columns keep the default star width, so the rule text and the button column
                // split the row equally.
                ColumnDefinition columnRuleTextDefinition = new ColumnDefinition();
                ColumnDefinition columnPassProtestDefinition = new ColumnDefinition();

                var formUrlText = new Label
                {
                    StyleId = "FormUrlText",
                };

                var childTapped = new TapGestureRecognizer();
                
                // The "." path passes the whole item object, not one of its properties, to the
                // command.
                childTapped.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                // With source set to the page, the path resolves against the page's BindingContext
                // rather than against the item.
                childTapped.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));

                formUrlText.VerticalOptions = LayoutOptions.CenterAndExpand;
                Grid.SetColumn(formUrlText, 0);

                formUrlText.SetBinding(Label.TextProperty, "RuleNumber");
                formUrlText.TextDecorations = TextDecorations.Underline;
                formUrlText.FontSize = 12;
                formUrlText.HorizontalOptions = LayoutOptions.Start;
                formUrlText.HorizontalTextAlignment = TextAlignment.Start;
                formUrlText.GestureRecognizers.Add(childTapped);

                Xamarin.Forms.PancakeView.PancakeView panCakeViewFormUrlContainer = new Xamarin.Forms.PancakeView.PancakeView()
                {
                    Margin = new Thickness(20, 10, 20, 0),
                };

                var grid = new Grid();

                
                grid.ColumnDefinitions.Add(columnRuleTextDefinition);
                grid.ColumnDefinitions.Add(columnPassProtestDefinition);
                grid.Children.Add(formUrlText);

                var passProtestButtonLayout = new StackLayout();
                
                // Hiding this layout hides the button whatever the item says, so the button shows
                // only when both the page's CanProtest and the item's CanRemovePenalties are true.
                passProtestButtonLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanProtest", source: this));
                passProtestButtonLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
                passProtestButtonLayout.SetValue(Grid.ColumnProperty, 1);

                var passProtestButton = new Button
                {
                };

                passProtestButton.SetBinding(VisualElement.IsVisibleProperty, "CanRemovePenalties");
                passProtestButton.Style = (Style)Application.Current.Resources["PassProtestButton"];
                passProtestButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PassProtestCommand", source: this));
                passProtestButton.SetBinding(Button.CommandParameterProperty, new Binding("."));

                passProtestButtonLayout.Children.Add(passProtestButton);
                grid.Children.Add(passProtestButtonLayout);

                panCakeViewFormUrlContainer.Content = grid;
                var contentView = new ContentView();
                contentView.Content = panCakeViewFormUrlContainer;
                return contentView;
            });
            return formUrlTemplate;
        }
    }
}
