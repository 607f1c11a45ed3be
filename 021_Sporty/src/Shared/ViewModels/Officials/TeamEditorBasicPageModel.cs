/*
 * Lets an official review the players of one team in a fixture and decide who stays on that side's
 * team sheet. Fixture and TeamSide together give TeamId, so both, and OnlyDisplayTeamMemberIds,
 * must be set before Load reads players from the store. Tapping a member flips its IsSelected
 * flag. DoneCommand may then strip unselected members from the sheet and submit it, and it always
 * closes the page.
 */
using Sporty.Maui.Extensions;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;

namespace Sporty.Shared.ViewModels.Officials;

public class TeamEditorBasicPageModel(IUnitOfWork unitOfWork, OfficialsService officialsService) : BasePageModel
{
    private readonly IUnitOfWork _unitOfWork = unitOfWork;
    private readonly OfficialsService _officialsService = officialsService;

    private TeamSide _teamSide;
    private Fixture? _fixture;

    private ObservableCollection<TeamMember> _members;
    private string _title = "Placeholder Title";
    private int[] _onlyDisplayTeamMemberIds = [];
    private bool _removeUnSelectedTeamMembersFromTeamSheetOnDone;
    private string _bottomInfoText;

    public string Title
    {
        get => _title;
        set
        {
            if (string.Equals(_title, value, StringComparison.Ordinal))
                return;

            _title = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Netball uses 3 columns and every other case uses 4, including a null Fixture.
    /// </summary>
    public int ColumnCount => Fixture?.IsNetball() == true ? 3 : 4;

    /// <summary>
    /// Divides the value from GetDensityWidth by the column count, so a width of 360 gives 120 for
    /// netball and 90 otherwise.
    /// </summary>
    public double ImageContainerWidth
        => DeviceDisplay.Current.GetDensityWidth() / (Fixture?.IsNetball() == true ? 3.0 : 4.0);

    /// <summary>
    /// The load runs synchronously, so IsLoading is true only while LoadMembers runs.
    /// </summary>
    public void Load()
    {
        IsLoading = true;
        LoadMembers();
        IsLoading = false;
    }

    /// <summary>
    /// Baseball fixtures are also treated as softball.
    /// </summary>
    public bool IsSoftball => Fixture?.SportType == SportType.Softball || Fixture?.SportType == SportType.Baseball;

    public bool IsNetball => Fixture?.SportType == SportType.Netball;


    /// <summary>
    /// Assumes Fixture is set. It is only called from DoneCommand.
    /// </summary>
    private void RemoveTeamMemberFromTeamSheet(TeamMember teamMember)
    {
        _unitOfWork.TeamSheetMemberStore
            .RemovePlayerFromTeamSheet(Fixture!.Id, teamMember.Id, TeamSide);
    }

    public Fixture? Fixture
    {
        get => _fixture;
        set
        {
            if (Equals(_fixture, value))
                return;

            _fixture = value;
            // Each of these properties is computed from Fixture, so bindings are told to read them
            // again.
            OnPropertyChanged(nameof(ColumnCount));
            OnPropertyChanged(nameof(ImageContainerWidth));
            OnPropertyChanged(nameof(IsSoftball));
            OnPropertyChanged(nameof(IsNetball));
            OnPropertyChanged(nameof(TeamId));
            OnPropertyChanged();
        }
    }

    public ObservableCollection<TeamMember> Members
    {
        get => _members;
        set
        {
            if (Equals(_members, value))
                return;

            _members = value;
            OnPropertyChanged();
        }
    }

    public int[] OnlyDisplayTeamMemberIds
    {
        get => _onlyDisplayTeamMemberIds;
        set
        {
            if (Equals(_onlyDisplayTeamMemberIds, value))
                return;

            _onlyDisplayTeamMemberIds = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read returns a new command. It only flips the member's selection and does not touch the
    /// store.
    /// </summary>
    public ICommand TeamMemberSelectedCommand
    {
        get
        {
            return new RelayCommand<TeamMember>(teamMember =>
            {
                teamMember.IsSelected = !teamMember.IsSelected;
            });
        }
    }

    /// <summary>
    /// If true, removes all deselect team members from the selected team sheets.
    /// </summary>
    public bool RemoveUnSelectedTeamMembersFromTeamSheetOnDone
    {
        get => _removeUnSelectedTeamMembersFromTeamSheetOnDone;
        set
        {
            if (_removeUnSelectedTeamMembersFromTeamSheetOnDone == value)
                return;

            _removeUnSelectedTeamMembersFromTeamSheetOnDone = value;
            OnPropertyChanged();
        }
    }

    public ICommand DoneCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                IsLoading = true;
                await Task.Yield(); // Basically forces a UI update before the next code is executed ...

                if (RemoveUnSelectedTeamMembersFromTeamSheetOnDone)
                {
                    // The unselected members are copied to a list first, so removing them from the
                    // sheet cannot change what is being looped over.
                    var membersToRemove = Members.Where(x => !x.IsSelected).ToList();

                    foreach (var teamMember in membersToRemove)
                    {
                        RemoveTeamMemberFromTeamSheet(teamMember);
                    }

                    // The submit runs only after every removal is done, so the sent sheet no
                    // longer holds the deselected members.
                    try
                    {
                        await _officialsService
                            .SubmitTeamSheetAsync(Fixture!.Id, TeamId, true);
                    }
                    catch (Exception exception)
                    {
                        // The sheet is stored before the send, so a failed send goes on a later sync.
                        DialogService.Toast(exception.Message, true);
                    }
                }

                // The page closes whether or not members were removed and whether or not the
                // submit failed.
                await NavigationService.PopAsync(true);
            });
        }
    }


    public TeamSide TeamSide
    {
        get => _teamSide;
        set
        {
            if (_teamSide == value)
                return;

            _teamSide = value;
            // TeamId depends on the side as well as the fixture.
            OnPropertyChanged(nameof(TeamId));
            OnPropertyChanged(nameof(TeamSide));
        }
    }

    private int TeamId
    {
        get
        {
            // Falls back to 0 when there is no Fixture.
            return Fixture?.GetTeamIdForSide(TeamSide) ?? default(int);
        }
    }

    public string BottomInfoText
    {
        get => _bottomInfoText;
        set
        {
            if (string.Equals(_bottomInfoText, value, StringComparison.Ordinal))
                return;

            _bottomInfoText = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// With ids [5, 9] and stored players 5, 7 and 9, only 5 and 9 are kept and both are marked
    /// selected. With an empty id list, every player is kept and no selection flags are changed.
    /// </summary>
    private void LoadMembers()
    {
        var players = _unitOfWork.OfficialsStore
            .GetTeamPlayers(TeamId);

        if (OnlyDisplayTeamMemberIds.Any())
        {
            players = players.Where(x => OnlyDisplayTeamMemberIds.Contains(x.Id))
                .ToList();

            players.ForEach(x => x.IsSelected = true);
        }

        // Members is replaced with a new collection sorted by name rather than filled in place, so
        // the setter raises its change notice.
        Members = [..players.OrderBy(x => x.Name).ToArray()];
    }
}
