/*
 * Builds the score-viewing page entirely in code and binds every visible value and command to the
 * page's binding context, whose members are named through ViewScorePageViewModel. The header lays
 * out home team, score and away team side by side. The periods list, the disputed panel and the
 * action buttons stack below it. The disputed panel and the edit button share one visibility
 * binding, so both appear or hide together. None of these bindings resolve until a binding context
 * is assigned.
 */
using Sporty.Shared.Constants;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.ViewModels.Base;
using Sporty.Shared.Lexicon;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewFootballScorePage : ContentPage, IPage
    {
        private void BuildLayout()
        {
            var homeItem = new ToolbarItem { Text = "Home" };
            // The command is bound by path rather than set directly, so the item stays inactive
            // until the view model supplies it; a path that does not resolve leaves the default
            // instead of throwing.
            homeItem.SetBinding(MenuItem.CommandProperty, nameof(ViewScorePageViewModel.PopToOfficialsHomeCommand));
            ToolbarItems.Add(homeItem);

            var homeLogo = new Image { HeightRequest = 60, WidthRequest = 60 };
            // Dotted paths such as this reach into a nested Fixture object, and they update only
            // if Fixture raises property-change notifications.
            homeLogo.SetBinding(Image.SourceProperty, "Fixture.HomeTeamLogo");
            var homeName = new Label { HorizontalTextAlignment = TextAlignment.Center };
            homeName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
            var homeOrg = new Label { HorizontalTextAlignment = TextAlignment.Center };
            homeOrg.SetBinding(Label.TextProperty, nameof(ViewScorePageViewModel.HomeOrgShortName));
            var homeTeam = new StackLayout { Children = { homeLogo, homeName, homeOrg } };

            var homeScore = new Label { FontSize = 32, FontAttributes = FontAttributes.Bold };
            homeScore.SetBinding(Label.TextProperty, "ScoreSummary.HomeScore");
            var awayScore = new Label { FontSize = 32, FontAttributes = FontAttributes.Bold };
            awayScore.SetBinding(Label.TextProperty, "ScoreSummary.AwayScore");
            var score = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = { homeScore, new Label { Text = "-", FontSize = 32 }, awayScore }
            };

            var awayLogo = new Image { HeightRequest = 60, WidthRequest = 60 };
            awayLogo.SetBinding(Image.SourceProperty, "Fixture.AwayTeamLogo");
            var awayName = new Label { HorizontalTextAlignment = TextAlignment.Center };
            awayName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
            var awayOrg = new Label { HorizontalTextAlignment = TextAlignment.Center };
            awayOrg.SetBinding(Label.TextProperty, nameof(ViewScorePageViewModel.AwayOrgShortName));
            var awayTeam = new StackLayout { Children = { awayLogo, awayName, awayOrg } };

            // The star-auto-star columns give the score exactly its content width and split the
            // rest evenly, so the score stays centred: on a 360-wide row with an 80-wide score,
            // each team column gets 140.
            var header = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            // The two numbers are column then row, so all three parts share row 0.
            header.Children.Add(homeTeam, 0, 0);
            header.Children.Add(score, 1, 0);
            header.Children.Add(awayTeam, 2, 0);

            // The list is kept in PointsList rather than a local variable, so it stays reachable
            // after this method returns.
            PointsList = new CollectionView();
            PointsList.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");

            var submitted = new Label();
            submitted.SetBinding(Label.FormattedTextProperty, nameof(ViewScorePageViewModel.SubmittedFormatted));
            var disputedPanel = new StackLayout { Children = { submitted } };
            disputedPanel.SetBinding(IsVisibleProperty, nameof(ViewScorePageViewModel.IsDisputed));

            var editButton = new Button { Text = "Edit Score" };
            // This uses the same flag as the disputed panel, so editing is offered only when the
            // score is disputed.
            editButton.SetBinding(IsVisibleProperty, nameof(ViewScorePageViewModel.IsDisputed));
            editButton.SetBinding(Button.CommandProperty, nameof(ViewScorePageViewModel.EditScoreCommand));

            var reportButton = new Button { Text = "View Match Report" };
            reportButton.SetBinding(Button.CommandProperty, nameof(ViewScorePageViewModel.ViewMatchReportCommand));

            // Children stack top to bottom in this order inside a 16-unit margin.
            Content = new StackLayout
            {
                Padding = new Thickness(16),
                Children = { header, PointsList, disputedPanel, editButton, reportButton }
            };
        }
    }
}
