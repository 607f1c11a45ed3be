namespace Sporty.Api.Officials.ApiModels;

/// <summary>
/// The signed-in user's officials profile.
/// </summary>
public class UserProfileResponse
{
    public string Id { get; set; }
    public string FullName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
