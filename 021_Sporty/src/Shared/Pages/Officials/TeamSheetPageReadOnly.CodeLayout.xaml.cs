/*
 * Builds the read-only team sheet page entirely in code as a scrollable vertical stack of labels,
 * lists and a button, with a loading spinner over it. Every binding is a path with no explicit
 * source, so it resolves against the page's BindingContext, expected to be a
 * TeamSheetPageViewModel, and updates once that context is assigned. Which sections show is
 * decided by view-model flags, not by logic here.
 */
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Maui.ViewModels.Tormetro;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TeamSheetPageReadOnly : ContentPage
{
    public TeamSheetPageReadOnly()
    {
        // The layout is built once, here; later changes reach the UI only through the bindings.
        BuildLayout();
    }

    private void BuildLayout()
    {
        var backButtonBehavior = new BackButtonBehavior();
        // Hooks the Shell back button to PopToOfficialsHomeCommand, so back runs that command
        // instead of the default pop.
        backButtonBehavior.SetBinding(BackButtonBehavior.CommandProperty, nameof(TeamSheetPageViewModel.PopToOfficialsHomeCommand));
        Shell.SetBackButtonBehavior(this, backButtonBehavior);

        var teamNameLabel = new Label { FontAttributes = FontAttributes.Bold };
        teamNameLabel.SetBinding(Label.TextProperty, nameof(TeamSheetPageViewModel.TeamName));

        var orgShortNameLabel = new Label();
        orgShortNameLabel.SetBinding(Label.TextProperty, nameof(TeamSheetPageViewModel.OrgShortName));

        var gameStartLabel = new Label();
        // A dotted path through Fixture, so the label stays empty while Fixture is null.
        gameStartLabel.SetBinding(Label.TextProperty, $"{nameof(TeamSheetPageViewModel.Fixture)}.GameStartDayTime");

        var locationLabel = new Label();
        locationLabel.SetBinding(Label.TextProperty, $"{nameof(TeamSheetPageViewModel.Fixture)}.Location");

        var clubKitsContent = new ContentView();
        // The inner view's BindingContext is switched to ClubKitsVm, while the outer wrapper keeps
        // the page's context so its IsFootballOrFutsal visibility binding still resolves.
        clubKitsContent.SetBinding(BindableObject.BindingContextProperty, nameof(TeamSheetPageViewModel.ClubKitsVm));

        var clubKitsSection = new ContentView { Content = clubKitsContent };
        clubKitsSection.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetPageViewModel.IsFootballOrFutsal));

        var playersList = new CollectionView();
        playersList.SetBinding(ItemsView.ItemsSourceProperty, nameof(TeamSheetPageViewModel.Players));

        var officialsHeader = new Label { Text = "Team Officials", FontAttributes = FontAttributes.Bold };
        // The converter hides the header whenever TeamOfficials is null or has no items, so it
        // never shows above an empty list.
        officialsHeader.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetPageViewModel.TeamOfficials), converter: new IsListNotNullOrEmptyConverter());

        var officialsList = new CollectionView();
        officialsList.SetBinding(ItemsView.ItemsSourceProperty, nameof(TeamSheetPageViewModel.TeamOfficials));

        var messageLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
        // The message and the sub-message share the HasNoPlayers flag and so always appear or hide
        // together.
        messageLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetPageViewModel.HasNoPlayers));
        messageLabel.SetBinding(Label.TextProperty, nameof(TeamSheetPageViewModel.Message));

        var subMessageLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
        subMessageLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetPageViewModel.HasNoPlayers));
        subMessageLabel.SetBinding(Label.TextProperty, nameof(TeamSheetPageViewModel.SubMessage));

        var viewTeamSheetButton = new Button { Text = "View Team Sheet" };
        viewTeamSheetButton.SetBinding(Button.CommandProperty, nameof(TeamSheetPageViewModel.ViewTeamSheetCommand));
        viewTeamSheetButton.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetPageViewModel.CanViewTeamSheet));

        var connectionErrorLabel = new Label { Text = "Connection error", HorizontalTextAlignment = TextAlignment.Center };
        connectionErrorLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetPageViewModel.HasConnectionError));

        var loadingIndicator = new ActivityIndicator
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(TeamSheetPageViewModel.IsLoading));

        var stack = new VerticalStackLayout
        {
            Padding = 10,
            Spacing = 6,
            Children =
            {
                teamNameLabel,
                orgShortNameLabel,
                gameStartLabel,
                locationLabel,
                clubKitsSection,
                playersList,
                officialsHeader,
                officialsList,
                messageLabel,
                subMessageLabel,
                viewTeamSheetButton,
                connectionErrorLabel
            }
        };

        // Both children sit in the grid's single cell, and the indicator, added last, is drawn on
        // top of the scrolling content.
        Content = new Grid
        {
            Children =
            {
                new ScrollView { Content = stack },
                loadingIndicator
            }
        };
    }
}
