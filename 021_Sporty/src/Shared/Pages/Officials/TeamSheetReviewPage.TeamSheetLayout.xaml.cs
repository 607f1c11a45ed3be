/*
 * Builds the team sheet review screen in code as a single layout tree, binding each control by
 * name to properties and commands of the page model instead of holding state itself. Every binding
 * resolves against the inherited BindingContext, so nothing shows or responds until a model with
 * these property names is assigned. The result is a Grid holding a vertical stack with the header,
 * tab buttons, member list and footer buttons, and a loading indicator layered over that stack.
 */
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials
{
    public partial class TeamSheetReviewPage : ContentPage
    {
        /// <summary>
        /// Each call creates new controls with their own bindings, so calling it twice yields two
        /// separate trees.
        /// </summary>
        private View CreateTeamSheetLayout()
        {
            var backButton = new Button();
            backButton.SetBinding(Button.CommandProperty, nameof(TeamSheetReviewPageModel.PopToOfficialsHomeCommand));

            var positionPicker = new Picker();
            // TwoWay on SelectedItem writes the user's pick back into SelectedPosition, so the
            // model learns of a position change through that property.
            positionPicker.SetBinding(Picker.SelectedItemProperty, new Binding(nameof(TeamSheetReviewPageModel.SelectedPosition), BindingMode.TwoWay));
            positionPicker.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(TeamSheetReviewPageModel.AvailablePositions), BindingMode.TwoWay));

            var teamNameLabel = new Label();
            teamNameLabel.SetBinding(Label.TextProperty, new Binding(nameof(TeamSheetReviewPageModel.TeamName), BindingMode.TwoWay));

            var orgShortNameLabel = new Label();
            orgShortNameLabel.SetBinding(Label.TextProperty, new Binding(nameof(TeamSheetReviewPageModel.OrgShortName), BindingMode.TwoWay));

            var gameStartLabel = new Label();
            // Dotted paths such as this one are plain strings, unlike the nameof bindings, so
            // renaming Fixture or its members in the model is not caught at compile time and only
            // shows up as an empty label.
            gameStartLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");

            var locationLabel = new Label();
            locationLabel.SetBinding(Label.TextProperty, new Binding("Fixture.Location", BindingMode.TwoWay));

            var activeTabLabel = new Label();
            activeTabLabel.SetBinding(Label.TextProperty, new Binding("Config.ActiveTabText", BindingMode.TwoWay));

            var lineupButton = new Button();
            lineupButton.SetBinding(Button.CommandProperty, nameof(TeamSheetReviewPageModel.LineupCommand));

            var numberButton = new Button();
            numberButton.SetBinding(Button.CommandProperty, nameof(TeamSheetReviewPageModel.NumberCommand));

            var reviewButton = new Button();
            reviewButton.SetBinding(Button.CommandProperty, nameof(TeamSheetReviewPageModel.ReviewCommand));

            var teamButton = new Button();
            teamButton.SetBinding(Button.CommandProperty, nameof(TeamSheetReviewPageModel.TeamCommand));

            var orderTap = new TapGestureRecognizer();
            // A tap anywhere in the sorting header runs OrderSelectedCommand. While
            // Config.HasSortingHeader is false, the header is hidden and cannot be tapped.
            orderTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(TeamSheetReviewPageModel.OrderSelectedCommand));

            var sortingHeader = new HorizontalStackLayout();
            sortingHeader.GestureRecognizers.Add(orderTap);
            sortingHeader.SetBinding(VisualElement.IsVisibleProperty, new Binding("Config.HasSortingHeader", BindingMode.TwoWay));

            var membersView = new CollectionView();
            membersView.SetBinding(ItemsView.ItemsSourceProperty, new Binding(nameof(TeamSheetReviewPageModel.Members), BindingMode.TwoWay));

            var noPlayersView = new Label();
            // Visibility follows HasNoPlayers alone, not whether Members is empty.
            noPlayersView.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetReviewPageModel.HasNoPlayers));

            var summaryLabel = new Label();
            summaryLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(TeamSheetReviewPageModel.ShowSummaryLabel));
            // FormattedText takes a FormattedString, so SummaryLabel must supply one for the text
            // to appear.
            summaryLabel.SetBinding(Label.FormattedTextProperty, nameof(TeamSheetReviewPageModel.SummaryLabel));

            var leftButton = new Button();
            leftButton.SetBinding(Button.TextProperty, nameof(TeamSheetReviewPageModel.LeftButtonText));
            // The model sets both the text and the command of each footer button, so it decides
            // what the left and right buttons do.
            leftButton.SetBinding(Button.CommandProperty, new Binding(nameof(TeamSheetReviewPageModel.LeftButtonCommand), BindingMode.TwoWay));

            var rightButton = new Button();
            rightButton.SetBinding(Button.CommandProperty, new Binding(nameof(TeamSheetReviewPageModel.RightButtonCommand), BindingMode.TwoWay));
            rightButton.SetBinding(Button.TextProperty, nameof(TeamSheetReviewPageModel.RightButtonText));

            var loadingIndicator = new ActivityIndicator();
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(TeamSheetReviewPageModel.IsLoading), BindingMode.TwoWay));

            // Neither Grid child sets a row or column, so both share the single cell. The
            // indicator is added last, so it draws over the stack while IsLoading is true.
            return new Grid
            {
                Children =
                {
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            backButton,
                            positionPicker,
                            teamNameLabel,
                            orgShortNameLabel,
                            gameStartLabel,
                            locationLabel,
                            activeTabLabel,
                            new HorizontalStackLayout
                            {
                                Children = { lineupButton, numberButton, reviewButton, teamButton }
                            },
                            sortingHeader,
                            membersView,
                            noPlayersView,
                            summaryLabel,
                            new HorizontalStackLayout
                            {
                                Children = { leftButton, rightButton }
                            }
                        }
                    },
                    loadingIndicator
                }
            };
        }
    }
}
