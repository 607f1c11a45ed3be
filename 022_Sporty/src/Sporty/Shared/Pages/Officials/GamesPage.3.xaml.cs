/*
 * Builds the view tree for one fixture card in code. At the top is a grade label. Below it is a
 * white circle holding the home and away logos, then a stack with the start day, each team's name
 * and score, each organisation and a "V" separator. Each text, image and tap parameter is bound by
 * property name to a Fixture, which is expected as the card's binding context. Colours come from
 * FindResource, and the command and margin bindings reach named elements through FindByName. Both
 * helpers search the entries of parentValues.
 */
using FFImageLoading.Forms;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;
using System.Linq;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
	public partial class GamesPage : ContentPage, IPage
	{
		private sealed partial class FixtureCardTemplate
		{
			/// <summary>
			/// Creates a new tree on every call, so no view is shared between cards.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var root = new StackLayout();

				// FindResource returns null for an unknown key, and the Color cast then throws, so
				// each colour key used here must exist somewhere in the search.
				var gradeLabel = new Label
				{
					Margin = new Thickness(0, 5, 0, 10),
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("LightText"),
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
				};
				gradeLabel.SetBinding(Label.TextProperty, nameof(Fixture.SeasonSportGrade));
				root.Children.Add(gradeLabel);

				var grid = new Grid();
				// Two star rows share the height equally: 400 units gives 200 to the logo circle
				// and 200 to the details.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

				var circleGrid = new Grid();
				Grid.SetRow(circleGrid, 0);

				// A corner radius of 80, half of the 160 side, turns the square into a circle.
				var circle = new Xamarin.Forms.PancakeView.PancakeView
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					CornerRadius = new CornerRadius(80),
					BackgroundColor = Color.White,
					WidthRequest = 160,
					HeightRequest = 160
				};
				circleGrid.Children.Add(circle);

				var logos = new StackLayout { VerticalOptions = LayoutOptions.CenterAndExpand };

				var homeLogo = new CachedImage
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					HeightRequest = 60,
					WidthRequest = 60
				};
				homeLogo.SetBinding(CachedImage.SourceProperty, nameof(Fixture.HomeTeamLogo));
				homeLogo.Aspect = Aspect.AspectFit;
				var homeTap = new TapGestureRecognizer();
				// The card's own context is a Fixture, so the command is read from the carousel's
				// BindingContext instead.
				homeTap.SetBinding(TapGestureRecognizer.CommandProperty,
					new Binding("BindingContext.TeamCircleSelectedCommand", source: FindByName("FixtureCarousel")));
				// Home and away taps call the same command and differ only in the team id they
				// pass.
				homeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, nameof(Fixture.HomeTeamId));
				homeLogo.GestureRecognizers.Add(homeTap);
				logos.Children.Add(homeLogo);

				var awayLogo = new CachedImage
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					HeightRequest = 60,
					WidthRequest = 60
				};
				awayLogo.SetBinding(CachedImage.SourceProperty, nameof(Fixture.AwayTeamLogo));
				awayLogo.Aspect = Aspect.AspectFit;
				var awayTap = new TapGestureRecognizer();
				awayTap.SetBinding(TapGestureRecognizer.CommandProperty,
					new Binding("BindingContext.TeamCircleSelectedCommand", source: FindByName("FixtureCarousel")));
				awayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, nameof(Fixture.AwayTeamId));
				awayLogo.GestureRecognizers.Add(awayTap);
				logos.Children.Add(awayLogo);

				circleGrid.Children.Add(logos);
				grid.Children.Add(circleGrid);

				var details = new StackLayout();
				Grid.SetRow(details, 1);
				details.Spacing = 4;
				// The margin comes from the page's binding context rather than the Fixture, so
				// every card uses the same value.
				details.SetBinding(View.MarginProperty, new Binding("BindingContext.DateMargin", source: FindByName("Page")));
				details.HorizontalOptions = LayoutOptions.CenterAndExpand;
				details.VerticalOptions = LayoutOptions.StartAndExpand;

				var startDayLabel = new Label
				{
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("LightText")
				};
				startDayLabel.SetBinding(Label.TextProperty, nameof(Fixture.GameStartDay));
				// Uses 15 on iOS and 20 on Android; any other platform gets default(double), which
				// is 0.
				startDayLabel.FontSize = Device.RuntimePlatform == Device.iOS ? 15d
					: Device.RuntimePlatform == Device.Android ? 20d
					: default(double);
				details.Children.Add(startDayLabel);

				var homeNameLabel = new Label
				{
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("WhiteText"),
					FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
				};
				// This binds FormattedText, so the bound property must supply a FormattedString
				// rather than plain text.
				homeNameLabel.SetBinding(Label.FormattedTextProperty, nameof(Fixture.HomeTeamNameAndScore));
				details.Children.Add(homeNameLabel);

				var homeOrgLabel = new Label
				{
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("LightText"),
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
				};
				homeOrgLabel.SetBinding(Label.TextProperty, nameof(Fixture.HomeTeamOrgName));
				details.Children.Add(homeOrgLabel);

				var versusLabel = new Label
				{
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("LightText"),
					FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
					Text = "V"
				};
				details.Children.Add(versusLabel);

				var awayNameLabel = new Label
				{
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("WhiteText"),
					FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
				};
				awayNameLabel.SetBinding(Label.FormattedTextProperty, nameof(Fixture.AwayTeamNameAndScore));
				details.Children.Add(awayNameLabel);

				var awayOrgLabel = new Label
				{
					HorizontalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindResource("LightText"),
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
				};
				awayOrgLabel.SetBinding(Label.TextProperty, nameof(Fixture.AwayTeamOrgName));
				details.Children.Add(awayOrgLabel);

				grid.Children.Add(details);
				root.Children.Add(grid);
				return root;
			}

			/// <summary>
			/// Walks parentValues in order, skipping entries that are not Elements, and returns the
			/// first non-null match or null when none has the name.
			/// </summary>
			private object FindByName(string name)
			{
				foreach (var element in parentValues.OfType<Element>())
				{
					var found = element.FindByName<object>(name);
					if (found != null)
						return found;
				}
				return null;
			}

			/// <summary>
			/// Resources on the parent visual elements win over application resources, and the
			/// first element that holds the key decides. The result is null when neither source has
			/// the key.
			/// </summary>
			private object FindResource(string key)
			{
				foreach (var element in parentValues.OfType<VisualElement>())
				{
					if (element.Resources != null && element.Resources.TryGetValue(key, out var value))
						return value;
				}
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
					return appValue;
				return null;
			}
		}
	}
}
