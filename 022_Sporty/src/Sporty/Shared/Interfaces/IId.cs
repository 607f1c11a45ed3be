/*
 * Declares a settable integer Id for types that share an identifier.
 */
namespace Sporty.Shared.Interfaces
{
    public interface IId
    {
        int Id { get; set; }
    }
}
