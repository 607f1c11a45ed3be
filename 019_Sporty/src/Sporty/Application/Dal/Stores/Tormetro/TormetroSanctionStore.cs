using Sporty.Application.Dal.PersistenceModels.Tormetro;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores.Tormetro;

/// <summary>
/// Generic SQLite store for TormetroSanctionReason rows, adding only the ITormetroSanctionStore
/// interface.
/// </summary>
public class TormetroSanctionStore : GenericStore<TormetroSanctionStore, TormetroSanctionReason>, ITormetroSanctionStore;
