/*
 * Asks an official to confirm a track choice through a dialog and records the confirmation on the
 * current user so the prompt is not repeated. The date-range check stores a hash of the track name
 * and the day-level start and end dates. The track-only check stores a timestamp that counts for
 * one day. Both update the user only when the dialog is confirmed.
 */
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;

namespace Sporty.Shared.Services;

public class PriteDexTrackConfirmationService(IDialogService dialogService, IUserManager userManager)
    : ITrackConfirmationService
{
    private readonly IDialogService _dialogService = dialogService;
    private readonly IUserManager _userManager = userManager;

    string DateRangeTrackHash(string trackName, DateTime startDate, DateTime endDate)
    {
        // Only the date parts go into the hash, so different times on the same days produce the
        // same hash.
        var hashString = $"{trackName},{startDate.Date.Ticks},{endDate.Date.Ticks}";
        return hashString.GetHashString();
    }

    public async Task<bool> ConfirmTrackAndDateIsCorrectAsync(string trackName, DateTime startDate, DateTime endDate)
    {
        var user = _userManager.CurrentUser();

        var trackDateHash = DateRangeTrackHash(trackName, startDate, endDate);
        // A matching hash skips the dialog. Changing the track or either date brings the prompt
        // back.
        if (user.PriteDexDailyTrackAndDateConfirmationHash == trackDateHash)
            return true;

        var str =
            $"You have selected track {trackName}, for date {startDate.ToShortDateString()} to {endDate.ToShortDateString()}. Please confirm that this is correct.";

        if (await _dialogService.ConfirmAsync(message: str))
        {
            user.PriteDexDailyTrackAndDateConfirmationHash = trackDateHash;
            _userManager.Update(user);
            return true;
        }

        // Declining stores nothing, so the next call asks again.
        return false;
    }

    public async Task<bool> ConfirmTrackIsCorrectAsync(string trackName)
    {
        var user = _userManager.CurrentUser();

        // Skips the dialog if the last confirmation was less than a day before now.
        if (user.PriteDexDailyTrackConfirmationDate > DateTimeOffset.Now.AddDays(-1))
            return true;

        var str = $"You have selected track '{trackName}', please confirm that you are currently officiating at this track.";

        if (await _dialogService.ConfirmAsync(message: str))
        {
            user.PriteDexDailyTrackConfirmationDate = DateTimeOffset.Now;
            _userManager.Update(user);
            return true;
        }

        return false;
    }
}
