using GarmeRen.Abstractions;

namespace Sporty.Api.Mimevo.Models;

/// <summary>
/// Price is decimal, so money sums add up without binary rounding.
/// </summary>
public class ProtestProduct : IProduct
{
    public int Id { get; set; }
    public string Name { get; set; }
    public decimal Price { get; set; }
}
