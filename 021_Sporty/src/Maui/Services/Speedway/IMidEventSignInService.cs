/*
 * Contract for an async sign-in that takes a licence, a vehicle and popsRequired, which defaults
 * to 1.
 */
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;

namespace Sporty.Maui.Services.Speedway;

public interface IMidEventSignInService
{
    Task PerformSignInAsync(LicenceResponse licence, BasicVehicle vehicle, int popsRequired = 1);
}
