/*
 * Builds the row template for a list of checkable classes, each row a checkbox-styled button plus
 * a label bound to the item's Text. Styles are looked up in page resources first, then in
 * application resources.
 */
#pragma warning disable 108 // new keyword hiding


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex {
	public partial class LodgeProtestPage {

		private DataTemplate CreateClassCheckboxTemplate () {
			return new DataTemplate (delegate {
				StackLayout row = new StackLayout {Orientation = StackOrientation.Horizontal};

				Button checkbox = new Button ();
				// Using Page as the source resolves the command from the page's context rather
				// than the row item's; "." then passes the item itself.
				checkbox.SetBinding (Button.CommandProperty, new Binding ("BindingContext.CheckClassCommand", source: Page));
				checkbox.SetBinding (Button.CommandParameterProperty, new Binding ("."));
				checkbox.Style = FindStyle ("Checkbox");

				DataTrigger checkedTrigger = new DataTrigger (typeof (Button)) {
					Binding = new Binding ("IsChecked"),
					Value = "true"
				};
				// While the item's IsChecked matches the trigger value, this style replaces the
				// base Checkbox style.
				checkedTrigger.Setters.Add (new Setter {Property = VisualElement.StyleProperty, Value = FindStyle ("CheckboxChecked")});
				checkbox.Triggers.Add (checkedTrigger);
				row.Children.Add (checkbox);

				Label text = new Label {
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness (10, 0, 0, 0)
				};
				text.SetBinding (Label.TextProperty, "Text");
				row.Children.Add (text);

				return row;
			});
		}

		private Style FindStyle (string key) {
			if (Resources != null && Resources.TryGetValue (key, out object value))
				return (Style)value;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue (key, out value))
				return (Style)value;
			return null;
		}
	}
}
