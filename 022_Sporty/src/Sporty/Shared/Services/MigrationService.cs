/*
 * Upgrades locally stored data one schema version at a time, up to version 4, and records the
 * reached version in the migration settings store. The settings are read once in the constructor,
 * so Run works on that snapshot. ApplyDbDefaultsForExistingRecords is a separate pass that fills
 * default values on existing fixtures and users.
 */
using System;
using System.Linq;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using GardaRia.Dal.Repository;

namespace Sporty.Shared.Services
{
    public class MigrationService
    {
        private MigrationSettingsStore _migrationSettingStore;
        private MigrationSetting _migrationSettings;

        public MigrationService()
        {
            _migrationSettingStore = MigrationSettingsStore.Current;
            _migrationSettings = _migrationSettingStore.Get();
        }

        public void Run()
        {
            // Once the stored version is 4 or higher, Run does nothing, so it can be called on
            // every start.
            if (_migrationSettings.CurrentVersion < 4)
            {
                ApplyMigrations();
            }
        }

        /// <summary>
        /// Sets CurrentPeriod to 1 on every fixture where it is 0, and splits FullName on spaces
        /// for users with no FirstName. For example, "first middle last" gives FirstName "first"
        /// and LastName "middle". Split always returns at least one element, so FirstName is always
        /// set.
        /// </summary>
        public void ApplyDbDefaultsForExistingRecords()
        {
            var userStore = UserStore.Current;
            var officialsRepository = OfficialsRepository.Current;

            //Fixtures
            var fixturesWhichHaveNotHadACurrentPeriodSet = officialsRepository.GetFixtures(x => x.CurrentPeriod == 0);
            foreach (var fixture in fixturesWhichHaveNotHadACurrentPeriodSet)
            {
                fixture.CurrentPeriod = 1;
                officialsRepository.UpdateFixture(fixture);
            }

            //Users
            var usersWhichHaveNoFirstOrLastName = userStore.Query(x => x.FirstName == null);
            foreach (var user in usersWhichHaveNoFirstOrLastName)
            {
                var names = user.FullName.Split(' ');
                if (names.Length >= 1)
                {
                    user.FirstName = names[0];
                }
                if (names.Length >= 2)
                {
                    user.LastName = names[1];
                }
                userStore.Update(user);
            }
        }


        private void ApplyMigrations()
        {
            // Each pass runs the step for the current version and then increments it, so a stored
            // version of 2 runs Apply2To3 and then Apply3To4 and stops at 4. A version with no
            // case is just incremented.
            while (_migrationSettings.CurrentVersion < 4)
            {
                try
                {
                    switch (_migrationSettings.CurrentVersion)
                    {
                        case 1:
                            Apply1To2();
                            break;
                        case 2:
                            Apply2To3();
                            break;
                        case 3:
                            Apply3To4();
                            break;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    // Returning here skips the Update below, so this call writes nothing to the
                    // store, including versions already passed in this loop.
                    return;
                }

                _migrationSettings.CurrentVersion++;
            }

            _migrationSettingStore.Update(_migrationSettings);
        }

        /// <summary>
        /// For each fixture whose own side's team-sheet submission is not yet completed, it copies
        /// the fixture-level completed, sent-to-API and submitted-by values onto that submission
        /// and saves it.
        /// </summary>
        private void Apply1To2()
        {
            var fixtures = BaseRepository<OfficialsRepository>.Current.GetFixtures();
            foreach (var fixture in fixtures)
            {
                var teamSheetSubmission = fixture.GetTeamSheetSubmission(fixture.GetMySideTeamId());
                if (!teamSheetSubmission.IsTeamSheetCompleted)
                {
                    teamSheetSubmission.IsTeamSheetCompleted = fixture.IsTeamSheetCompleted;
                    teamSheetSubmission.TeamSheetSentToApi = fixture.TeamSheetSentToApi;
                    teamSheetSubmission.TeamSheetSubmittedBy = fixture.TeamSheetSubmittedBy;
                    teamSheetSubmission.Save();
                }
            }

        }

        /// <summary>
        /// Maps the scoring mode to permissions: RuleByRule gives both teams, ForwardOnly gives
        /// team A and ReverseOnly gives team B. Fixtures with any other ScorerType keep their
        /// permissions but are still written back.
        /// </summary>
        private void Apply2To3()
        {
            //Get all fixtures
            var repository = OfficialsRepository.Current;

            var fixtures = repository.GetFixtures();

            foreach (var fixture in fixtures)
            {
                if (fixture.ScorerType == ScorerType.RuleByRule)
                {
                    fixture.ScorerPermissions = ScorerPermissions.ScorerBothTeams;
                }

                if (fixture.ScorerType == ScorerType.ForwardOnly)
                {
                    fixture.ScorerPermissions = ScorerPermissions.ScorerTeamA;
                }

                if (fixture.ScorerType == ScorerType.ReverseOnly)
                {
                    fixture.ScorerPermissions = ScorerPermissions.ScorerTeamB;
                }

                repository.UpdateFixture(fixture);
            }
        }

        /// <summary>
        /// Leaves at most one active user: every user is first marked inactive, then the first row
        /// of the table is reactivated when the table is not empty.
        /// </summary>
        private void Apply3To4()
        {
            var userStore = UserStore.Current;

            //set all current user users to IsActive = false
            var allUsers = userStore.Table.ToList();
            foreach (var userLoginDetails in allUsers)
            {
                userLoginDetails.IsActive = false;
                userStore.Update(userLoginDetails);
            }

            var firstUserToSetAsActive = userStore.Table.FirstOrDefault();
            if (firstUserToSetAsActive != null)
            {
                firstUserToSetAsActive.IsActive = true;
                userStore.Update(firstUserToSetAsActive);
            }
        }
    }
}
