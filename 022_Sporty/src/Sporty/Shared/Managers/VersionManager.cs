/*
 * Compares the latest store version with the installed one, then either blocks use of the app,
 * offers an optional update, or stays quiet. Each latest version it sees gets a stored record
 * whose ignored flag suppresses later prompts for that version. IgnoreUpdate relies on
 * _latestVersion being set by PromptNewVersionAvailableAsync, so before that call it does nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Shared.Classes;
using Acr.UserDialogs;
using Autofac;
using GarmeRen;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Managers
{
    public class VersionManager
    {
        private readonly VersionStore _versionStore;
        private readonly UpdateChecker _updateChecker;
        /// <summary>
        /// Latest version string from the last check, shared between the prompt and IgnoreUpdate.
        /// </summary>
        private string _latestVersion;

        public VersionManager()
        {
            _versionStore = VersionStore.Current;
            _updateChecker = new UpdateChecker();
        }
        public async Task PromptNewVersionAvailableAsync()
        {
            _latestVersion = await _updateChecker.GetLastestVersionAsync();
            if (_latestVersion.IsNullOrWhiteSpace())
            {
                return;
            }

            var version = _versionStore.Table.Where(x => x.Id == _latestVersion).FirstOrDefault();

            // Any difference between the two strings counts as an update here; a stored ignore
            // flag can still switch the prompt off.
            var promptShouldBeShown = _latestVersion != _updateChecker.GetInstalledVersion();

            if (version == null)
            {
                _versionStore.Add(new GardaRia.Dal.PersistenceModels.Version {Id = _latestVersion});
            }
            else if (version.HasIgnored)
            {
                promptShouldBeShown = false;
            }

            //force update
            var latestVersion = Version.Parse(_latestVersion);
            var installedVersion = Version.Parse(_updateChecker.GetInstalledVersion());
            // A higher major number forces an update. For latest 3.0 against installed 2.9, the
            // alert and the store opening repeat forever, so the method never returns.
            if (latestVersion.Major > installedVersion.Major)
            {
                while (true)
                {
                    await UserDialogs.Instance.AlertAsync(
                        "You must update the application before you can continue to use it.",
                        "Update required");
                    await _updateChecker.OpenInAppStoreAsync();
                }
            }

            if (promptShouldBeShown)
            {
                var ok = await UserDialogs.Instance.ConfirmAsync(
                    $"A new update is available ({_latestVersion}), click OK to update now.",
                    "Update available", "OK", "Ignore");
                if (ok)
                {
                    await _updateChecker.OpenInAppStoreAsync();
                }
                else
                {
                    // Declining sets the ignore flag on the stored version, so that version is not
                    // offered again.
                    IgnoreUpdate();
                }
            }
        }

        public void IgnoreUpdate()
        {
            if (_latestVersion.IsNullOrWhiteSpace())
            {
                return;
            }

            var version = _versionStore.Table.Where(x => x.Id == _latestVersion).FirstOrDefault();
            version.HasIgnored = true;
            _versionStore.Update(version);
        }
    }
}
