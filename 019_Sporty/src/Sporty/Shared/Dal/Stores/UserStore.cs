/*
 * Tracks the active login through each row's IsActive flag. ActiveUser takes the first flagged
 * row, MakeUserActive rewrites the flag on every row, and RemoveActiveUser deletes the active
 * login, retrying through MethodHelper.Retry, and then flags the first remaining row.
 */
using GarmeRen;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores
{
    public class UserStore : GenericStore<UserStore, UserLoginDetails>
    {
        public UserLoginDetails? ActiveUser()
        {
            return Table.FirstOrDefault(x => x.IsActive);
        }

        public bool HasActiveUser()
        {
            return ActiveUser() != null;
        }

        public void MakeUserActive(int userId)
        {
            // If no user has userId, every row ends up inactive.
            foreach (var user in Table.ToList())
            {
                user.IsActive = false;
                if (user.Id == userId)
                {
                    user.IsActive = true;
                }
                Update(user);
            }
        }

        public void RemoveActiveUser()
        {
            var currentUser = ActiveUser();
            if (currentUser != null)
            {
                MethodHelper.Retry(() => Delete(currentUser), 5, 500);
            }

            var firstUser = FirstOfDefault();
            if (firstUser != null)
            {
                firstUser.IsActive = true;
                Update(firstUser);
            }
        }
    }
}
