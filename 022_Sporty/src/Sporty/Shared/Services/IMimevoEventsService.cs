/*
 * Lists events, downloads one event's data, and clears data left from old events.
 */
using System.Threading.Tasks;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Services
{
    public interface IMimevoEventsService
    {
        Task<MimevoEvent[]> ListEventsAsync();
        Task DownloadEvent(MimevoEvent mimevoEvent);
        void ClearOldEventData();
    }
}
