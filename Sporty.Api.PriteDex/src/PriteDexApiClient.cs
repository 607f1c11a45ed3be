/*
 * Calls the PriteDex endpoints over HTTP with Flurl, one method per endpoint, each building its
 * URL from the current base address, passing it through AddAuth and then sending or reading JSON.
 * Path joins the base address with a relative path, and FormPath does the same for form-group
 * templates, filling placeholders and moving any other values into the query string. Write calls
 * that only need to succeed go through PostAsync, while the others read the reply as JSON, read it
 * as a string, or do not read it at all. The only state is the base address, which Reset can
 * replace between calls.
 */
using Flurl;
using Flurl.Http;
using Sporty.Api.Officials.Response;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Enums;

namespace Sporty.Api.PriteDex;

/// <summary>
/// Flurl calls under the base address; a non-success status throws FlurlHttpException, so the
/// bool methods return true when they return at all.
/// </summary>
public class PriteDexApiClient : IPriteDexApiClient
{
    /// <summary>
    /// Read whenever a URL is built, so after Reset the next call uses the new address, while
    /// requests already started keep the old one.
    /// </summary>
    private string _baseUri;

    public PriteDexApiClient(string baseUri)
    {
        _baseUri = baseUri;
    }

    /// <summary>
    /// Replaces the base address that every later call is built on; nothing else is reset.
    /// </summary>
    public void Reset(string apiDomainUri)
    {
        _baseUri = apiDomainUri;
    }

    /// <summary>
    /// The client keeps no responses, so there is nothing to clear.
    /// </summary>
    public void ClearCache()
    {
    }

    /// <summary>
    /// Builds each endpoint's Url by appending the relative path to the current base address as
    /// path segments, with Flurl putting one slash between them.
    /// </summary>
    private Url Path(string path) => _baseUri.AppendPathSegment(path);

    /// <summary>
    /// Fills the {name} placeholders of a FormGroup template from routeValues; the other values go
    /// in the query string.
    /// </summary>
    private Url FormPath(string template, Dictionary<string, string> routeValues)
    {
        // Values that match no placeholder collect here and become query parameters.
        var query = new Dictionary<string, string>();
        // A null routeValues counts as empty, so the template becomes the path unchanged, with no
        // query string.
        foreach (var (key, value) in routeValues ?? [])
        {
            var placeholder = "{" + key + "}";
            // Matching ignores case, so key "licenceid" fills "{LicenceId}", and Replace fills
            // every occurrence of that placeholder.
            if (template.Contains(placeholder, StringComparison.OrdinalIgnoreCase))
                template = template.Replace(placeholder, value, StringComparison.OrdinalIgnoreCase);
            else
                query[key] = value;
        }

        // E.g. template "forms/{licenceId}/view" with licenceId=12 and meetId=4 gives base +
        // "forms/12/view?meetId=4". A placeholder whose key is absent stays unfilled.
        return Path(template).SetQueryParams(query);
    }

    /// <summary>
    /// Shared by the bool-returning write endpoints: it POSTs body as JSON and discards the reply.
    /// </summary>
    private async Task<bool> PostAsync(string path, object body)
    {
        await Path(path).AddAuth().PostJsonAsync(body);
        return true;
    }

    public Task<MeResponse> MeAsync()
        => Path("pritedex/me").AddAuth().GetJsonAsync<MeResponse>();

    public Task<ClassesResponse> AllClassesAsync()
        => Path("pritedex/classes").AddAuth().GetJsonAsync<ClassesResponse>();

    public Task<RaiseProtestResponse> RaiseProtestAsync(int licenceId, RaiseProtestRequest request)
        => Path($"pritedex/licences/{licenceId}/protests").AddAuth().PostJsonAsync(request).ReceiveJson<RaiseProtestResponse>();

    public Task<MyAvailableClassesResponse> MyAvailableClassesAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}/available-classes").AddAuth().GetJsonAsync<MyAvailableClassesResponse>();

    public Task<ProtestProductsResponse> ProtestProductsAsync()
        => Path("pritedex/protest-products").AddAuth().GetJsonAsync<ProtestProductsResponse>();

    /// <summary>
    /// Posts with no body and returns the raw reply text instead of parsing JSON.
    /// </summary>
    public Task<string> AddClassAsync(int licenceId, int classId)
        => Path($"pritedex/licences/{licenceId}/classes/{classId}").AddAuth().PostAsync().ReceiveString();

    /// <summary>
    /// The licence and issue ids go in the path, and the whole request is also sent as the body.
    /// </summary>
    public Task<bool> ClearIssueAsync(ClearIssueRequest request)
        => PostAsync($"pritedex/licences/{request.LicenceId}/issues/{request.IssueId}/clear", request);

    public Task<bool> ProtestOutcomeAsync(ProtestOutcomeRequest request)
        => PostAsync($"pritedex/protests/{request.ProtestId}/outcome", request);

    /// <summary>
    /// The search term goes in the query string as "rule", which Flurl URL-encodes.
    /// </summary>
    public Task<SearchInfringementsByRuleResponse> SearchInfringementsByRuleAsync(int licenceId, string searchTerm)
        => Path($"pritedex/licences/{licenceId}/infringements/search").SetQueryParam("rule", searchTerm)
            .AddAuth().GetJsonAsync<SearchInfringementsByRuleResponse>();

    /// <summary>
    /// Posts with no body, unlike PostAsync, and returns true once the call completes.
    /// </summary>
    public async Task<bool> ProtestRemovePenaltiesAsync(int infringementId)
    {
        await Path($"pritedex/infringements/{infringementId}/remove-penalties").AddAuth().PostAsync();
        return true;
    }

    public Task<int> CurrentProtestAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}/current-protest").AddAuth().GetJsonAsync<int>();

    public Task<ExclusionsResponse> ExclusionsAsync()
        => Path("pritedex/exclusions").AddAuth().GetJsonAsync<ExclusionsResponse>();

    public Task<InfringementRulesResponse> InfringementRulesAsync()
        => Path("pritedex/infringement-rules").AddAuth().GetJsonAsync<InfringementRulesResponse>();

    public Task<LicenceResponse> LicenceAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}").AddAuth().GetJsonAsync<LicenceResponse>();

    public Task<LicenceInfringementsResponse> LicenceInfringementsAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}/infringements").AddAuth().GetJsonAsync<LicenceInfringementsResponse>();

    public Task<LicenceInjuriesReponse> LicenceInjuriesAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}/injuries").AddAuth().GetJsonAsync<LicenceInjuriesReponse>();

    public Task<LicenceMeetResponse> LicenceMeetAsync(int licenceId, int meetId)
        => Path($"pritedex/licences/{licenceId}/meets/{meetId}").AddAuth().GetJsonAsync<LicenceMeetResponse>();

    public Task<LicenceMeetsResponse> LicenceMeetsAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}/meets").AddAuth().GetJsonAsync<LicenceMeetsResponse>();

    /// <summary>
    /// Calls the meets/season route but reads the same response type as LicenceMeetsAsync.
    /// </summary>
    public Task<LicenceMeetsResponse> LicenceMeetsForSeasonAsync(int licenceId)
        => Path($"pritedex/licences/{licenceId}/meets/season").AddAuth().GetJsonAsync<LicenceMeetsResponse>();

    public Task<LicenceSearchResponse> LicenceSearchAsync(string searchTerm)
        => Path("pritedex/licences").SetQueryParam("search", searchTerm).AddAuth().GetJsonAsync<LicenceSearchResponse>();

    /// <summary>
    /// The overload is chosen by request type: a single sign-in posts to signin and a multi sign-in
    /// to signin/multi, and both read a SignInResponse.
    /// </summary>
    public Task<SignInResponse> SignInAsync(SignInRequestSingle request)
        => Path("pritedex/signin").AddAuth().PostJsonAsync(request).ReceiveJson<SignInResponse>();

    public Task<SignInResponse> SignInAsync(SignInRequestMulti request)
        => Path("pritedex/signin/multi").AddAuth().PostJsonAsync(request).ReceiveJson<SignInResponse>();

    public Task<bool> SubmitInfringementAsync(SubmitInfringementRequest request)
        => PostAsync("pritedex/infringements", request);

    public Task<bool> SubmitInjuryAsync(SubmitInjuryRequest request)
        => PostAsync("pritedex/injuries", request);

    public Task<bool> SubmitMentorSignOffAsync(SubmitMentorSignOffRequest request)
        => PostAsync("pritedex/mentor-signoffs", request);

    public Task<TracksResponse> TracksAsync()
        => Path("pritedex/tracks").AddAuth().GetJsonAsync<TracksResponse>();

    public Task<bool> ObservationCreate(int licenceId, ObservationCreateRequest request)
        => PostAsync($"pritedex/licences/{licenceId}/observations", request);

    public Task<ObservationsResponse> Observations(int licenceId, bool isSprint)
        => Path($"pritedex/licences/{licenceId}/observations").SetQueryParam("isSprint", isSprint)
            .AddAuth().GetJsonAsync<ObservationsResponse>();

    /// <summary>
    /// Uses PUT, not POST, so it cannot go through PostAsync; it returns true after the call
    /// completes.
    /// </summary>
    public async Task<bool> ObservationUpdateRating(int licenceId, ObservationUpdateRatingRequest request)
    {
        await Path($"pritedex/licences/{licenceId}/rating").AddAuth().PutJsonAsync(request);
        return true;
    }

    /// <summary>
    /// Looks up the form group from its numeric id with FormGroup.FromValue, then fills that
    /// group's URL template from routeValues.
    /// </summary>
    public Task SendGenericFormAsync(Dictionary<string, string> routeValues, int formGroupId, object data, PostGenericFormAction action)
    {
        var formGroup = FormGroup.FromValue(formGroupId);
        // Update sends the data by PUT to the group's update URL, and every other action POSTs it
        // to the create URL; the reply is not read.
        return action == PostGenericFormAction.Update
            ? FormPath(formGroup.FormUpdateUrl, routeValues).AddAuth().PutJsonAsync(data)
            : FormPath(formGroup.FormCreateUrl, routeValues).AddAuth().PostJsonAsync(data);
    }

    /// <summary>
    /// Takes the FormGroup itself, unlike SendGenericFormAsync, and reads the form from the group's
    /// get URL template.
    /// </summary>
    public Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup)
        => FormPath(formGroup.FormGetUrl, routeValues).AddAuth().GetJsonAsync<FormResponse>();

    public Task<bool> AddCheckResultAsync(AddCheckResultRequest request)
        => PostAsync($"pritedex/licences/{request.LicenceId}/checks", request);
}
