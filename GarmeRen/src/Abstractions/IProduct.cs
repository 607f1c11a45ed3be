/*
 * Gives product types a shared settable Id, Name and decimal Price.
 */
namespace GarmeRen.Abstractions;

public interface IProduct
{
    int Id { get; set; }
    string Name { get; set; }
    decimal Price { get; set; }
}
