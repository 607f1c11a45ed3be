/*
 * Builds the meet detail screen in code: page-local button styles, a bound header, a scrolling
 * card with meet, class and remarks lists, a Done footer, and loading and success overlays.
 */
using System;
using Mapster;
using GarmeRen.Dialogs;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.Services.Dialogs;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Speedway;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MeetDetailPage : ContentPage
	{
		public MeetDetailPage()
		{
			InitializeComponent();
        }

		private object FindResource(string key)
		{
			// Looks in page resources first, then falls back to application resources.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

		/// <summary>
		/// Page Resources must be assigned before the Done button looks up "DoneButton".
		/// </summary>
		private void InitializeComponent()
		{
			var doneButton = new Style(typeof(Button));
			doneButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.White });
			doneButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("SpeedwayPrimaryButtonColour") });
			doneButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 25 });
			doneButton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 60d });
			doneButton.Setters.Add(new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });

			var paymentPendingButton = new Style(typeof(Button));
			paymentPendingButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Gray });
			paymentPendingButton.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 6d });
			paymentPendingButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.AliceBlue });
			paymentPendingButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 0 });
			paymentPendingButton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 25d });
			paymentPendingButton.Setters.Add(new Setter { Property = Button.TextProperty, Value = "Payment Pending" });
			paymentPendingButton.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
			paymentPendingButton.Setters.Add(new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });

			var passProtestButton = new Style(typeof(Button));
			passProtestButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = FindResource("SpeedwayPrimaryButtonColour") });
			passProtestButton.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 12d });
			passProtestButton.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = new Thickness(10) });
			passProtestButton.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 3d });
			passProtestButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
			passProtestButton.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = FindResource("SpeedwayPrimaryButtonColour") });
			passProtestButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 0 });
			passProtestButton.Setters.Add(new Setter { Property = Button.TextProperty, Value = "Protest Successful" });
			passProtestButton.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
			passProtestButton.Setters.Add(new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });

			Resources = new ResourceDictionary
			{
				{ "DoneButton", doneButton },
				{ "PaymentPendingButton", paymentPendingButton },
				{ "PassProtestButton", passProtestButton }
			};

			NavigationPage.SetHasNavigationBar(this, false);

			var grid = new Grid { RowSpacing = 0 };
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var backgroundImage = new Image { HeightRequest = 233, Aspect = Aspect.AspectFill };
			Grid.SetRow(backgroundImage, 0);
			Grid.SetRowSpan(backgroundImage, 3);
			backgroundImage.SetBinding(Image.SourceProperty, new Binding("Licence", converter: (IValueConverter)FindResource("SpeedwayBackgroundImageConverter")));
			grid.Children.Add(backgroundImage);

			var header = new StackLayout();
			Grid.SetRow(header, 0);
			var navBar = new CustomNavBar();
			navBar.SetBinding(CustomNavBar.BackCommandProperty, "BackCommand");
			navBar.SetValue(CustomNavBar.TitleProperty, "Meet History");
			navBar.SetValue(CustomNavBar.HasRightItemProperty, false);
			header.Children.Add(navBar);
			header.Children.Add(new HeaderLicenceDetail());
			grid.Children.Add(header);

			var borderColour = (Color)FindResource("SpeedwayBorderColour");
			var smallSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
			var largeSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));

			var meetNumberValue = new Span { FontSize = largeSize, FontAttributes = FontAttributes.Bold };
			meetNumberValue.SetBinding(Span.TextProperty, "BasicMeet.MeetNumber");
			var meetNumberText = new FormattedString();
			meetNumberText.Spans.Add(new Span { TextColor = borderColour, FontSize = smallSize, Text = "Meet # \n" });
			meetNumberText.Spans.Add(meetNumberValue);
			var meetNumberLabel = new Label { HorizontalOptions = LayoutOptions.StartAndExpand, FormattedText = meetNumberText };

			var dateValue = new Span { FontSize = largeSize, FontAttributes = FontAttributes.Bold };
			dateValue.SetBinding(Span.TextProperty, new Binding("BasicMeet.RaceDate", stringFormat: "{0:d}"));
			var dateText = new FormattedString();
			dateText.Spans.Add(new Span { TextColor = borderColour, FontSize = smallSize, Text = "Date: \n" });
			dateText.Spans.Add(dateValue);
			var dateLabel = new Label { HorizontalOptions = LayoutOptions.EndAndExpand, FormattedText = dateText };

			var numberAndDate = new StackLayout { Orientation = StackOrientation.Horizontal };
			numberAndDate.Children.Add(meetNumberLabel);
			numberAndDate.Children.Add(dateLabel);

			var trackValue = new Span { FontSize = largeSize, FontAttributes = FontAttributes.Bold };
			trackValue.SetBinding(Span.TextProperty, "BasicMeet.TrackName");
			var trackText = new FormattedString();
			trackText.Spans.Add(new Span { TextColor = borderColour, FontSize = smallSize, Text = "Track: \n" });
			trackText.Spans.Add(trackValue);
			var trackLabel = new Label { FormattedText = trackText };

			var signInTap = new TapGestureRecognizer();
			signInTap.SetBinding(TapGestureRecognizer.CommandProperty, "GoToFormUrlCommand");
			var signInLabel = new Label
			{
				FontSize = smallSize,
				TextColor = Color.Blue,
				FontAttributes = FontAttributes.Bold,
				TextDecorations = TextDecorations.Underline,
				Text = "LORRIBEX Meet Sign In"
			};
			signInLabel.GestureRecognizers.Add(signInTap);

			var meetInfo = new StackLayout { Padding = new Thickness(20, 20, 20, 10) };
			meetInfo.Children.Add(numberAndDate);
			meetInfo.Children.Add(trackLabel);
			meetInfo.Children.Add(signInLabel);

			var classesList = new StackLayout();
			classesList.SetBinding(BindableLayout.ItemsSourceProperty, "BasicMeet.Classes");
			BindableLayout.SetItemTemplate(classesList, new DataTemplate(new ClassTemplate { root = this }.LoadDataTemplate));

			var classes = new StackLayout
			{
				Padding = new Thickness(20),
				BackgroundColor = (Color)FindResource("SpeedwayBackgroundColour")
			};
			classes.Children.Add(new Label { Padding = new Thickness(0, 0, 0, 10), Text = "Classes raced at this meet:" });
			classes.Children.Add(classesList);

			var protestsList = new StackLayout();
			protestsList.SetBinding(BindableLayout.ItemsSourceProperty, "FullMeet.Protests");
			BindableLayout.SetItemTemplate(protestsList, new DataTemplate(new ProtestTemplate { root = this }.LoadDataTemplate));

			var infringementsList = new StackLayout();
			infringementsList.SetBinding(BindableLayout.ItemsSourceProperty, "FullMeet.Infringements");
			BindableLayout.SetItemTemplate(infringementsList, new DataTemplate(new InfringementTemplate { root = this }.LoadDataTemplate));

			var injuriesList = new StackLayout();
			injuriesList.SetBinding(BindableLayout.ItemsSourceProperty, "FullMeet.Injuries");
			BindableLayout.SetItemTemplate(injuriesList, new DataTemplate(new InjuryTemplate { root = this }.LoadDataTemplate));

			var randomChecksList = new StackLayout();
			randomChecksList.SetBinding(BindableLayout.ItemsSourceProperty, "FullMeet.RandomChecks");
			BindableLayout.SetItemTemplate(randomChecksList, new DataTemplate(new RandomCheckTemplate { root = this }.LoadDataTemplate));

			var details = new StackLayout { Spacing = 0 };
			details.Children.Add(meetInfo);
			details.Children.Add(new BoxView { Style = (Style)FindResource("SpeedwayDivider") });
			details.Children.Add(classes);
			details.Children.Add(new BoxView { Style = (Style)FindResource("SpeedwayDivider") });
			details.Children.Add(new Label
			{
				Text = "Remarks",
				FontSize = 20,
				FontAttributes = FontAttributes.Bold,
				Margin = new Thickness(20, 10, 0, 0)
			});
			details.Children.Add(protestsList);
			details.Children.Add(infringementsList);
			details.Children.Add(injuriesList);
			details.Children.Add(randomChecksList);

			var card = new PancakeView
			{
				CornerRadius = new CornerRadius(20, 20, 0, 0),
				BackgroundColor = Color.White,
				Content = details
			};

			var scroll = new ScrollView { Content = card };
			Grid.SetRow(scroll, 1);
			grid.Children.Add(scroll);

			var done = new Button
			{
				Style = (Style)FindResource("DoneButton"),
				Margin = new Thickness(10),
				Text = "Done"
			};
			done.SetBinding(Button.CommandProperty, "DoneCommand");

			var footer = new StackLayout { BackgroundColor = (Color)FindResource("SpeedwayBackgroundColour") };
			Grid.SetRow(footer, 2);
			footer.Children.Add(done);
			grid.Children.Add(footer);

			var loading = new LoadingView();
			Grid.SetRow(loading, 0);
			Grid.SetRowSpan(loading, 3);
			loading.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
			grid.Children.Add(loading);

			var successBackground = new LoadingView();
			Grid.SetRow(successBackground, 0);
			Grid.SetRowSpan(successBackground, 3);
			successBackground.SetBinding(VisualElement.IsVisibleProperty, "ShowSuccessPopup");
			grid.Children.Add(successBackground);

			var primaryColour = (Color)FindResource("SpeedwayPrimaryButtonColour");

			var successContent = new StackLayout
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			successContent.Children.Add(new Label
			{
				FontSize = 40,
				FontAttributes = FontAttributes.Bold,
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = primaryColour,
				Text = "\uF00C",
				FontFamily = (string)FindResource("FontAwesomeSolid")
			});
			var successMessage = new Label
			{
				FontSize = 20,
				FontAttributes = FontAttributes.Bold,
				TextColor = primaryColour,
				HorizontalTextAlignment = TextAlignment.Center
			};
			successMessage.SetBinding(Label.TextProperty, "SuccessMessage");
			successContent.Children.Add(successMessage);

			SuccessCircleObject = new PancakeView
			{
				Opacity = 0,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				WidthRequest = 250,
				HeightRequest = 250,
				CornerRadius = new CornerRadius(125),
				BackgroundColor = Color.White,
				Border = new Border { Color = primaryColour, Thickness = 3 },
				Content = successContent
			};

			var successPopup = new Grid();
			Grid.SetRow(successPopup, 0);
			Grid.SetRowSpan(successPopup, 3);
			successPopup.SetBinding(VisualElement.IsVisibleProperty, "ShowSuccessPopup");
			successPopup.Children.Add(SuccessCircleObject);
			grid.Children.Add(successPopup);

			Content = grid;
		}
	}
}
