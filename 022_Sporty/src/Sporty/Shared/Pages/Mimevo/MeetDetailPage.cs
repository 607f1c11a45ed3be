/*
 * Builds the item template for a list of penalties, where each item is a card with a tappable,
 * underlined rule number and, in a second column, a pass-protest button. Item values bind to the
 * penalty itself. Commands and the protest flag bind through the page to the page's
 * BindingContext. Styles are looked up in page resources before application resources.
 */
using Sporty.Api.Officials.Enums;
using Sporty.Shared.Views.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using static Commons;

namespace Sporty.Shared.Pages.Mimevo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MeetDetailPage : ContentPage
	{
		private DataTemplate CreatePenaltyItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var formUrlText = new Label
				{
					StyleId = "FormUrlText",
					VerticalOptions = LayoutOptions.CenterAndExpand,
					TextDecorations = TextDecorations.Underline,
					HorizontalOptions = LayoutOptions.Start,
					HorizontalTextAlignment = TextAlignment.Start,
					FontSize = 12
				};
				Grid.SetColumn(formUrlText, 0);
				formUrlText.SetBinding(Label.TextProperty, "RuleNumber");

				var formUrlTap = new TapGestureRecognizer();
				// The template's own BindingContext is the penalty item, so the page is used as
				// the source to reach the page's view model; "." then passes the item as the
				// command parameter.
				formUrlTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
				formUrlTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
				formUrlText.GestureRecognizers.Add(formUrlTap);

				var passProtestButton = new Button
				{
					Style = GetStyle("PassProtestButton")
				};
				passProtestButton.SetBinding(VisualElement.IsVisibleProperty, "CanRemovePenalties");
				passProtestButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PassProtestCommand", source: this));
				passProtestButton.SetBinding(Button.CommandParameterProperty, ".");

				var protestStack = new StackLayout
				{
					Orientation = StackOrientation.Vertical
				};
				Grid.SetColumn(protestStack, 1);
				// The button appears only when the page's CanProtest and the item's
				// CanRemovePenalties are both true.
				protestStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanProtest", source: this));
				protestStack.Children.Add(passProtestButton);

				var grid = new Grid();
				// Two columns of default width split the row equally.
				grid.ColumnDefinitions.Add(new ColumnDefinition());
				grid.ColumnDefinitions.Add(new ColumnDefinition());
				grid.Children.Add(formUrlText);
				grid.Children.Add(protestStack);

				var card = new PancakeView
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

		private Style GetStyle(string key)
		{
			// A page-level key overrides an application-level key of the same name.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return (Style)value;
			return (Style)Application.Current.Resources[key];
		}
	}
}
