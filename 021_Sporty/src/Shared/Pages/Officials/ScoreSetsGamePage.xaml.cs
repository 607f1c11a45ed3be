/*
 * Builds an officials' set-scoring screen entirely in code. The screen has a header with the set,
 * clock and start/pause button, the two teams with sets won, a scrolling list of per-period
 * scoring, point buttons for each side, and loading and submission overlays. Controls bind by path
 * to the view model, and taps send strings such as "score_h_point" to its ActionCommand. When the
 * view model raises ScoreSummaryUpdated, the page rebuilds the list by hand. While the page is
 * shown, it also listens for RecentEventMessage through the weak messenger.
 */
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Mvvm.Messaging;
using Sporty.Controls;
using Sporty.Shared.Converters;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreSetsGamePage : ContentPage
{
    private ScoreSetsGamePage Page;
    private ScrollView Scrollie;
    /// <summary>
    /// The list of period cards. It is registered as "PointsList" so the summary handler can reach
    /// it with FindByName. It carries an ItemsSource binding and template, and the handler also
    /// clears and adds its children directly.
    /// </summary>
    private VerticalStackLayout PointsList;

	public ScoreSetsGamePage()
	{
		// Builds the visual tree, resources and name scope, which the handler's FindByName lookups
		// depend on.
		InitializeComponent();
    }

    /// <summary>
    /// Subscribed once PageFactory sets the model (after the constructor) and never removed, so the
    /// page stays reachable from the view model while it lives.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // A handler is added each time the context changes to a non-null model, so each further
        // assignment adds one more rebuild per update.
        if (ViewModel != null)
            ViewModel.ScoreSummaryUpdated += ViewModel_ScoreSummaryUpdated;
    }

    /// <summary>
    /// Root rows: row 0 holds the status bar with the header laid over it, row 1 the teams, row 2
    /// the points list and row 3 the point buttons. Two-column white and light backgrounds behind
    /// rows 1 to 3 split the screen into home and away halves. The three overlays span all four
    /// rows and are added last so they draw on top, each visible only while its bound flag is true.
    /// </summary>
    private void InitializeComponent()
    {
        var mainColour = Colors.DodgerBlue;

        var resources = new ResourceDictionary();
        resources.Add("PointIconImageSourceConverter", new PointIconImageSourceConverter());
        resources.Add("MainColour", mainColour);

        var contentPageStyle = new Style(typeof(ContentPage));
        contentPageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White });
        resources.Add(contentPageStyle);

        var navigationPageStyle = new Style(typeof(NavigationPage));
        navigationPageStyle.Setters.Add(new Setter { Property = NavigationPage.BarTextColorProperty, Value = Colors.White });
        navigationPageStyle.Setters.Add(new Setter { Property = NavigationPage.BarBackgroundColorProperty, Value = mainColour });
        resources.Add(navigationPageStyle);

        var labelStyle = new Style(typeof(Label));
        labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });
        resources.Add(labelStyle);

        var buttonStyle = new Style(typeof(Button)) { BaseResourceKey = "DefaultButtonStyle" };
        buttonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 10 });
        buttonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Colors.White });
        resources.Add(buttonStyle);

        var scoreButtonStyle = new Style(typeof(PancakeView));
        scoreButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
        scoreButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Green });
        scoreButtonStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5, 5, 10, 0) });
        scoreButtonStyle.Setters.Add(new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(10) });
        scoreButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
        scoreButtonStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = new Thickness(10, 2, 10, 2) });
        resources.Add("ScoreButton", scoreButtonStyle);

        var scoreButtonLabelStyle = new Style(typeof(Label));
        scoreButtonLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        scoreButtonLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
        scoreButtonLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        scoreButtonLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.White });
        resources.Add("ScoreButtonLabel2", scoreButtonLabelStyle);

        Title = "Score Game";
        Resources = resources;

        var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        Page = this;
        nameScope.RegisterName("Page", Page);

        var homeToolbarItem = new ToolbarItem
        {
            IconImageSource = new FontImageSource
            {
                FontFamily = FindResource<string>("FontAwesomeSolid"),
                Glyph = "\uF015",
                Color = Colors.White,
                Size = 25
            }
        };
        homeToolbarItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeToolbarItem);

        var rootGrid = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto }
            }
        };

        rootGrid.Add(new ConnectionStatusBar(), column: 0, row: 0);

        var backgroundGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            }
        };
        backgroundGrid.Add(new PancakeView { BackgroundColor = Colors.White }, column: 0);
        backgroundGrid.Add(new PancakeView { BackgroundColor = FindResource<Color>("ScoreDivLightBackground") }, column: 1);
        Grid.SetRowSpan(backgroundGrid, 3);
        rootGrid.Add(backgroundGrid, column: 0, row: 1);

        var currentPeriodSpan = new Span { FontSize = 20, FontAttributes = FontAttributes.Bold };
        currentPeriodSpan.SetBinding(Span.TextProperty, "Fixture.CurrentPeriod");
        var currentTimeSpan = new Span { FontSize = 20, FontAttributes = FontAttributes.Bold };
        currentTimeSpan.SetBinding(Span.TextProperty, "CurrentTime");

        var setAndTimeLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 25,
            TextColor = Colors.White,
            FormattedText = new FormattedString
            {
                Spans =
                {
                    new Span { Text = "Set ", FontSize = 20, FontAttributes = FontAttributes.Bold },
                    currentPeriodSpan,
                    new Span { Text = " | ", FontSize = 25 },
                    currentTimeSpan
                }
            }
        };

        var timeStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Children =
            {
                setAndTimeLabel,
                new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    Text = "Time remaining",
                    FontSize = 8,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Colors.White
                }
            }
        };

        var startButton = new Button
        {
            BackgroundColor = FindResource<Color>("Green"),
            WidthRequest = 80,
            FontSize = 12,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.End,
            TextColor = Colors.White,
            CommandParameter = "startpausegame"
        };
        startButton.SetBinding(Button.TextProperty, "StartButtonText");
        startButton.SetBinding(Button.CommandProperty, "ActionCommand");

        var headerContent = new Grid { Padding = new Thickness(10, 15, 10, 15) };
        headerContent.Add(timeStack, column: 0);
        headerContent.Add(startButton, column: 0);

        rootGrid.Add(new PancakeView
        {
            BackgroundColor = FindResource<Color>("SpeedwayDarkColour"),
            Content = headerContent
        }, column: 0, row: 0);

        var scoreBackgroundGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            }
        };
        scoreBackgroundGrid.Add(new PancakeView { BackgroundColor = Colors.White }, column: 0);
        scoreBackgroundGrid.Add(new PancakeView { BackgroundColor = FindResource<Color>("ScoreDivLightBackground") }, column: 1);
        Grid.SetRowSpan(scoreBackgroundGrid, 2);
        rootGrid.Add(scoreBackgroundGrid, column: 0, row: 1);

        var homeTeamNameLabel = new Label { HorizontalTextAlignment = TextAlignment.End, FontAttributes = FontAttributes.Bold, FontSize = 14 };
        homeTeamNameLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
        var homeTeamOrgLabel = new Label { HorizontalTextAlignment = TextAlignment.End, FontSize = 12 };
        homeTeamOrgLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamOrgName");
        var homeScoreLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = FindResource<Color>("Blue"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 30
        };
        homeScoreLabel.SetBinding(Label.TextProperty, "ScoreSummary.HomeMatchScore");

        var homeGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = new GridLength(60) }
            }
        };
        homeGrid.Add(new StackLayout
        {
            Spacing = 0,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Children = { homeTeamNameLabel, homeTeamOrgLabel }
        }, column: 0);
        homeGrid.Add(new StackLayout { Spacing = 0, Children = { homeScoreLabel } }, column: 1);

        var versusLabel = new Label
        {
            Text = "V",
            TextColor = FindResource<Color>("SpeedwayDarkColour"),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 10),
            FontAttributes = FontAttributes.Bold
        };
        Grid.SetColumnSpan(versusLabel, 2);

        var awayTeamNameLabel = new Label { HorizontalTextAlignment = TextAlignment.Start, FontAttributes = FontAttributes.Bold, FontSize = 14 };
        awayTeamNameLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
        var awayTeamOrgLabel = new Label { HorizontalTextAlignment = TextAlignment.Start, FontSize = 12 };
        awayTeamOrgLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamOrgName");
        var awayScoreLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = FindResource<Color>("Blue"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 30
        };
        awayScoreLabel.SetBinding(Label.TextProperty, "ScoreSummary.AwayMatchScore");

        var awayGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = new GridLength(60) },
                new ColumnDefinition { Width = GridLength.Star }
            }
        };
        awayGrid.Add(new StackLayout
        {
            Spacing = 0,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Children = { awayTeamNameLabel, awayTeamOrgLabel }
        }, column: 1);
        awayGrid.Add(new StackLayout { Spacing = 0, Children = { awayScoreLabel } }, column: 0);

        var teamsGrid = new Grid
        {
            ColumnSpacing = 0,
            Padding = new Thickness(0),
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            }
        };
        teamsGrid.Add(homeGrid, column: 0);
        teamsGrid.Add(versusLabel, column: 0);
        teamsGrid.Add(awayGrid, column: 1);

        rootGrid.Add(new PancakeView
        {
            BackgroundColor = Colors.Transparent,
            Content = new VerticalStackLayout
            {
                Children =
                {
                    new Label
                    {
                        Text = "Sets Won",
                        TextColor = FindResource<Color>("Blue"),
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Start,
                        Margin = new Thickness(0, 10, 0, 0),
                        FontSize = 9,
                        FontAttributes = FontAttributes.Bold
                    },
                    teamsGrid
                }
            }
        }, column: 0, row: 1);

        PointsList = new VerticalStackLayout();
        PointsList.SetBinding(BindableLayout.ItemsSourceProperty, "ScoreSummary.Periods");
        BindableLayout.SetItemTemplate(PointsList, new DataTemplate(LoadPeriodTemplate));
        nameScope.RegisterName("PointsList", PointsList);

        Scrollie = new ScrollView
        {
            BackgroundColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Content = PointsList
        };
        nameScope.RegisterName("Scrollie", Scrollie);

        var pointsDock = new DockLayout { VerticalOptions = LayoutOptions.Start };
        pointsDock.Add(Scrollie);
        rootGrid.Add(pointsDock, column: 0, row: 2);

        var homePointTap = new TapGestureRecognizer { CommandParameter = "score_h_point" };
        homePointTap.SetBinding(TapGestureRecognizer.CommandProperty, "ActionCommand");
        var homePointButton = new PancakeView
        {
            Style = scoreButtonStyle,
            Content = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { new Label { Style = scoreButtonLabelStyle, Text = "Point" } }
            }
        };
        homePointButton.GestureRecognizers.Add(homePointTap);

        var awayPointTap = new TapGestureRecognizer { CommandParameter = "score_a_point" };
        awayPointTap.SetBinding(TapGestureRecognizer.CommandProperty, "ActionCommand");
        var awayPointButton = new PancakeView
        {
            Style = scoreButtonStyle,
            Content = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { new Label { Style = scoreButtonLabelStyle, Text = "Point" } }
            }
        };
        awayPointButton.GestureRecognizers.Add(awayPointTap);

        var scoreButtonsGrid = new Grid
        {
            ColumnSpacing = 0,
            Padding = new Thickness(0, 10, 0, 10),
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            },
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
            }
        };
        scoreButtonsGrid.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { homePointButton } }, column: 0, row: 0);
        scoreButtonsGrid.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { awayPointButton } }, column: 1, row: 0);
        rootGrid.Add(scoreButtonsGrid, column: 0, row: 3);

        var loadingView = new LoadingView();
        Grid.SetRowSpan(loadingView, 4);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        rootGrid.Add(loadingView, column: 0, row: 0);

        var scoreSubmissionConfirmation = new ScoreSubmissionConfirmation { VerticalOptions = LayoutOptions.CenterAndExpand };
        scoreSubmissionConfirmation.SetBinding(VisualElement.IsVisibleProperty, "ShowConfirmScoreSubmission");
        Grid.SetRowSpan(scoreSubmissionConfirmation, 4);
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamANameProperty, "Fixture.HomeTeamName");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBNameProperty, "Fixture.AwayTeamName");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamAOrgNameProperty, "HomeOrgShortName");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBOrgNameProperty, "AwayOrgShortName");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamAScoreProperty, "ScoreSummary.HomeMatchScoreAll");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBScoreProperty, "ScoreSummary.AwayMatchScoreAll");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamALogoProperty, "Fixture.HomeTeamLogo");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBLogoProperty, "Fixture.AwayTeamLogo");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.CommentProperty, "SubmissionComment");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.CloseCommandProperty, "CloseScoreSubmissionCommand");
        scoreSubmissionConfirmation.SetBinding(ScoreSubmissionConfirmation.ClickCommandProperty, "ConfirmScoreSubmissionCommand");
        rootGrid.Add(scoreSubmissionConfirmation, column: 0, row: 0);

        var submittingView = new LoadingView();
        Grid.SetRowSpan(submittingView, 4);
        submittingView.SetValue(LoadingView.MessageProperty, "Submitting Score");
        submittingView.SetBinding(VisualElement.IsVisibleProperty, "IsSubmittingScore");
        rootGrid.Add(submittingView, column: 0, row: 0);

        Content = rootGrid;
    }

    /// <summary>
    /// Looks only in the application's resources, not this page's Resources. It returns default
    /// (null for a Color or string) when the key is missing or holds another type, so a missing
    /// colour leaves that property unset rather than throwing.
    /// </summary>
    private static T FindResource<T>(string key)
    {
        if (Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var value) && value is T typed)
        {
            return typed;
        }
        return default;
    }

	protected override void OnAppearing()
	{
        // Registration happens on every appearance, and WeakReferenceMessenger throws on a second
        // registration of the same recipient and message type, so it must stay paired with the
        // unregister in OnDisappearing. The lambda uses r instead of capturing this, so the
        // messenger keeps only a weak hold on the page.
        WeakReferenceMessenger.Default.Register<RecentEventMessage>(this, async (r, m) =>
        {
            await ((ScoreSetsGamePage)r).AddRecentEvent(m.Value);
        });
        base.OnAppearing();
	}

    protected override void OnDisappearing()
    {
        if (WeakReferenceMessenger.Default.IsRegistered<RecentEventMessage>(this))
        {
            WeakReferenceMessenger.Default.Unregister<RecentEventMessage>(this);
        }
        base.OnDisappearing();
    }

    /// <summary>
    /// For each period in ViewModel.ScoreSummary.Periods, builds a title, an A/B header and a
    /// two-column table of its points. It then appends the card and, after it, a row of point
    /// buttons, so the list alternates card and buttons. Being async void, it cannot be awaited by
    /// whatever raises the event.
    /// </summary>
    private async void ViewModel_ScoreSummaryUpdated(object? sender, EventArgs e)
    {
        // Local to one call, so the list is cleared once per update, just before the first card is
        // added. With no periods the loop never runs, and the old content stays.
        var cleared = false;
        foreach (var period in ViewModel.ScoreSummary.Periods)
        {
                var periodLabel = new Label
                {
                    Style = (Style)Microsoft.Maui.Controls.Application.Current.Resources["TitleSmall"],
                    Text = $"Period {period.Round}",
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new(0, 10, 0, 0)
                };

                var header = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        }
                };
                var headerA = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
                var labelA = new Label { Text = "A", FontSize = 18, FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center };
                headerA.Children.Add(labelA);

                var headerB = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
                var labelB = new Label { Text = "B", FontSize = 18, FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center };
                headerB.Children.Add(labelB);

                header.Add(headerA, column: 0);
                header.Add(headerB, column: 1);

                var table = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    ColumnDefinitions = new ColumnDefinitionCollection
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        }
                };

                // Flattens every stat category's non-empty points into one list. The sort below
                // decides their display order.
                System.Collections.ObjectModel.ObservableCollection<ScoringEvent> events = [];
                foreach (var stat in period.StatCategories)
                {
                    foreach (var point in stat.Points)
                    {
                        if (!point.IsEmpty)
                        {
                            events.Add(new ScoringEvent { Points = point.Description, TeamColor = point.Color, IsAwayTeam = point.IsAwayTeam });
                        }
                    }
                }

                var row = 0;
                // Orders events by the distance in Points: the third hyphen-separated part is
                // split on a space into value and unit, so "a-b-5 m" calls ConvertDistance("5",
                // "m"). A description with fewer than three parts, or with no space in the third,
                // throws here.
                foreach (var scoreEvent in events.OrderBy(
                    x => BoundaryMeasurement.ConvertDistance(x.Points.Split("-")[2].Split(" ")[0], x.Points.Split("-")[2].Split(" ")[1]))
                    )
                {
                    var label = new Label
                    {
                        Text = scoreEvent.Points,
                        BackgroundColor = BoundaryMeasurement.OppositeTeamColour(scoreEvent.TeamColor),
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new(7),
                        FontSize = 14,
                        FontAttributes = FontAttributes.Bold
                    };

                    var graphicsView = new GraphicsView
                    {
                        Drawable = new ScoreEventDrawable(BoundaryMeasurement.OppositeTeamColour(scoreEvent.TeamColor)),
                        WidthRequest = 16,
                        HeightRequest = 16,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new(0, 10, 0, 10)
                    };

                    var stackLayout = new StackLayout
                    {
                        Spacing = 0,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    };
                    stackLayout.Add(graphicsView);
                    stackLayout.Add(label);



                    // Every event takes its own row, so home and away events never share one. For
                    // example, sorted events home, away, home land in rows 0, 1 and 2 of columns
                    // 0, 1 and 0.
                    if (!scoreEvent.IsAwayTeam)
                    {
                        table.Add(stackLayout, column: 0, row: row);
                    }
                    else if (scoreEvent.IsAwayTeam)
                    {
                        table.Add(stackLayout, column: 1, row: row);
                    }
                    row++;
                }

                // The tree changes run on the main thread. A null result from this name lookup
                // would fail as soon as the cast result is used.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
					var pointsList = this.FindByName("PointsList");
					if (!cleared)
					{
						((VerticalStackLayout)pointsList).Clear();
						cleared = true;
					}

					((VerticalStackLayout)pointsList).Children.Add(
                        new PancakeView
                        {
                            BackgroundColor = Colors.WhiteSmoke,
                            CornerRadius = new CornerRadius(10, 10, 0, 0),
                            Border = new BorderMarkup { Color = Microsoft.Maui.Controls.Application.Current.RequestedTheme == AppTheme.Light ? Colors.Black : Colors.White },
                            Padding = new(10),
							Content = new VerticalStackLayout
							{
                                Children =
                                {
									new Grid
									{
										// Four row definitions; the label, header and table
										// take rows 0, 1 and 2.
										RowDefinitions = new RowDefinitionCollection
										{
											new RowDefinition{Height = GridLength.Auto },
											new RowDefinition{Height = GridLength.Auto },
											new RowDefinition{Height = GridLength.Star },
											new RowDefinition{Height = GridLength.Auto }
										},
										Children =
										{
											{ periodLabel.Row(0) }, { header.Row(1) }, { table.Row(2) }
                                        }
									}
                                }
							}
                        });
                });

                // Each period builds fresh "Point" labels, because one view cannot sit in two
                // parents.
                var hVertPoints = new StackLayout
                {
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                hVertPoints.Children.Add(new Label
                {
                    Text = "Point",
                    Style = (Style)Microsoft.Maui.Controls.Application.Current.Resources["ScoreButtonLabel2"]
                });

                var aVertPoints = new StackLayout
                {
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                aVertPoints.Children.Add(new Label
                {
                    Text = "Point",
                    Style = (Style)Microsoft.Maui.Controls.Application.Current.Resources["ScoreButtonLabel2"]
                });

                // The tap commands copy ViewModel.ActionCommand at build time instead of binding
                // to it, so they keep that command object even if the property later changes.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
					// Appends this row of point buttons after the period card added just above.
					var recEvent = this.FindByName("PointsList");
					((VerticalStackLayout)recEvent).Children.Add(new Grid
					{
						ColumnSpacing = 0,
						Padding = new Thickness(0, 10, 0, 10),

						RowDefinitions = new RowDefinitionCollection
					{
						new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
					},
						ColumnDefinitions = new ColumnDefinitionCollection
					{
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
					},
						Children =
						{
							new PancakeView
							{
								// These local values take precedence over the matching setters of
								// the ScoreButton style.
								Padding = new Thickness(10, 2, 10, 2),
								BackgroundColor = Colors.Green,
                                Margin = new Thickness(5, 5, 10, 0),
                                CornerRadius = 10,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
								Style = (Style)Microsoft.Maui.Controls.Application.Current.Resources["ScoreButton"],
								GestureRecognizers =
								{
									new TapGestureRecognizer{ Command = ViewModel.ActionCommand, CommandParameter = "score_h_point" }
								},
								Content = new StackLayout
								{
									Spacing = 0,
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
									Children =
									{
										hVertPoints
									}
								}
							}.Column(0).Row(0),
							new PancakeView
							{
								Padding = new Thickness(10, 2, 10, 2),
                                BackgroundColor = Colors.Green,
                                Margin = new Thickness(5, 5, 10, 0),
                                CornerRadius = 10,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Style = (Style)Microsoft.Maui.Controls.Application.Current.Resources["ScoreButton"],
								GestureRecognizers =
								{
									new TapGestureRecognizer{ Command = ViewModel.ActionCommand, CommandParameter = "score_a_point" }
								},
								Content = new StackLayout
								{
									Spacing = 0,
									VerticalOptions = LayoutOptions.CenterAndExpand,
									Children =
									{
										aVertPoints
									}
								}
							}.Column(1).Row(0)
						},

                    }
                 );
                });
        }
    }
}

/// <summary>
/// One non-empty point from a period's stat categories. Points serves as both the display text and
/// the sort key.
/// </summary>
public class ScoringEvent
{
    public string Id { get; set; }
    public string TeamColor { get; set; }
    public string Points { get; set; }
    public bool IsAwayTeam { get; set; }
}
