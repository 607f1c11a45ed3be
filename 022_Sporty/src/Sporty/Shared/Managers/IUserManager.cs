/*
 * Declares user account operations over stored login details: reading and updating the current
 * user, switching users, logging out, storing a profile from a user name and password, and
 * refreshing the profile or its image.
 */
using System.Threading.Tasks;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Managers
{
    public interface IUserManager
    {
        Task LogoutAsync();
        UserLoginDetails CurrentUser();
        void Update(UserLoginDetails currentUser);
        Task SwitchUsersAsync(UserLoginDetails selectedUser);
        Task SetProfileImageAsync();
        Task<UserLoginDetails> StoreUserProfileAsync(string userName, string password);
        Task RefreshUserProfileAsync();
    }
}
