/*
 * Returns a meet's registrants by event id; the caching call also returns the array.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Application.Services;

public interface IMimevoMeetRegistrantService
{
    Task<MeetRegistrant[]> GetMeetRegistrantsAsync(int eventId);

    Task<MeetRegistrant[]> CacheMeetRegistrantsAsync(int eventId);
}
