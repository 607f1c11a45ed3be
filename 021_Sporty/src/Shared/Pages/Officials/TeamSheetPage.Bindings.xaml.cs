/*
 * Builds the typed bindings that connect the team sheet page's controls to its view model. Each
 * static method calls BindingBase.Create with a static lambda naming one TeamSheetPageViewModel
 * member, so the binding path is checked when the code compiles and is resolved without
 * reflection. Each call returns a new binding object, which resolves against the view model set as
 * the page's binding context when it is applied.
 */
using Microsoft.Maui.Controls;
using Sporty.Maui.ViewModels.Tormetro;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPage : ContentPage
{
    private static BindingBase PopToOfficialsHomeBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.PopToOfficialsHomeCommand);

    private static BindingBase SelectedPositionBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.SelectedPosition);

    private static BindingBase AvailablePositionsBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.AvailablePositions);

    private static BindingBase TeamNameBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.TeamName);

    private static BindingBase OrgShortNameBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.OrgShortName);

    /// <summary>
    /// The null-conditional path makes the binding yield null while Fixture is null, instead of
    /// throwing. The binding picks up the value once Fixture is assigned.
    /// </summary>
    private static BindingBase GameStartDayTimeBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.Fixture?.GameStartDayTime);

    /// <summary>
    /// Uses the same null-tolerant path as the start time, so both fields stay empty together until
    /// a fixture exists.
    /// </summary>
    private static BindingBase LocationBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.Fixture?.Location);

    private static BindingBase IsFootballOrFutsalBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.IsFootballOrFutsal);

    private static BindingBase ClubKitsBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.ClubKitsVm);

    /// <summary>
    /// This binds the collection object itself. The binding reacts when Players is replaced, and
    /// changes to its items reach the view only if the collection raises its own change
    /// notifications.
    /// </summary>
    private static BindingBase PlayersBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.Players);

    private static BindingBase TeamOfficialsBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.TeamOfficials);

    private static BindingBase HasNoPlayersBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.HasNoPlayers);

    private static BindingBase SummaryLabelBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.SummaryLabel);

    private static BindingBase EditTeamTextBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.EditTeamText);

    private static BindingBase EditTeamSheetCommandBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.EditTeamSheetCommand);

    private static BindingBase SubmitTeamSheetCommandBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.SubmitTeamSheetCommand);

    private static BindingBase SubmitTeamBtnTextBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.SubmitTeamBtnText);

    /// <summary>
    /// The loading and uploading flags are separate bindings, so a control can bind to either state
    /// on its own.
    /// </summary>
    private static BindingBase IsLoadingBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.IsLoading);

    private static BindingBase IsUploadingBinding() =>
        BindingBase.Create(static (TeamSheetPageViewModel vm) => vm.IsUploading);
}
