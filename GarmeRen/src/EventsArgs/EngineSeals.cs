/*
 * Holds two engine seal strings, an engine id and a capacity.
 */
namespace GarmeRen.EventsArgs;

public class EngineSeals
{
    public string EngineSeal1 { get; set; }
    public string EngineSeal2 { get; set; }
    public string EngineId { get; set; }
    public string Capacity { get; set; }
}
