/*
 * Builds the item template for a list of forms, where each item is a white card with an underlined
 * label showing the item's FormName. Tapping the label runs the page's FormUrlTitleCommand with
 * that item as the parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using PancakeView = Xamarin.Forms.PancakeView.PancakeView;

namespace Sporty.Shared.Pages.Mimevo
{
	public partial class MeetDetailPage : ContentPage
    {
        private DataTemplate CreateFormUrlTemplate()
        {
            // The template calls CreateFormUrlView each time it needs a view, so every item gets
            // its own controls.
            return new DataTemplate(CreateFormUrlView);
        }

        private object CreateFormUrlView()
        {
            var formUrlText = new Label
            {
                StyleId = "FormUrlText",
                TextDecorations = TextDecorations.Underline,
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = 12
            };
            formUrlText.SetBinding(Label.TextProperty, "FormName");

            var tapGesture = new TapGestureRecognizer();
            // The source is the page, so the command comes from the page's BindingContext rather
            // than from the item bound to this view.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
            // The "." path passes the whole bound item as the command parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            formUrlText.GestureRecognizers.Add(tapGesture);

            var stack = new StackLayout();
            stack.Children.Add(formUrlText);

            var card = new PancakeView
            {
                BackgroundColor = Color.White,
                Margin = new Thickness(20, 10, 20, 10),
                Content = stack
            };

            var view = new ContentView { Content = card };

            // Each created view gets its own name scope, so every item can register "FormUrlText"
            // without clashing.
            var nameScope = new NameScope();
            NameScope.SetNameScope(view, nameScope);
            ((INameScope)nameScope).RegisterName("FormUrlText", formUrlText);

            return view;
        }
    }
}
