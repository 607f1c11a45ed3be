/*
 * Builds a list cell in code for licence types. A bold, centred label shows the row's item, and
 * data triggers recolour it to match the licence type held by the page's binding context. The page
 * is found through the name scopes of the template's parent objects.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Sporty.Shared.Pages.Speedway {
    public partial class DriversLicencePage : ContentPage {
        
        private sealed partial class LicenceTypeCellTemplate {
            
            internal object LoadDataTemplate() {
                var label = new Label {
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 14
                };
                // The path "." binds the text to the item object itself rather than to one of its
                // properties.
                label.SetBinding(Label.TextProperty, ".");

                var trainingTrigger = CreateLicenceTypeTrigger("Training", Color.Gray);
                // Only the Training trigger also shrinks the font from 14 to 10, and this reverts
                // once the condition stops matching.
                trainingTrigger.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 10.0 });
                label.Triggers.Add(trainingTrigger);
                label.Triggers.Add(CreateLicenceTypeTrigger("Adult", Color.Purple));
                label.Triggers.Add(CreateLicenceTypeTrigger("Youth", Color.Aqua));
                label.Triggers.Add(CreateLicenceTypeTrigger("YouthMentor", Color.Orange));
                label.Triggers.Add(CreateLicenceTypeTrigger("AdultMentor", Color.Orange));

                var viewCell = new ViewCell();
                viewCell.View = label;
                return viewCell;
            }

            private DataTrigger CreateLicenceTypeTrigger(string licenceType, Color textColor) {
                // Each trigger watches the page's licence type, not the row item, so every row
                // takes the same colour.
                var trigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("BindingContext.Licence.LicenceType", source: FindPageReference()),
                    Value = licenceType
                };
                trigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = textColor });
                return trigger;
            }

            private object FindPageReference() {
                // The first parent whose name scope holds an element named "this" wins; null is
                // returned when none does.
                foreach (var parent in parentValues) {
                    if (parent is BindableObject bindable) {
                        var element = NameScope.GetNameScope(bindable)?.FindByName("this");
                        if (element != null)
                            return element;
                    }
                }
                return null;
            }
        }
    }
}
