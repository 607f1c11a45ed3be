/*
 * Lets a user pick one field player kit and one goalkeeper kit for a team and fixture, then sends
 * that pair back through the club kit API client. Load must run first. It fetches the possible and
 * already selected kits into two fields. It then rebuilds both bindable lists from those fields,
 * marking the kits that were already chosen, and alerts when no possible kits came back. Each tap
 * through SelectKit leaves one item marked in that kit's list and re-queries whether saving is
 * allowed. Saving needs a selection in both lists. SaveChanges posts the pair, confirms, and
 * navigates back.
 */
using Sporty.Api.Tormetro.Enums;
using Sporty.Api.Tormetro.Models;
using Sporty.Api.Tormetro.Services;
using Sporty.Application.Services;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommonServiceLocator;
using Microsoft.Extensions.DependencyInjection;
using Sporty.Application.Dal.Repository;
using Sporty.Maui.Pages.Tormetro;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;

namespace Sporty.Maui.ViewModels.Tormetro;

public class TormetroClubKitSelectorViewModel : BaseViewModel
{
    private readonly ITormetroTeamFixtureClubKitApiClient _tormetroTeamFixtureClubKitApiClient;
    private readonly IDialogService _dialogService;

    private readonly int _teamId;
    private readonly int _fixtureId;

    /// <summary>
    /// Both lists stay null when the device is offline or a fetch throws, and later steps treat
    /// null as empty.
    /// </summary>
    private List<TormetroTeamFixtureClubKitViewModel>? _selectedClubKits;
    private List<TormetroTeamFixtureClubKitViewModel>? _possibleClubKits;

    private ObservableCollection<KitSelectionItem> fieldPlayerKits;
    public ObservableCollection<KitSelectionItem> FieldPlayerKits
    {
        get => fieldPlayerKits;
        set
        {
            if (Equals(fieldPlayerKits, value))
                return;

            fieldPlayerKits = value;
            OnPropertyChanged();
        }
    }

    private ObservableCollection<KitSelectionItem> goalkeeperKits;
    public ObservableCollection<KitSelectionItem> GoalkeeperKits
    {
        get => goalkeeperKits;
        set
        {
            if (Equals(goalkeeperKits, value))
                return;

            goalkeeperKits = value;
            OnPropertyChanged();
        }
    }

    private KitSelectionItem? selectedFieldPlayerKit;
    public KitSelectionItem? SelectedFieldPlayerKit
    {
        get => selectedFieldPlayerKit;
        set
        {
            if (Equals(selectedFieldPlayerKit, value))
                return;

            selectedFieldPlayerKit = value;
            OnPropertyChanged();
        }
    }

    private KitSelectionItem? selectedGoalkeeperKit;
    public KitSelectionItem? SelectedGoalkeeperKit
    {
        get => selectedGoalkeeperKit;
        set
        {
            if (Equals(selectedGoalkeeperKit, value))
                return;

            selectedGoalkeeperKit = value;
            OnPropertyChanged();
        }
    }

    public ICommand SelectKitCommand { get; }
    public ICommand SaveChangesCommand { get; }

    /// <summary>
    /// The collections start empty so bindings have non-null lists before Load fills them.
    /// </summary>
    public TormetroClubKitSelectorViewModel(int teamId, int fixtureId)
    {
        _tormetroTeamFixtureClubKitApiClient = ServiceLocator.Current.GetInstance<ITormetroTeamFixtureClubKitApiClient>();
        _dialogService = ServiceLocator.Current.GetService<IDialogService>();

        _teamId = teamId;
        _fixtureId = fixtureId;

        FieldPlayerKits = [];
        GoalkeeperKits = [];

        SelectKitCommand = new Command<KitSelectionItem>(SelectKit);
        // The save command's enabled state is re-queried only in SelectKit, so picks restored by
        // Load do not refresh it by themselves.
        SaveChangesCommand = new Command(SaveChanges, CanSaveChanges);
    }

    /// <summary>
    /// The fetch must finish before SetupKitCollections, which reads both kit fields. The alert
    /// comes after, so the empty lists are already on screen.
    /// </summary>
    public async Task Load()
    {
        IsLoading = true;

        await TryGetPossibleClubKitsAsync();

        SetupKitCollections();

        await ShowMessageWhenNoPossibleeClubKitsAsync();

        IsLoading = false;
    }

    private async Task ShowMessageWhenNoPossibleeClubKitsAsync()
    {
        // Null covers an offline device or a failed call, and a count of 0 covers a successful
        // fetch that returned no kits.
        if (_possibleClubKits is null || _possibleClubKits.Count is 0)
        {
            await _dialogService.AlertAsync("No Club Kits Added", "Your club must set up at least one field player and one goalkeeper uniform before you can proceed.");
        }
    }

    private async Task TryGetPossibleClubKitsAsync()
    {
        // This will fail if the club has not set up any possible kits.
        try
        {
            if (await ConnectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            // Possible kits are fetched first, so if that call throws, the selected kits are never
            // requested and stay null.
            _possibleClubKits = await _tormetroTeamFixtureClubKitApiClient.GetPossibleClubKitsForTeamAndFixtureAsync(_teamId, _fixtureId);
            _selectedClubKits = await _tormetroTeamFixtureClubKitApiClient.GetSelectedClubKitsForTeamAndFixtureAsync(_teamId, _fixtureId);
        }
        catch
        {
        }
    }

    private void SetupKitCollections()
    {
        SetupKitsForType(TormetroClubKitUniformType.FieldPlayer, FieldPlayerKits, kit => SelectedFieldPlayerKit = kit);
        SetupKitsForType(TormetroClubKitUniformType.Goalkeeper, GoalkeeperKits, kit => SelectedGoalkeeperKit = kit);
    }

    private void SetupKitsForType(TormetroClubKitUniformType uniformType, ObservableCollection<KitSelectionItem> kitCollection, Action<KitSelectionItem> setSelectedKit)
    {
        // Clearing first stops a second Load from duplicating items.
        kitCollection.Clear();

        var kits = _possibleClubKits?.Where(x => x.ClubKitUniformType == uniformType)?.ToList() ?? [];

        foreach (var kit in kits)
        {
            var isSelected = IsKitSelected(kit, uniformType);
            var kitItem = new KitSelectionItem { Kit = kit, IsSelected = isSelected };

            kitCollection.Add(kitItem);

            // If several stored selections match kits of one type, every match keeps IsSelected
            // true, but the last one becomes the bound selected kit.
            if (isSelected)
            {
                setSelectedKit(kitItem);
            }
        }
    }

    /// <summary>
    /// Kits are matched by name, image URL and uniform type, not by reference, because the two
    /// lists come from separate API results.
    /// </summary>
    private bool IsKitSelected(TormetroTeamFixtureClubKitViewModel kit, TormetroClubKitUniformType uniformType)
    {
        return _selectedClubKits?.Any(sk =>
            sk.ClubKitName == kit.ClubKitName &&
            sk.ClubKitImageUrl == kit.ClubKitImageUrl &&
            sk.ClubKitUniformType == uniformType) ?? false;
    }

    private void SelectKit(KitSelectionItem? kit)
    {
        if (kit is null) return;

        // Any uniform type other than FieldPlayer is routed to the goalkeeper list.
        if (kit.Kit.ClubKitUniformType == TormetroClubKitUniformType.FieldPlayer)
        {
            SelectKitAndDeselectOthers(kit, FieldPlayerKits, k => SelectedFieldPlayerKit = k);
        }
        else
        {
            SelectKitAndDeselectOthers(kit, GoalkeeperKits, k => SelectedGoalkeeperKit = k);
        }

        (SaveChangesCommand as Command)?.ChangeCanExecute();
    }

    private void SelectKitAndDeselectOthers(KitSelectionItem selectedKit, ObservableCollection<KitSelectionItem> kitCollection, Action<KitSelectionItem> setSelectedKit)
    {
        // Every flag in the list is cleared before the chosen item is set, so only one item in
        // that list ends up marked.
        foreach (var item in kitCollection)
        {
            item.IsSelected = false;
        }

        selectedKit.IsSelected = true;
        setSelectedKit(selectedKit);
    }

    private bool CanSaveChanges()
    {
        return SelectedFieldPlayerKit != null && SelectedGoalkeeperKit != null;
    }

    /// <summary>
    /// SaveChanges re-checks CanSaveChanges because it can still be invoked while the command's
    /// enabled state is stale. The kits are sent field player first, then goalkeeper.
    /// </summary>
    private async void SaveChanges()
    {
        if (!CanSaveChanges())
            return;

        try
        {
            IsLoading = true;

            var selectedKits = new List<TormetroTeamFixtureClubKitViewModel>
            {
                SelectedFieldPlayerKit!.Kit,
                SelectedGoalkeeperKit!.Kit
            };

            await _tormetroTeamFixtureClubKitApiClient.SelectClubKitsAsync(_teamId, _fixtureId, selectedKits);

            await DialogService.AlertAsync("Success", "Kit selections saved successfully.");
            // The page is popped only after a successful save. On an exception the user stays on
            // the page to retry.
            await NavigationService.PopAsync();
        }
        catch (Exception ex)
        {
            await DialogService.AlertAsync("Error", "Failed to save kit selections. Please try again.");
        }
        finally
        {
            // IsLoading is reset on both the success and the error path.
            IsLoading = false;
        }
    }
}
