namespace Sporty.Api.Mimevo;

/// <summary>
/// Adapts a Mimevo vehicle form (one driver section) to a SportyForm; keeps every question, as its base does.
/// </summary>
public class MimevoVehicleSingleDriverSectionFormResultToSportyForm : FormResponseToSportyFormAdapter
{
}
