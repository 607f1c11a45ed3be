/*
 * Builds a score-confirmation card in code, binding every field and button to this view's
 * properties.
 */
using GardaRia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace Sporty.Shared.Views
{
    public partial class ScoreSubmissionConfirmation : ContentView
    {
        private static object AppResource(string key)
        {
            // Throws if the app lacks this key.
            return Application.Current.Resources[key];
        }

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();

            var checkboxStyle = new Style(typeof(Button));
            checkboxStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 25d });
            checkboxStyle.Setters.Add(new Setter { Property = Button.TextProperty, Value = "" });
            checkboxStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 25d });
            checkboxStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            checkboxStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = AppResource("SpeedwayBorderColour") });
            checkboxStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            checkboxStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = AppResource("FontAwesomeSolid") });
            Resources.Add("Checkbox", checkboxStyle);

            var checkboxCheckedStyle = new Style(typeof(Button)) { BaseResourceKey = "Checkbox" };
            checkboxCheckedStyle.Setters.Add(new Setter { Property = Button.TextProperty, Value = "\uF00C" });
            checkboxCheckedStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = AppResource("SpeedwayDarkColour") });
            Resources.Add("CheckboxChecked", checkboxCheckedStyle);

            var scoreStyle = new Style(typeof(Label));
            scoreStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            scoreStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            scoreStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
            Resources.Add("Score", scoreStyle);

            var teamNameStyle = new Style(typeof(Label));
            teamNameStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            teamNameStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            teamNameStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            Resources.Add("TeamName", teamNameStyle);

            var orgNameStyle = new Style(typeof(Label));
            orgNameStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            orgNameStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 8d });
            orgNameStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("TextLightDark") });
            Resources.Add("OrgName", orgNameStyle);

            var logoStyle = new Style(typeof(Image));
            logoStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 40d });
            logoStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 40d });
            Resources.Add("Logo", logoStyle);

            var titleStyle = new Style(typeof(Label));
            titleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.White });
            titleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            Resources.Add("Title", titleStyle);

            var confirmStyle = new Style(typeof(Label));
            confirmStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("TextLightDark") });
            confirmStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Label)) });
            Resources.Add("Confirm", confirmStyle);

            var closeStyle = new Style(typeof(Label));
            closeStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.White });
            closeStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Large, typeof(Label)) });
            closeStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF00D" });
            closeStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("FontAwesomeSolid") });
            closeStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
            Resources.Add("Close", closeStyle);

            var btnStyle = new Style(typeof(Button));
            btnStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#1C1D25") });
            btnStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.FromHex("#ffffff") });
            btnStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            btnStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            btnStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
            btnStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 12d });
            btnStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 5 });
            btnStyle.Setters.Add(new Setter { Property = Button.TextTransformProperty, Value = TextTransform.None });
            Resources.Add("Btn", btnStyle);

            // Header
            var titleLabel = new Label
            {
                Text = "Submit final score",
                Style = titleStyle
            };

            var closeLabel = new Label { Style = closeStyle };
            var closeTap = new TapGestureRecognizer();
            closeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CloseCommand", source: this));
            closeLabel.GestureRecognizers.Add(closeTap);

            var headerGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(10)
            };
            headerGrid.Children.Add(titleLabel);
            headerGrid.Children.Add(closeLabel);

            var header = new PancakeView
            {
                CornerRadius = new CornerRadius(10, 10, 0, 0),
                BackgroundColor = (Color)AppResource("SportyDarkGrey"),
                HeightRequest = 50,
                Content = headerGrid
            };

            // Team A
            var teamAOrgName = new Label { Style = orgNameStyle };
            teamAOrgName.SetBinding(Label.TextProperty, new Binding("TeamAOrgName", source: this));
            var teamALogo = new Image { Style = logoStyle };
            teamALogo.SetBinding(Image.SourceProperty, new Binding("TeamALogo", source: this));
            var teamAName = new Label { Style = teamNameStyle };
            teamAName.SetBinding(Label.TextProperty, new Binding("TeamAName", source: this));

            var teamAInner = new StackLayout();
            teamAInner.Children.Add(teamAOrgName);
            teamAInner.Children.Add(teamALogo);
            teamAInner.Children.Add(teamAName);

            var teamAStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(teamAStack, 0);
            teamAStack.Children.Add(teamAInner);

            // Scores
            var teamAScore = new Label { Style = scoreStyle };
            teamAScore.SetBinding(Label.TextProperty, new Binding("TeamAScore", source: this));
            var scoreSeparator = new Label { Style = scoreStyle, Text = "-" };
            var teamBScore = new Label { Style = scoreStyle };
            teamBScore.SetBinding(Label.TextProperty, new Binding("TeamBScore", source: this));

            var scoreStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetColumn(scoreStack, 1);
            scoreStack.Children.Add(teamAScore);
            scoreStack.Children.Add(scoreSeparator);
            scoreStack.Children.Add(teamBScore);

            // Team B
            var teamBOrgName = new Label { Style = orgNameStyle };
            teamBOrgName.SetBinding(Label.TextProperty, new Binding("TeamBOrgName", source: this));
            var teamBLogo = new Image { Style = logoStyle };
            teamBLogo.SetBinding(Image.SourceProperty, new Binding("TeamBLogo", source: this));
            var teamBName = new Label { Style = teamNameStyle };
            teamBName.SetBinding(Label.TextProperty, new Binding("TeamBName", source: this));

            var teamBInner = new StackLayout();
            teamBInner.Children.Add(teamBOrgName);
            teamBInner.Children.Add(teamBLogo);
            teamBInner.Children.Add(teamBName);

            var teamBStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            Grid.SetColumn(teamBStack, 2);
            teamBStack.Children.Add(teamBInner);

            var teamsGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };
            teamsGrid.Children.Add(teamAStack);
            teamsGrid.Children.Add(scoreStack);
            teamsGrid.Children.Add(teamBStack);

            // Tiebreaker
            var tieBreakerCheckbox = new Button
            {
                CommandParameter = "TieBreaker",
                Style = checkboxStyle
            };
            tieBreakerCheckbox.SetBinding(Button.CommandProperty, new Binding("CheckCommand", source: this));
            var tieBreakerTrigger = new DataTrigger(typeof(Button))
            {
                Binding = new Binding("IsTieBreaker", source: this),
                Value = "True"
            };
            tieBreakerTrigger.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = checkboxCheckedStyle });
            tieBreakerCheckbox.Triggers.Add(tieBreakerTrigger);

            var tieBreakerLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(10, 0, 0, 0),
                Text = "Game went to tiebreaker",
                Style = confirmStyle
            };

            var tieBreakerStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 10, 0, 0)
            };
            tieBreakerStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSoftball", source: this));
            tieBreakerStack.Children.Add(tieBreakerCheckbox);
            tieBreakerStack.Children.Add(tieBreakerLabel);

            // Comment
            var commentEntry = new BetterEntry
            {
                IsIosLook = true,
                Margin = new Thickness(0, 10, 0, 0),
                Placeholder = "Add a comment",
                PlaceholderColor = Color.Gray,
                TextColor = Color.Black
            };
            commentEntry.SetBinding(Entry.TextProperty, new Binding("Comment", source: this));

            var confirmLabel = new Label
            {
                Margin = new Thickness(0, 5, 0, 20),
                Text = "Please confirm that the final score is correct before submission",
                Style = confirmStyle
            };

            var detailsStack = new StackLayout();
            detailsStack.Children.Add(teamsGrid);
            detailsStack.Children.Add(tieBreakerStack);
            detailsStack.Children.Add(commentEntry);
            detailsStack.Children.Add(confirmLabel);

            var submitButton = new Button
            {
                Style = btnStyle,
                Text = "SUBMIT FINAL SCORE"
            };
            submitButton.SetBinding(Button.CommandProperty, new Binding("ClickCommand", source: this));

            var bodyStack = new StackLayout();
            bodyStack.Children.Add(detailsStack);
            bodyStack.Children.Add(submitButton);

            var body = new PancakeView
            {
                Padding = new Thickness(20),
                CornerRadius = new CornerRadius(0, 0, 10, 10),
                BackgroundColor = Color.White,
                Content = bodyStack
            };

            var outerStack = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(20)
            };
            outerStack.Children.Add(header);
            outerStack.Children.Add(body);

            var scrollView = new ScrollView
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = outerStack
            };

            Content = scrollView;
        }
    }
}
