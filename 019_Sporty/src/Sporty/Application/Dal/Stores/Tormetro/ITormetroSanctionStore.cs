using Sporty.Application.Dal.PersistenceModels.Tormetro;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores.Tormetro;

/// <summary>
/// Cached sanction reasons.
/// </summary>
public interface ITormetroSanctionStore : IGenericStore<TormetroSanctionReason>;
