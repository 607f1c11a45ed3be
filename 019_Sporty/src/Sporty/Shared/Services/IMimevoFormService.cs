/*
 * Contract for generic forms addressed by route values and a form group. Forms are posted as
 * answers or as data with an action; the contract also covers product lookup by event, sign-in and
 * issue clearing.
 */
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;

namespace Sporty.Shared.Services;

public interface IMimevoFormService
{
    Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup,
        SubmitFormAnswersRequest request);

    /// <summary>
    /// Overload taking an untyped data object and an action value in place of a typed answers
    /// request.
    /// </summary>
    Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup,
        object data, PostGenericFormAction action);

    Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup);

    Task<ProtestProductsResponse> GetProducts(int eventId);
    
    Task SignInAsync(SignInRequest signInRequest);

    Task ClearIssueAsync(ClearIssueRequest clearIssueRequest);
}
