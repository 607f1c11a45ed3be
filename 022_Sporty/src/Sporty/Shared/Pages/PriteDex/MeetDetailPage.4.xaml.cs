/*
 * Sets up a XAML-compiled detail page and builds a reusable item template for it. Each item the
 * template renders gets its own white card holding a label bound to the item's FormName. Tapping
 * the label passes that item to the command on the page's own BindingContext.
 */
using GarmeRen.Elements;
using GarmeRen.PriteDex;
using Sporty.Shared.Services;
using Sporty.Shared.Settings;
using Sporty.Shared.Views.PriteDex;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeetDetailPage : ContentPage
    {

        public MeetDetailPage()
        {
           
            // Loads the compiled XAML, so named elements exist only after this call.
            InitializeComponent();
        }

        // Card for a single form: its name, underlined and tappable, runs the page's FormUrlTitleCommand
        private DataTemplate CreateFormUrlTemplate()
        {
            // The lambda runs once per rendered item, so each item gets a fresh label, recognizer
            // and card.
            return new DataTemplate(() =>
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

                var tap = new TapGestureRecognizer();
                // Here "this" is the page, so the path resolves against the page's view model, not
                // the item.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
                // The "." path hands the whole item object to the command as its parameter.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                formUrlText.GestureRecognizers.Add(tap);

                var stack = new StackLayout();
                stack.Children.Add(formUrlText);

                var card = new PancakeView
                {
                    BackgroundColor = Color.White,
                    Margin = new Thickness(20, 10, 20, 10),
                    Content = stack
                };

                return new ContentView { Content = card };
            });
        }

    }


}
