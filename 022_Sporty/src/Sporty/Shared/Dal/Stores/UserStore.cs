/*
 * Tracks which stored login is current through each user row's IsActive flag.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class UserStore : GenericStore<UserStore, UserLoginDetails>
    {
        public UserLoginDetails ActiveUser()
        {
            return Table.FirstOrDefault(x => x.IsActive);
        }

        public bool HasActiveUser()
        {
            return ActiveUser() != null;
        }

        /// <summary>
        /// Rewrites every row, setting the flag only on the matching id; an unknown id leaves no
        /// user active.
        /// </summary>
        public void MakeUserActive(int userId)
        {
            var users = Table.ToList();
            foreach (var u in users)
            {
                u.IsActive = false;
                if (u.Id == userId)
                {
                    u.IsActive = true;
                }
                Update(u);
            }
        }

        /// <summary>
        /// Deletes the active row, if any, then marks the row FirstOfDefault returns as active so
        /// another stored login takes over; this promotion runs even when none was active.
        /// </summary>
        public void RemoveActiveUser()
        {
            var active = ActiveUser();
            if (active != null)
            {
                Delete(active);
            }

            var first = FirstOfDefault();
            if (first != null)
            {
                first.IsActive = true;
                Update(first);
            }
        }
    }
}
