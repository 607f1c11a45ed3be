namespace Sporty.Shared.Services;

/// <summary>
/// Service for confirming track selections with user dialogs
/// </summary>
public interface ITrackConfirmationService
{
    /// <summary>
    /// Shows a confirmation dialog asking if the track is correct
    /// </summary>
    /// <param name="trackName">Name of the track to confirm</param>
    /// <returns>True if user confirms, false otherwise</returns>
    Task<bool> ConfirmTrackIsCorrectAsync(string trackName);

    /// <summary>
    /// Shows a confirmation dialog asking if the track and date are correct
    /// </summary>
    /// <param name="trackName">Name of the track to confirm</param>
    /// <param name="startDate">Event start date</param>
    /// <param name="endDate">Event end date</param>
    /// <returns>True if user confirms both track and date, false otherwise</returns>
    Task<bool> ConfirmTrackAndDateIsCorrectAsync(string trackName, DateTime startDate, DateTime endDate);
}
