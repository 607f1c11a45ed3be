/*
 * Declares vehicle calls: searching within an event or without one, loading a vehicle's details
 * for an event, marking its safety audit as not required, and listing outstanding damage for an
 * asset id.
 */
using System.Threading.Tasks;
using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Services
{
    public interface IMimevoVehicleService
    {
        Task<VehicleSearchResponse> SearchVehicleWithinEventAsync(string searchTerm, int eventId);
        Task<VehicleResponse> VehicleDetail(int vehicleId, int eventId);
        Task SafetyAuditNotRequired(int vehicleId, int eventId);
        Task<VehicleSearchResponse> SearchVehicleNoEventAsync(string searchTerm);
        Task<VehicleDamageResponseItem[]> OutstandingDamage(int assetId);
    }
}
