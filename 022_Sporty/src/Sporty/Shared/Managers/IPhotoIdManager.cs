/*
 * Declares photo ID work: checking an organisation's access to get its photo cards, and searching
 * for one card and saving it.
 */
using System.Threading.Tasks;
using Sporty.Api.PhotoId.Requests;
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Managers
{
    public interface IPhotoIdManager
    {
        Task<PhotoCard[]> AccessCheckAsync(int orgId);
        Task<PhotoCard> SearchAndSaveAsync(SearchRequest searchRequest);
    }
}
