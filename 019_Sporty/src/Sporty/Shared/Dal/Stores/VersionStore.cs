/*
 * Store for Version rows, declaring nothing beyond GenericStore's members.
 */
namespace Sporty.Shared.Dal.Stores
{
    public class VersionStore : GenericStore<VersionStore, GardaRia.Dal.PersistenceModels.Version>
    {
    }
}
