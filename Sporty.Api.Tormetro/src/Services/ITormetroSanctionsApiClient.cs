/*
 * Lets callers fetch the full list of sanction reasons asynchronously without depending on the
 * HTTP client.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Sporty.Api.Tormetro.Models;

namespace Sporty.Api.Tormetro.Services
{
    public interface ITormetroSanctionsApiClient
    {
        Task<List<TormetroSanctionReasonViewModel>> GetAllPossibleSanctionReasonsAsync();
    }
}
