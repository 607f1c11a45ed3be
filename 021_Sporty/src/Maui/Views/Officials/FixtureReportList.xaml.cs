/*
 * Draws a two-column grid of fixture reports, one row per report, each showing the report name and
 * either its answered status or a tappable "Add" link. Setting Fixture or FixtureReports rebuilds
 * the whole grid, and nothing is drawn until both are set. Inline reports are split into a home
 * copy and an away copy, each keeping only its own team's completed info and pointing back to the
 * original through ParentFixtureReport. GetColumn picks each row's column and stamps ForTeamId.
 * Tapping "Add" pushes an answer page whose update event writes the new completed info back to the
 * original report and rebuilds the grid.
 */
using Sporty.Application.Dal.PersistenceModels;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Maui.ViewModels.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Factories;
using CommonServiceLocator;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Maui.Views.Officials;

public partial class FixtureReportList : ContentView
{
    /// <summary>
    /// Both this and FixtureProperty use BindingPropertyChanged, so a change to either one redraws
    /// the list.
    /// </summary>
    public static BindableProperty FixtureReportsProperty =
        BindableProperty.Create(
            nameof(FixtureReports),
            typeof(IList<FixtureReport>),
            typeof(FixtureReportList),
            default(IList<FixtureReport>),
            BindingMode.TwoWay,
            propertyChanged: BindingPropertyChanged);

    public static BindableProperty FixtureProperty =
        BindableProperty.Create(
            nameof(Fixture),
            typeof(Fixture),
            typeof(FixtureReportList),
            default(Fixture),
            BindingMode.TwoWay,
            propertyChanged: BindingPropertyChanged);
    
    /// <summary>
    /// This property has no change callback, so changing it never rebuilds the grid.
    /// </summary>
    public static BindableProperty IsRefereeProperty =
        BindableProperty.Create(
            nameof(IsReferee),
            typeof(bool),
            typeof(FixtureReportList),
            null,
            BindingMode.TwoWay);

    private readonly IPageFactory _pageFactory;
    private readonly IUnitOfWork _unitOfWork;

    public Fixture Fixture
    {
        get => (Fixture)GetValue(FixtureProperty);
        set
        {
            if (Equals(Fixture, value))
            {
                return;
            }
            SetValue(FixtureProperty, value);
            OnPropertyChanged(nameof(Fixture));
        }
    }
    public IList<FixtureReport> FixtureReports
    {
        get => (IList<FixtureReport>)GetValue(FixtureReportsProperty);
        set
        {
            if (Equals(FixtureReports, value))
            {
                return;
            }
            SetValue(FixtureReportsProperty, value);
            OnPropertyChanged(nameof(FixtureReports));
        }
    }
    
    public bool IsReferee
    {
        get => (bool)GetValue(IsRefereeProperty);
        set
        {
            if (IsReferee == value)
            {
                return;
            }
            SetValue(IsRefereeProperty, value);
            OnPropertyChanged(nameof(IsReferee));
        }
    }
    
    public FixtureReportList()
    {
        InitializeComponent();
        // Both services come from the global service locator at construction, so they must be
        // registered before this view is created, including when it is created from XAML.
        _pageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();
        _unitOfWork = ServiceLocator.Current.GetInstance<IUnitOfWork>();
    }

    /// <summary>
    /// Shared change callback for Fixture and FixtureReports, so every change throws away the
    /// current grid and builds a new one.
    /// </summary>
    private static void BindingPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        ((FixtureReportList)bindable).BuildContent();
    }
    
    private void BuildContent()
    {
        // Whichever of the two properties is bound first hits this early return, and the grid is
        // built once the second one arrives.
        if (Fixture == null || FixtureReports == null)
        {
            return;
        }
        // The two star columns share the width equally, and GetColumn decides which side of the
        // fixture each column shows.
        var root = new Grid
        {
            RowSpacing = 20,
            Margin = new Thickness(20),
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new()
                {
                    Width = new GridLength(1, GridUnitType.Star)
                },
                new()
                {
                    Width = new GridLength(1, GridUnitType.Star)
                }
            }
        };
        // Each report gets its own row, so the home and away copies of a split report sit on two
        // rows in different columns, not side by side.
        var row = 0;

        void AddFixtureReport(FixtureReport fixtureReport)
        {
            root.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            // GetColumn also sets ForTeamId on the report, and that happens before the report
            // becomes the tap command's parameter.
            var col = GetColumn(fixtureReport);
            // Column 0 takes the home-side command, but both commands call GoToAnswerPage, so they
            // behave the same.
            var command = col == 0 ? AnswerReportHomeSideCommand : AnswerReportAwaySideCommand;
            
            var answer = fixtureReport.AnsweredStatus();
            var answerLabel = new Label();
            
            if (answer.HasValue())
            {
                answerLabel.Text = answer;
                answerLabel.TextColor = Colors.Black;
                answerLabel.TextDecorations = TextDecorations.None;
            }
            else
            {
                answerLabel.Text = "Add";
                answerLabel.TextColor = Colors.Blue;
                answerLabel.TextDecorations = TextDecorations.Underline;
                // Only unanswered reports get a tap recognizer, so an answered report can't be
                // reopened from this list.
                answerLabel.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = command,
                    CommandParameter = fixtureReport
                });
            }
            
            var view = new VerticalStackLayout
            {
                Children =
                {
                    new Label()
                    {
                        Text = fixtureReport.Name,
                        FontAttributes = FontAttributes.Bold
                    },
                    answerLabel
                }
            };
            
            root.Children.Add(view);
            Grid.SetRow(view, row);
            Grid.SetColumn(view, col);
            row++;
        }
        
        // Rows follow the order of FixtureReports.
        foreach (var fixtureReport in FixtureReports)
        {
            if (fixtureReport.ToBeCompletedFor == SuperFormFixtureReportReportFor.Inline)
            {
                // The copies share Id, FixtureId and OrgFormId with the original, and each keeps
                // only its team's CompletedInfo. For example, with home team 5, away team 9 and
                // entries for both teams, the home copy keeps only the team-5 entries. The copies
                // are rebuilt on every BuildContent, so answers must be saved on the parent to
                // last.
                var homeReport = new FixtureReport()
                {
                    ParentFixtureReport = fixtureReport,
                    ForTeamId = Fixture.HomeTeamId,
                    FixtureId = fixtureReport.FixtureId,
                    Id = fixtureReport.Id,
                    OrgFormId = fixtureReport.OrgFormId,
                    ReportType = fixtureReport.ReportType,
                    ToBeCompletedFor = SuperFormFixtureReportReportFor.HomeSide,
                    CompletedInfo = fixtureReport.CompletedInfo.Where(x => x.CompletedForTeamId == Fixture.HomeTeamId).ToList(),
                    Name = fixtureReport.Name
                };
                var awayReport = new FixtureReport()
                {
                    ParentFixtureReport = fixtureReport,
                    ForTeamId = Fixture.AwayTeamId,
                    FixtureId = fixtureReport.FixtureId,
                    Id = fixtureReport.Id,
                    OrgFormId = fixtureReport.OrgFormId,
                    ReportType = fixtureReport.ReportType,
                    ToBeCompletedFor = SuperFormFixtureReportReportFor.AwaySide,
                    CompletedInfo = fixtureReport.CompletedInfo.Where(x => x.CompletedForTeamId == Fixture.AwayTeamId).ToList(),
                    Name = fixtureReport.Name
                };
                // The home copy is always added first, so it takes the earlier of the two rows.
                AddFixtureReport(homeReport);
                AddFixtureReport(awayReport);
                continue;
            }
            AddFixtureReport(fixtureReport);
        }
        
        // Replacing Content drops the old grid together with its tap recognizers.
        Content = root;
    }

    /// <summary>
    /// A new command is created each time this property is read, so each "Add" label gets its own
    /// instance.
    /// </summary>
    private ICommand AnswerReportHomeSideCommand => new AsyncRelayCommand<FixtureReport>(
        async fixtureReport => await GoToAnswerPage(fixtureReport));

    /// <summary>
    /// The factory's initializer fills in the page model and subscribes to its update event before
    /// the page is pushed onto this view's navigation stack.
    /// </summary>
    private async Task GoToAnswerPage(FixtureReport fixtureReport)
    {
        var page =
            _pageFactory.ResolvePageForModel<FixtureReportAnswerPageModel>(pm =>
            {
                pm.ForTeamId = fixtureReport.ForTeamId;
                pm.FixtureReport = fixtureReport;
                pm.Fixture = Fixture;
                pm.FixtureReportUpdated += (sender, args) =>
                {
                    // A split copy is thrown away on the next rebuild, so its answers go to the
                    // parent report, which is the one kept in FixtureReports. The rebuild then
                    // creates new copies from it.
                    if (fixtureReport.ParentFixtureReport != null)
                    {
                        fixtureReport.ParentFixtureReport.CompletedInfo = args.CompletedInfo;
                    }
                    else
                    {
                        fixtureReport.CompletedInfo = args.CompletedInfo;
                    }
                    BuildContent();
                };
                // Setup runs last, after the team, report and fixture are set and the handler is
                // attached.
                pm.Setup();
            });
        await Navigation.PushAsync(page);
    }
    
    private ICommand AnswerReportAwaySideCommand => new AsyncRelayCommand<FixtureReport>(
        async fixtureReport => await GoToAnswerPage(fixtureReport));
    
    /// <summary>
    /// Also sets report.ForTeamId as a side effect, except on split copies, which keep the team id
    /// set when they were split. HomeSide goes to the viewer's own side and AwaySide to the opponent. When TeamSide is
    /// Away, the columns swap so the viewer's side stays on the left.
    /// </summary>
    private int GetColumn(FixtureReport report)
    {
        // By default the fixture's home team is "for" and goes in column 0.
        var forTeamId = Fixture.HomeTeamId;
        var againstTeamId = Fixture.AwayTeamId;
        var leftColumn = 0;
        var rightColumn = 1;
    
        // Worked example with home team 5 and away team 9 when TeamSide is Away: an unsplit
        // HomeSide report gets ForTeamId 9 and column 1, and an AwaySide report gets 5 and column
        // 0. A split home copy keeps 5 but still goes in column 1.
        if (Fixture.TeamSide == TeamSide.Away)
        {
            leftColumn = 1;
            rightColumn = 0;
            forTeamId = Fixture.AwayTeamId;
            againstTeamId = Fixture.HomeTeamId;
        }
        
        switch (report.ToBeCompletedFor)
        {
            // BuildContent splits Inline reports before calling this, so this case only returns a
            // column and leaves ForTeamId as it is.
            case SuperFormFixtureReportReportFor.Inline:
                return leftColumn;
            case SuperFormFixtureReportReportFor.HomeSide:
                report.ForTeamId = report.ParentFixtureReport != null ? report.ForTeamId : forTeamId;
                return leftColumn;
            case SuperFormFixtureReportReportFor.AwaySide:
                report.ForTeamId = report.ParentFixtureReport != null ? report.ForTeamId : againstTeamId;
                return rightColumn;
            // Universal and unknown values always get the "for" team, even on a split copy.
            case SuperFormFixtureReportReportFor.Universal:
                report.ForTeamId = forTeamId;
                return leftColumn;
            default:
                report.ForTeamId = forTeamId;
                return leftColumn;
        }
    }
}
