/*
 * Loads a Xamarin.Forms page's XAML, fetches its named elements and builds two item templates in
 * code. One template shows a bold caption before the bound item. The other puts a tappable,
 * underlined form name on a card.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;


namespace Sporty.Shared.Pages.PriteDex {
public partial class MeetDetailPage : global::Xamarin.Forms.ContentPage {
	private void __InitComponentRuntime() {
		global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof (global::Sporty.Shared.Pages.PriteDex.MeetDetailPage));
		// Named lookup works only after LoadFromXaml has built the element tree.
		@this = this.FindByName<global::Xamarin.Forms.ContentPage>("this");
		SuccessCircleObject = this.FindByName<global::Xamarin.Forms.PancakeView.PancakeView>("SuccessCircleObject");
	}

	private DataTemplate CreateClassTemplate() {
		return new DataTemplate(() => {
			var classCaption = new Span {
				FontAttributes = FontAttributes.Bold,
				Text = "Class: "
			};
			var className = new Span {
				FontAttributes = FontAttributes.Bold
			};
			// "." binds to the whole item, so each item's own text follows the caption.
			className.SetBinding(Span.TextProperty, ".");

			var formattedText = new FormattedString();
			formattedText.Spans.Add(classCaption);
			formattedText.Spans.Add(className);

			return new Label {
				FormattedText = formattedText
			};
		});
	}

	private DataTemplate CreateFormTemplate() {
		return new DataTemplate(() => {
			var formUrlText = new Label {
				StyleId = "FormUrlText",
				VerticalOptions = LayoutOptions.CenterAndExpand,
				TextDecorations = TextDecorations.Underline,
				HorizontalOptions = LayoutOptions.Start,
				HorizontalTextAlignment = TextAlignment.Start,
				FontSize = 12
			};
			Grid.SetColumn(formUrlText, 0);
			formUrlText.SetBinding(Label.TextProperty, "FormName");

			var tapGesture = new TapGestureRecognizer();
			// Binding to the page rather than the item lets a tap reach FormUrlTitleCommand on the
			// page's BindingContext, with the tapped item as parameter.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
			formUrlText.GestureRecognizers.Add(tapGesture);

			var grid = new Grid();
			// The two columns split the width equally, and the label takes the left one.
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			grid.Children.Add(formUrlText);

			var card = new PancakeView {
				Margin = new Thickness(20, 10, 20, 0),
				Content = grid
			};

			return new ContentView {
				Content = card
			};
		});
	}
}
}
