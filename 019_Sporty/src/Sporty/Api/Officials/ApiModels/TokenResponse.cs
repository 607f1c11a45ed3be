using Newtonsoft.Json;

namespace Sporty.Api.Officials.ApiModels;

/// <summary>
/// The login reply: an access token and its lifetime in seconds.
/// </summary>
public class TokenResponse
{
    [JsonProperty("access_token")]
    public string AccessToken { get; set; }
    [JsonProperty("expires_in")]
    public int ExpiresIn { get; set; }
}
