/*
 * Contract for reading the photo cards of an organisation id and for turning one search request
 * into a single photo card.
 */
using Sporty.Api.PhotoId.Requests;
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Managers;

public interface IPhotoIdManager
{
    Task<PhotoCard[]> AccessCheckAsync(int orgId);

    Task<PhotoCard> SearchAndSaveAsync(SearchRequest searchRequest);
}
