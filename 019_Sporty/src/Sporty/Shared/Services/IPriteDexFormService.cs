/*
 * Contract for generic forms addressed by route values and a form group. It posts answers, posts
 * an arbitrary data object with an action, and fetches a form response.
 */
using System.Collections.Generic;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.Officials.Response;
using GarmeRen.Enums;

namespace Sporty.Shared.Services;

public interface IPriteDexFormService
{
    Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup,
        SubmitFormAnswersRequest request);

    /// <summary>
    /// Data is typed as object, so the compiler enforces no shape on it.
    /// </summary>
    Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup,
        object data, PostGenericFormAction action);

    Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup);
}
