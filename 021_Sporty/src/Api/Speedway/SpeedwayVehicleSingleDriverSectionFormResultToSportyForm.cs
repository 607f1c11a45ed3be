using Sporty.Api.Officials.Response;

namespace Sporty.Api.Speedway;

/// <summary>
/// Adapts a Speedway vehicle form (one driver section) to a SportyForm; keeps every question, as its base does.
/// </summary>
public class SpeedwayVehicleSingleDriverSectionFormResultToSportyForm : FormResponseToSportyFormAdapter
{
}
