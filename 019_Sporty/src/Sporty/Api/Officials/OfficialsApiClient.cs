/*
 * Builds each request URL from a base address, "api/v1" and path segments, sends it with Flurl,
 * and maps HTTP failures to the app's exceptions in one shared wrapper. Login calls go through
 * Token, which posts a form and maps only a 400. The other calls, except RegisterAsync, go through
 * Send, and most of them add auth first. Reset changes the base address for requests built after
 * it. Several calls strip quotes from a plain-string reply.
 */
using Flurl;
using Flurl.Http;
using Flurl.Util;
using GarmeRen;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Api.Officials.Request;
using Sporty.Api.Officials.Response;

namespace Sporty.Api.Officials;

/// <summary>
/// The officials API: login and account, fixtures, team sheets, scores and fixture reports.
/// A 401 is thrown as ApiUnauthorizedException, a 404 as NotFoundException and any other
/// non-success status as ApiException with the response body as its message.
/// </summary>
public class OfficialsApiClient
{
    /// <summary>
    /// Read each time a URL is built, inside the lambda that Send runs, so a Reset applies to the
    /// next request built.
    /// </summary>
    private string _baseUri;

    /// <summary>
    /// Uses the app-wide API domain as the base address.
    /// </summary>
    public OfficialsApiClient() : this(AppSettings.ApiDomainUri)
    {
    }

    public OfficialsApiClient(string baseUri)
    {
        _baseUri = baseUri;
    }

    /// <summary>
    /// Only swaps the address. Nothing else is held, so no other state needs clearing.
    /// </summary>
    public void Reset(string url)
    {
        _baseUri = url;
    }

    /// <summary>
    /// For example, Endpoint("officials", "fixtures", 12, "teams") gives
    /// base/api/v1/officials/fixtures/12/teams. Flurl puts a single slash between segments.
    /// </summary>
    private Url Endpoint(params object[] segments) => _baseUri.AppendPathSegments("api/v1").AppendPathSegments(segments);

    /// <summary>
    /// Takes a factory rather than a started task, so the request starts inside the try and its
    /// failure is caught here. The filters are checked in order: 401, then 404, then any other
    /// status. A FlurlHttpException with no status (no response received) matches none of them and
    /// propagates unchanged.
    /// </summary>
    private static async Task<T> Send<T>(Func<Task<T>> call)
    {
        try
        {
            return await call();
        }
        catch (FlurlHttpException ex) when (ex.StatusCode == 401)
        {
            // Keeps the failed request message on the exception.
            throw new ApiUnauthorizedException(ex.Call.HttpRequestMessage);
        }
        catch (FlurlHttpException ex) when (ex.StatusCode == 404)
        {
            throw new NotFoundException(ex.Message);
        }
        catch (FlurlHttpException ex) when (ex.StatusCode is not null)
        {
            // Reads the error body asynchronously inside the catch and uses it as the message.
            throw new ApiException(await ex.GetResponseStringAsync());
        }
    }

    /// <summary>
    /// A 400 answer means the credentials were refused and is thrown as ApiInvalidGrantException.
    /// </summary>
    private static async Task<TokenResponse> Token(object form, Url url)
    {
        // Not wrapped in Send, so statuses other than 400 propagate as FlurlHttpException.
        try
        {
            return await url.PostUrlEncodedAsync(form).ReceiveJson<TokenResponse>();
        }
        catch (FlurlHttpException ex) when (ex.StatusCode == 400)
        {
            throw new ApiInvalidGrantException(await ex.GetResponseStringAsync());
        }
    }

    /// <summary>
    /// Both logins post to the same token endpoint. The anonymous object's property names become
    /// the form field names, so they differ only in grant_type and the credential fields.
    /// </summary>
    public Task<TokenResponse> LoginAsync(string username, string password)
        => Token(new { grant_type = "password", username, password }, Endpoint("token"));

    public Task<TokenResponse> LoginFacebookAsync(string facebookToken)
        => Token(new { grant_type = "facebook", token = facebookToken }, Endpoint("token"));

    public Task ForgotPasswordAsync(string username)
        => Send(() => Endpoint("account", "forgotpassword").PostJsonAsync(new { username }));

    /// <summary>
    /// The reply is a quoted JSON string, so the quotes are stripped; a reply of "\"yes\"" returns
    /// yes.
    /// </summary>
    public async Task<string> IsUserNameUniqueAsync(string username)
        => (await Send(() => Endpoint("account", "usernameunique").SetQueryParam("username", username).GetStringAsync())).StripQuotes();

    /// <summary>
    /// Left as FlurlHttpException on failure: the register page shows its message.
    /// </summary>
    public Task RegisterAsync(RegisterRequest request)
        => Endpoint("account", "register").PostJsonAsync(request);

    /// <summary>
    /// Like the remaining calls, it adds auth before sending.
    /// </summary>
    public Task<UserProfileResponse> GetUserProfileAsync()
        => Send(() => Endpoint("account", "profile").AddAuth().GetJsonAsync<UserProfileResponse>());

    public Task HardDeleteProfileAsync(string userId)
        => Send(() => Endpoint("account", "profile", userId).AddAuth().DeleteAsync());

    public async Task<string> AccessTeamAsync(string code)
        => (await Send(() => Endpoint("officials", "teams", "access").AddAuth().PostJsonAsync(new { code }).ReceiveString())).StripQuotes();

    public Task<List<BasicFixtureResponse>> GetBasicFixturesAsync()
        => Send(() => Endpoint("officials", "fixtures").AddAuth().GetJsonAsync<List<BasicFixtureResponse>>());

    /// <summary>
    /// A list query value makes Flurl repeat the name, so ids 4 and 7 give ?ids=4&amp;ids=7.
    /// </summary>
    public Task<List<FixtureResponse>> GetFixturesAsync(List<int> fixtureIds)
        => Send(() => Endpoint("officials", "fixtures", "details").SetQueryParam("ids", fixtureIds).AddAuth().GetJsonAsync<List<FixtureResponse>>());

    /// <summary>
    /// Posts with no body and returns nothing.
    /// </summary>
    public Task ScoringStartedAsync(int fixtureId)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "scoringstarted").AddAuth().PostAsync());

    public Task<List<TeamResponse>> GetFixtureTeamsAsync(int fixtureId, TeamSide side)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "teams").SetQueryParam("side", side).AddAuth().GetJsonAsync<List<TeamResponse>>());

    public Task<List<PlayerFixutreResponse>> GetTeamMembersForFixtureAsync(int fixtureId, int teamId)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "teams", teamId, "members").AddAuth().GetJsonAsync<List<PlayerFixutreResponse>>());

    public Task<TeamSheetResponse> GetTeamSheetAsync(int fixtureId, TeamSide side)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "teamsheet").SetQueryParam("side", side).AddAuth().GetJsonAsync<TeamSheetResponse>());

    /// <summary>
    /// Returns the boolean the server sends back as JSON.
    /// </summary>
    public Task<bool> SendTeamSheet(TeamSheetPostRequest request)
        => Send(() => Endpoint("officials", "teamsheet").AddAuth().PostJsonAsync(request).ReceiveJson<bool>());

    public async Task<string> GetTeamSheetPdfAsync(int fixtureId, int teamId)
        => (await Send(() => Endpoint("officials", "fixtures", fixtureId, "teams", teamId, "teamsheetpdf").AddAuth().GetStringAsync())).StripQuotes();

    public Task<DisputedFixtureResponse> FixtureIsDisputedAsync(int fixtureId)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "disputed").AddAuth().GetJsonAsync<DisputedFixtureResponse>());

    public async Task<string> GetCustomScoreDisplay(int fixtureId)
        => (await Send(() => Endpoint("officials", "fixtures", fixtureId, "customscoredisplay").AddAuth().GetStringAsync())).StripQuotes();

    public Task<List<FixtureGameEventResponse>> GetFixtureGameEventsAsync(int fixtureId)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "gameevents").AddAuth().GetJsonAsync<List<FixtureGameEventResponse>>());

    /// <summary>
    /// Builds its own v2 path instead of using Endpoint, as
    /// base/api/v2/scoring/fixture/{fixtureId}/side/{side}/result. It is the only call here that
    /// passes a cancellation token.
    /// </summary>
    public Task<GetResultResponse> GetResultAsync(int fixtureId, TeamSide side, CancellationToken cancellationToken = default)
        => Send(() => _baseUri.AppendPathSegments("api/v2/scoring/fixture", fixtureId, "side", side, "result").AddAuth().GetJsonAsync<GetResultResponse>(cancellationToken));

    public Task SendFixtureLiveScoreAsync(SubmitResultPostRequest request)
        => Send(() => Endpoint("officials", "livescore").AddAuth().PostJsonAsync(request));

    public Task ClearFixtureLiveScoreAsync(RemoveInGameResultPostRequest request)
        => Send(() => Endpoint("officials", "livescore", "clear").AddAuth().PostJsonAsync(request));

    public Task<bool> SendFixtureResultAsync(SubmitResultPostRequest request)
        => Send(() => Endpoint("officials", "result").AddAuth().PostJsonAsync(request).ReceiveJson<bool>());

    /// <summary>
    /// Posts side and score as a small JSON object.
    /// </summary>
    public Task<bool> SubmitFinalResultAsync(int fixtureId, TeamSide side, int score)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "finalresult").AddAuth().PostJsonAsync(new { side, score }).ReceiveJson<bool>());

    public async Task<string> GetCardLinkAsync(int gameEventId)
        => (await Send(() => Endpoint("officials", "gameevents", gameEventId, "cardlink").AddAuth().GetStringAsync())).StripQuotes();

    /// <summary>
    /// Returns the server's string reply with its quotes stripped.
    /// </summary>
    public async Task<string> UploadPlayerPhotoAsync(int memberId, UploadPlayerPhotoRequest request)
        => (await Send(() => Endpoint("officials", "members", memberId, "photo").AddAuth().PostJsonAsync(request).ReceiveString())).StripQuotes();

    public Task RotatePlayerPhotoAsync(int memberId)
        => Send(() => Endpoint("officials", "members", memberId, "photo", "rotate").AddAuth().PostAsync());

    /// <summary>
    /// The template is picked by orgFormId, with the side passed as a query value.
    /// </summary>
    public Task<FormResponse> GetFixtureReportTemplateAsync(int orgFormId, TeamSide side)
        => Send(() => Endpoint("officials", "fixturereports", "templates", orgFormId).SetQueryParam("side", side).AddAuth().GetJsonAsync<FormResponse>());

    public Task<FixtureReportsResponse> GetFixtureReportsAsync(int fixtureId, TeamSide side)
        => Send(() => Endpoint("officials", "fixtures", fixtureId, "fixturereports").SetQueryParam("side", side).AddAuth().GetJsonAsync<FixtureReportsResponse>());

    /// <summary>
    /// Posts the request and reads back a CreateFixtureResponse.
    /// </summary>
    public Task<CreateFixtureResponse> CreateFixtureReportAsync(CreateFixtureReportRequest request)
        => Send(() => Endpoint("officials", "fixturereports").AddAuth().PostJsonAsync(request).ReceiveJson<CreateFixtureResponse>());
}
