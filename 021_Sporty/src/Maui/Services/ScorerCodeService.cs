/*
 * Asks the user for a Team Access Code and redeems it through OfficialsService to gain access to a
 * team. Prompting is allowed only when scorer-code support is on and a user is active, and a flag
 * stops a second prompt from opening while one is showing. After a successful redeem it shows a
 * confirmation, forces the next data sync and runs the caller's success action. Failures are shown
 * as toasts.
 */
using System;
using System.Threading.Tasks;
using Flurl.Http;
using Microsoft.Extensions.DependencyInjection;
using GarmeRen;
using Sporty.Application;
using CommonServiceLocator;
using GarmeRen.Extensions;
using Sporty.Shared;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Services;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Maui.ViewModels;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Maui.Services;

public class ScorerCodeService : IScorerCodeService
{
    private readonly UserStore _userStore;
    private readonly IDialogService _dialogService;
    private readonly OfficialsService _officialsService;

    private bool _isPrompting;

    public ScorerCodeService()
    {
        _userStore = CommonServiceLocator.ServiceLocator.Current.GetInstance<UserStore>();
        _dialogService = CommonServiceLocator.ServiceLocator.Current.GetService<IDialogService>();
        _officialsService = CommonServiceLocator.ServiceLocator.Current.GetService<OfficialsService>();
    }

    public async Task PromptUserForScorerCodeAsync(Func<Task> successAction)
    {
        // A) Do we support this
        if (CanPromptUserForScorerCode() == false)
            return;

        // B) Are we already prompting
        if (_isPrompting)
            return;

        _isPrompting = true;

        var props = await _dialogService.PromptAsync("Team Access Code", "Enter your Team Access Code.", "Add", "Cancel");
        
        // Cleared as soon as the dialog closes and before any checks, so a cancel or a blank entry
        // lets the next call prompt again.
        _isPrompting = false;

        if (!props.Item1)
            return;

        if (props.Item2.IsNullOrWhiteSpace())
            return;

        try
        {
            // On success, message holds the team name used in the confirmation; on failure, it
            // holds the error text shown in the toast.
            var (success, message) = await _officialsService.AccessTeamAsync(props.Item2);

            if (success == false)
            {
                _dialogService.Toast(message, true);
                return;
            }

            await _dialogService.AlertAsync("Team Access Code", $"You now have access for {message} team", "OK");

            // Force a re-sync
            _officialsService.ResetLastDataSync();

            // Exceptions thrown by successAction are also caught and shown as a toast.
            await successAction.Invoke();
        }
        catch (Exception ex)
        {
            _dialogService.Toast(ex.Message, true);
        }
    }

    public bool CanPromptUserForScorerCode()
    {
        return AppSettings.HasScorerCodeSupport && _userStore.HasActiveUser();
    }
}
