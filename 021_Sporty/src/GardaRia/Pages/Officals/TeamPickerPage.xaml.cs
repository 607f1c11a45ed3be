/*
 * Page listing one fixture's teams, grouped by grade, for the given side, with itself as binding
 * context. On first appearance it adds the locally stored teams, then has the officials service
 * store the fixture's teams and rebuilds the list from the repository. IsLoading and HasNoTeams
 * notify the XAML of changes.
 */
using GarmeRen.Officials;
using Sporty.Shared.Dto;
using GardaRia.Dal.Repository;
using Sporty.Shared.Services;
using Sporty.Shared.Views;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Pages.Officials;

namespace GardaRia.Pages.Officals;

public partial class TeamPickerPage : Microsoft.Maui.Controls.ContentPage
{
    private readonly int _fixtureId;
    private readonly TeamSide _side;
    private readonly OfficialsService _officialsService;

    private bool _pageLoaded;
    private readonly OfficialsRepository _officialsRepository;
    private readonly INavigationService _navigationService;
    private bool _hasNoTeams;
    private bool _isLoading;

    public TeamPickerPage(int fixtureId, TeamSide side)
    {
        _fixtureId = fixtureId;
        _side = side;
        InitializeComponent();
        BindingContext = this;

        _officialsRepository = BaseRepository<OfficialsRepository>.Current;

        _officialsService = new OfficialsService();

        _navigationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INavigationService>();
    }

    /// <summary>
    /// Pops back to GamesPage in the navigation stack.
    /// </summary>
    public ICommand PopToOfficialsHomeCommand => new AsyncRelayCommand(async () =>
    {
        await _navigationService.PopToAsync<GamesPage>();
    });

    public bool HasNoTeams
    {
        get { return _hasNoTeams; }
        set
        {
            if (_hasNoTeams == value) return;
            _hasNoTeams = value;
            OnPropertyChanged();
        }
    }

    public bool IsLoading
    {
        get { return _isLoading; }
        set
        {
            if (_isLoading == value) return;
            _isLoading = value;
            OnPropertyChanged();
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        AppearWork();
    }

    private async void AppearWork()
    {
        IsLoading = true;

        // Once _pageLoaded is set, later appearances only clear the loading flag and keep the
        // existing list.
        if (_pageLoaded)
        {
            IsLoading = false;
            return;
        }

        // Local teams are added to TeamStack before any network work starts.
        IsLoading = !PopulateLocalTeams();

        var fixture = _officialsService.GetFixture(_fixtureId);

        try
        {
            IsLoading = true;
            await _officialsService.StoreTeamForFixturesAsync(new []{fixture}, false);
            // The stack is cleared before repopulating so the refreshed teams don't appear twice;
            // if the store call throws, this is skipped and the local list stays.
            TeamStack.Children.Clear();
            IsLoading = !PopulateLocalTeams();
        }
        catch (Exception)
        {
        }

        IsLoading = false;
        _pageLoaded = true;
    }

    private bool PopulateLocalTeams()
    {
        var teams = _officialsRepository.GetTeamsForFixture(_fixtureId);

        // Sorting before GroupBy orders the groups, since GroupBy keeps the order in which each
        // grade is first met; grade B with sort order 1 and grade A with order 2 give the B group
        // first.
        foreach (var grouping in teams.OrderBy(x=> x.GradeSortOrder).GroupBy(x => x.Grade))
        {
            // Each team costs two repository queries, its member count and how many of its members
            // play this fixture on _side.
            var teamDtos = grouping.Select(x => new TeamDto
            {
                Id = x.Id,
                Grade = x.Grade,
                Season = x.Season,
                TeamName = x.TeamName,
                MemberCount = _officialsRepository.GetTeamMemberCount(x.Id),
                TotalMembersPlaying = _officialsRepository.NumberOfTeamMembersPlayingForThisFixture(_fixtureId, x.Id, _side)
            }).ToArray();
            var list = new TeamsForGradeView(grouping.Key, _fixtureId, teamDtos, _side);

            list.HorizontalOptions = LayoutOptions.Start;
            TeamStack.Children.Add(list);
        }

        // The result is true when at least one team was found; HasNoTeams is its opposite.
        HasNoTeams = !teams.Any();
        return teams.Any();
    }
}
