/*
 * Contract returning installed and latest version strings and opening the app store listing.
 */
namespace Sporty.Shared.Services;

public interface IUpdateChecker
{
    string GetInstalledVersion();

    Task<string> GetLatestVersionAsync();

    Task OpenInAppStoreAsync();
}
