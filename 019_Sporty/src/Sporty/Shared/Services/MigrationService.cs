/*
 * Upgrades stored data one schema version at a time, from the version saved in the migration
 * settings up to AppSettings.DatabaseVersion. The constructor loads those settings once. Run calls
 * ApplyMigrations only when the saved version is behind. ApplyMigrations runs the step for the
 * current version, increments it, and saves the settings once the target is reached.
 * ApplyDbDefaultsForExistingRecords does not depend on the version and changes only fixtures whose
 * CurrentPeriod is 0 and users whose FirstName is null.
 */
using GarmeRen;
using Sporty.Application.Dal.Repository;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Services;

public class MigrationService
{
	private MigrationSettingsStore _migrationSettingStore;
	private MigrationSetting _migrationSettings;

	public MigrationService()
	{
		_migrationSettingStore = MigrationSettingsStore.Current;
		_migrationSettings = _migrationSettingStore.Get();
	}

	/// <summary>
	/// Version 4, AppSettings.DatabaseVersion, is the newest schema. Bump that constant when a
	/// step is added.
	/// </summary>
	public void Run()
	{
		if (_migrationSettings.CurrentVersion < AppSettings.DatabaseVersion)
		{
			ApplyMigrations();
		}
	}

	public void ApplyDbDefaultsForExistingRecords()
	{
		var userStore = UserStore.Current;
		var fixtureRepository = FixtureRepository.Current;
		
		//Officials
		var fixtures = fixtureRepository.GetFixturesMatchingPredicate(x => x.CurrentPeriod == 0);
		foreach (var f in fixtures)
		{
			f.CurrentPeriod = 1;
			fixtureRepository.UpdateFixture(f);
		}
		
		//Default for FirstName and LastName
		var allUsers = userStore.Query(x => x.FirstName == null);
		foreach (var user in allUsers)
		{
			// The name is split on single spaces: "Ann Marie Smith" gives FirstName Ann and
			// LastName Marie, and the rest is dropped. "Ann" gives only FirstName, because Split
			// returns at least one element.
			var parts = user.FullName.Split(' ');
			if (parts.Length >= 1)
			{
				user.FirstName = parts[0];
			}
			if (parts.Length >= 2)
			{
				user.LastName = parts[1];
			}
			userStore.Update(user);
		}
	}

	private void ApplyMigrations()
	{
		while (_migrationSettings.CurrentVersion < AppSettings.DatabaseVersion)
		{
			try
			{
				// Versions without a case, such as 2, have no step and are simply incremented
				// past.
				switch (_migrationSettings.CurrentVersion)
				{
					case 1:
						Apply1To2();
						break;
					case 3:
						Apply3To4();
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// Returning here skips the Update call, so the store keeps its old version.
				// Settings loaded later repeat every step from that version.
				return;
			}
			_migrationSettings.CurrentVersion++;
		}

		_migrationSettingStore.Update(_migrationSettings);
	}

	private void Apply1To2()
	{
		var fixtures = FixtureRepository.Current.GetFixtures();
		foreach (var fixture in fixtures)
		{
			var teamSheetSubmission = fixture.GetTeamSheetSubmission(fixture.GetMySideTeamId(false));
			// Team-sheet state is copied from the fixture onto the submission for the fixture's
			// own side, only where that submission is not already completed.
			if (!teamSheetSubmission.IsTeamSheetCompleted)
			{
				teamSheetSubmission.IsTeamSheetCompleted = fixture.IsTeamSheetCompleted;
				teamSheetSubmission.TeamSheetSentToApi = fixture.TeamSheetSentToApi;
				teamSheetSubmission.TeamSheetSubmittedBy = fixture.TeamSheetSubmittedBy;
				teamSheetSubmission.Save();
			}
		}
	}

	private void Apply3To4()
	{
		var userStore = UserStore.Current;
		var users = userStore.Table.ToList();
		foreach (var user in users)
		{
			user.IsActive = false; //all false;
			userStore.Update(user);
		}
		// After every user is deactivated, exactly one user is reactivated: the first row the
		// table returns, if there is one.
		var firstUser = userStore.Table.FirstOrDefault();
		if (firstUser != null)
		{
			firstUser.IsActive = true;
			userStore.Update(firstUser);
		}
	}
}
