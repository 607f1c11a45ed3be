using Flurl;
using Flurl.Http;
using GardaRia.Api.ApiModels;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using GarmeRen.General.Models;
using Sporty.Api.General.ApiModels;

namespace Sporty.Api.General;

/// <summary>
/// The club-portal API: organisation search, settings and menu, news, notices, gallery, contacts,
/// registration forms and languages. Flurl throws on a non-success status.
/// </summary>
public class ApiClient
{
    private readonly string _appId;
    private readonly IConnectivityService _connectivityService;
    /// <summary>
    /// Not readonly: Reset swaps it, and every later Request call reads the new value.
    /// </summary>
    private string _baseUri;

    public ApiClient(string appId, string baseUri, IConnectivityService connectivityService)
    {
        _appId = appId;
        _baseUri = baseUri;
        _connectivityService = connectivityService;
    }

    public void Reset(string url)
    {
        _baseUri = url;
    }

    private IFlurlRequest Request(params object[] segments)
    {
        // Every call shares one prefix, auth and the AppId header. Example:
        // Request("organisations", 5, "news") gives {base}/api/v1/organisations/5/news.
        return _baseUri.AppendPathSegments("api/v1").AppendPathSegments(segments).AddAuth().WithHeader("AppId", _appId);
    }

    /// <summary>
    /// The search term goes in the query string, not the path.
    /// </summary>
    public Task<List<OrganisationSearchResultResponse>> FindAsync(string term)
        => Request("organisations", "search").SetQueryParam("term", term).GetJsonAsync<List<OrganisationSearchResultResponse>>();

    public Task<SettingsResponse> SettingsAsync(int organisationId)
        => Request("organisations", organisationId, "settings").GetJsonAsync<SettingsResponse>();

    public Task<ContactResponse> ContactAsync(int organisationId)
        => Request("organisations", organisationId, "contact").GetJsonAsync<ContactResponse>();

    /// <summary>
    /// Page and page size go in the query string; nothing here checks their range.
    /// </summary>
    public Task<NewsResponse[]> NewsListAsync(int organisationId, int page, int pageSize)
        => Request("organisations", organisationId, "news").SetQueryParams(new { page, pageSize }).GetJsonAsync<NewsResponse[]>();

    public Task<NewsResponse> NewsArticleAsync(int organisationId, int newsId)
        => Request("organisations", organisationId, "news", newsId).GetJsonAsync<NewsResponse>();

    /// <summary>
    /// Flurl writes an array as repeated keys, so siteIds {1, 2} becomes siteIds=1&amp;siteIds=2.
    /// </summary>
    public Task<NoticeHistoryPagedResponse> NoticeHistoryPagedAsync(int organisationId, int[] siteIds, int page, int pageSize)
        => Request("organisations", organisationId, "notices").SetQueryParams(new { siteIds, page, pageSize }).GetJsonAsync<NoticeHistoryPagedResponse>();

    public Task<NoticeSubscriptionResponse[]> NoticeSubscriptionsAsync(int organisationId)
        => Request("organisations", organisationId, "notices", "subscriptions").GetJsonAsync<NoticeSubscriptionResponse[]>();

    public Task<GalleryFolderResponse[]> GalleryFolderAsync(int organisationId)
        => Request("organisations", organisationId, "gallery").GetJsonAsync<GalleryFolderResponse[]>();

    public Task<GalleryAsset[]> GalleryFolderAssetsAsync(int organisationId, int containerId)
        => Request("organisations", organisationId, "gallery", containerId, "assets").GetJsonAsync<GalleryAsset[]>();

    public Task<RegistrationFormResponse[]> RegistrationFormsAsync(int organisationId)
        => Request("organisations", organisationId, "registrationforms").GetJsonAsync<RegistrationFormResponse[]>();

    /// <summary>
    /// The response body is a bare JSON boolean.
    /// </summary>
    public Task<bool> AbsenteeAsync(int organisationId)
        => Request("organisations", organisationId, "absentee").GetJsonAsync<bool>();

    /// <summary>
    /// The only call with no organisation in its path.
    /// </summary>
    public Task<LanguageResponse[]> LanguagesAsync()
        => Request("languages").GetJsonAsync<LanguageResponse[]>();
}
