/*
 * Asks the user to confirm the selected track and remembers the answer on the current user record,
 * so the prompt is not repeated. A track together with a date range is remembered as a hash of the
 * two. A track alone is remembered by the time of the last confirmation and counts for 24 hours.
 * Declining stores nothing and returns false.
 */
using System;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;

namespace Sporty.Shared.Services
{
    public class PriteDexTrackConfirmationService : ITrackConfirmationService
    {
        private readonly IDialogService _dialogService;
        private readonly IUserManager _userManager;

        public PriteDexTrackConfirmationService(IDialogService dialogService, IUserManager userManager )
        {
            _dialogService = dialogService;
            _userManager = userManager;
        }

        private string DateRangeTrackHash(string trackName, DateTime startDate, DateTime endDate)
        {
            // Dates are cut to midnight, so 09:00 and 17:00 on the same day give the same hash.
            return $"{trackName},{startDate.Date.Ticks},{endDate.Date.Ticks}".GetHashString();
        }

        public async System.Threading.Tasks.Task<bool> ConfirmTrackAndDateIsCorrectAsync(string trackName, DateTime startDate, DateTime endDate)
        {
            var user = _userManager.CurrentUser();
            var id = DateRangeTrackHash(trackName, startDate, endDate);
            // Only one hash is kept, so confirming another track or range replaces it, and
            // switching back prompts again.
            if (user.PriteDexDailyTrackAndDateConfirmationHash == id)
            {
                return true;
            }

            var message = $"You have selected track {trackName}, for date {startDate.ToShortDateString()} to {endDate.ToShortDateString()}. Please confirm that this is correct.";

            if (await _dialogService.ConfirmAsync(null, message))
            {
                user.PriteDexDailyTrackAndDateConfirmationHash = id;
                _userManager.Update(user);

                return true;
            }

            return false;
        }


        public async System.Threading.Tasks.Task<bool> ConfirmTrackIsCorrectAsync(string trackName)
        {
            var user = _userManager.CurrentUser();
            // The track name is not stored, so choosing a different track within 24 hours of any
            // confirmation skips the prompt.
            if (user.PriteDexDailyTrackConfirmationDate > DateTimeOffset.Now.AddDays(-1))
            {
                return true;
            }

            if (await _dialogService.ConfirmAsync(null, $"You have selected track '{trackName}', please confirm that you are currently officiating at this track."))
            {
                user.PriteDexDailyTrackConfirmationDate = DateTimeOffset.Now;
                _userManager.Update(user);

                return true;
            }

            // Nothing is saved on refusal, so the next call asks again.
            return false;
        }
    }
}
