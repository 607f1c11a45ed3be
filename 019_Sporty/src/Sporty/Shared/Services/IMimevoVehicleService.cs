/*
 * Contract for vehicle lookups. It searches within an event or without one, reads details, marks a
 * safety audit not required, and lists outstanding damage for an asset id.
 */
using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Services;

public interface IMimevoVehicleService
{
    Task<VehicleSearchResponse> SearchVehicleWithinEventAsync(string searchTerm, int eventId);

    Task<VehicleResponse> VehicleDetail(int vehicleId, int eventId);

    Task SafetyAuditNotRequired(int vehicleId, int eventId);

    Task<VehicleSearchResponse> SearchVehicleNoEventAsync(string searchTerm);

    Task<VehicleDamageResponseItem[]> OutstandingDamage(int assetId);
}
