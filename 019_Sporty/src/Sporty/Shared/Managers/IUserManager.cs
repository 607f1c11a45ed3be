/*
 * Contract for the signed-in user's profile. It covers reading and replacing the current login
 * details, switching users, logging out, storing a profile from a user name and password,
 * refreshing or deleting it, and listing licences.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Managers;

public interface IUserManager
{
    Task LogoutAsync();

    UserLoginDetails CurrentUser();

    void Update(UserLoginDetails currentUser);

    Task SwitchUsersAsync(UserLoginDetails selectedUser);

    Task SetProfileImageAsync();

    Task<UserLoginDetails> StoreUserProfileAsync(string userName, string password);

    Task RefreshUserProfileAsync();

    Task HardDeleteProfile(UserLoginDetails currentUser);

    Task<LicenceResponse[]> MimevoLicencesAsync(int? licenceId, int[] orgFormIds);

    /// <summary>
    /// Takes no filter arguments, unlike the overload above, which accepts an optional licence id
    /// and form ids.
    /// </summary>
    Task<LicenceResponse[]> MimevoLicencesAsync();
}
