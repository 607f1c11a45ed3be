/*
 * Contract to list events, download one while reporting success as a bool, and clear old event
 * data.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Services;

public interface IMimevoEventsService
{
    Task<MimevoEvent[]> ListEventsAsync();

    Task<bool> DownloadEvent(MimevoEvent mimevoEvent);

    void ClearOldEventData();
}
