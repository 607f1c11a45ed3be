/*
 * Builds, in code, the item template for question rows. Each row is a horizontal stack holding a
 * button styled as a checkbox and a label showing the question text. Tapping the button runs
 * CheckClassCommand with that question, and a data trigger swaps in the checked style while
 * IsChecked matches. Styles are looked up on the page first, then on the application.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex {

    public partial class LodgeProtestPage {

        private DataTemplate CreateQuestionTemplate() {
            // The factory runs once per item, so each row gets its own button, trigger and label.
            return new DataTemplate(() => {
                var questionLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal
                };

                var checkButton = new Button();
                // Inside the template the binding context is the question, so the command is taken
                // from the page ("Page", set in InitializeComponent: a page built in code has no name scope), whose context holds CheckClassCommand.
                checkButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckClassCommand", source: Page));
                // The path "." passes the whole question object to the command.
                checkButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                checkButton.Style = (Style)FindStaticResource("Checkbox");

                var checkedTrigger = new DataTrigger(typeof(Button)) {
                    Binding = new Binding(nameof(LodgeProtestPageModelQuestion.IsChecked)),
                    Value = "true"
                };
                // The setter replaces the whole Style, and when the trigger stops matching, the
                // button reverts to the "Checkbox" style.
                checkedTrigger.Setters.Add(new Setter {
                    Property = VisualElement.StyleProperty,
                    Value = FindStaticResource("CheckboxChecked")
                });
                checkButton.Triggers.Add(checkedTrigger);
                questionLayout.Children.Add(checkButton);

                var questionLabel = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(10d, 0d, 0d, 0d)
                };
                questionLabel.SetBinding(Label.TextProperty, new Binding(nameof(LodgeProtestPageModelQuestion.Text)));
                questionLayout.Children.Add(questionLabel);

                return questionLayout;
            });
        }

        /// <summary>
        /// Returns null when neither the page nor a current application holds the key.
        /// </summary>
        private object FindStaticResource(string key) {
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
