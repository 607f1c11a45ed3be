/*
 * Builds the row view for one class item in code: a checkbox-styled button beside a text label.
 * The button's command resolves through root.Page, while its parameter, checked style and the
 * label text bind to the row's own item. Styles come from the page's resources first, then the
 * application's.
 */
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models.Request;
using Sporty.Shared.Pages.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInRaceMeetPage : ContentPage
    {
        private sealed class ClassItemTemplate
        {
            internal SignInRaceMeetPage root;

            internal object LoadDataTemplate()
            {
                var layout = new StackLayout { Orientation = StackOrientation.Horizontal };

                var checkButton = new Button();
                // Setting the source makes the path resolve on root.Page's BindingContext rather
                // than on the row item.
                checkButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckClassCommand", source: root.Page));
                // The path "." passes the whole row item to the command.
                checkButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                checkButton.Style = FindStyle("Checkbox");

                // While IsSelected matches "True", the setter swaps in the checked style;
                // otherwise the plain Checkbox style applies.
                var selectedTrigger = new DataTrigger(typeof(Button))
                {
                    Binding = new Binding("IsSelected"),
                    Value = "True"
                };
                selectedTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.StyleProperty,
                    Value = FindStyle("CheckboxChecked")
                });
                checkButton.Triggers.Add(selectedTrigger);
                layout.Children.Add(checkButton);

                var textLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(10, 0, 0, 0)
                };
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                layout.Children.Add(textLabel);

                return layout;
            }

            private Style FindStyle(string key)
            {
                if (root.Resources != null && root.Resources.TryGetValue(key, out var value))
                    return (Style)value;
                // Fallback when the page has no resources or lacks the key.
                return (Style)Application.Current.Resources[key];
            }
        }
    }
}
