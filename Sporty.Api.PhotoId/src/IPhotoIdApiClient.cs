/*
 * Contract for the photo ID client: a check by response id, and two search versions that take the
 * same request.
 */
using System.Threading.Tasks;
using Sporty.Api.PhotoId.Requests;
using Sporty.Api.PhotoId.Response;

namespace Sporty.Api.PhotoId
{
    public interface IPhotoIdApiClient
    {
        Task<CheckResponse> CheckAsync(int responseId);

        Task<SearchResponse> SearchAsync(SearchRequest search);

        Task<SearchResponse> SearchV2Async(SearchRequest search);
    }
}
