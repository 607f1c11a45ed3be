/*
 * Tests MigrationService against the test database. A run from stored version 3 should leave only
 * the first user active and store version 4, and applying defaults should set a fixture's period
 * from 0 to 1 and split a user's full name. The Db collection keeps these tests from running in
 * parallel with others in it, and each test empties the stores it seeds before seeding them.
 */
using Xunit;
using Sporty.Application.Dal.Repository;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;

namespace Sporty.Tests.Application;

[Collection("Db")]
public class MigrationServiceTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so TestDb.Init runs before every one of them.
    /// </summary>
    public MigrationServiceTests() => TestDb.Init();

    [Fact]
    public void Run_from_version_3_leaves_only_the_first_user_active_and_stores_version_4()
    {
        UserStore.Current.DeleteAll();
        UserStore.Current.AddRange([new UserLoginDetails { Username = "a", IsActive = true }, new UserLoginDetails { Username = "b", IsActive = true }]);
        MigrationSettingsStore.Current.DeleteAll();
        MigrationSettingsStore.Current.Add(new MigrationSetting { CurrentVersion = 3 });

        new MigrationService().Run();

        Assert.Equal(4, MigrationSettingsStore.Current.Get().CurrentVersion);
        Assert.Equal("a", Assert.Single(UserStore.Current.Query(x => x.IsActive)).Username);
    }

    [Fact]
    public void ApplyDbDefaults_sets_period_one_and_splits_the_full_name()
    {
        UserStore.Current.DeleteAll();
        UserStore.Current.Add(new UserLoginDetails { Username = "c", FullName = "Ann Marie Smith" });
        FixtureRepository.Current.DeleteAll();
        FixtureRepository.Current.AddOrUpdateFixture(new Fixture { Id = 7, CurrentPeriod = 0 });

        new MigrationService().ApplyDbDefaultsForExistingRecords();

        var user = UserStore.Current.FirstOfDefault();
        Assert.Equal(("Ann", "Marie"), (user.FirstName, user.LastName));
        Assert.Equal(1, FixtureRepository.Current.GetFixture(7).CurrentPeriod);
    }
}
