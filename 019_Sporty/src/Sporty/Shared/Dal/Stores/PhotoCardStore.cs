/*
 * Store for PhotoCard rows, with only the shared members of GenericStore.
 */
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public class PhotoCardStore : GenericStore<PhotoCardStore, PhotoCard>
{
}
