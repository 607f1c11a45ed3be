/*
 * Compares the newest app version reported by the update checker against the installed one and
 * prompts the user to match. PromptNewVersionAvailableAsync stores each newly seen version in the
 * version store. It then shows a required prompt for a higher major or minor number, or an
 * optional prompt for a higher build number within the same major and minor. Declining the
 * optional prompt marks that version's record as ignored, and IgnoreUpdate relies on
 * _latestVersion having been set by an earlier check.
 */
using System;
using System.Threading.Tasks;
using CommonServiceLocator;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;
using GardaRia.Dal.PersistenceModels;
using System.Linq;

namespace Sporty.Shared.Managers
{
    /// <summary>
    /// Version Manager
    /// </summary>
    public class VersionManager
    {
        private readonly VersionStore _versionStore;
        private readonly IUpdateChecker _updateChecker;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Set on each check and read by IgnoreUpdate to find the record to mark; null until
        /// PromptNewVersionAvailableAsync has run.
        /// </summary>
        private string _latestVersion;

        /// <summary>
        /// Version Manager Constructor
        /// </summary>
        public VersionManager()
        {
            // Dependencies come from the service locator and VersionStore.Current rather than
            // constructor parameters.
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
            _versionStore = VersionStore.Current;
            _updateChecker = ServiceLocator.Current.GetInstance<IUpdateChecker>();
        }

        /// <summary>
        /// Checks for a newer version of the app and prompts the user to update
        /// </summary>
        public async Task PromptNewVersionAvailableAsync()
        {
            _latestVersion = await _updateChecker.GetLatestVersionAsync();
            var savedVersion = _latestVersion;

            if (savedVersion.IsNullOrWhiteSpace())
            {
                return;
            }

            // localRecord is read before any insert, so for a version seen for the first time it
            // stays null even though a record is added next.
            var localRecord = _versionStore.Table.Where(x => x.Id == savedVersion).FirstOrDefault();

            if (localRecord == null)
            {
                _versionStore.Add(new GardaRia.Dal.PersistenceModels.Version { Id = _latestVersion });
            }

            try
            {
                // Version.Parse throws on a malformed string and the catch ignores it, so such a
                // version gives no prompt. Worked cases: latest 2.4.0 over installed 2.3.9 is
                // required, 2.3.5 over 2.3.4 is optional, and 3.0.0 over 2.9.9 is required. A
                // lower major or the same version gives no prompt.
                var latestVersion = System.Version.Parse(_latestVersion);
                var installedVersion = System.Version.Parse(_updateChecker.GetInstalledVersion());

                if (latestVersion.Major == installedVersion.Major)
                {
                    if (latestVersion.Minor > installedVersion.Minor)
                    {
                        await PromptRequiredUpdate();
                        return;
                    }
                    else if (latestVersion.Minor == installedVersion.Minor && latestVersion.Build > installedVersion.Build)
                    {
                        await PromptOptionalUpdate(localRecord);
                        return;
                    }
                }
                else if (latestVersion.Major > installedVersion.Major)
                {
                    await PromptRequiredUpdate();
                }
            }
            catch (Exception)
            {
                // No point
            }
        }

        private async Task PromptOptionalUpdate(GardaRia.Dal.PersistenceModels.Version? localRecord)
        {
            // A null localRecord makes this comparison false, so the optional prompt is skipped
            // the first time a version is seen. It shows only on a later check, once the record
            // exists and has not been ignored.
            if (localRecord?.HasIgnored == false)
            {
                var update = await _dialogService.ConfirmAsync("Update Available", "A new update is available. We recommend updating to the latest version for the best experience. Would you like to update now?", "Update", "Ignore");

                if (update)
                {
                    await _updateChecker.OpenInAppStoreAsync();
                }
                else
                {
                    // Declining marks the version ignored, so later checks for the same version
                    // skip the optional prompt.
                    IgnoreUpdate();
                }
            }
        }

        private async Task PromptRequiredUpdate()
        {
            int retries = 0; // Counter for retry attempts

            // The alert and store opening repeat three times, then the method returns and the app
            // carries on.
            while (retries < 3)
            {
                await _dialogService.AlertAsync("Update Required", "An important update is required to continue using the app. Please update to the latest version to ensure full functionality and the best experience.", "Update Now");

                await _updateChecker.OpenInAppStoreAsync();
                retries++;
            }
        }

        /// <summary>
        /// Marks the latest version as ignored so the optional update prompt is not shown again
        /// </summary>
        public void IgnoreUpdate()
        {
            if (string.IsNullOrWhiteSpace(_latestVersion))
            {
                return;
            }

            var localRecord = _versionStore.Table.Where(x => x.Id == _latestVersion).FirstOrDefault();

            localRecord.HasIgnored = true;
            _versionStore.Update(localRecord);
        }
    }
}
