/*
 * A SQLite link row pairing one team with one fixture. The unique composite index CPK over
 * FixtureId and TeamId lets each pair appear at most once; inserting the same pair again fails the
 * constraint, while the auto-incremented Id remains the row's own key.
 */
using SQLite;

using GarmeRen.Models;

using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class TeamFixture : BindableModel, IId
    {
        int _Id;
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                    return;

                _Id = value;
                OnPropertyChanged();
            }
        }

        int _FixtureId;
        //incorrectly documented... both Name and Order need to be provided
        // https://github.com/praeclarum/sqlite-net/wiki/SupportedLinqExpressions#attributes
        [Indexed(Name = "CPK", Order = 1, Unique = true)]
        public int FixtureId
        {
            get { return _FixtureId; }
            set
            {
                if (_FixtureId == value)
                    return;

                _FixtureId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Order 2 puts TeamId after FixtureId in the index, so lookups by FixtureId alone can also
        /// use it.
        /// </summary>
        int _TeamId;
        //incorrectly documented... both Name and Order need to be provided
        // https://github.com/praeclarum/sqlite-net/wiki/SupportedLinqExpressions#attributes
        [Indexed(Name = "CPK", Order = 2, Unique = true)]
        public int TeamId
        {
            get { return _TeamId; }
            set
            {
                if (_TeamId == value)
                    return;

                _TeamId = value;
                OnPropertyChanged();
            }
        }
    }
}
