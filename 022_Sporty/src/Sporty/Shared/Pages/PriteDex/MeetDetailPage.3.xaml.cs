/*
 * Builds in code the view for one rule row of the meet detail page: a two-column card with the
 * row's underlined, tappable rule number on the left and a protest button on the right. Row values
 * bind to each item, while commands and protest visibility bind through the page itself, so every
 * row reaches the page's view model.
 */
using FFImageLoading.Forms;
using GarmeRen.PriteDex;
using Sporty.Shared.Views.PriteDex;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    public partial class MeetDetailPage : ContentPage
    {
        private object CreateRuleTemplateView()
        {
            var formUrlText = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextDecorations = TextDecorations.Underline,
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = 12,
                StyleId = "FormUrlText",
            };
            Grid.SetColumn(formUrlText, 0);
            formUrlText.SetBinding(Label.TextProperty, new Binding("RuleNumber"));

            var formUrlTap = new TapGestureRecognizer();
            // Using the page as the source resolves the command from the page's BindingContext
            // rather than the row item; the "." parameter passes the row item itself.
            formUrlTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
            formUrlTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            formUrlText.GestureRecognizers.Add(formUrlTap);

            object passProtestStyle = null;
            // The page's resources are checked first, then the application's; if neither holds the
            // key, the cast below yields null and the button keeps its default look.
            if (Resources == null || !Resources.TryGetValue("PassProtestButton", out passProtestStyle))
            {
                Application.Current?.Resources?.TryGetValue("PassProtestButton", out passProtestStyle);
            }

            var passProtestButton = new Button
            {
                Style = passProtestStyle as Style,
            };
            passProtestButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanRemovePenalties"));
            passProtestButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PassProtestCommand", source: this));
            passProtestButton.SetBinding(Button.CommandParameterProperty, new Binding("."));

            var protestStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children =
                {
                    passProtestButton
                },
            };
            Grid.SetColumn(protestStack, 1);
            // The whole right column hides whenever the page model's CanProtest is false, whatever
            // each row's CanRemovePenalties says.
            protestStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanProtest", source: this));

            // ContentView
            var cv = new ContentView
            {
                Content = new PancakeView
                {
                    Margin = new Thickness(20, 10, 20, 0),
                    Content = new Grid
                    {
                        ColumnDefinitions =
                        {
                            new ColumnDefinition(),
                            new ColumnDefinition(),
                        },
                        Children =
                        {
                            formUrlText,
                            protestStack
                        }
                    }
                }
            };

            // Each created view gets its own name scope, so registering "FormUrlText" once per row
            // never collides with the same name in other rows.
            var nameScope = new NameScope();
            NameScope.SetNameScope(cv, nameScope);
            ((INameScope)nameScope).RegisterName("FormUrlText", formUrlText);

            return cv;
        }
    }
}
