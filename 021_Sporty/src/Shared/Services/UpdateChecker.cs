namespace Sporty.Shared.Services;

/// <summary>
/// The installed version of the app. No store is asked for a newer one here, so the latest
/// version is unknown (null) and VersionManager prompts nothing.
/// </summary>
public class UpdateChecker : IUpdateChecker
{
    public string GetInstalledVersion() => VersionTracking.Default.CurrentVersion;

    public Task<string> GetLatestVersionAsync() => Task.FromResult<string>(null);

    public Task OpenInAppStoreAsync() => Task.CompletedTask;
}
