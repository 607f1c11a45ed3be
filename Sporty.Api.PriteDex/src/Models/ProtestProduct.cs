/*
 * Describes a protest product by identifier, name and decimal price.
 */
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Models;

public class ProtestProduct
{
    public int Id { get; set; }
    public string Name { get; set; }
    public decimal Price { get; set; }
}
