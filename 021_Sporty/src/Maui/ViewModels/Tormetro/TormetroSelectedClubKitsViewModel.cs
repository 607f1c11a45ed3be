/*
 * Shows the field player and goalkeeper kits already chosen for a team and fixture, and opens the
 * kit selector for users allowed to change them. Load fetches the selected kits and fills each
 * slot with the first kit of that type, or with a "NOT SELECTED" placeholder. OpenSelectorPage
 * needs the canViewTeam flag and a stored fixture that passes IsAdminOrScorerForTeam for the team.
 * It pushes the selector and reloads once that page disappears, so new choices show up here.
 * KitSelectionItem wraps one kit with a bindable selection flag for the selector's lists.
 */
using Sporty.Api.Tormetro.Enums;
using Sporty.Api.Tormetro.Models;
using Sporty.Api.Tormetro.Services;
using Sporty.Maui.Pages.Tormetro;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using Sporty.Application.Dal.Repository;

namespace Sporty.Maui.ViewModels.Tormetro;

public class TormetroSelectedClubKitsViewModel : BaseViewModel
{
    private readonly int _teamId;
    private readonly int _fixtureId;
    /// <summary>
    /// When false, OpenSelectorPage returns at once and no selector can be opened.
    /// </summary>
    private readonly bool _canViewTeam;
    private readonly ITormetroTeamFixtureClubKitApiClient _tormetroTeamFixtureClubKitApiClient;
    private readonly IFixtureRepository _fixtureRepository;

    private bool hasLoaded;
    public bool HasLoaded
    {
        get { return hasLoaded; }
        set
        {
            if (hasLoaded == value)
                return;

            hasLoaded = value;
            OnPropertyChanged();
        }
    }

    private TormetroTeamFixtureClubKitViewModel fieldPlayerClubKit;
    public TormetroTeamFixtureClubKitViewModel FieldPlayerClubKit
    {
        get { return fieldPlayerClubKit; }
        set
        {
            if (Equals(fieldPlayerClubKit, value))
                return;

            fieldPlayerClubKit = value;
            OnPropertyChanged();
        }
    }

    private TormetroTeamFixtureClubKitViewModel goalkeeperClubKit;
    public TormetroTeamFixtureClubKitViewModel GoalkeeperClubKit
    {
        get { return goalkeeperClubKit; }
        set
        {
            if (Equals(goalkeeperClubKit, value))
                return;

            goalkeeperClubKit = value;
            OnPropertyChanged();
        }
    }

    private ICommand openSelectorPageCommand;
    public ICommand OpenSelectorPageCommand
    {
        get { return openSelectorPageCommand; }
        set
        {
            if (Equals(openSelectorPageCommand, value))
                return;

            openSelectorPageCommand = value;
            OnPropertyChanged();
        }
    }

    public TormetroSelectedClubKitsViewModel(
        int teamId,
        int fixtureId,
        bool canViewTeam)
    {
        _teamId = teamId;
        _fixtureId = fixtureId;
        _canViewTeam = canViewTeam;

        _tormetroTeamFixtureClubKitApiClient = ServiceLocator.Current.GetInstance<ITormetroTeamFixtureClubKitApiClient>();
        _fixtureRepository = ServiceLocator.Current.GetInstance<IFixtureRepository>();

        OpenSelectorPageCommand = new AsyncRelayCommand(OpenSelectorPage);
    }

    /// <summary>
    /// HasLoaded is false during the fetch and true afterwards even if the fetch failed, because
    /// failures come back as an empty list.
    /// </summary>
    public async Task Load()
    {
        HasLoaded = false;
        var selectedClubKits = await TryGetSelectedClubKitsAsync();

        FieldPlayerClubKit = GetClubKitUniformTypeOrDefault(selectedClubKits, TormetroClubKitUniformType.FieldPlayer);
        GoalkeeperClubKit = GetClubKitUniformTypeOrDefault(selectedClubKits, TormetroClubKitUniformType.Goalkeeper);
        HasLoaded = true;
    }

    private async Task OpenSelectorPage()
    {
        if (!_canViewTeam)
            return;

        // The fixture is read from the local repository, so a fixture that is not stored there
        // blocks navigation.
        var fixture = _fixtureRepository.GetFixture(_fixtureId);

        if (fixture is null || fixture.IsAdminOrScorerForTeam(_teamId) is false)
            return;

        var selectorPage = new TormetroClubKitSelectorPage(_teamId, _fixtureId);
        await NavigationService.PushAsync(selectorPage);

        // The handler is attached to the new page instance after the push. The Load it starts is
        // not awaited.
        selectorPage.Disappearing += (s, e) => Load();
    }

    private TormetroTeamFixtureClubKitViewModel GetClubKitUniformTypeOrDefault(
        List<TormetroTeamFixtureClubKitViewModel> selectedClubKits,
        TormetroClubKitUniformType uniformType)
    {
        // FirstOrDefault takes the first kit of the type, so if two selected kits share a type,
        // only the first is shown.
        var uniformToReturn = selectedClubKits.FirstOrDefault(x => x.ClubKitUniformType == uniformType);

        if (uniformToReturn is null)
        {
            // The placeholder keeps the requested uniform type, so the view always has a kit to
            // display for each slot.
            uniformToReturn = new TormetroTeamFixtureClubKitViewModel
            {
                ClubKitImageUrl = "https://images.example/content/images/profile_pic_grey_256x256.png",
                ClubKitName = "NOT SELECTED",
                ClubKitUniformType = uniformType
            };
        }

        return uniformToReturn;
    }

    private async Task<List<TormetroTeamFixtureClubKitViewModel>> TryGetSelectedClubKitsAsync()
    {
        // This will fail if the club has not set up any possible kits.
        try
        {
            // Only a poor connection short-circuits here, and it returns an empty list, which
            // makes both slots show placeholders.
            if (await ConnectivityService.HasPoorConnectionAsync())
                return [];

            return await _tormetroTeamFixtureClubKitApiClient.GetSelectedClubKitsForTeamAndFixtureAsync(_teamId, _fixtureId);
        }
        catch
        {
            // Any exception is turned into an empty list, so Load still completes and shows
            // placeholders.
            return [];
        }
    }
}

public class KitSelectionItem : BaseViewModel
{
    private bool isSelected;
    /// <summary>
    /// The change notification lets each list item's visuals update when SelectKitAndDeselectOthers
    /// flips the flags.
    /// </summary>
    public bool IsSelected
    {
        get => isSelected;
        set
        {
            if (isSelected == value) return;
            isSelected = value;
            OnPropertyChanged();
        }
    }

    private TormetroTeamFixtureClubKitViewModel kit;
    public TormetroTeamFixtureClubKitViewModel Kit
    {
        get => kit;
        set
        {
            if (Equals(kit, value))
                return;

            kit = value;
            OnPropertyChanged();
        }
    }
}
