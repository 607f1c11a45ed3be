namespace Sporty.Application.Services.Tormetro;

/// <summary>
/// TORMETRO sanction reasons, cached locally and keyed by game event type.
/// </summary>
public interface ITormetroSanctionReasonService
{
    bool CanApplySanctionsForFixture(int fixtureId);
    /// <summary>
    /// Reads the local cache; call RefreshTormetroSanctionReasonsAsync first to fill it.
    /// </summary>
    List<string> GetTormetroSanctionReasons(int gameEventTypeId);
    Task RefreshTormetroSanctionReasonsAsync();
}
