/*
 * Shows the teams linked to one fixture, grouped by grade, so that players can be picked for one
 * side. On first appearance it draws teams from the local repository. It then asks the officials
 * service to store the teams for the fixture, and that call's callback clears the stack and
 * redraws it from the repository. The _pageLoaded flag makes later appearances skip both steps.
 * HasNoTeams and IsLoading raise change notifications so the bound page can show its empty and
 * busy states.
 */
using GarmeRen.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamPickerPage : ContentPage, IPage
    {
        private readonly int _fixtureId;
        private readonly TeamSide _side;
        private readonly Sporty.Shared.Services.OfficialsService _officialsService;
        private bool _pageLoaded;
        private readonly Sporty.Shared.Dal.Repository.OfficialsRepository _officialsRepository;
        private readonly INavigationService _navigationService;

        public TeamPickerPage(int fixtureId, TeamSide side)
        {
            _fixtureId = fixtureId;
            _side = side;
            InitializeComponent();
            // Bindings resolve against the page's own properties, such as HasNoTeams, IsLoading
            // and the command.
            BindingContext = this;
            _officialsRepository = Dal.Repository.BaseRepository<Sporty.Shared.Dal.Repository.OfficialsRepository>.Current;
            _officialsService = new Sporty.Shared.Services.OfficialsService();
            _navigationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INavigationService>();
        }

        /// <summary>
        /// A new AsyncCommand is built each time this property is read.
        /// </summary>
        public ICommand PopToOfficialsHomeCommand => new AsyncCommand(async () => await _navigationService.PopToAsync<GamesPage>());

        private bool _hasNoTeams;
        public bool HasNoTeams
        {
            get => _hasNoTeams;
            set
            {
                // Skips the notification when the value is unchanged.
                if (_hasNoTeams == value)
                {
                    return;
                }
                _hasNoTeams = value;
                OnPropertyChanged(nameof(HasNoTeams));
            }
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (_isLoading == value)
                {
                    return;
                }
                _isLoading = value;
                OnPropertyChanged(nameof(IsLoading));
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
            if (_pageLoaded)
            {
                IsLoading = false;
                return;
            }
            // IsLoading stays true only when the repository had no teams, so the busy state lasts
            // until the store step finishes.
            IsLoading = !PopulateLocalTeams();
            var fixture = _officialsService.GetFixture(_fixtureId);
            try
            {
                // The callback clears TeamStack before redrawing, because otherwise every grade
                // view would be added a second time.
                await _officialsService.StoreTeamForFixtures(new[] { fixture }, null, () =>
                {
                    IsLoading = true;
                    TeamStack.Children.Clear();
                    IsLoading = !PopulateLocalTeams();
                });
            }
            catch (Exception)
            {
            }

            // Errors from the store step are swallowed, so loading ends and the page counts as
            // loaded either way.
            IsLoading = false;
            _pageLoaded = true;
        }

        private bool PopulateLocalTeams()
        {
            var teams = _officialsRepository.GetTeamsForFixture(_fixtureId);
            // GroupBy keeps first-seen order, so sorting first puts grades in ascending
            // GradeSortOrder; a grade with order 1 is drawn before one with order 2.
            foreach (var gradedTeams in teams.OrderBy(x => x.GradeSortOrder).GroupBy(x => x.Grade))
            {
                // Each team costs two repository queries: its member count, and how many members
                // play in this fixture for _side.
                var teamDtos = gradedTeams.Select(x => new TeamDto
                {
                    Id = x.Id,
                    Grade = x.Grade,
                    Season = x.Season,
                    TeamName = x.TeamName,
                    MemberCount = _officialsRepository.GetTeamMemberCount(x.Id),
                    TotalMembersPlaying = _officialsRepository.NumberOfTeamMembersPlayingForThisFixture(_fixtureId, x.Id, _side)
                }).ToArray();

                var teamsForGradeView = new Sporty.Shared.Views.TeamsForGradeView(gradedTeams.Key, _fixtureId, teamDtos, this, _side)
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                TeamStack.Children.Add(teamsForGradeView);
            }

            HasNoTeams = !teams.Any();
            return teams.Any();
        }
    }
}
