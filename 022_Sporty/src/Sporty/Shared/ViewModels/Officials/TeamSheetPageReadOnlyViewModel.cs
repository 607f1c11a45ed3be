/*
 * Shows one team's sheet for one fixture in read-only form. The constructor loads the fixture and
 * team through a unit of work and sets the organisation short name. Load must then be awaited to
 * fill Members on a background thread, filtered by the side the team plays in that fixture.
 */
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Sporty.Shared.ViewModels.Officials
{
    public class TeamSheetPageReadOnlyViewModel : BaseViewModel
    {
        private readonly int _fixtureId;
        private readonly IPage _page;
        private readonly int _teamId;
        private readonly UnitOfWork _unitOfWork;
        private ObservableCollection<TeamSheetMemberDto> _members;
        private string _orgShortName;

        public TeamSheetPageReadOnlyViewModel(IPage page, int fixtureId, int teamId, bool isAdmin)
        {
            IsAdmin = isAdmin;

            _page = page;
            _fixtureId = fixtureId;
            _teamId = teamId;

            // Load reuses this unit of work, so members come from the same instance that supplied
            // the fixture and team.
            _unitOfWork = new UnitOfWork();
            Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            Team = _unitOfWork.OfficialsStore.GetTeam(teamId);

            // Fixture is dereferenced here, so GetFixture must return a fixture or construction
            // throws.
            OrgShortName = Fixture.GetShortOrgName(teamId);
        }

        public Fixture Fixture { get; }
        public bool IsAdmin { get; }

        public ObservableCollection<TeamSheetMemberDto> Members
        {
            get => _members;
            set
            {
                // ObservableCollection uses reference equality, so any new collection raises a
                // notification, even with identical contents.
                if (Equals(_members, value)) return;
                _members = value;
                OnPropertyChanged(nameof(Members));
            }
        }

        public string OrgShortName
        {
            get => _orgShortName;
            set
            {
                // The comparison is ordinal, so a change in letter case alone still notifies.
                if (string.Equals(_orgShortName, value)) return;
                _orgShortName = value;
                OnPropertyChanged(nameof(OrgShortName));
            }
        }

        public Team Team { get; }

        public async Task Load()
        {
            await Task.Run(() =>
            {
                // The setter runs on the Task.Run thread, so PropertyChanged fires off the
                // caller's thread.
                Members = new ObservableCollection<TeamSheetMemberDto>(
                    _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId)));
            });
        }
    }
}
