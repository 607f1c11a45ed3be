/*
 * Declares generic form calls addressed by route values and a form group: fetching a form, posting
 * submitted answers, or posting arbitrary data with a chosen action. GetProducts fetches the
 * protest products for an event.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;

namespace Sporty.Shared.Services
{
    public interface IMimevoFormService
    {
        Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, SubmitFormAnswersRequest request);
        Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, object data, PostGenericFormAction action);
        Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup);
        Task<ProtestProductsResponse> GetProducts(int eventId);
    }
}
