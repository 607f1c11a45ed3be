/*
 * Code-behind for a page that builds, in code, a list-item template pairing a checkbox-styled
 * button with a text label. The template gets its styles by key through FindResource, which looks
 * in the page's resources and then the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LodgeProtestPage : ContentPage
	{ 
		public LodgeProtestPage ()
		{
			// Loads the compiled XAML, which fills the page-level Resources that FindResource
			// searches first.
			InitializeComponent ();
		}

		// Item layout for the selectable classes: a checkbox-styled button followed by the class text.
		private DataTemplate CreateClassItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var checkButton = new Button
				{
					Style = (Style)FindResource("Checkbox")
				};
				// The command comes from the page's BindingContext rather than the item's, so one
				// command serves every row.
				checkButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckClassCommand", source: Page));
				// The "." path passes the whole item as the command parameter, so the command
				// knows which row was tapped.
				checkButton.SetBinding(Button.CommandParameterProperty, new Binding("."));

				// When the item's IsChecked matches the trigger value, the setter swaps in the
				// checked style. Otherwise the base Checkbox style stays.
				var checkedTrigger = new DataTrigger(typeof(Button))
				{
					Binding = new Binding("IsChecked"),
					Value = "true"
				};
				checkedTrigger.Setters.Add(new Setter
				{
					Property = VisualElement.StyleProperty,
					Value = FindResource("CheckboxChecked")
				});
				checkButton.Triggers.Add(checkedTrigger);

				var textLabel = new Label
				{
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness(10, 0, 0, 0)
				};
				textLabel.SetBinding(Label.TextProperty, new Binding("Text"));

				return new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Children = { checkButton, textLabel }
				};
			});
		}

		private object FindResource(string key)
		{
			// Page resources take precedence, so a page can override an application-wide style
			// with the same key.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;

			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;

			// Returns null when neither dictionary has the key, so a missing style reaches the
			// caller's cast or setter as null.
			return null;
		}
	} 
}
