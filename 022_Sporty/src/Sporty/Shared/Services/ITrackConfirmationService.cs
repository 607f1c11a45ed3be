/*
 * Confirms a track name, or a track with its start and end dates, returning true or false.
 */
using System;
using System.Threading.Tasks;

namespace Sporty.Shared.Services
{
    public interface ITrackConfirmationService
    {
        Task<bool> ConfirmTrackIsCorrectAsync(string trackName);
        Task<bool> ConfirmTrackAndDateIsCorrectAsync(string trackName, DateTime startDate, DateTime endDate);
    }
}
